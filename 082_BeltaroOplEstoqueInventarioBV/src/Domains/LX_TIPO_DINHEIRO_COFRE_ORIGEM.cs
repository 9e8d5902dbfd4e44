/*
 * Defines three codes, "1" Cashbox, "2" Recicláveis and "3" Padrão, each reachable as a static
 * DomainKeyPair, through the cached display-text dictionary of GetValues, or through the per-call
 * member-name dictionary of GetNames. A member name is matched to its display text through the
 * shared code string.
 */
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Description: DOM_TIPO_DINHEIRO_COFRE_ORIGEM
    /// </summary>
    public class LX_TIPO_DINHEIRO_COFRE_ORIGEM
    {
        /// <summary>
        /// Filled once on the first GetValues call and shared by every later caller.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        private static Beltaro.Tools.DomainKeyPair _CASHBOX = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Cashbox" };
        
        private static Beltaro.Tools.DomainKeyPair _PADRAO = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Padrão" };
        
        private static Beltaro.Tools.DomainKeyPair _RECICLAVEIS = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Recicláveis" };

        #region Domain methods
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            // A lock is taken here, so the dictionary is built once.
            lock (domainValuesLock)
            {
            if ((domainValues == null))
            {
                // Entries are added in the order 1, 3, 2, following the field declarations;
                // Dictionary.Add throws if a code repeats.
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("1", "Cashbox");
                domainValues.Add("3", "Padrão");
                domainValues.Add("2", "Recicláveis");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Member names drop the accents of the display texts: code "3" gives "PADRAO" here and
        /// "Padrão" from GetValues.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("1", "CASHBOX");
            names.Add("3", "PADRAO");
            names.Add("2", "RECICLAVEIS");
            return names;
        }

        #endregion
        
        #region Domain values properties

        [FunctionalPoint("Value[1];DisplayName[Cashbox]")]
        public static Beltaro.Tools.DomainKeyPair CASHBOX
        {
            get { return _CASHBOX; }
        }

        /// <summary>
        /// The attribute text restates Value 3 and DisplayName Padrão as a literal kept separate
        /// from _PADRAO.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Padrão]")]
        public static Beltaro.Tools.DomainKeyPair PADRAO
        {
            get { return _PADRAO; }
        }

        [FunctionalPoint("Value[2];DisplayName[Recicláveis]")]
        public static Beltaro.Tools.DomainKeyPair RECICLAVEIS
        {
            get { return _RECICLAVEIS; }
        }
        #endregion
    }
}
