/*
 * Maps the three scenario-status codes to display text, property-matching names and static key
 * pairs, building the display dictionary lazily once and sharing it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_STATUS_CENARIO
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
                // Codes are not in numeric order: "2" is Ativo and "1" is Em Elaboração, so a code
                // says nothing about its position in a list.
                domainValues.Add("2", "Ativo");
			domainValues.Add("1", "Em Elaboração");
			domainValues.Add("3", "Inativo");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Names drop accents and spaces, so code "1" is "EmElaboracao" here but "Em Elaboração" in
        /// GetValues; each call returns a new dictionary.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>
            {
                {"2", "Ativo"},
			{"1", "EmElaboracao"},
			{"3", "Inativo"}
            };
        }

        [FunctionalPoint("Value[2];DisplayName[Ativo]")]
        public static DomainKeyPair Ativo
        {
            get { return _Ativo; }
        }

        [FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static DomainKeyPair EmElaboracao
        {
            get { return _EmElaboracao; }
        }

        [FunctionalPoint("Value[3];DisplayName[Inativo]")]
        public static DomainKeyPair Inativo
        {
            get { return _Inativo; }
        }

        /// <summary>
        /// These fields are initialized before any static member of the class is used, so Ativo,
        /// EmElaboracao and Inativo are never null when read.
        /// </summary>
        private static DomainKeyPair _Ativo = new DomainKeyPair { Value = "2", DisplayName = "Ativo" };
        private static DomainKeyPair _EmElaboracao = new DomainKeyPair { Value = "1", DisplayName = "Em Elaboração" };
        private static DomainKeyPair _Inativo = new DomainKeyPair { Value = "3", DisplayName = "Inativo" };
	}
}
