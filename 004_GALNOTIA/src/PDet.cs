/*
 * Holds one user's profile as flat string fields, six segment-specific sub-objects and a set of
 * plan links. It has no logic, so every value is whatever the caller assigned.
 */
namespace GALNOTIA
{
    public class PDet
    {
        public string Nm { get; set; }
        public string Add { get; set; }
        public string Accode { get; set; }
        public string UsrNm { get; set; }
        public string Em { get; set; }
        public string Mob { get; set; }
        public string Pan { get; set; }
        public string BrDt { get; set; }

        public string FormPath { get; set; }
        public string CurAdd { get; set; }
        public string Lob { get; set; }

        public string DlNm { get; set; }
        public string DlEm { get; set; }
        public string DlNo { get; set; }

        public string AdNm { get; set; }
        public string AdNo { get; set; }
        public string AdEm { get; set; }

        public string DlBrNm { get; set; }
        public string DlBrNo { get; set; }

        /// <summary>
        /// Each of these six properties has its own type, so a null here means only that one group
        /// is absent.
        /// </summary>
        public EqInt EqInt { get; set; }
        public EqDel EqDel { get; set; }
        public EqFut EqFut { get; set; }
        public EqOpt EqOpt { get; set; }

        public CurFut CurFut { get; set; }
        public CurOpt CurOpt { get; set; }
        public string planName { get; set; }
        public string srUrl { get; set; }
        public string plnUrl { get; set; }

        /// <summary>
        /// A bool defaults to false, so an unset flag reads as disabled.
        /// </summary>
        public bool DisBrokEnabled { get; set; }
    }
}
