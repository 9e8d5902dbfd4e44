/*
 * Defines two codes, "1" Moeda and "2" Cédula, offered as static DomainKeyPair properties, a
 * shared display-text dictionary from GetValues and a new member-name dictionary from GetNames.
 */
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Description: DOM_TIPO_DINHEIRO_COFRE
    /// </summary>
    public class LX_TIPO_DINHEIRO_COFRE
    {
        /// <summary>
        /// Null until the first GetValues call; from then on all callers receive this one instance.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        private static Beltaro.Tools.DomainKeyPair _CEDULA = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Cédula" };
        
        private static Beltaro.Tools.DomainKeyPair _MOEDA = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Moeda" };

        #region Domain methods
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            // The initialization runs under a lock, so the dictionary is built once.
            lock (domainValuesLock)
            {
            if ((domainValues == null))
            {
                // The field is set and filled entirely inside the lock, and every reader goes
                // through the same lock, so no GetValues caller can see it half filled.
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("2", "Cédula");
                domainValues.Add("1", "Moeda");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Returns a fresh dictionary on each call: code "2" maps to "CEDULA" here and to "Cédula"
        /// in GetValues.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("2", "CEDULA");
            names.Add("1", "MOEDA");
            return names;
        }

        #endregion
        
        #region Domain values properties

        /// <summary>
        /// The attribute text duplicates Value 2 and DisplayName Cédula from _CEDULA.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Cédula]")]
        public static Beltaro.Tools.DomainKeyPair CEDULA
        {
            get { return _CEDULA; }
        }

        [FunctionalPoint("Value[1];DisplayName[Moeda]")]
        public static Beltaro.Tools.DomainKeyPair MOEDA
        {
            get { return _MOEDA; }
        }
        #endregion
    }
}
