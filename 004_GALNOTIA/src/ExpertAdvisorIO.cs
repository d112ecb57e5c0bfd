/*
 * Holds expert advisor records (name, description, buy and sell scripts, a message template, a
 * license and a public flag). It turns them into XML with XmlSerializer and stores, lists, reads
 * and clears them through a Service instance under keys prefixed "Expert Advisor: ".
 * LoadExpertAdvisors lists both the caller's keys and the public keys, then fetches and
 * deserializes each matching entry, putting user entries before public ones. SaveExpertAdvisor and
 * DeleteExpertAdvisor write the XML, or an empty string, under either the caller's license key or
 * "Public". Service and XML failures reach callers as ExpertAdvisorIOException, and ParseMessage
 * fills the message template for one trade side.
 */
using M4.modulusfe.platform;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GALNOTIA
{
    /// <summary>
    /// Thrown by the Name and Description setters when a value is over its length limit.
    /// </summary>
    class ExpertAdvisorFormatException : Exception
    {
        public ExpertAdvisorFormatException(string message)
            : base(message)
        {
        }
    }

    [Serializable()]
    public class ExpertAdvisor
    {
        /// <summary>
        /// Backing fields let the Name and Description setters check length before storing.
        /// XmlSerializer also goes through these setters, so the limits apply to loaded XML as
        /// well.
        /// </summary>
        private string _name;
        private string _description;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to build instances during
        /// Deserialize.
        /// </summary>
        public ExpertAdvisor() { }

        /// <summary>
        /// Every assignment goes through the property setters, so a name over 200 characters or a
        /// description over 1000 throws here. A null name or description throws a
        /// NullReferenceException from the Length check.
        /// </summary>
        public ExpertAdvisor(string name, string description, string buyScript, string sellScript, string message,
            string license, bool isPublic)
        {
            this.Name = name;
            this.Description = description;
            this.BuyScript = buyScript;
            this.SellScript = sellScript;
            this.Message = message;
            this.License = license;
            this.IsPublic = isPublic;
        }
        /// <summary>
        /// Picks which half of a "[a|b]" tag ParseMessage keeps.
        /// </summary>
        public enum BuyOrSell { Buy, Sell }

        public string Name
        {
            get { return _name; }
            set
            {
                // A limit of 200 means a 200-character name is accepted and a 201-character name
                // is rejected.
                if (value.Length > 200)
                    throw new ExpertAdvisorFormatException("Maximum name length is 200 characters");

                _name = value;
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (value.Length > 1000)
                    throw new ExpertAdvisorFormatException("Maximum description length is 1000 characters");

                _description = value;            }
        }
        public string BuyScript { get; set; }
        public string SellScript { get; set; }
        public string Message { get; set; }
        public string License { get; set; }
        public bool IsPublic { get; set; }

        /// <summary>
        /// Replaces each bracketed tag with its text. When the tag holds a pipe after its first
        /// character, only the Buy (left) or Sell (right) half is kept. For example, "Go
        /// [long|short] now" gives "Go long now" for Buy and "Go short now" for Sell. A tag with no
        /// pipe just loses its brackets, and "[|x]" becomes "|x" because a pipe at index 0 is not
        /// split.
        /// </summary>
        public string ParseMessage(BuyOrSell buySell)
        {
            string msg = this.Message;

            // Each pass removes a pair of brackets from the string, so the search always restarts
            // at the first "[" and the loop ends once no "[" has a later "]". A null Message
            // throws on the first IndexOf.
            while (true)
            {
                int startIndex = msg.IndexOf("[");
                if (startIndex < 0) break; // No more tags

                int endIndex = msg.IndexOf("]", startIndex);
                if (endIndex < 0) break; // No end bracket

                string strInBrackets = msg.Substring(startIndex + 1, endIndex - startIndex - 1);
                int pipeIndex = strInBrackets.IndexOf("|");
                if (pipeIndex > 0)
                {
                    if (buySell == BuyOrSell.Buy)
                        strInBrackets = strInBrackets.Substring(0, pipeIndex);
                    else if (buySell == BuyOrSell.Sell)
                        strInBrackets = strInBrackets.Substring(pipeIndex + 1);
                }

                // The brackets are dropped and the chosen text is spliced in. Any "[" inside the
                // replacement is found again on the next pass.
                msg = msg.Substring(0, startIndex) + strInBrackets + msg.Substring(endIndex + 1);
            }

            return msg;
        }

    }

    /// <summary>
    /// Wraps service and deserialization failures. Only the original message is carried over, not
    /// the inner exception.
    /// </summary>
    class ExpertAdvisorIOException : Exception
    {
        public ExpertAdvisorIOException(string message)
            : base(message)
        {
        }
    }

    class ExpertAdvisorIO
    {
        /// <summary>
        /// One Service instance is shared by every call made through this object.
        /// </summary>
        private readonly Service svc = new Service();

        public List<ExpertAdvisor> LoadExpertAdvisors()
        {
            List<ExpertAdvisor> eaList = new List<ExpertAdvisor>();

            ExpertAdvisor ea = null;
            // Counts the two key listings still working. Each listing that throws takes one off,
            // so 0 means both failed.
            int maxCounter = 2;
            string[] userKeys = null;
            try
            {
                // The caller's keys are listed with the client credentials from frmMain. Each
                // returned object is turned into a string through ToString.
                object[] objArray = svc.ListUserData(frmMain.ClientID, frmMain.ClientPassword, frmMain.LicenseKey);
                if (objArray != null)
                {
                    userKeys = new string[objArray.Length];
                    for (int i = 0; i < objArray.Length; i++)
                        userKeys[i] = objArray[i].ToString();
                }
            }
            catch (Exception) { maxCounter--; }

            string[] pubKeys = null;
            try
            {
                // The public listing is asked for with the "Expert Advisor:" prefix. Entries are
                // still checked below for the full "Expert Advisor: " prefix, including the
                // trailing space.
                object[] objArray = svc.ListPublicData("Expert Advisor:");
                if (objArray != null)
                {
                    pubKeys = new string[objArray.Length];
                    for (int i = 0; i < objArray.Length; i++)
                        pubKeys[i] = objArray[i].ToString();
                }
            }
            catch (Exception) { maxCounter--; }

            if( maxCounter == 0 )
            {
                // Everything errored, return empty list instead of null
                return eaList;
            }

            if (userKeys != null)
            {
                for (int i = 0; i <= userKeys.Length - 1; i++)
                {
                    // Only keys that start with the exact prefix are fetched. Other user data
                    // under the same account is skipped.
                    if (userKeys[i].StartsWith("Expert Advisor: "))
                    {
                        try
                        {
                            // Replace drops every occurrence of the prefix, not just the leading
                            // one, before the full key is built again for the fetch.
                            string expertName = userKeys[i].Replace("Expert Advisor: ", "");
                            string val = svc.GetUserData(frmMain.ClientID, frmMain.ClientPassword, frmMain.LicenseKey, "Expert Advisor: " + expertName);
                            var xS = new XmlSerializer(typeof(ExpertAdvisor));
                            ea = (ExpertAdvisor)xS.Deserialize(new System.IO.StringReader(val));

                            // Bare line feeds become the platform newline so scripts show with
                            // line breaks. A null script throws here and ends up wrapped as
                            // ExpertAdvisorIOException.
                            ea.BuyScript = ea.BuyScript.Replace("\n", Environment.NewLine);
                            ea.SellScript = ea.SellScript.Replace("\n", Environment.NewLine);
                        }
                        catch (Exception ex)
                        {
                            ea = null;
                            // One bad entry aborts the whole load, and entries already collected
                            // are not returned.
                            throw new ExpertAdvisorIOException(ex.Message);
                        }

                        if (ea != null)
                            eaList.Add(ea);
                    }
                }
            }

            if (pubKeys != null)
            {
                for (int i = 0; i <= pubKeys.Length - 1; i++)
                {
                    if (pubKeys[i].StartsWith("Expert Advisor: "))
                    {
                        try
                        {
                            string expertName = pubKeys[i].Replace("Expert Advisor: ", "");
                            // Public entries are fetched without credentials and go after all user
                            // entries in the returned list.
                            string val = svc.GetPublicData("Expert Advisor: " + expertName);
                            var xS = new XmlSerializer(typeof(ExpertAdvisor));
                            ea = (ExpertAdvisor)xS.Deserialize(new System.IO.StringReader(val));

                            ea.BuyScript = ea.BuyScript.Replace("\n", Environment.NewLine);
                            ea.SellScript = ea.SellScript.Replace("\n", Environment.NewLine);
                        }
                        catch (Exception ex)
                        {
                            ea = null;
                            throw new ExpertAdvisorIOException(ex.Message);
                        }

                        if (ea != null)
                            eaList.Add(ea);
                    }
                }
            }

            return eaList;
        }

        /// <summary>
        /// A null advisor is ignored. The XML goes under the "Expert Advisor: " key for its name,
        /// using the license key for private advisors and "Public" for public ones.
        /// </summary>
        public void SaveExpertAdvisor(ExpertAdvisor ea)
        {
            if (ea == null)
                return;

            if( ea.IsPublic )
                ea.License = ea.License.Substring(ea.License.Length / 2);

            var xS = new XmlSerializer(typeof(ExpertAdvisor));
            var xmlStr = new System.IO.StringWriter();
            // Serialization happens outside the try, so XML errors come out as the serializer's
            // own exception and are not wrapped.
            xS.Serialize(xmlStr, ea);
            string val = xmlStr.ToString();

            try
            {
                string clientKey = ea.IsPublic ? "Public" : frmMain.LicenseKey;
                svc.SetUserData(frmMain.ClientID, frmMain.ClientPassword, clientKey, "Expert Advisor: " + ea.Name, val);
            }
            catch (Exception ex)
            {
                throw new ExpertAdvisorIOException(ex.Message);
            }
        }

        /// <summary>
        /// For a public advisor, the stored License must be a substring of the caller's license key
        /// before the entry may be cleared. Private advisors are not checked.
        /// </summary>
        public void DeleteExpertAdvisor(ExpertAdvisor ea)
        {
            if (ea.IsPublic && !frmMain.LicenseKey.Contains(ea.License))
                throw new ExpertAdvisorIOException("You do not have permission to delete this expert advisor");

            try
            {
                string clientKey = ea.IsPublic ? "Public" : frmMain.LicenseKey;
                // Deletion writes an empty string under the same key that SaveExpertAdvisor uses.
                svc.SetUserData(frmMain.ClientID, frmMain.ClientPassword, clientKey, "Expert Advisor: " + ea.Name, "");
            }
            catch (Exception ex)
            {
                throw new ExpertAdvisorIOException(ex.Message);
            }
        }
    }
}
