/*
 * Single reply envelope whose Data is one PFJSimpleResponseData, so callers get just the id, name
 * and document string plus Success and ValidationSummary.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ
{
    [Serializable]
    [DataContract(Name = "PFJSimpleResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ")]
    public class PFJSimpleResponse : SingleResponse<PFJSimpleResponseData>
    {
    }
}
