/*
 * Wraps PFJResponseData in the shared single-item base so one record travels under the PFJResponse
 * contract name.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ
{
    [Serializable]
    [DataContract(Name = "PFJResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ")]
    public class PFJResponse: SingleResponse<PFJResponseData>
    {
    }    
}
