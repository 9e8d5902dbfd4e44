/*
 * Data-contract container for a response's field errors. Errors stays null until it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Base
{
	[DataContract(Name = "ValidationData", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Base")]
	public class ValidationData
	{
		[DataMember]
		public List<FieldErrorData> Errors { get; set; }
	}
}
