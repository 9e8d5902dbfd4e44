using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base
{
    /// <summary>
    /// Classe que representa os erros de campos nos metodos
    /// </summary>
    [DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base")]
    public class FieldErrorData
    {
		/// <summary>
		/// Nome do campo
		/// </summary>
		[DataMember]
		public string FieldName { get; set; }

		/// <summary>
		/// Descrição do campo
		/// </summary>
		[DataMember]
		public string FieldDesc { get; set; }

		/// <summary>
		/// Mensagem de erro
		/// </summary>
		[DataMember]
		public string ErrorMessage { get; set; }

		/// <summary>
		/// Mensagem de erro do .net
		/// </summary>
		[DataMember]
		public string ErrorMessageInternal { get; set; }
    }
}
