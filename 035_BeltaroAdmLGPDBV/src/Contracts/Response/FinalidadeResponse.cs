/*
 * Plain serializable response describing one purpose entry, with ids and display text for its
 * parent, system and tenant, plus flags for active state and children.
 */
using System;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    [Serializable]
    public class FinalidadeResponse
    {
        public long IdFinalidade { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string FinalidadePai { get; set; }
        public DateTime DataAtualizacao { get; set; }
        /// <summary>
        /// Nullable here, though both request types send IdTenant as a plain int.
        /// </summary>
        public int? IdTenant { get; set; }
        public string Status { get; set; }
        public string Sistema { get; set; }
        /// <summary>
        /// A long?, while the requests send the parent id as int?.
        /// </summary>
        public long? IdFinalidadePai { get; set; }
        public int IdSistema { get; set; }
        public bool Ativo { get; set; }
        public bool TemFilhos { get; set; }
        public string Tenant { get; set; }
    }
}
