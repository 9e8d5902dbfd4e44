/*
 * Holds six print-format codes, "0" to "5", in three forms: a cached label map from GetValues, a
 * freshly built name map from GetNames, and one DomainKeyPair per code behind a static property.
 * The label map is built on the first GetValues call and reused after that. Each property simply
 * returns its private field.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_FORMATO_IMPRESSAO
    {
        static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("4", "DANFE NFCe");
                domainValues.Add("5", "DANFE NFCe Msg Eletronica");
                domainValues.Add("2", "DANFE Paisagem");
                domainValues.Add("1", "DANFE Retrato");
                domainValues.Add("3", "DANFE Simplificado");
                // "0" is a real entry here, so looking up "0" returns the "Sem DANFE" label rather
                // than failing. Code that treats a zero or missing format as absent must check for
                // this key explicitly.
                domainValues.Add("0", "Sem DANFE");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Each call allocates a new dictionary, so callers may change the result freely. Its keys
        /// match those of GetValues one for one.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var names = new Dictionary<string, string>();
            names.Add("4", "DANFE_NFCe");
            names.Add("5", "DANFE_NFCe_Msg_Eletronica");
            names.Add("2", "DANFE_Paisagem");
            names.Add("1", "DANFE_Retrato");
            names.Add("3", "DANFE_Simplificado");
            // Each name string equals the property name below exactly, underscores included. For
            // example, code "0" maps to "SemDANFE" and to the property SemDANFE.
            names.Add("0", "SemDANFE");
            return names;
        }

        private static DomainKeyPair _DANFE_NFCe = new DomainKeyPair { Value = "4", DisplayName = "DANFE NFCe" };
        private static DomainKeyPair _DANFE_NFCe_Msg_Eletronica = new DomainKeyPair { Value = "5", DisplayName = "DANFE NFCe Msg Eletronica" };
        private static DomainKeyPair _DANFE_Paisagem = new DomainKeyPair { Value = "2", DisplayName = "DANFE Paisagem" };
        private static DomainKeyPair _DANFE_Retrato = new DomainKeyPair { Value = "1", DisplayName = "DANFE Retrato" };
        private static DomainKeyPair _DANFE_Simplificado = new DomainKeyPair { Value = "3", DisplayName = "DANFE Simplificado" };
        /// <summary>
        /// Created once when the type is initialized. Value and DisplayName copy the "0" entry of
        /// GetValues and the attribute text on SemDANFE, so all three must change together.
        /// </summary>
        private static DomainKeyPair _SemDANFE = new DomainKeyPair { Value = "0", DisplayName = "Sem DANFE" };

        [FunctionalPoint("Value[4];DisplayName[DANFE NFCe]")]
        public static DomainKeyPair DANFE_NFCe
        {
            get
            {

                return _DANFE_NFCe;
            }
        }

        [FunctionalPoint("Value[5];DisplayName[DANFE NFCe Msg Eletronica]")]
        public static DomainKeyPair DANFE_NFCe_Msg_Eletronica
        {
            get
            {

                return _DANFE_NFCe_Msg_Eletronica;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[DANFE Paisagem]")]
        public static DomainKeyPair DANFE_Paisagem
        {
            get
            {

                return _DANFE_Paisagem;
            }
        }

        [FunctionalPoint("Value[1];DisplayName[DANFE Retrato]")]
        public static DomainKeyPair DANFE_Retrato
        {
            get
            {

                return _DANFE_Retrato;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[DANFE Simplificado]")]
        public static DomainKeyPair DANFE_Simplificado
        {
            get
            {

                return _DANFE_Simplificado;
            }
        }

        [FunctionalPoint("Value[0];DisplayName[Sem DANFE]")]
        public static DomainKeyPair SemDANFE
        {
            get
            {

                return _SemDANFE;
            }
        }

    }
}
