/*
 * Builds ValidationData and FieldErrorData objects for callers that report errors. The Validation
 * overloads differ in what they put in Errors: a supplied message becomes one entry, and a
 * supplied list is copied into a fresh list. With nothing supplied, the list holds one blank
 * FieldErrorData rather than being empty. Every path sets Errors, so it is never null in the
 * returned object. FieldErrorDatas and FieldErrorData build the entries that callers then hand to
 * Validation.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Base;
using System;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Helper
{
    public class HelperBase
    {
        /// <summary>
        /// Branch order matters. A non-empty message is used only when no list is given. Any
        /// non-null list wins, even an empty one, and an empty list gives an empty Errors.
        /// Otherwise the result holds one blank entry. Example: Validation("Required", "Name",
        /// "name") yields one entry carrying those three values.
        /// </summary>
        public static ValidationData Validation(string errorMessage = "", string fieldDesc = "", string fieldName = "", List<FieldErrorData> fieldErrorDatas = null)
        {
            if (fieldErrorDatas == null && !String.IsNullOrEmpty(errorMessage))
            {
                return new ValidationData()
                {
                    Errors = new List<FieldErrorData>()
                    {  new FieldErrorData() { ErrorMessage = errorMessage, FieldDesc = fieldDesc, FieldName = fieldName } }
                };
            }
            else if (fieldErrorDatas != null)
            {
                ValidationData valida = new ValidationData();
                valida.Errors = new List<FieldErrorData>();
                valida.Errors.AddRange(fieldErrorDatas);
                return valida;
            }
            return new ValidationData()
            {
                Errors = new List<FieldErrorData>()
                { new FieldErrorData() { } }
            };
        }

        /// <summary>
        /// Unlike the first overload, an empty list is treated like null here, so Validation(new
        /// List&lt;FieldErrorData&gt;()) returns one blank entry instead of an empty Errors.
        /// </summary>
        public static ValidationData Validation(List<FieldErrorData> fieldErrorDatas)
        {
            if (fieldErrorDatas != null && fieldErrorDatas.Count > 0)
            {
                ValidationData valida = new ValidationData() { Errors = new List<CrossCutting.Base.FieldErrorData>() };
                valida.Errors.AddRange(fieldErrorDatas);
                return valida;
            }
            return new ValidationData()
            {
                Errors = new List<FieldErrorData>()
                { new FieldErrorData() { } }
            };

        }

        public static ValidationData Validation()
        {
            return new ValidationData()
            {
                Errors = new List<CrossCutting.Base.FieldErrorData>()
                {
                    new CrossCutting.Base.FieldErrorData()
                }
            };

        }

        /// <summary>
        /// Leaves field name and description at their defaults and fills only the user message and
        /// the internal message.
        /// </summary>
        public static ValidationData ValidationInternal(string errorMessage = "", string errorInternal = "")
        {
            return new ValidationData()
            {
                Errors = new List<CrossCutting.Base.FieldErrorData>()
                {
                    new CrossCutting.Base.FieldErrorData(){ ErrorMessage = errorMessage, ErrorMessageInternal = errorInternal }
                }
            };
        }

        public static List<CrossCutting.Base.FieldErrorData> FieldErrorDatas(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "")
        {
            List<FieldErrorData> FieldErrorDatas = new List<CrossCutting.Base.FieldErrorData>();
            FieldErrorDatas.Add(new CrossCutting.Base.FieldErrorData() { FieldName = fieldName, FieldDesc = fieldDesc, ErrorMessage = errorMessage, ErrorMessageInternal = ErrorMessageInternal });
            return FieldErrorDatas;
        }
        public static FieldErrorData FieldErrorData(string fieldName = "", string fieldDesc = "", string errorMessage = "", string ErrorMessageInternal = "")
        {
            FieldErrorData FieldErrorData = new CrossCutting.Base.FieldErrorData() { FieldName = fieldName, FieldDesc = fieldDesc, ErrorMessage = errorMessage, ErrorMessageInternal = ErrorMessageInternal };
            return FieldErrorData;
        }

    }
}
