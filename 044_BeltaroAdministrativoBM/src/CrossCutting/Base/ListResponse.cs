/*
 * Generic data-contract list result with items, a success flag, an optional total count and
 * validation errors. The constructor starts Data as an empty list rather than null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Base
{
	[DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Base")]
	public class ListResponse<T>
	{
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
}
