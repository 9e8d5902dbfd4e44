/*
 * Reply envelope whose single Data value is a List<string>, returned together with the usual
 * Success flag and ValidationSummary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response.NotaFiscal
{
    [Serializable]
    [DataContract(Name = "ConsultaNotasEntradaMidResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class ConsultaNotasEntradaMidResponse : SingleResponse<List<string>>
    {
    }
}
