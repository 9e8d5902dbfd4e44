/*
 * Maps two string codes, "1" and "2", to Portuguese labels, to code names and to DomainKeyPair
 * objects for the same pairs. GetValues caches its label map in a static field on the first call.
 * GetNames builds a new map on each call. The private static fields back one property per code, so
 * each code and label appears in four places that must be edited together.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_DI_LOCAL_EXECUCAO
    {
        /// <summary>
        /// Stays null until the first GetValues call. After that every caller receives this same
        /// instance, so an entry one caller adds or removes is seen by all.
        /// </summary>
        static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Executado no Exterior");
                domainValues.Add("1", "Executado no País");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            var names = new Dictionary<string, string>();
            names.Add("2", "NoExterior");
            names.Add("1", "NoPais");
            return names;
        }

        private static DomainKeyPair _NoExterior = new DomainKeyPair { Value = "2", DisplayName = "Executado no Exterior" };
        private static DomainKeyPair _NoPais = new DomainKeyPair { Value = "1", DisplayName = "Executado no País" };

        [FunctionalPoint("Value[2];DisplayName[Executado no Exterior]")]
        public static DomainKeyPair NoExterior
        {
            get
            {

                return _NoExterior;
            }
        }

        [FunctionalPoint("Value[1];DisplayName[Executado no País]")]
        public static DomainKeyPair NoPais
        {
            get
            {

                return _NoPais;
            }
        }

    }
}
