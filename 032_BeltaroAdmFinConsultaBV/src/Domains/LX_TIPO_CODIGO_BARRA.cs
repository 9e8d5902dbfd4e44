/*
 * Maps five stored barcode-type codes to display texts and identifier-style names. GetValues
 * builds one shared dictionary lazily under a lock and returns that instance to every caller.
 * GetNames returns a new dictionary on each call. The static pairs expose each code with its
 * GetValues text. Codes "1" to "4" cover the GTIN lengths 8, 12, 13 and 14, and "9" is a separate
 * entry.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    /// <summary>
    /// Classe para os dominios da entidade LX_TIPO_CODIGO_BARRA
    /// </summary>
    public class LX_TIPO_CODIGO_BARRA
    {
        /// <summary>
        /// Stays null until GetValues is first called, then holds the shared table.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The lazy fill runs under a lock, so a concurrent first call waits for the table.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // The length does not follow the code. For example, "1" is "GTIN-8" while "2" is
                // "GTIN-12", so neither can be computed from the other. Add throws if a code is
                // repeated.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "GTIN-12");
                domainValues.Add("3", "GTIN-13");
                domainValues.Add("4", "GTIN-14");
                domainValues.Add("1", "GTIN-8");
                domainValues.Add("9", "Próprio");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Same five keys as GetValues; the names drop the hyphen, so "3" gives "GTIN13" here and
        /// "GTIN-13" there.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("2", "GTIN12");
            domains.Add("3", "GTIN13");
            domains.Add("4", "GTIN14");
            domains.Add("1", "GTIN8");
            domains.Add("9", "Proprio");
            return domains;
        }

        /// <summary>
        /// Created once at type initialization. Value and DisplayName must stay equal to the
        /// GetValues entry for the same code.
        /// </summary>
        private static Tools.DomainKeyPair _GTIN12 = new Tools.DomainKeyPair { Value = "2", DisplayName = "GTIN-12" };
        /// <summary>GTIN-12 </summary>
        [Tools.FunctionalPoint("Value[2];DisplayName[GTIN-12]")]
        public static Tools.DomainKeyPair GTIN12 { get { return _GTIN12; } }
        private static Tools.DomainKeyPair _GTIN13 = new Tools.DomainKeyPair { Value = "3", DisplayName = "GTIN-13" };
        /// <summary>GTIN-13 </summary>
        [Tools.FunctionalPoint("Value[3];DisplayName[GTIN-13]")]
        public static Tools.DomainKeyPair GTIN13 { get { return _GTIN13; } }
        private static Tools.DomainKeyPair _GTIN14 = new Tools.DomainKeyPair { Value = "4", DisplayName = "GTIN-14" };
        /// <summary>GTIN-14 </summary>
        [Tools.FunctionalPoint("Value[4];DisplayName[GTIN-14]")]
        public static Tools.DomainKeyPair GTIN14 { get { return _GTIN14; } }
        private static Tools.DomainKeyPair _GTIN8 = new Tools.DomainKeyPair { Value = "1", DisplayName = "GTIN-8" };
        /// <summary>GTIN-8 </summary>
        [Tools.FunctionalPoint("Value[1];DisplayName[GTIN-8]")]
        public static Tools.DomainKeyPair GTIN8 { get { return _GTIN8; } }
        /// <summary>
        /// Code "9" sits apart from the 1–4 range, so a lookup by range check alone would miss it.
        /// </summary>
        private static Tools.DomainKeyPair _Proprio = new Tools.DomainKeyPair { Value = "9", DisplayName = "Próprio" };
        /// <summary>Próprio </summary>
        [Tools.FunctionalPoint("Value[9];DisplayName[Próprio]")]
        public static Tools.DomainKeyPair Proprio { get { return _Proprio; } }
    }
}
