/*
 * Data contract pairing a full name with an email address, both plain strings that may be null.
 */
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    [DataContract]
    public class EmailResponse
    {
        [DataMember]
        public string NomeCompleto { get; set; }

        [DataMember]
        public string Email { get; set; }
    }
}
