/*
 * Json.NET data shape for one attachment record, mapping each JSON key to a same-named public
 * string field; keys missing from the payload leave their field null.
 */
using Newtonsoft.Json;
namespace GALNOTIA
{
    public class ContractNotesandStatementsPOCO
    {
        [JsonProperty("AttId")]
        public string AttId;
        [JsonProperty("MailId")]
        public string MailId;
        [JsonProperty("FileName")]
        public string FileName;
        [JsonProperty("FilePath")]
        public string FilePath;
        [JsonProperty("MK")]
        public string MK;
        [JsonProperty("FileDate")]
        public string FileDate;
        [JsonProperty("FileType")]
        public string FileType;
        [JsonProperty("Segment")]
        public string Segment;
    }
}
