/*
 * Serializable data contract for one field-level error, carrying the field name and description
 * plus two texts, ErrorMessage and ErrorMessageInternal.
 */
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Base
{
	[DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Base")]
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
}
