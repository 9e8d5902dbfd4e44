namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
    using System.Collections.Generic;

    // The module's domain classes are the operational model's (Beltaro.Operacional.BM.Domains): same codes and labels.
    public class LX_STATUS_REGISTRO : Beltaro.Operacional.BM.Domains.LX_STATUS_REGISTRO { }

    public class LX_TIPO_RESGATE : Beltaro.Operacional.BM.Domains.LX_TIPO_RESGATE { }

    public class LX_LOJA_TIPO_AGRUPAMENTO : Beltaro.Operacional.BM.Domains.LX_LOJA_TIPO_AGRUPAMENTO { }

    public class LX_TIPO_PRECO : Beltaro.Operacional.BM.Domains.LX_TIPO_PRECO { }

    // Card type of the card administrators, as in the federated model.
    public class LX_TIPO_CARTAO : Beltaro.Federado.BM.Domains.LX_TIPO_CARTAO { }

    /// <summary>
    /// Payment-condition approval status (LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS and
    /// LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS), codes 1 to 5 as in the support module.
    /// </summary>
    public class LX_COND_PAGTO_STATUS
    {
        private static Dictionary<string, string> domainValues;

        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
                domainValues = new Dictionary<string, string> { { "4", "Aprovada" }, { "3", "Em Aprovação Externa" }, { "2", "Em Aprovação Interna" }, { "1", "Em Elaboração" }, { "5", "Reprovada" } };
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { { "4", "Aprovada" }, { "3", "EmAprovacaoExterna" }, { "2", "EmAprovacaoInterna" }, { "1", "EmElaboracao" }, { "5", "Reprovada" } };
        }
    }
}
