/*
 * Single and list request contracts for outgoing notes, whose payload adds nothing to the
 * LNF_NOTA_FISCAL_SAIDA record it inherits.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Administrativo.BM;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request
{
    [DataContract(Name = "NotaFiscalSaidaRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
    [Serializable]
    public class NotaFiscalSaidaRequest : SingleRequest<NotaFiscalSaidaRequestData>
	{
	}

	[DataContract(Name = "NotaFiscalSaidaListRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	[Serializable]
	public class NotaFiscalSaidaListRequest : ListRequest<NotaFiscalSaidaRequestData>
	{
	}

	/// <summary>
	/// Field changes belong in LNF_NOTA_FISCAL_SAIDA, since this class only gives that record a
	/// contract name.
	/// </summary>
	[DataContract(Name = "NotaFiscalSaidaRequestData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	[Serializable]
	public class NotaFiscalSaidaRequestData : LNF_NOTA_FISCAL_SAIDA
	{
	}
}
