/*
 * Translates the five movement-origin codes "1" to "5" into display text, identifier-style names
 * and static key pairs. GetValues builds its dictionary once under a lock and returns the same
 * object afterwards, while GetNames builds a new one on each call. Each code and its text appear
 * in GetValues, the FunctionalPoint attributes and the backing fields, so a change to either has
 * to be made in all three places.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_ORIGEM_MOVIMENTO
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Entries are added in alphabetical order of their display text, not by code.
                // Dictionary.Add throws on a repeated key, so each code may appear only once.
                domainValues.Add("4", "Capturada do Resumo da NFCe");
			domainValues.Add("5", "Capturada do Resumo do SAT");
			domainValues.Add("1", "Capturada pelo Sistema");
			domainValues.Add("2", "Digitada na Loja");
			domainValues.Add("3", "Digitada na Retaguarda");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // The keys match GetValues, so GetValues()["4"] is "Capturada do Resumo da NFCe" and
            // GetNames()["4"] is "CapturadaNFCe", the name of the matching property.
            return new Dictionary<string, string>
            {
                {"4", "CapturadaNFCe"},
			{"5", "CapturadaSAT"},
			{"1", "CapturadaSistema"},
			{"2", "DigitadaLoja"},
			{"3", "DigitadaRetaguarda"}
            };
        }

        [FunctionalPoint("Value[4];DisplayName[Capturada do Resumo da NFCe]")]
        public static DomainKeyPair CapturadaNFCe
        {
            get { return _CapturadaNFCe; }
        }

        [FunctionalPoint("Value[5];DisplayName[Capturada do Resumo do SAT]")]
        public static DomainKeyPair CapturadaSAT
        {
            get { return _CapturadaSAT; }
        }

        [FunctionalPoint("Value[1];DisplayName[Capturada pelo Sistema]")]
        public static DomainKeyPair CapturadaSistema
        {
            get { return _CapturadaSistema; }
        }

        [FunctionalPoint("Value[2];DisplayName[Digitada na Loja]")]
        public static DomainKeyPair DigitadaLoja
        {
            get { return _DigitadaLoja; }
        }

        [FunctionalPoint("Value[3];DisplayName[Digitada na Retaguarda]")]
        public static DomainKeyPair DigitadaRetaguarda
        {
            get { return _DigitadaRetaguarda; }
        }

        /// <summary>
        /// Each property returns this same object on every read, with the code in Value and the
        /// text in DisplayName.
        /// </summary>
        private static DomainKeyPair _CapturadaNFCe = new DomainKeyPair { Value = "4", DisplayName = "Capturada do Resumo da NFCe" };
        private static DomainKeyPair _CapturadaSAT = new DomainKeyPair { Value = "5", DisplayName = "Capturada do Resumo do SAT" };
        private static DomainKeyPair _CapturadaSistema = new DomainKeyPair { Value = "1", DisplayName = "Capturada pelo Sistema" };
        private static DomainKeyPair _DigitadaLoja = new DomainKeyPair { Value = "2", DisplayName = "Digitada na Loja" };
        private static DomainKeyPair _DigitadaRetaguarda = new DomainKeyPair { Value = "3", DisplayName = "Digitada na Retaguarda" };
	}
}
