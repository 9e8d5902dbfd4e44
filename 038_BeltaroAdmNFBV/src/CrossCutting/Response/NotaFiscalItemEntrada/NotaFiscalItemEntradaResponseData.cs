using Beltaro.Administrativo.BM;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.NotaFiscalItemEntrada
{
    /// <summary>
    /// Implementa a classe <c>NotaFiscalItemEntradaResponseData</c>.
    /// </summary>
    [DataContract(Name = "NotaFiscalItemSaidaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class NotaFiscalItemEntradaResponseData: LNF_NOTA_FISCAL_ITEM_ENTRADA
    {
    }
}
