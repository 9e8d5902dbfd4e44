using Beltaro.LinqExtensions;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.CadastroBase.BV.Helpers
{
    /// <summary>
    /// Static factories for ValidationData. Each factory returns a result whose Errors list has at
    /// least one entry, except Validation(ValidationData), which can return null.
    /// </summary>
    public class HelperBase
    {
        /// <summary>
        /// Objeto de Validação com mensagem pré-definida e um campo
        /// </summary>
        /// <param name="errorMessage">Mensagem de Erro</param>
        /// <param name="fieldDesc">Descrição do campo</param>
        /// <param name="fieldName">Nome do Campo</param>
        /// <param name="fieldErrorDatas">Lista de mensagens de erro</param>
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "", string fieldName = "",  List<FieldErrorData> fieldErrorDatas = null, string errorMessageInternal = null)
        {
            // With no list given, a non-empty errorMessage produces a single entry for that field.
            // A given list takes precedence, and the single-message parameters are then ignored.
            if (fieldErrorDatas == null && !string.IsNullOrEmpty(errorMessage))
                return new ValidationData() { Errors = new List<FieldErrorData>() { new FieldErrorData() { ErrorMessage = errorMessage, FieldDesc = fieldDesc, FieldName = fieldName, ErrorMessageInternal = errorMessageInternal } } };
            else if (fieldErrorDatas != null)
            {
                var val = new ValidationData();
                val.Errors = new List<FieldErrorData>();
                // The entries are copied into a new list, so the caller's list is not shared with
                // the result. The FieldErrorData objects themselves are shared.
                val.Errors.AddRange(fieldErrorDatas);
                return val;
            }
            else
                return new ValidationData() { Errors = new List<FieldErrorData>() { new FieldErrorData() } };
        }

        public static ValidationData Validation(List<FieldErrorData> fieldErrorDatas)
        {
            // A null or empty list gives the same one-blank-entry result as the parameterless
            // overload.
            if (fieldErrorDatas != null && fieldErrorDatas.Count > 0)
            {
                var val = new ValidationData() { Errors = new List<FieldErrorData>() };
                val.Errors.AddRange(fieldErrorDatas);
                return val;
            }
            else
                return new ValidationData() { Errors = new List<FieldErrorData>() { new FieldErrorData() } };
        }

        /// <summary>
        /// Objeto de Validação 
        /// </summary>
        public static ValidationData Validation()
        {
            // The result always contains a single FieldErrorData with every property left at its
            // default.
            return new ValidationData() { Errors = new List<FieldErrorData>() { new FieldErrorData() } };
        }

        /// <summary>
        /// Objeto de Validação de internal server error. Não expões detalhes do erro ao user.
        /// </summary>
        public static ValidationData ValidationInternal(string errorMessage = "", string errorInternal = "")
        {
            // This entry carries no field name or description. The user-facing message is kept
            // apart from the internal detail.
            return new ValidationData() { Errors = new List<FieldErrorData>() { new FieldErrorData() { ErrorMessage = errorMessage, ErrorMessageInternal = errorInternal } } };
        }

        /// <summary>
        /// Recebe os parametros e retorna listra com um item de FieldErrorData
        /// </summary>
        public static List<FieldErrorData> FieldErrorDatas(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "")
        {
            var list = new List<FieldErrorData>();
            list.Add(new FieldErrorData() { FieldName = fieldName , FieldDesc = fieldDesc , ErrorMessage = errorMessage, ErrorMessageInternal = ErrorMessageInternal }) ;
            return list;
        }

        /// <summary>
        /// Recebe os parametros e retorna um item de FieldErrorData
        /// </summary>
        public static FieldErrorData FieldErrorData(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "")
        {
            var error = new FieldErrorData() { FieldName = fieldName, FieldDesc = fieldDesc, ErrorMessage = errorMessage, ErrorMessageInternal = ErrorMessageInternal };
            return error;
        }

        /// <summary>
        /// Verifica erros em ValidationData
        /// </summary>
        public static ValidationData Validation(ValidationData validation)
        {
            // Returns null when the input is null, has a null Errors list, or has no entries.
            // Callers must check for null before using the result.
            if (validation != null && validation.Errors != null && validation.Errors.Count > 0)
            {
                var val = new ValidationData() { Errors = new List<FieldErrorData>() };
                val.Errors.AddRange(validation.Errors);
                return val;
            }
            else
                return null;
        }

        /// <summary>
        /// Objeto de Validação com mensagem pré-definida e um campo
        /// </summary>
        /// <param name="errorMessage">Mensagem de Erro</param>
        /// <param name="fieldDesc">Descrição do campo</param>
        /// <param name="fieldName">Nome do Campo</param>
        /// <param name="fieldErrorDatas">Lista de mensagens de erro</param>
        public static ValidationData ValidationWithThrow(string errorMessage = "", string errorMessageInternal = null, string fieldDesc = "", string fieldName = "", List<FieldErrorData> fieldErrorDatas = null)
        {
            // Builds the same result as the first Validation overload, with parameters in a
            // different order: errorMessageInternal comes second. Despite the name, it returns and
            // does not throw.
            if (fieldErrorDatas == null && !string.IsNullOrEmpty(errorMessage))
                return new ValidationData() { Errors = new List<FieldErrorData>() { new FieldErrorData() { ErrorMessage = errorMessage, FieldDesc = fieldDesc, FieldName = fieldName, ErrorMessageInternal = errorMessageInternal } } };
            else if (fieldErrorDatas != null)
            {
                var val = new ValidationData();
                val.Errors = new List<FieldErrorData>();
                val.Errors.AddRange(fieldErrorDatas);
                return val;
            }
            else
                return new ValidationData() { Errors = new List<FieldErrorData>() { new FieldErrorData() } };
        }
    }
}
