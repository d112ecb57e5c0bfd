/*
 * Declares plain property holders for several profile screens: the main profile with brokerage
 * rates, dealer, depository and bank contacts, payment mandates, exchange messages, plan rate
 * tables and the profile picture. None of these types refers to another, so a caller builds a full
 * profile from separate instances. No property has a mapping attribute, so any name-based mapping
 * uses the names exactly as written, including the Field suffixes.
 */
#region Namespace List
using System;
using System.Collections.Generic;
#endregion

namespace GALNOTIA
{
    #region Bank Profile
    // --bank.ctrl--
    public class ProfileRootObject
    {
        public string nameField { get; set; }

        public string addressField { get; set; }

        public string accountCodeField { get; set; }

        public string usernameField { get; set; }

        public string emailAddressField { get; set; }

        public string mobileNumberField { get; set; }

        public string pANNumberField { get; set; }

        public string dateOfBirthField { get; set; }

        public string accountOpeningPathField { get; set; }

        public string currentAddressField { get; set; }

        /// <summary>
        /// lob and planName are typed object, so they can hold any value; read them with a type
        /// check rather than a direct cast to string.
        /// </summary>
        public object lob { get; set; }

        /// <summary>
        /// Brokerage terms come as a Min value paired with a Per or Rt value for each segment, all
        /// strings. Parse both before comparing, since string order puts "10" before "9".
        /// </summary>
        public string cashIntMin { get; set; }

        public string cashIntPer { get; set; }

        public string delMin { get; set; }

        public string delPer { get; set; }

        public string futMin { get; set; }

        public string futPer { get; set; }

        public string optMin { get; set; }

        public string optPer { get; set; }

        public string cDFutMin { get; set; }

        public string cDFutRt { get; set; }

        public string cDOptMin { get; set; }

        public string cDOptRt { get; set; }

        public object planName { get; set; }

        public string srUrl { get; set; }

        public string plnUrl { get; set; }

        public string loginIdField { get; set; }
    }

    // --bank.ctrl--
    public class DealerRootObject
    {
        /// <summary>
        /// The dealer, depository and bank holders each carry their own prefixed login id and error
        /// message, so the three can be filled independently.
        /// </summary>
        public string DealloginIdField { get; set; }

        public string tradingDealerNameField { get; set; }

        public string tradingDealerContactNumberField { get; set; }

        public string tradingDealerEmailField { get; set; }

        public string equityAdvisorNameField { get; set; }

        public string equityAdvisorContactNumberField { get; set; }

        public string equityAdvisorEmailField { get; set; }

        public string assignedBranchNameField { get; set; }

        public string branchContactNumberField { get; set; }

        public string DealerrorMessageField { get; set; }
    }

    //DP Part

    public class DepoRootObject
    {
        public string dploginIdField { get; set; }

        public string dPNameField { get; set; }

        public string dPIdField { get; set; }

        public string dPAccountNumberField { get; set; }

        public string fileFlagField { get; set; }

        public string flagField { get; set; }

        public string dperrorMessageField { get; set; }
    }

    //bank details

    public class BankRootObject
    {
        public string bankloginIdField { get; set; }

        public string bankNameField { get; set; }

        public string mICRNoField { get; set; }

        public string accountNumberField { get; set; }

        public string iFSCCodeField { get; set; }

        public string bankerrorMessageField { get; set; }
    }
    #endregion

    // --bank.ctrl--
    public class MandateData
    {
        /// <summary>
        /// Amount and both dates are strings, so sorting or summing mandates needs parsing, and the
        /// caller must handle any failed parse.
        /// </summary>
        public string ClientCode { get; set; }
        public string MandateId { get; set; }
        public string BankName { get; set; }
        public string Branch { get; set; }
        public string Amount { get; set; }
        public string CreatedOn { get; set; }
        public string SRC { get; set; }
        public string Status { get; set; }
        public string MandateDate { get; set; }
    }

    public class MSGRootObject
    {
        public string exc { get; set; }
        public string excNews { get; set; }
        public string ssboe { get; set; }

    }

    #region rerates and fees

    public class LstClientPlan
    {
        /// <summary>
        /// ClientType is an int and TypeofClient a string; both describe the client, and nothing
        /// here keeps them in step.
        /// </summary>
        public int ClientType { get; set; }
        public string TypeofClient { get; set; }
        public string SchemeCode { get; set; }
        public string SchemeName { get; set; }
    }

    /// <summary>
    /// No field here refers to a SchemeCode, so this type alone cannot tie a detail row to a
    /// particular plan.
    /// </summary>
    public class LstClientPlanDetail
    {
        public string Segment { get; set; }
        public string Exchange { get; set; }
        public string Type { get; set; }
        public string Rate { get; set; }
        public string MinRate { get; set; }
    }

    public class RateFeesRootObject
    {
        public List<LstClientPlan> lstClientPlan { get; set; }
        public List<LstClientPlanDetail> lstClientPlanDetails { get; set; }
    }

    #endregion

    //show profile of user
    public class ProfiledpRootObject
    {
        public int UserId { get; set; }
        public string ClientAccountCode { get; set; }
        /// <summary>
        /// The image is held in a string, so binary content must be text-encoded; ProfileImage,
        /// typed object, is a separate slot.
        /// </summary>
        public string ProfileImageByte { get; set; }
        public string ImageName { get; set; }
        public object ProfileImage { get; set; }
    }
}
