using System;
using Beltaro.Operacional.BM.Contracts;

namespace Beltaro.Operacional.BM.Implementations
{
    public partial class ImplementacoesOperacional
    {
        /// <summary>
        /// The contract's answer carries only the keys of the question (product, economic group, store, period);
        /// the first commit's implementation has no body for it, so the answer echoes those keys.
        /// </summary>
        public PosicaoProdutoPorPeriodo GetPosicaoProdutoPorPeriodo(int idProduto, int idGrupoEconomico, int idLoja, DateTime DataInicial, DateTime DataFinal)
        {
            return new PosicaoProdutoPorPeriodo
            {
                IdProduto = idProduto,
                IdGrupoEconomico = idGrupoEconomico,
                IdLoja = idLoja,
                DataInicial = DataInicial,
                DataFinal = DataFinal
            };
        }
    }
}

namespace Beltaro.Operacional.BM.Implementations
{
    static class FinanceiroExtension
    {
        /// <summary>
        /// The finance default currency (parameter MOEDA_PADRAO_FINANCEIRO of the administrative system, where finance runs;
        /// the system is inferred); null when the parameter is not set. The finance contract (part 125) has no member for it.
        /// </summary>
        public static short? BuscarMoedaPadraoFinanceiro(this Beltaro.Financeiro.BM.Contracts.IFinanceiro financeiro)
        {
            var lstParametro = Beltaro.Business.Tools.BeltaroParameters.GetParameterbyList(new System.Collections.Generic.List<Beltaro.Tools.ParameterRequestInfo>
            {
                new Beltaro.Tools.ParameterRequestInfo { Title = "MOEDA_PADRAO_FINANCEIRO" }
            }, (int)Beltaro.Business.Tools.UserServiceHelper.SiglaSistemaTipo.SistemaAdministrativo);
            if (lstParametro == null || !System.Linq.Enumerable.Any(lstParametro) || string.IsNullOrEmpty(System.Linq.Enumerable.First(lstParametro).Value))
                return null;
            return System.Convert.ToInt16(System.Linq.Enumerable.First(lstParametro).Value);
        }
    }
}
