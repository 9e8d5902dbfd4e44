using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base
{
    #region FieldError

    /// <summary>
    /// Estrutura de informações de erro de um campo do
    /// modelo de dominio.
    /// </summary>
    [DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base")]
    public class FieldErrorData
    {
        /// <summary>
        /// Nome do atributo de domínio onde o erro ocorreu.
        /// </summary>
        [DataMember]
        public string FieldName { get; set; }

        /// <summary>
        /// Descrição do campo de domínio onde o erro ocorreu.
        /// </summary>
        [DataMember]
        public string FieldDesc { get; set; }

        /// <summary>
        /// This is one of the two message fields. The other, ErrorMessageInternal, is kept
        /// separate.
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// A separate message field from ErrorMessage. Both are serialized to clients.
        /// </summary>
        [DataMember]
        public string ErrorMessageInternal { get; set; }
    }
    #endregion
}
