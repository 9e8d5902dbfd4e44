using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Artigo.BV.Domains
{
    /// <summary>
    /// How a barcode is generated (PrdSkuCodigoBarra.DescSequencialCodigoBarra): the built-in modes (-1 manual, -2 and -3
    /// from the article's codes) and the configured sequences (TBC_SEQUENCIAL_CODIGO_BARRA), as
    /// Rules.CodigoBarra.ObterConfiguracaoVariacaoCodigoBarra lists them for the caller's tenant. Each tenant's list
    /// (keyed by the IdBeltaro the context filters the sequences on) is read once and kept until Clear empties all of
    /// them (called after the barcode sequence types are saved).
    /// </summary>
    public class ModoGeracaoCodigoBarra
    {
        private static readonly Dictionary<int, Dictionary<string, string>> domainValues = new Dictionary<int, Dictionary<string, string>>();
        private static readonly object sync = new object();

        public static Dictionary<string, string> GetValues()
        {
            int idBeltaro = new BeltaroOperacional().IdBeltaro;
            lock (sync)
            {
                if (!domainValues.TryGetValue(idBeltaro, out var values))
                    domainValues[idBeltaro] = values = new Rules.CodigoBarra().ObterConfiguracaoVariacaoCodigoBarra()
                        .GroupBy(s => s.ID_SEQUENCIAL_CODIGO_BARRA.ToString())
                        .ToDictionary(g => g.Key, g => g.First().DESC_SEQUENCIAL_CODIGO_BARRA);
                return values;
            }
        }

        public static Dictionary<string, string> GetNames() { return GetValues(); }

        public static void Clear()
        {
            lock (sync) domainValues.Clear();
        }
    }
}
