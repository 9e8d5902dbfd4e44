using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base
{
	/// <summary>
	///  Classe que contém os erros de validação
	/// </summary>
    [DataContract(Name = "ValidationData", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base")]
    public class ValidationData
    {
		/// <summary>
		/// Lista de erros de campos que essa classe representa
		/// </summary>
		[DataMember]
		public List<FieldErrorData> Errors { get; set; }
    }
}
