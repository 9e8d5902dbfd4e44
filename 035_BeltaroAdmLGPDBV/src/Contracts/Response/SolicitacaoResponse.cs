using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    /// <summary>A request created for a titular, with the environment and economic group it belongs to.</summary>
    [DataContract]
    public class SolicitacaoResponse
    {
        [DataMember]
        public int IdSolicitacao { get; set; }

        [DataMember]
        public int? IdGpecon { get; set; }

        [DataMember]
        public int IdBeltaro { get; set; }
    }
}
