using System.Runtime.Serialization;

namespace TimeCheckMobileWcfService.Contracts
{
    /// <summary>
    /// This class is for Custom Error Messages
    /// </summary>
    [DataContract]
    public class CustomException
    {
        /// <summary>
        /// Public fields rather than properties; DataContractSerializer treats both alike, and the
        /// field names are the wire names. Exception details are flattened to strings, so the
        /// contract carries no Exception objects.
        /// </summary>
        [DataMember]
        public string Title;

        [DataMember]
        public string ExceptionMessage;

        [DataMember]
        public string InnerException;

        [DataMember]
        public string StackTrace;
    }
}
