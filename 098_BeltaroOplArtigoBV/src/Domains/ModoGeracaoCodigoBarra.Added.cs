using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Opl.Artigo.BV.Domains
{
    /// <summary>
    /// How a barcode is generated (PrdSkuCodigoBarra.DescSequencialCodigoBarra): the built-in modes (-1 manual, -2 and -3
    /// from the article's codes) and the configured sequences (TBC_SEQUENCIAL_CODIGO_BARRA), as
    /// Rules.CodigoBarra.ObterConfiguracaoVariacaoCodigoBarra lists them. The list is read once and kept until Clear
    /// (called after the barcode sequence types are saved).
    /// </summary>
    public class ModoGeracaoCodigoBarra
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object sync = new object();

        public static Dictionary<string, string> GetValues()
        {
            lock (sync)
            {
                if (domainValues == null)
                    domainValues = new Rules.CodigoBarra().ObterConfiguracaoVariacaoCodigoBarra()
                        .GroupBy(s => s.ID_SEQUENCIAL_CODIGO_BARRA.ToString())
                        .ToDictionary(g => g.Key, g => g.First().DESC_SEQUENCIAL_CODIGO_BARRA);
                return domainValues;
            }
        }

        public static Dictionary<string, string> GetNames() { return GetValues(); }

        public static void Clear()
        {
            lock (sync) domainValues = null;
        }
    }
}
