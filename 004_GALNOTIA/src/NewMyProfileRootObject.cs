/*
 * Groups personal, depository and bank detail objects; each stays null until assigned.
 */
#region Namespace List
using System.Collections.Generic;
#endregion

namespace GALNOTIA
{
    public class NewMyProfileRootObject
    {
        public PDet pDet { get; set; }
        public DpDet dpDet { get; set; }
        public BDet bDet { get; set; }
    }
}
