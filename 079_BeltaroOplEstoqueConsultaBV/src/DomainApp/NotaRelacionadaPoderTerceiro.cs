/*
 * Holds one row of a query result, each property bound to a database column by its Column
 * attribute; NotaRelacionadaPoderTerceiroResponseData inherits it unchanged to carry the same
 * fields inside SingleResponse and ListResponse payloads.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Business;
using Beltaro.Opl.Estoque.Consulta.BV;
using Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base;
using Beltaro.Framework.BV;
using Beltaro.Tools;
namespace Beltaro.Opl.Estoque.Consulta.BV.DomainApp
{
	public class NotaRelacionadaPoderTerceiro
	{
		[System.ComponentModel.DataAnnotations.Schema.Column("ID_STK_ROMANEIO")]
		public long IdStkRomaneio
		{
			get;
			set;
		}
		/// <summary>
		/// Declared int here while NotaRelacionadaPoderTerceiroSimpleResponseData uses long, so
		/// copying into that type widens with no loss, but not back.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("NUMERO_ROMANEIO")]
		public int NumeroRomaneio
		{
			get;
			set;
		}
		[System.ComponentModel.DataAnnotations.Schema.Column("ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get;
			set;
		}
		[System.ComponentModel.DataAnnotations.Schema.Column("DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get;
			set;
		}
		[System.ComponentModel.DataAnnotations.Schema.Column("NF_SERIE")]
		public string NfSerie
		{
			get;
			set;
		}
		[System.ComponentModel.DataAnnotations.Schema.Column("NF_NUMERO")]
		public long? NfNumero
		{
			get;
			set;
		}
		[System.ComponentModel.DataAnnotations.Schema.Column("DATA_EMISSAO")]
		public DateTime? DataEmissao
		{
			get;
			set;
		}
		/// <summary>
		/// Non-nullable here, unlike the decimal? on
		/// NotaRelacionadaPoderTerceiroSimpleResponseData, so only that type can carry a missing
		/// quantity.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("QUANTIDADE_ROMANEIO_ITEM")]
		public decimal QtdeRomaneioItem
		{
			get;
			set;
		}
	}
}
