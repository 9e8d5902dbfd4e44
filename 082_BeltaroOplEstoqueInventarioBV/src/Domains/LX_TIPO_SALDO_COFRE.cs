/*
 * Defines six codes built from two money kinds and three origins. Codes "1" to "3" are Moedas and
 * "4" to "6" are Cédulas, each group in the order Cashbox, Recicláveis, Depósito Manual. Every
 * code is exposed as a static DomainKeyPair, as an entry in the shared display-text dictionary
 * from GetValues and as an entry in the per-call member-name dictionary from GetNames, with the
 * code string as the common key.
 */
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Description: DOM_TIPO_SALDO_COFRE
    /// </summary>
    public class LX_TIPO_SALDO_COFRE
    {
        /// <summary>
        /// Null until the first GetValues call; after that the one filled instance is returned to
        /// all callers, who share any change made to it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        private static Beltaro.Tools.DomainKeyPair _CEDULAS_CASHBOX = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Cédulas Cashbox" };
        
        /// <summary>
        /// Value "6" is the highest code; the six values run from 1 to 6 with none missing.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _CEDULAS_DEP_MANUAL = new Beltaro.Tools.DomainKeyPair() { Value = "6", DisplayName = "Cédulas Depósito Manual" };
        
        private static Beltaro.Tools.DomainKeyPair _CEDULAS_RECICLAVEIS = new Beltaro.Tools.DomainKeyPair() { Value = "5", DisplayName = "Cédulas Recicláveis" };
        
        private static Beltaro.Tools.DomainKeyPair _MOEDAS_CASHBOX = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Moedas Cashbox" };
        
        private static Beltaro.Tools.DomainKeyPair _MOEDAS_DEP_MANUAL = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Moedas Depósito Manual" };
        
        private static Beltaro.Tools.DomainKeyPair _MOEDAS_RECICLAVEIS = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Moedas Recicláveis" };

        #region Domain methods
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            // The initialization runs under a lock, so only one dictionary is allocated.
            lock (domainValuesLock)
            {
            if ((domainValues == null))
            {
                // Within each money kind the code steps by one per origin, and the same origin
                // sits three codes apart: "2" Moedas Recicláveis pairs with "5" Cédulas
                // Recicláveis.
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("4", "Cédulas Cashbox");
                domainValues.Add("6", "Cédulas Depósito Manual");
                domainValues.Add("5", "Cédulas Recicláveis");
                domainValues.Add("1", "Moedas Cashbox");
                domainValues.Add("3", "Moedas Depósito Manual");
                domainValues.Add("2", "Moedas Recicláveis");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Creates a new dictionary on each call. Names abbreviate and drop accents, so code "6"
        /// gives "CEDULAS_DEP_MANUAL" here and "Cédulas Depósito Manual" from GetValues.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("4", "CEDULAS_CASHBOX");
            names.Add("6", "CEDULAS_DEP_MANUAL");
            names.Add("5", "CEDULAS_RECICLAVEIS");
            names.Add("1", "MOEDAS_CASHBOX");
            names.Add("3", "MOEDAS_DEP_MANUAL");
            names.Add("2", "MOEDAS_RECICLAVEIS");
            return names;
        }

        #endregion
        
        #region Domain values properties

        /// <summary>
        /// Each attribute below repeats its pair's Value and DisplayName as text, held apart from
        /// the field literals above.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Cédulas Cashbox]")]
        public static Beltaro.Tools.DomainKeyPair CEDULAS_CASHBOX
        {
            get { return _CEDULAS_CASHBOX; }
        }

        [FunctionalPoint("Value[6];DisplayName[Cédulas Depósito Manual]")]
        public static Beltaro.Tools.DomainKeyPair CEDULAS_DEP_MANUAL
        {
            get { return _CEDULAS_DEP_MANUAL; }
        }

        [FunctionalPoint("Value[5];DisplayName[Cédulas Recicláveis]")]
        public static Beltaro.Tools.DomainKeyPair CEDULAS_RECICLAVEIS
        {
            get { return _CEDULAS_RECICLAVEIS; }
        }

        [FunctionalPoint("Value[1];DisplayName[Moedas Cashbox]")]
        public static Beltaro.Tools.DomainKeyPair MOEDAS_CASHBOX
        {
            get { return _MOEDAS_CASHBOX; }
        }

        [FunctionalPoint("Value[3];DisplayName[Moedas Depósito Manual]")]
        public static Beltaro.Tools.DomainKeyPair MOEDAS_DEP_MANUAL
        {
            get { return _MOEDAS_DEP_MANUAL; }
        }

        [FunctionalPoint("Value[2];DisplayName[Moedas Recicláveis]")]
        public static Beltaro.Tools.DomainKeyPair MOEDAS_RECICLAVEIS
        {
            get { return _MOEDAS_RECICLAVEIS; }
        }
        #endregion
    }
}
