/*
 * Carries a reply message; only responseMessage is serialized, because status has no DataMember
 * attribute.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace TimeCheckMobileWcfService.Contracts
{
    [DataContract]
    public class ClockInAndOutModel
    {
        [DataMember]
        public string responseMessage { get; set; }
        public string status { get; set; }
    }

}
