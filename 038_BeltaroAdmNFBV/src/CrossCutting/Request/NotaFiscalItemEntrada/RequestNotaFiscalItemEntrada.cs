/*
 * Request contracts for incoming-note items: single and list wrappers around either the full item
 * record inherited from LNF_NOTA_FISCAL_ITEM_ENTRADA, or a custom payload of three identifiers.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Administrativo.BM;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request.NotaFiscalItemEntrada
{
	[Serializable]
	[DataContract(Name = "NotaFiscalItemEntradaRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class NotaFiscalItemEntradaRequest : SingleRequest<NotaFiscalItemEntradaRequestData>
	{

	}

	[Serializable]
	[DataContract(Name = "NotaFiscalItemEntradaCustomRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class NotaFiscalItemEntradaCustomRequest : SingleRequest<NotaFiscalItemEntradaCustomRequestData>
	{
	}

	[Serializable]
	[DataContract(Name = "NotaFiscalItemEntradaListRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class NotaFiscalItemEntradaListRequest : ListRequest<NotaFiscalItemEntradaRequestData>
	{

	}

	[Serializable]
	[DataContract(Name = "NotaFiscalItemEntradaCustomListRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class NotaFiscalItemEntradaCustomListRequest : ListRequest<NotaFiscalItemEntradaCustomRequestData>
	{

	}

	/// <summary>
	/// Adds no members; its whole serialized shape comes from the LNF_NOTA_FISCAL_ITEM_ENTRADA
	/// base, so changing that class changes this contract.
	/// </summary>
	[Serializable]
	[DataContract(Name = "NotaFiscalItemEntradaRequestData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class NotaFiscalItemEntradaRequestData : LNF_NOTA_FISCAL_ITEM_ENTRADA
	{
	}

	/// <summary>
	/// Unlike the full item payload, it carries just three identifiers: IdNotaEntrada is Int64,
	/// while the item and operation-purpose ids are Int32.
	/// </summary>
	[Serializable]
	[DataContract(Name = "NotaFiscalItemEntradaRequestData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class NotaFiscalItemEntradaCustomRequestData
	{
		[DataMember]
		public Int64 IdNotaEntrada { get; set; }
		[DataMember]
		public Int32 IdNotaItemEntrada { get; set; }
		[DataMember]
		public Int32 IdOperacaoFinalidade { get; set; }
	}
}
