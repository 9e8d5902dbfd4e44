/*
 * Wraps a possibly null PesquisaCadastro, and Encontrado is true only when Cadastro is set.
 */
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    [DataContract]
    public class PesquisaCadastroResponse
    {
        /// <summary>
        /// Has no DataMember attribute and no setter, so it is computed on each read rather than
        /// sent.
        /// </summary>
        public bool Encontrado { get => Cadastro != null; }

        [DataMember]
        public PesquisaCadastro Cadastro { get; set; }
    }
}
