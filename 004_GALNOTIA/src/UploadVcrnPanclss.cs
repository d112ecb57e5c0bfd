/*
 * Two groups of types, each in its own region. GetImageRootObject wraps a GetImageData whose list
 * holds GetImageImgLst items, and GetQuestionRootObject wraps a GetQuestionData whose list holds
 * GetQuestionQnLst entries that pair an idx string with a ques string. Both root types also carry
 * appID, msgID and a 64-bit srvTm.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    #region Classes for GetImage
    public class GetImageImgLst
    {
        public string dpNm { get; set; }
        public string img { get; set; }
        /// <summary>
        /// isImgSet is stored apart from img, and nothing here keeps the flag in step with whether
        /// img is null or empty.
        /// </summary>
        public bool isImgSet { get; set; }
        public string typ { get; set; }
    }

    public class GetImageData
    {
        public string type { get; set; }
        public List<GetImageImgLst> imgLst { get; set; }
    }

    public class GetImageRootObject
    {
        public string appID { get; set; }
        public GetImageData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion

    #region Classes for GetQuestion

    public class GetQuestionQnLst
    {
        /// <summary>
        /// idx is text rather than a number, so ordering by it follows string rules unless a reader
        /// parses it.
        /// </summary>
        public string idx { get; set; }
        public string ques { get; set; }
    }

    public class GetQuestionData
    {
        public string type { get; set; }
        public List<GetQuestionQnLst> qnLst { get; set; }
    }

    public class GetQuestionRootObject
    {
        public string appID { get; set; }
        public GetQuestionData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
    #endregion
}
