using System;
using System.ComponentModel.Composition;
using Beltaro.Financeiro.BM.Common;
using Beltaro.Financeiro.BM.Contracts;

namespace Beltaro.Financeiro.BM.Implementations
{
    /// <summary>
    /// The financial contract as the invoice rules (Administrativo.BM), the invoice controllers (Adm.NF) and the store cash
    /// check screens (Operacional.Loja.Caixa) call it; found at run time by its name with ImplementationHelper.
    /// </summary>
    [Export(typeof(IFinanceiro))]
    [ExportMetadata("ImplementationName", "ImplementacoesFinanceiro")]
    public partial class ImplementacoesFinanceiro : IFinanceiro
    {
        public DateTime GetProximoDiaUtilComFeriado(DateTime data, int? idPais, int? idUf, int? idMunicipio)
        {
            return new Util().GetProximoDiaUtilComFeriado(data, idPais, idUf, idMunicipio);
        }
    }
}
