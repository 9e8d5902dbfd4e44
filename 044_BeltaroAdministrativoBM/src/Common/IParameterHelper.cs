/*
 * Contract for reading a typed parameter by title, application and optional variation keys.
 */
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Common
{
    public interface IParameterHelper
    {
        T GetParameter<T>(string tituloParametro, Aplicativo aplicativo, Dictionary<string, string> dicVariacoesParametro = null);
    }
}
