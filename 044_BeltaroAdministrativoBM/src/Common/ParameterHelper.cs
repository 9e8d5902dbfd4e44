/*
 * Reads a typed parameter for an application through BeltaroParameters, passing the application
 * enum as its integer value along with any variation dictionary. If that lookup throws, GetDefault
 * returns null for nullable types and string, and throws InvalidCastException naming the parameter
 * for every other type. For example, asking for int? falls back to null, while asking for int
 * throws.
 */
using System;
using System.Collections.Generic;
using Beltaro.Business.Tools;

namespace Beltaro.Administrativo.BM.Common
{
    public class ParameterHelper : IParameterHelper
    {
        public T GetParameter<T>(string tituloParametro, Aplicativo aplicativo, Dictionary<string, string> dicVariacoesParametro = null)
        {
            try
            {
                return BeltaroParameters.GetParameter<T>(tituloParametro, dicVariacoesParametro, (int)aplicativo);
            }
            catch
            {
                return GetDefault<T>(tituloParametro);
            }
        }

        public T GetDefault<T>(string tituloParametro)
        {
            if ((Nullable.GetUnderlyingType(typeof(T)) != null)
                || (typeof(T) == typeof(string)))
            {
                return default(T);
            }
            else
            {
                throw new InvalidCastException("Não foi possivel converter o parametro " + tituloParametro + " para o tipo (" + typeof(T).Name + ")");
            }
        }
    }
}
