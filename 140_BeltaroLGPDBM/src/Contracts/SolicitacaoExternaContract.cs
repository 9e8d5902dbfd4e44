using System.Collections.Generic;
using System.Linq;
using Beltaro.LGPD.BM.Enums;

namespace Beltaro.LGPD.BM.Contracts
{
    /// <summary>A package of requests sent by an external system for one tenant.</summary>
    public class SolicitacaoExternaContract
    {
        public int TenantId { get; set; }
        public LX_SISTEMA_SOLICITANTE SistemaSolicitante { get; set; }
        public LX_TIPO_SOLICITACAO TipoSolicitacao { get; set; }
        public string Identificador { get; set; }
        public string Observacao { get; set; }
        public IEnumerable<SolicitacaoExternaItem> Itens { get; set; } = Enumerable.Empty<SolicitacaoExternaItem>();
    }

    /// <summary>One titular of a package: its external key, the action and the data that identifies it.</summary>
    public class SolicitacaoExternaItem
    {
        public string Chave { get; set; }
        public LX_ACAO Acao { get; set; }
        public LX_TIPO_DADO_LGPD TipoDado { get; set; }
        public string ValorDado { get; set; }
        public string Conteudo { get; set; }
    }
}
