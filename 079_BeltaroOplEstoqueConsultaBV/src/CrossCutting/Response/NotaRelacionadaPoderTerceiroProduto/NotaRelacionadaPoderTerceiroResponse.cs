using System;
using System.Runtime.Serialization;
using Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base;
using Beltaro.Opl.Estoque.Consulta.BV.DomainApp;
using Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto;

namespace Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto
{
    /// <summary>
    /// Response data
    /// </summary>
    [DataContract(Name = "NotaRelacionadaPoderTerceiroResponse", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto")]	
	[Serializable]	
	public class NotaRelacionadaPoderTerceiroResponse : SingleResponse<NotaRelacionadaPoderTerceiroResponseData>
	{	
	}
	
	/// <summary>
	/// Response data
	/// </summary>
    [DataContract(Name = "NotaRelacionadaPoderTerceiroListResponse", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto")]	
	[Serializable]
	public class NotaRelacionadaPoderTerceiroListResponse : ListResponse<NotaRelacionadaPoderTerceiroResponseData> 
	{	
	}
	
	/// <summary>
	/// Response data
	/// </summary>
    [DataContract(Name = "NotaRelacionadaPoderTerceiroSimpleListResponse", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto")]	
	[Serializable]
	public class NotaRelacionadaPoderTerceiroSimpleListResponse : ListResponse<NotaRelacionadaPoderTerceiroSimpleResponseData>
	{
		
	}
}
