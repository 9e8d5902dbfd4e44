/*
 * Builds the ValidationData that replies such as SingleResponse carry, either from one message
 * with its field or from a list of field errors.
 */
using System.Collections.Generic;
using Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response;

namespace Beltaro.Operacional.ArtigoPreco.BV.Helper
{
    public class HelperBase
    {
        /// <summary>
        /// A non-null list wins over the single message; with neither, one blank FieldErrorData is returned.
        /// </summary>
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "", string fieldName = "", List<FieldErrorData> fieldErrorDatas = null)
        {
            if (fieldErrorDatas == null && !string.IsNullOrEmpty(errorMessage))
                return new ValidationData { Errors = new List<FieldErrorData> { new FieldErrorData { ErrorMessage = errorMessage, FieldDesc = fieldDesc, FieldName = fieldName } } };
            // The list is copied into a new one, so later changes to the caller's list do not
            // reach the reply, and an empty list gives an empty Errors.
            if (fieldErrorDatas != null)
                return new ValidationData { Errors = new List<FieldErrorData>(fieldErrorDatas) };
            return new ValidationData { Errors = new List<FieldErrorData> { new FieldErrorData() } };
        }
    }
}
