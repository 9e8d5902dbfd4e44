/*
 * Request contracts for an exchange between stores, built on the SingleRequest and ListRequest of
 * the CadastroBase namespace rather than this project's base classes.
 */
using Beltaro.Adm.CadastroBase.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request
{
	[DataContract(Name = "TrocaEntreLojaUseCaseRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	[Serializable]
	public class TrocaEntreLojaUseCaseRequest : SingleRequest<TrocaEntreLojaUseCaseRequestData>
	{
	}

	[DataContract(Name = "TrocaEntreLojaUseCaseListRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	[Serializable]
	public class TrocaEntreLojaUseCaseListRequest : ListRequest<TrocaEntreLojaUseCaseRequestData>
	{
	}

	/// <summary>
	/// Identifies the origin note by IdNotaFiscalOrigem, together with the series text, the
	/// document series id and the issuer and recipient ids.
	/// </summary>
	public class TrocaEntreLojaUseCaseRequestData
	{
		[DataMember]
		public Int64 IdNotaFiscalOrigem { get; set; }

		[DataMember]
		public string NfSerie { get; set; }

		[DataMember]
		public Int32 IdDocSerie { get; set; }

		[DataMember]
		public Int32 IdEmissor { get; set; }

		[DataMember]
		public Int32 IdDestinatario { get; set; }
	}
}
