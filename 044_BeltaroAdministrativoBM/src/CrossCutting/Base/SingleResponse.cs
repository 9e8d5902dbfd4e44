/*
 * Generic data-contract result holding one item, a success flag and validation errors. Data stays
 * at its type's default until set.
 */
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Base
{
	[DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Base")]
	public class SingleResponse<T>
	{
		[DataMember]
		public T Data { get; set; }

		[DataMember]
		public bool Success { get; set; }

		[DataMember]
		public ValidationData ValidationSummary { get; set; }
	}
}
