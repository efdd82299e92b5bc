/*
 * Holds an identifier and three string parts, each property marked as a serialized data member.
 */
using System.Runtime.Serialization;

namespace HansenZenralioServices.Data
{
    public class CapParts
    {
        [DataMember]
        public string CapId { get; set; }

        /// <summary>
        /// No validation or combining of parts happens here.
        /// </summary>
        [DataMember]
        public string CapPart1 { get; set; }

        [DataMember]
        public string CapPart2 { get; set; }

        [DataMember]
        public string CapPart3 { get; set; }
    }
}
