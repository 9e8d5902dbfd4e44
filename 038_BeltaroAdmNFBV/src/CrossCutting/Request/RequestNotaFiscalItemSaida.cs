/*
 * Request contracts for outgoing-note items: single and list wrappers whose payload is the
 * LNF_NOTA_FISCAL_ITEM_SAIDA record with no added members.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Administrativo.BM;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request
{
	[Serializable]
	[DataContract(Name = "NotaFiscalItemSaidaRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class NotaFiscalItemSaidaRequest : SingleRequest<NotaFiscalItemSaidaRequestData>
	{

	}

	[Serializable]
	[DataContract(Name = "NotaFiscalItemSaidaListRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class NotaFiscalItemSaidaListRequest : ListRequest<NotaFiscalItemSaidaRequestData>
	{

	}

	/// <summary>
	/// Empty subclass, so its serialized fields are whatever the LNF_NOTA_FISCAL_ITEM_SAIDA base
	/// exposes.
	/// </summary>
	[Serializable]
	[DataContract(Name = "NotaFiscalItemSaidaRequestData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class NotaFiscalItemSaidaRequestData : LNF_NOTA_FISCAL_ITEM_SAIDA
	{
	}
}
