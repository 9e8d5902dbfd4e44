/*
 * Builds ValidationData results from messages and field details, or from a caller's list of
 * FieldErrorData. Every path sets a non-null Errors list. When nothing usable is supplied, that
 * list holds one default-constructed FieldErrorData. The FieldErrorData factories at the end build
 * entries that can be passed back into the list overloads.
 */
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.Helper
{
    public class HelperBase
    {
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "",
            string fieldName = "", List<FieldErrorData> fieldErrorDatas = null)
        {
            // A message produces a single entry only when no list is given. When a list is passed,
            // errorMessage, fieldDesc and fieldName are ignored.
            if (fieldErrorDatas == null && !string.IsNullOrEmpty(errorMessage))
            {
                return new ValidationData
                {
                    Errors = new List<FieldErrorData>
                    {
                        new FieldErrorData()
                        {
                           ErrorMessage  =   errorMessage,
                           FieldDesc = fieldDesc,
                           FieldName = fieldName
                        }
                    }
                };
            }
            else if (fieldErrorDatas != null)
            {
                // The entries are copied into a new list, so later adds or removes on the caller's
                // list leave Errors unchanged. An empty list yields Errors with no entries, unlike
                // the list-only overload.
                var validation = new ValidationData();
                validation.Errors = new List<FieldErrorData>();
                validation.Errors.AddRange(fieldErrorDatas);

                return validation;
            }
            else
            {
                // This branch is reached with no list and a null or empty message, and it yields
                // one default-constructed entry.
                return new ValidationData
                {
                    Errors = new List<FieldErrorData>(){
                       new FieldErrorData ( ) }
                };
            }
        }

        /// <summary>
        /// A non-empty list is copied into a new Errors list. Null and empty input both yield one
        /// default-constructed entry rather than an empty list.
        /// </summary>
        public static ValidationData Validation(List<FieldErrorData> fieldErrorDatas)
        {
            if (fieldErrorDatas != null && fieldErrorDatas.Count > 0)
            {
                ValidationData validation = new ValidationData()
                {
                    Errors = new List<FieldErrorData>()
                };

                validation.Errors.AddRange(fieldErrorDatas);
                return validation;
            }
            else
            {
                return new ValidationData
                {
                    Errors = new List<FieldErrorData>(){
                       new FieldErrorData ( ) }
                };
            }
        }

        /// <summary>
        /// A call to Validation() with no arguments binds here rather than to the all-optional
        /// overload, because C# prefers the candidate that needs no default arguments. The result
        /// matches that overload's empty-message branch.
        /// </summary>
        public static ValidationData Validation()
        {
            return new ValidationData
            {
                Errors = new List<FieldErrorData>(){
                       new FieldErrorData ( ) }
            };
        }


        /// <summary>
        /// A user-facing message and an internal one are paired in a single entry, and FieldName
        /// and FieldDesc stay unset.
        /// </summary>
        public static ValidationData ValidationInternal(string errorMessage = "", string errorInternal = "")
        {
            return new ValidationData
            {
                Errors = new List<FieldErrorData>
                            {
                                new FieldErrorData()
                                {
                                        ErrorMessage = errorMessage,
                                        ErrorMessageInternal = errorInternal
                                }
                             }
            };
        }

        /// <summary>
        /// One entry is wrapped in a new list, ready for Validation(List) or the fieldErrorDatas
        /// parameter.
        /// </summary>
        public static List<FieldErrorData> FieldErrorDatas(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "")
        {
            List<FieldErrorData> data = new List<FieldErrorData>();
            data.Add(new FieldErrorData()
            {
                FieldName = fieldName,
                FieldDesc = fieldDesc,
                ErrorMessage = errorMessage,
                ErrorMessageInternal = ErrorMessageInternal
            });

            return data;
        }

        /// <summary>
        /// This builds the same entry as FieldErrorDatas, without the surrounding list.
        /// </summary>
        public static FieldErrorData FieldErrorData(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "")
        {
            FieldErrorData data = new FieldErrorData()
            {
                FieldName = fieldName,
                FieldDesc = fieldDesc,
                ErrorMessage = errorMessage,
                ErrorMessageInternal = ErrorMessageInternal
            };

            return data;
        }
    }
}
