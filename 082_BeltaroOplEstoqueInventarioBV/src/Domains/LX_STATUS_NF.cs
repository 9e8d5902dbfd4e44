/*
 * Defines two codes, "100" Autorizado and "102" Inutilizado, exposed as static DomainKeyPair
 * properties, a cached dictionary from GetValues and a fresh dictionary from GetNames; here names
 * and display texts match.
 */
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Description: DOM_STATUS_NF
    /// </summary>
    public class LX_STATUS_NF
    {
        /// <summary>
        /// Built on the first GetValues call and then returned as the same instance to every
        /// caller.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        private static Beltaro.Tools.DomainKeyPair _Autorizado = new Beltaro.Tools.DomainKeyPair() { Value = "100", DisplayName = "Autorizado" };
        
        private static Beltaro.Tools.DomainKeyPair _Inutilizado = new Beltaro.Tools.DomainKeyPair() { Value = "102", DisplayName = "Inutilizado" };

        #region Domain methods
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            // The null check runs under a lock, so the dictionary is built once.
            lock (domainValuesLock)
            {
            if ((domainValues == null))
            {
                // Keys are strings, so a numeric code must be turned into its text form, such as
                // 100 into "100", before a lookup.
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("100", "Autorizado");
                domainValues.Add("102", "Inutilizado");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Allocates a new dictionary on every call, with the same codes as keys as in GetValues.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("100", "Autorizado");
            names.Add("102", "Inutilizado");
            return names;
        }

        #endregion
        
        #region Domain values properties

        /// <summary>
        /// The attribute restates Value 100 and DisplayName Autorizado as text, kept separate from
        /// the _Autorizado field.
        /// </summary>
        [FunctionalPoint("Value[100];DisplayName[Autorizado]")]
        public static Beltaro.Tools.DomainKeyPair Autorizado
        {
            get { return _Autorizado; }
        }

        [FunctionalPoint("Value[102];DisplayName[Inutilizado]")]
        public static Beltaro.Tools.DomainKeyPair Inutilizado
        {
            get { return _Inutilizado; }
        }
        #endregion
    }
}
