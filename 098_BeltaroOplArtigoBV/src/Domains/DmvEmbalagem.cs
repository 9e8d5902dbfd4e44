using System.Collections.Generic;

namespace Beltaro.Opl.Artigo.BV.Domains
{
    /// <summary>
    /// Packaging content of a SKU (PRD_SKU_PRODUTO.LX_EMBALAGEM, default 1). Its value table is in no part:
    /// no values and no names, so its display name stays empty.
    /// </summary>
    public class DmvEmbalagem
    {
        public static Dictionary<string, string> GetValues() { return new Dictionary<string, string>(); }
        public static Dictionary<string, string> GetNames() { return new Dictionary<string, string>(); }
    }
}
