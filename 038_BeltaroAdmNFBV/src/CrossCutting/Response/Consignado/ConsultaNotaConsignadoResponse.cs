/*
 * List response whose items are ConsultaNotaConsignadoResponseData rows, each of which can be
 * built from a NotaFiscal model; the ListResponse base holds the list.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.Models;
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado
{
    [DataContract(Name = "ConsultaNotaConsignadoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado")]
    [Serializable]
    public class ConsultaNotaConsignadoResponse : ListResponse<ConsultaNotaConsignadoResponseData>
    {
    }
}
