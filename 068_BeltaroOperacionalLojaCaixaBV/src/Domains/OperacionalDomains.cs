namespace Beltaro.Operacional.Loja.Caixa.BV.Domains
{
    // The model's domains that the Loja.Caixa views show under this module's domain namespace (as Loja.Apoio does).
    public class LX_STATUS_REGISTRO : Beltaro.Operacional.BM.Domains.LX_STATUS_REGISTRO { }
    public class LX_STATUS_OPERACAO : Beltaro.Operacional.BM.Domains.LX_STATUS_OPERACAO { }
    public class LX_STATUS_CONFERENCIA_CTRL : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA_CTRL { }
}

namespace Beltaro.Operacional.Loja.Caixa.BV.Domains
{
    using System.Collections.Generic;

    public class LX_TIPO_CTRL_TIPO_PGTO : Beltaro.Operacional.BM.Domains.LX_TIPO_CTRL_TIPO_PGTO { }

    /// <summary>
    /// The operation of the cash conference screens (Filtros/Filtro TipoConferenciaCaixa, default 1): 1 closes the
    /// movement (posts the pending entries, status 4); the controllers treat any other value as reopening it (reverse
    /// the posted entries, status 2).
    /// </summary>
    public class DmvTipoConferenciaCaixa
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string> { { "1", "Fechar Movimento" }, { "2", "Reabrir Movimento" } };
        }

        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { { "1", "FecharMovimento" }, { "2", "ReabrirMovimento" } };
        }
    }
}

namespace Beltaro.Operacional.Loja.Caixa.BV.Domains
{
    using System.Collections.Generic;

    /// <summary>The financial account types (FIN_CONTA_TIPO.LX_CONTA_TIPO), with the codes and labels the Adm.Fin.Consulta module gives them.</summary>
    public class LX_CONTA_TIPO
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string> { { "1", "Conta Corrente" }, { "2", "Caixa" }, { "3", "Despesa" }, { "4", "Receita" }, { "5", "Ativo" }, { "6", "Passivo" } };
        }
    }
}
