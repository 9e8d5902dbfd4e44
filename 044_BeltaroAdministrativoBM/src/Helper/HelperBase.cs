/*
 * Builds ValidationData objects whose Errors list holds FieldErrorData entries, from a message, an
 * existing list, an exception or another ValidationData. Most overloads return an object with at
 * least one entry, using a blank FieldErrorData when given nothing to report. The overload that
 * takes a ValidationData returns null when there is nothing to copy, and AddErro appends to a
 * caller's object in place.
 */
using Beltaro.Administrativo.BM.CrossCutting.Base;
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Helper
{
    public class HelperBase
    {
        /// <summary>
        /// Chooses between three paths: a message with no list gives one filled entry, any list
        /// replaces the message arguments entirely, and no input gives one blank entry.
        /// </summary>
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "",
            string fieldName = "", List<FieldErrorData> fieldErrorDatas = null, string errorMessageInternal = null)
        {
            if (fieldErrorDatas == null && !string.IsNullOrEmpty(errorMessage))
            {
                return new ValidationData()
                {
                    Errors = new List<FieldErrorData>()
                        {
                            new FieldErrorData()
                            {
                                ErrorMessage = errorMessage,
                                FieldDesc = fieldDesc,
                                FieldName = fieldName,
                                ErrorMessageInternal = errorMessageInternal
                            }
                        }
                };
            }
            else if (fieldErrorDatas != null)
            {
                // A non-null but empty list reaches this branch and yields zero errors, unlike the
                // single-list overload, which returns one blank entry in that case.
                var lista = new ValidationData();
                lista.Errors = new List<FieldErrorData>();
                // AddRange copies the references, so the entries are shared with the caller's
                // list, not cloned.
                lista.Errors.AddRange(fieldErrorDatas);
                return lista;
            }
            else
                return new ValidationData()
                {
                    Errors = new List<FieldErrorData>()
                    {
                        new FieldErrorData()
                    }
                };

        }

        public static ValidationData Validation(List<FieldErrorData> fieldErrorDatas)
        {
            // A null or empty list both fall through to the blank-entry result, so callers never
            // get an empty Errors list from this overload.
            if (fieldErrorDatas != null && fieldErrorDatas.Count > 0)
            {
                var lista = new ValidationData() { Errors = new List<FieldErrorData>() };
                lista.Errors.AddRange(fieldErrorDatas);
                return lista;
            }
            else
                return new ValidationData()
                {
                    Errors = new List<FieldErrorData>()
                    {
                        new FieldErrorData()
                    }
                };

        }

        public static ValidationData Validation()
        {
            return new ValidationData()
            {
                Errors = new List<FieldErrorData>()
                    {
                        new FieldErrorData()
                    }
            };
        }

        /// <summary>
        /// Fills only the two message fields; FieldName and FieldDesc stay at their defaults.
        /// </summary>
        public static ValidationData ValidationInternal(string errorMessage = "", string errorInternal = "")
        {
            return new ValidationData()
            {
                Errors = new List<FieldErrorData>()
                {
                    new FieldErrorData()
                    {
                        ErrorMessage = errorMessage,
                        ErrorMessageInternal = errorInternal,
                    }
                }
            };
        }

        /// <summary>
        /// Keeps only the exception's Message, not its type or stack trace, and stores null when no
        /// exception is passed.
        /// </summary>
        public static ValidationData ValidationInternal(string errorMessage = "", Exception errorInternal = null)
        {
            return new ValidationData()
            {
                Errors = new List<FieldErrorData>()
                {
                    new FieldErrorData()
                    {
                        ErrorMessage = errorMessage,
                        ErrorMessageInternal = errorInternal != null ? errorInternal.Message : null,
                    }
                }
            };
        }

        /// <summary>
        /// Wraps one entry in a new list, ready to pass to the list overloads of Validation.
        /// </summary>
        public static List<FieldErrorData> FieldErrorDatas(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "")
        {
            List < FieldErrorData > fieldErrorDatas = new List<FieldErrorData>();
            fieldErrorDatas.Add(new FieldErrorData()
            {
                FieldName = fieldName,
                FieldDesc = fieldDesc,
                ErrorMessage = errorMessage,
                ErrorMessageInternal = ErrorMessageInternal
            });

            return fieldErrorDatas;
        }

        public static FieldErrorData FieldErrorData(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "")
        {
            FieldErrorData fieldErrorDatas =
            new FieldErrorData()
            {
                FieldName = fieldName,
                FieldDesc = fieldDesc,
                ErrorMessage = errorMessage,
                ErrorMessageInternal = ErrorMessageInternal
            };

            return fieldErrorDatas;
        }

        /// <summary>
        /// Unlike the other overloads, this one returns null when the input or its Errors is null
        /// or empty, so callers must check for null.
        /// </summary>
        public static ValidationData Validation(ValidationData validation)
        {
            if (validation != null &&
                validation.Errors != null && validation.Errors.Count > 0)
            {
                var lista = new ValidationData() { Errors = new List<FieldErrorData>() };
                lista.Errors.AddRange(validation.Errors);
                return lista;
            }
            else
                return null;
        }

        /// <summary>
        /// Appends one error formatted with the item code; if codItemFiscal is null or empty, the
        /// input is returned untouched, even when it is null.
        /// </summary>
        public static ValidationData AddErro(string codItemFiscal, ValidationData errosJaExistentes,
            string mensagemErro, string fieldName = null)
        {
            if (!string.IsNullOrEmpty(codItemFiscal))
            {
                // Creates the container and its list on demand, so the first call can pass null
                // and keep the returned object for later calls.
                if (errosJaExistentes == null) errosJaExistentes = new ValidationData();
                if (errosJaExistentes.Errors == null) errosJaExistentes.Errors = new List<FieldErrorData>();
                
                // string.Format replaces {0} with the code, so "Item {0} sem regra" and "A12" give
                // "Item A12 sem regra"; a placeholder such as {1} throws FormatException.
                FieldErrorData erro = new FieldErrorData() { ErrorMessage = string.Format(mensagemErro, codItemFiscal) };
                if (!string.IsNullOrEmpty(fieldName)) erro.FieldName = fieldName;
                
                errosJaExistentes.Errors.Add(erro);
            }

            // Returns the same object it was given when that object was not null, so earlier
            // errors are kept and new ones are appended in order.
            return errosJaExistentes;
        }
            
    }
}
