/*
 * Maps the three stored codes "0", "1" and "2" to text in two forms. GetValues hands out one
 * cached table of display texts, filled on the first call. GetNames builds a new table of
 * identifier-style names on every call. The static pairs carry each code together with its display
 * text, so the code "2" reads as "Mobile" through GetValues, "MOBILE" through GetNames, and
 * MOBILE.Value through the property.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    /// <summary>
    /// Classe para os dominios da entidade LX_ATENDIMENTO_ORIGEM
    /// </summary>
    public class LX_ATENDIMENTO_ORIGEM
    {
        /// <summary>
        /// Stays null until the first GetValues call; after that every caller receives this same
        /// instance for the life of the process.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Built under a lock, so concurrent first calls see only the filled table.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // Add throws on a repeated key, so each code can be listed only once.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Caixa");
                domainValues.Add("0", "Não Identificado");
                domainValues.Add("2", "Mobile");
            }
            }
            // Read after the lock is released. Nothing here sets the field back to null, so it is
            // filled by this point.
            return domainValues;
        }

        /// <summary>
        /// Returns a new dictionary on each call, with the same keys as GetValues. Changing it
        /// leaves the cached display table untouched.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("1", "CAIXA");
            domains.Add("0", "INDEFINIDO");
            domains.Add("2", "MOBILE");
            return domains;
        }

        /// <summary>
        /// Created once when the type is initialized, so each property below returns the same
        /// object on every read.
        /// </summary>
        private static Tools.DomainKeyPair _CAIXA = new Tools.DomainKeyPair { Value = "1", DisplayName = "Caixa" };
        /// <summary>Caixa </summary>
        [Tools.FunctionalPoint("Value[1];DisplayName[Caixa]")]
        public static Tools.DomainKeyPair CAIXA { get { return _CAIXA; } }
        private static Tools.DomainKeyPair _INDEFINIDO = new Tools.DomainKeyPair { Value = "0", DisplayName = "Não Identificado" };
        /// <summary>Não Identificado </summary>
        [Tools.FunctionalPoint("Value[0];DisplayName[Não Identificado]")]
        public static Tools.DomainKeyPair INDEFINIDO { get { return _INDEFINIDO; } }
        private static Tools.DomainKeyPair _MOBILE = new Tools.DomainKeyPair { Value = "2", DisplayName = "Mobile" };
        /// <summary>Mobile </summary>
        [Tools.FunctionalPoint("Value[2];DisplayName[Mobile]")]
        public static Tools.DomainKeyPair MOBILE { get { return _MOBILE; } }
    }
}
