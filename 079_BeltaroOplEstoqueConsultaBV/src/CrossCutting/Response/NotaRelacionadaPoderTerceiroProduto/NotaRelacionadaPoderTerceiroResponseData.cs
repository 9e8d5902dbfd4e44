using System;
using System.Runtime.Serialization;
using Beltaro.Opl.Estoque.Consulta.BV.DomainApp;

namespace Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto
{	  
	/// <summary>
	/// Response data
	/// </summary>
    [DataContract(Name = "NotaRelacionadaPoderTerceiroResponseData", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroResponseData")]	
	[Serializable]
	public class NotaRelacionadaPoderTerceiroResponseData : NotaRelacionadaPoderTerceiro
	{
	}
	
	/// <summary>
	/// Response data
	/// </summary>
    [DataContract(Name = "NotaRelacionadaPoderTerceiroSimpleResponseData", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroResponseData")]	
	[Serializable]
	public class NotaRelacionadaPoderTerceiroSimpleResponseData
    {
	    /// <summary>
		/// Id stk_romaneio
		/// </summary>
        [DataMember]
	    public long IdStkRomaneio { get; set; } 
		/// <summary>
		/// Numero_romaneio
		/// </summary>
        [DataMember]
	    public long NumeroRomaneio { get; set; } 
		/// <summary>
		/// Id operacao_finalidade
		/// </summary>
        [DataMember]
	    public int IdOperacaoFinalidade { get; set; } 
		/// <summary>
		/// Desc_operacao_finalidade
		/// </summary>
        [DataMember]
	    public string DescOperacaoFinalidade { get; set; } 
		/// <summary>
		/// Nf_serie
		/// </summary>
        [DataMember]
	    public string NfSerie { get; set; } 
		/// <summary>
		/// Nf_numero
		/// </summary>
        [DataMember]
	    public long? NfNumero { get; set; } 
	    /// <summary>
		/// Data_emissao
		/// </summary>
        [DataMember]
	    public DateTime? DataEmissao { get; set; } 
		/// <summary>
		/// Quantidade_romaneio_item
		/// </summary>
        [DataMember]
	    public decimal? QtdeRomaneioItem { get; set; } 
	}
}
