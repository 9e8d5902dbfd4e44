/*
 * Builds ValidationData results and their FieldErrorData entries through static factories.
 * Validation with loose arguments and Validation with a list both return a new result with a
 * non-null Errors list. Validation with a ValidationData passes it through only when it holds
 * errors, otherwise null, so callers can test for null. ValidationInternal yields one entry with a
 * user message and an internal message. AddErro appends a formatted error to an existing result,
 * creating it on demand.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Helper
{
    /// <summary>
    /// Static factories for the module's ValidationData and FieldErrorData (as the administrative model's HelperBase).
    /// </summary>
    public class HelperBase
    {
        /// <summary>A non-null fieldErrorDatas takes precedence over errorMessage; with neither, one blank entry.</summary>
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "",
            string fieldName = "", List<FieldErrorData> fieldErrorDatas = null, string errorMessageInternal = null)
        {
            // An empty but non-null fieldErrorDatas still wins. For example, an empty list plus
            // errorMessage "x" returns a result with no entries, because the message branch is
            // never reached.
            var result = new ValidationData() { Errors = new List<FieldErrorData>() };
            if (fieldErrorDatas != null)
                result.Errors.AddRange(fieldErrorDatas);
            else if (!string.IsNullOrEmpty(errorMessage))
                result.Errors.Add(new FieldErrorData() { ErrorMessage = errorMessage, FieldDesc = fieldDesc, FieldName = fieldName, ErrorMessageInternal = errorMessageInternal });
            else
                result.Errors.Add(new FieldErrorData());
            return result;
        }

        /// <summary>A null or empty list still yields one blank entry.</summary>
        public static ValidationData Validation(List<FieldErrorData> fieldErrorDatas)
        {
            var result = new ValidationData() { Errors = new List<FieldErrorData>() };
            // Unlike the overload above, an empty list falls to the blank entry here. So the
            // result always has at least one entry.
            if (fieldErrorDatas != null && fieldErrorDatas.Count > 0)
                result.Errors.AddRange(fieldErrorDatas);
            else
                result.Errors.Add(new FieldErrorData());
            return result;
        }

        /// <summary>The given validation when it holds errors; otherwise null.</summary>
        public static ValidationData Validation(ValidationData validation)
        {
            // Both a null Errors list and an empty one give null.
            return validation != null && validation.Errors != null && validation.Errors.Count > 0 ? validation : null;
        }

        public static ValidationData ValidationInternal(string errorMessage = "", string errorInternal = "")
        {
            // The single entry carries no field name or description, only the two messages.
            return new ValidationData() { Errors = new List<FieldErrorData>() { new FieldErrorData() { ErrorMessage = errorMessage, ErrorMessageInternal = errorInternal } } };
        }

        /// <summary>Only the exception's Message is kept.</summary>
        public static ValidationData ValidationInternal(string errorMessage = "", Exception errorInternal = null)
        {
            // A null exception becomes a null internal message, not the empty string that the
            // string overload uses by default.
            return ValidationInternal(errorMessage, errorInternal != null ? errorInternal.Message : null);
        }

        public static FieldErrorData FieldErrorData(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "")
        {
            // The parameter named ErrorMessageInternal fills the property of the same name.
            return new FieldErrorData() { FieldName = fieldName, FieldDesc = fieldDesc, ErrorMessage = errorMessage, ErrorMessageInternal = ErrorMessageInternal };
        }

        /// <summary>Adds an error (mensagemErro formatted with codItemFiscal) only when codItemFiscal is non-empty.</summary>
        public static ValidationData AddErro(string codItemFiscal, ValidationData errosJaExistentes, string mensagemErro, string fieldName = null)
        {
            // An empty or null codItemFiscal returns errosJaExistentes untouched, which may itself
            // be null.
            if (!string.IsNullOrEmpty(codItemFiscal))
            {
                if (errosJaExistentes == null) errosJaExistentes = new ValidationData();
                if (errosJaExistentes.Errors == null) errosJaExistentes.Errors = new List<FieldErrorData>();
                // The code is put into {0}. For example, "Item {0} inválido" with "A1" gives "Item
                // A1 inválido". A placeholder beyond {0} makes string.Format throw a
                // FormatException.
                FieldErrorData erro = new FieldErrorData() { ErrorMessage = string.Format(mensagemErro, codItemFiscal) };
                // Without fieldName, FieldName stays unset on the new entry.
                if (!string.IsNullOrEmpty(fieldName)) erro.FieldName = fieldName;
                errosJaExistentes.Errors.Add(erro);
            }
            return errosJaExistentes;
        }
    }
}
