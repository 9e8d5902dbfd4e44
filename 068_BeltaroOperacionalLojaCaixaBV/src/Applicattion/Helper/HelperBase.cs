/*
 * Builds the ValidationData objects that the use cases put in a response's ValidationSummary, each
 * holding a list of FieldErrorData entries. One overload turns either a single message (with
 * optional field description and name) or a ready list into that shape. Another only copies a
 * list, a third produces a placeholder, and ValidationInternal fills both the public and the
 * internal message. The methods keep no state; the use cases call Validation() on success and
 * Validation(errorMessage: ...) on failure.
 */
using System.Collections.Generic;

using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper
{
    public class HelperBase
    {
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "", string fieldName = "", List<FieldErrorData> fieldErrorDatas = null)
        {
            // A message alone gives one entry. A supplied list takes priority over the message, so
            // Validation("x", fieldErrorDatas: list) ignores "x" and copies the list.
            if (fieldErrorDatas == null && !string.IsNullOrEmpty(errorMessage))
            {
                return new ValidationData()
                {
                    Erros = new List<FieldErrorData>()
                    {
                        new FieldErrorData()
                        {
                            ErrorMessage = errorMessage,
                            FieldDesc = fieldDesc,
                            FieldName = fieldName
                        }
                    }
                };
            }
            if (fieldErrorDatas != null)
            {
                ValidationData validacao = new ValidationData
                {
                };
                validacao.Erros.AddRange(fieldErrorDatas);
                return validacao;
            }
            // Reached when errorMessage is null or empty and no list is given, so the result still
            // holds one blank entry rather than none.
            return new ValidationData()
            {
                Erros = new List<FieldErrorData>()
                       {
                          new FieldErrorData()
                      }
            };
        }
        public static ValidationData Validation(List<FieldErrorData> fieldErrorDatas = null)
        {
            if (fieldErrorDatas != null)
            {
                // Unlike the first overload, this one creates the Erros list itself before
                // copying; a null argument gives the one-blank-entry result.
                ValidationData validacao = new ValidationData()
                {
                    Erros = new List<FieldErrorData>()
                };
                validacao.Erros.AddRange(fieldErrorDatas);
                return validacao;
            }
            return new ValidationData()
            {
                Erros = new List<FieldErrorData>()
                       {
                          new FieldErrorData()
                      }
            };
        }

        /// <summary>
        /// Get or Set da lista de validation
        /// </summary>
        public List<ValidationData> ValidationSummaryList { get; set; }

        /// <summary>
        /// Validate where it has no message
        /// </summary>
        /// <returns>Retorna a validação sem mensagem</returns>
        public static ValidationData Validation()
        {
            // Used by the use cases on success, so a successful ValidationSummary still carries
            // one FieldErrorData with nothing set.
            return new ValidationData()
            {
                Erros = new List<FieldErrorData>()
                       {
                          new FieldErrorData()
                      }
            };
        }

        /// <summary>
        /// Validação com os campos ErrorMessage e ErrorMessageInternal
        /// </summary>
        /// <param name="errorMessage">Example: Não é possível realizar a atualização dos dados, entre em contato com o suporte.</param>
        /// <param name="errorInternal">ErrorMessageInternal Example: ErrorMessage No Problem.</param>
        /// <returns>Recebe uma validação contendo ErrorMessage e ErrorMessageInternal</returns>
        public static ValidationData ValidationInternal(string errorMessage = "", string errorInternal = "")
        {
            return new ValidationData()
            {
                Erros = new List<FieldErrorData>()
                        {
                            new FieldErrorData()
                            {
                                ErrorMessage = errorMessage,
                                ErrorMessageInternal = errorInternal
                            }
                }
            };
        }
    }
}
