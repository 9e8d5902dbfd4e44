/*
 * Shape of an incoming external request: tenant, requesting system, request type, an identifier
 * and a note, plus its items, each pairing a key and action with a data type, value and content.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.LGPD.BM.Enums;

namespace Beltaro.Adm.LGPD.BV.Contracts
{
    public class SolicitacaoExterna
    {
        public int TenantId { get; set; }
        public LX_SISTEMA_SOLICITANTE SistemaSolicitante { get; set; }
        public LX_TIPO_SOLICITACAO TipoSolicitacao { get; set; }
        public string Identificador { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// Itens starts as an empty sequence, so a request built without items can be enumerated
        /// without a null check; assigning null explicitly still replaces it.
        /// </summary>
        public IEnumerable<SolicitacaoExternaItem> Itens { get; set; } = Enumerable.Empty<SolicitacaoExternaItem>();
    }

    public class SolicitacaoExternaItem
    {
        public string Chave { get; set; }
        public LX_ACAO Acao { get; set; }
        public LX_TIPO_DADO_LGPD TipoDado { get; set; }
        public string ValorDado { get; set; }
        public string Conteudo { get; set; }
        }
}
