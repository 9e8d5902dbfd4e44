/*
 * Builds ValidationData and FieldErrorData objects for error responses. Every Validation overload
 * gives its result a new Errors list. That list holds one of three things: the caller's entries,
 * one filled-in error, or one default FieldErrorData when nothing was supplied. The FieldErrorData
 * and FieldErrorDatas factories build single errors, or one-item lists that can be passed to the
 * list overloads.
 */
using System.Collections.Generic;
using Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base;
using Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response;

namespace Beltaro.Opl.Estoque.Consulta.BV.Helper
{
    public class HelperBase
    {
        /// <summary>
        /// Picks one of three shapes. A supplied list wins and is copied even when empty, which
        /// gives zero errors. With no list, a non-empty errorMessage gives one error carrying the
        /// message, description and name. With neither, the result holds one default
        /// FieldErrorData. The field arguments are ignored once a list is given.
        /// </summary>
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "", string fieldName = "", List<FieldErrorData> fieldErrorDatas = null)
        {
            if (fieldErrorDatas == null && !string.IsNullOrEmpty(errorMessage))
            {
                return new ValidationData
                {
                    Errors = new List<FieldErrorData>()
                    {
                        new FieldErrorData()
                        {
                            ErrorMessage = errorMessage,
                            FieldDesc =  fieldDesc,
                            FieldName =  fieldName
                        }
                    }
                };
            }
            else if (fieldErrorDatas != null)
            {
                var validationData = new ValidationData();
                validationData.Errors = new List<FieldErrorData>();
                // AddRange copies the references into a new list. Later adds or removes on the
                // caller's list do not change Errors, but edits to the shared FieldErrorData
                // objects do.
                validationData.Errors.AddRange(fieldErrorDatas);
                return validationData;
            }
            else
                return new ValidationData
                {
                    Errors = new List<FieldErrorData>() { new FieldErrorData() }
                };
        }

        /// <summary>
        /// A call with a single positional list argument binds to this overload rather than the one
        /// above. Unlike that one, an empty list here gives one default FieldErrorData instead of
        /// zero errors.
        /// </summary>
        public static ValidationData Validation(List<FieldErrorData> fieldErrorDatas)
        {
            if (fieldErrorDatas != null && fieldErrorDatas.Count > 0)
            {
                var validationData = new ValidationData() { Errors = new List<FieldErrorData>() };
                validationData.Errors.AddRange(fieldErrorDatas);
                return validationData;
            }
            else
                return new ValidationData() { Errors = new List<FieldErrorData>() { new FieldErrorData() } };
        }

        public static ValidationData Validation()
        {
            return new ValidationData()
            {
                Errors = new List<FieldErrorData>() { new FieldErrorData() }
            };
        }

        /// <summary>
        /// FieldName and FieldDesc are not set here, so the single error carries only the public
        /// and internal messages.
        /// </summary>
        public static ValidationData ValidationInternal(string errorMessage = "", string errorInternal = "")
        {
            return new ValidationData()
            {
                Errors = new List<FieldErrorData>() { new FieldErrorData() { ErrorMessage = errorMessage, ErrorMessageInternal = errorInternal } }
            };
        }
        public static List<FieldErrorData> FieldErrorDatas(string fieldName = "",
                                                string fieldDesc = "",
                                                string errorMessage = "",
                                                string ErrorMessageInternal = "")
        {

            var fieldErrorDatas = new List<FieldErrorData>();
            fieldErrorDatas.Add(new FieldErrorData()
            {
                FieldName = fieldName,
                FieldDesc = fieldDesc,
                ErrorMessage = errorMessage,
                ErrorMessageInternal = ErrorMessageInternal

            });
            return fieldErrorDatas;
        }

        public static FieldErrorData FieldErrorData(string fieldName = "",
                                                string fieldDesc = "",
                                                string errorMessage = "",
                                                string ErrorMessageInternal = "")
        {

            var fieldErrorData = new FieldErrorData()
            {
                FieldName = fieldName,
                FieldDesc = fieldDesc,
                ErrorMessage = errorMessage,
                ErrorMessageInternal = ErrorMessageInternal

            };

            return fieldErrorData;
        }
    }
}
