/*
 * Lists the three supported XML layout versions, "2.00", "3.10" and "4.00", as shared
 * DomainKeyPair instances and as string dictionaries keyed by the version text. The key is the
 * exact string, with two decimal places, so a value such as "4.0" or "4" matches none of them.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Domains
{
   public class LX_VERSAO_XML
    {
        /// <summary>
        /// Each property name keeps only the leading digit, while Value holds the full version:
        /// XMLVersao3 carries "3.10", not "3.00".
        /// </summary>
        private static DomainKeyPair _XMLVersao2 = new DomainKeyPair() { Value = "2.00", DisplayName = "Xml Versão 2.00" };
        private static DomainKeyPair _XMLVersao3 = new DomainKeyPair() { Value = "3.10", DisplayName = "Xml Versão 3.10" };
        private static DomainKeyPair _XMLVersao4 = new DomainKeyPair() { Value = "4.00", DisplayName = "Xml Versão 4.00" };

        [FunctionalPoint("Value[2.00];DisplayName[Xml Versão 2.00]")]
        public static DomainKeyPair XMLVersao2
        {
            get
            {
                return _XMLVersao2;
            }
        }

        [FunctionalPoint("Value[3.10];DisplayName[Xml Versão 3.10]")]
        public static DomainKeyPair XMLVersao3
        {
            get
            {
                return _XMLVersao3;
            }
        }

        [FunctionalPoint("Value[4.00];DisplayName[Xml Versão 4.00]")]
        public static DomainKeyPair XMLVersao4
        {
            get
            {
                return _XMLVersao4;
            }
        }

        /// <summary>
        /// Adding a version means a new field, a new property with its attribute, and a new entry
        /// here and in GetNames, all using the same key.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("2.00", "Xml Versão 2.00");
            d.Add("3.10", "Xml Versão 3.10");
            d.Add("4.00", "Xml Versão 4.00");
            return d;
        }

        /// <summary>
        /// Resolves version text to a member name, for example "3.10" to "XMLVersao3", which is
        /// where the name and the value part ways.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("2.00", "XMLVersao2");
            d.Add("3.10", "XMLVersao3");
            d.Add("4.00", "XMLVersao4");
            return d;
        }
    }
}
