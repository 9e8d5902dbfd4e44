/*
 * Generic envelopes for service calls. Requests carry one item or a list in Data. Responses add
 * Success, a ValidationData summary and, for lists, a nullable total. Request types elsewhere
 * derive from SingleRequest or ListRequest, and DataContractSerializer fills each {0} in a
 * contract name with the generic argument's name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Base
{
	[DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Base")]
	public class FieldErrorData
	{
		[DataMember]
		public string FieldName { get; set; }

		[DataMember]
		public string FieldDesc { get; set; }

		[DataMember]
		public string ErrorMessage { get; set; }

		[DataMember]
		public string ErrorMessageInternal { get; set; }
	}

	[DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Base")]
	public class ListResponse<T>
	{
		/// <summary>
		/// Data starts as an empty list, so code building a response can add items without a null
		/// check. DataContractSerializer does not run constructors, so a deserialized response that
		/// omits Data may still hold null.
		/// </summary>
		public ListResponse()
		{
			this.Data = new List<T>();
		}

		[DataMember]
		public List<T> Data { get; set; }

		[DataMember]
		public bool Success { get; set; }

		[DataMember]
		public int? TotalRecords { get; set; }

		[DataMember]
		public ValidationData ValidationSummary { get; set; }
	}

	[DataContract(Name = "ListRquest{0}", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Base")]
	public class ListRequest<T>
	{
		[DataMember]
		public List<T> Data { get; set; }
	}

	[DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Base")]
	public class SingleRequest<T>
	{
		[DataMember]
		public T Data { get; set; }
	}

	[DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Base")]
	public class SingleResponse<T>
	{
		[DataMember]
		public T Data { get; set; }

		[DataMember]
		public bool Success { get; set; }

		[DataMember]
		public ValidationData ValidationSummary { get; set; }

		[DataMember]
		public string OptionalMessageSuccess { get; set; }
	}
}
