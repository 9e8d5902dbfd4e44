/*
 * Carries one address as a WCF data contract. Each property is a DataMember with no Name given, so
 * it is serialized under its property name, and renaming a property changes what clients receive.
 */
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    /// <summary>One address of a titular, as listed in the personal data report.</summary>
    [DataContract]
    public class EnderecoResponse
    {
        [DataMember]
        public string Rua { get; set; }

        [DataMember]
        public string Numero { get; set; }

        [DataMember]
        public string Complemento { get; set; }

        [DataMember]
        public string Bairro { get; set; }

        [DataMember]
        public string Cidade { get; set; }

        [DataMember]
        public string Estado { get; set; }

        [DataMember]
        public string Cep { get; set; }

        [DataMember]
        public string Pais { get; set; }
    }
}
