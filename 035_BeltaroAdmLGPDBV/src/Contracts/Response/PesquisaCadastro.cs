using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    /// <summary>
    /// A person found by document: name, document and e-mail as the registration queries return them (columns
    /// Nome, Cpf, Email), and the kinds of registration the document was found in, joined with " / ".
    /// </summary>
    [DataContract]
    public class PesquisaCadastro
    {
        [DataMember]
        public string Nome { get; set; }

        [DataMember]
        public string Cpf { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Cadastros { get; set; }
    }
}
