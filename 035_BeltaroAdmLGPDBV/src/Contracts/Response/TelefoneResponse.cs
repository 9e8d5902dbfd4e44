/*
 * Data contract pairing a full name with a phone number, both sent as strings.
 */
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    [DataContract]
    public class TelefoneResponse
    {
        [DataMember]
        public string NomeCompleto { get; set; }

        [DataMember]
        public string Telefone { get; set; }
    }
}
