/*
 * List response whose items are ConsultaNotaFiscalDeOrigemDaSaidaResponseData rows, a reduced
 * header view built from NotaFiscal; all list handling is in the ListResponse base.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.Models;
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado
{
    [DataContract(Name = "ConsultaNotaFiscalDeOrigemDaSaidaResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado")]
    [Serializable]
    public class ConsultaNotaFiscalDeOrigemDaSaidaResponse : ListResponse<ConsultaNotaFiscalDeOrigemDaSaidaResponseData>
    {
    }
}
