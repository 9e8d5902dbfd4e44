/*
 * Single and list request contracts for an event: an integer Tipo plus an untyped Payload.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request
{
	[Serializable]
	[DataContract(Name = "EventoRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class EventoRequest : SingleRequest<EventoRequestData>
	{

	}

	[Serializable]
	[DataContract(Name = "EventoListRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class EventoListRequest : ListRequest<EventoRequestData>
	{

	}

	[Serializable]
	[DataContract(Name = "EventoRequestData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class EventoRequestData
	{
		[DataMember]
		public int Tipo { get; set; }

		/// <summary>
		/// Typed as object, so DataContractSerializer can only handle payload values whose runtime
		/// types it knows, for example through known types.
		/// </summary>
		[DataMember]
		public object Payload { get; set; }
	}
}
