/*
 * Builds ValidationData error objects for API responses. It can work from a single message with
 * field name and description, from a ready list of field errors, or as a placeholder holding one
 * blank error. The Validation overloads share a pattern: with nothing to report, they still return
 * an Errors list containing one empty FieldError rather than an empty list. FieldErrorDatas and
 * FieldErrorData build entries that callers can pass back into Validation.
 */
using Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Base;
using System.Collections.Generic;
using FieldError = Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Base.FieldErrorData;

namespace Beltaro.Operacional.PedidoLoja.BV.Helper
{
    public class HelperBase
    {
        /// <summary>
        /// HelperBase cria objeto para retorno de erros para response de conforme CrossCuttings da API
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <param name="fieldDesc"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldErrorDatas"></param>
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "", string fieldName = "", List<FieldError> fieldErrorDatas = null)
        {
            // With no list given, a non-empty errorMessage yields a single error carrying the
            // message, description and name. An empty or null message falls through to the
            // placeholder at the end.
            if (fieldErrorDatas == null)
            {
                if (!string.IsNullOrEmpty(errorMessage))
                    return new ValidationData()
                    {
                        Errors = new List<FieldError>()
                        {
                            new FieldError()
                            {
                                ErrorMessage = errorMessage,
                                FieldDesc = fieldDesc,
                                FieldName = fieldName
                            }
                        }
                    };

            }
            else
                if (fieldErrorDatas != null)
            {
                // A supplied list is copied into a new Errors list, so later additions to the
                // result do not touch the caller's list. An empty supplied list gives an empty
                // Errors list here, unlike the list-only overload.
                var validation = new ValidationData();
                validation.Errors = new List<FieldError>();
                validation.Errors.AddRange(fieldErrorDatas);
                return validation;
            }

            // Reached only when neither a list nor a message was given. The result still holds one
            // FieldError with every property left at its default.
            return new ValidationData()
            {
                Errors = new List<FieldError>()
                        {
                            new FieldError()
                            {
                            }
                        }
            };
        }

        public static ValidationData Validation(List<FieldError> fieldErrorDatas)
        {
           // Unlike the optional-argument overload, an empty list here counts as nothing to report
           // and yields the single blank placeholder error.
           if (fieldErrorDatas != null && fieldErrorDatas.Count > 0)
             {
                var validation = new ValidationData();
                validation.Errors = new List<FieldError>();
                validation.Errors.AddRange(fieldErrorDatas);
                return validation;
             }

            return new ValidationData()
            {
                Errors = new List<FieldError>()
                        {
                            new FieldError()
                            {
                            }
                        }
            };

        }

        public static ValidationData Validation()
        {
            // Produces the same single blank error as the fallbacks above, for callers that have
            // no message or field to report.
            return new ValidationData()
            {
                Errors = new List<FieldError>()
                        {
                            new FieldError()
                            {
                            }
                        }
            };

        }

        /// <summary>
        /// HelperBase cria objeto para retorno de erros para response de conforme CrossCuttings da API
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <param name="errorInternal"></param>
        /// <returns></returns>
        public static ValidationData ValidationInternal(string errorMessage = "", string errorInternal = "")
        {

            // Always produces exactly one error, even when errorMessage is empty, which differs
            // from Validation. The internal text goes to ErrorMessageInternal, while FieldName and
            // FieldDesc stay unset.
            return new ValidationData()
            {
                Errors = new List<FieldError>()
                        {
                            new FieldError()
                            {
                                ErrorMessage = errorMessage,
                                ErrorMessageInternal = errorInternal

                            }
                        }
            };
        }

        public static List<FieldError> FieldErrorDatas(string fieldName = "",
                                                               string fieldDesc = "",
                                                               string errorMessage = "",
                                                               string ErrorMessageInternal = "")
        {
            // Returns a new one-element list so the result can go straight into
            // Validation(List<FieldError>) or be merged with other lists.
            List<FieldError> tempVal = new List<FieldError>();
            tempVal.Add(
                        new FieldError()
                        {
                            FieldName = fieldName,
                            FieldDesc = fieldDesc,
                            ErrorMessage = errorMessage,
                            ErrorMessageInternal = ErrorMessageInternal

                        });

            return tempVal;

        }

        public static FieldError FieldErrorData(string fieldName = "",
                                                      string fieldDesc = "",
                                                      string errorMessage = "",
                                                      string ErrorMessageInternal = "")
        {
            // Single-entry form of FieldErrorDatas, for callers assembling their own list of field
            // errors.
            FieldError tempVal =
                        new FieldError()
                        {
                            FieldName = fieldName,
                            FieldDesc = fieldDesc,
                            ErrorMessage = errorMessage,
                            ErrorMessageInternal = ErrorMessageInternal

                        };

            return tempVal;

        }


    }
}
