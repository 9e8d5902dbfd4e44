/*
 * List reply envelope over PFJResponseData that adds paging and total counts from ListResponse.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ
{
    [Serializable]
    [DataContract(Name = "PFJListResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ")]
    public class PFJListResponse : ListResponse<PFJResponseData>
    {
    }
}
