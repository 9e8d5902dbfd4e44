/*
 * Defines a one-entry domain in which code "1" has display text "Perto" and member name "PERTO",
 * exposed three ways: a lazily built shared dictionary, a freshly built name dictionary and a
 * static DomainKeyPair property.
 */
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Description: DOM_MODELO_COFRE
    /// </summary>
    public class LX_MODELO_COFRE
    {
        /// <summary>
        /// Stays null until the first GetValues call; after that every caller gets this same
        /// instance, so a change made by one caller is seen by all.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        private static Beltaro.Tools.DomainKeyPair _PERTO = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Perto" };

        #region Domain methods
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            // The null check runs under a lock, so the dictionary is initialized once.
            lock (domainValuesLock)
            {
            if ((domainValues == null))
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("1", "Perto");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Builds a new dictionary on each call, keyed by the same codes as GetValues.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("1", "PERTO");
            return names;
        }

        #endregion
        
        #region Domain values properties

        [FunctionalPoint("Value[1];DisplayName[Perto]")]
        public static Beltaro.Tools.DomainKeyPair PERTO
        {
            get { return _PERTO; }
        }
        #endregion
    }
}
