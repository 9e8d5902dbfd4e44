/*
 * Generic data-contract wrapper around a list of items; the {0} in the contract name is filled
 * with the type argument's name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Base
{
	[DataContract(Name = "ListRquest{0}", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Base")]
	public class ListRequest<T>
	{
		[DataMember]
		public List<T> Data { get; set; }
	}
}
