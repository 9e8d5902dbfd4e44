/*
 * Maps codes "1" ("Tipo de Pagamento"), "2" ("Terminal") and "3" ("Período") to display text,
 * names and static key pairs, caching the display dictionary after its first build.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_TIPO_CONFERENCIA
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
                // Entries are added in alphabetical order of their display text, so "3" comes
                // first; lookups go by the code string, not by position.
                domainValues.Add("3", "Período");
			domainValues.Add("2", "Terminal");
			domainValues.Add("1", "Tipo de Pagamento");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Code "1" is named "TipoPgto" here, which differs from its display text "Tipo de
            // Pagamento"; "Periodo" likewise drops the accent of "Período".
            return new Dictionary<string, string>
            {
                {"3", "Periodo"},
			{"2", "Terminal"},
			{"1", "TipoPgto"}
            };
        }

        [FunctionalPoint("Value[3];DisplayName[Período]")]
        public static DomainKeyPair Periodo
        {
            get { return _Periodo; }
        }

        [FunctionalPoint("Value[2];DisplayName[Terminal]")]
        public static DomainKeyPair Terminal
        {
            get { return _Terminal; }
        }

        [FunctionalPoint("Value[1];DisplayName[Tipo de Pagamento]")]
        public static DomainKeyPair TipoPgto
        {
            get { return _TipoPgto; }
        }

        /// <summary>
        /// Each field holds the code and text repeated in its property's FunctionalPoint attribute,
        /// and every read of the property returns this same object.
        /// </summary>
        private static DomainKeyPair _Periodo = new DomainKeyPair { Value = "3", DisplayName = "Período" };
        private static DomainKeyPair _Terminal = new DomainKeyPair { Value = "2", DisplayName = "Terminal" };
        private static DomainKeyPair _TipoPgto = new DomainKeyPair { Value = "1", DisplayName = "Tipo de Pagamento" };
	}
}
