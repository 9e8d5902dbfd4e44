/*
 * Builds the ValidationData and FieldErrorData values used to report errors. Each Validation
 * overload wraps the given error data in a new Errors list, and falls back to a single blank
 * FieldErrorData when nothing usable is passed. FieldErrorDatas and FieldErrorData build one entry
 * from strings, and either result can be passed to the list-taking overload. Every member is
 * static and there is no shared state.
 */
using Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base;
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Inventario.BV.Helper {
    public class HelperBase {
        #region Validation

        /// <summary>
        /// The cases are checked in order. With no list and a non-empty message, the result has one
        /// entry built from the three strings. With any list, even an empty one, its items go into
        /// a new list and the strings are ignored. Otherwise the result has one blank entry, so a
        /// null list with message "" gives one empty FieldErrorData.
        /// </summary>
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "", string fieldName = "", List<FieldErrorData> fieldErrorDatas = null) {
            if (fieldErrorDatas == null && !string.IsNullOrEmpty(errorMessage)) {
                return new ValidationData {
                    Errors = new List<FieldErrorData>
                        {
                            new FieldErrorData
                            {
                                ErrorMessage = errorMessage,
                                FieldDesc = fieldDesc,
                                FieldName = fieldName
                            }
                        }
                };
            } else if (fieldErrorDatas != null) {
                // An empty incoming list reaches this branch and yields an empty Errors list, not
                // a blank entry.
                var validation = new ValidationData();
                validation.Errors = new List<FieldErrorData>();
                validation.Errors.AddRange(fieldErrorDatas);

                return validation;
            } else {
                return new ValidationData {
                    Errors = new List<FieldErrorData>() {
                            new FieldErrorData()
                        }
                };
            }
        }

        /// <summary>
        /// Unlike the string overload, a null or empty list yields one blank entry instead of an
        /// empty Errors list.
        /// </summary>
        public static ValidationData Validation(List<FieldErrorData> fieldErrorDatas) {
            if (fieldErrorDatas != null && fieldErrorDatas.Count > 0) {
                var validation = new ValidationData {
                    Errors = new List<FieldErrorData>()
                };
                validation.Errors.AddRange(fieldErrorDatas);

                return validation;
            } else {
                return new ValidationData {
                    Errors = new List<FieldErrorData>() {
                    new FieldErrorData()
                }
                };
            }
        }

        /// <summary>
        /// Returns one blank entry, which is the same fallback the other overloads use.
        /// </summary>
        public static ValidationData Validation() {
            return new ValidationData {
                Errors = new List<FieldErrorData> {
                    new FieldErrorData()
                }
            };
        }

        /// <summary>
        /// Only the two messages are set, so the field name and description keep their default
        /// values.
        /// </summary>
        public static ValidationData ValidationInternal(string errorMessage = "", string errorInternal = "") {
            return new ValidationData {
                Errors = new List<FieldErrorData>
                        {
                            new FieldErrorData
                            {
                                ErrorMessage = errorMessage,
                                ErrorMessageInternal = errorInternal
                            }
                        }
            };
        }

        #endregion

        #region Carrega listas

        /// <summary>
        /// Wraps one entry in a new list so it can be passed straight to
        /// Validation(List&lt;FieldErrorData&gt;).
        /// </summary>
        public static List<FieldErrorData> FieldErrorDatas(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "") {
            List<FieldErrorData> list = new List<FieldErrorData>();
            list.Add(new FieldErrorData {
                FieldName = fieldName,
                FieldDesc = fieldDesc,
                ErrorMessage = errorMessage,
                ErrorMessageInternal = ErrorMessageInternal
            });

            return list;
        }

        /// <summary>
        /// Takes the same fields as FieldErrorDatas but returns the bare entry, so callers can
        /// gather several entries into one list.
        /// </summary>
        public static FieldErrorData FieldErrorData(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "") {
            FieldErrorData data = new FieldErrorData {
                FieldName = fieldName,
                FieldDesc = fieldDesc,
                ErrorMessage = errorMessage,
                ErrorMessageInternal = ErrorMessageInternal
            };

            return data;
        }

        #endregion
    }
}
