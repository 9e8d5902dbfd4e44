/*
 * Maps the two adjustment types, "1" Completo and "2" Parcial, to display text, upper-case names
 * and static key pairs, caching the display dictionary after its first use.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_TIPO_AJUSTE
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            // The dictionary is built only once: the null test inside the lock stops a later
            // caller from replacing the dictionary already returned to others.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Completo");
			domainValues.Add("2", "Parcial");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Same keys as GetValues; only the casing differs, "COMPLETO" against "Completo".
            return new Dictionary<string, string>
            {
                {"1", "COMPLETO"},
			{"2", "PARCIAL"}
            };
        }

        [FunctionalPoint("Value[1];DisplayName[Completo]")]
        public static DomainKeyPair COMPLETO
        {
            get { return _COMPLETO; }
        }

        [FunctionalPoint("Value[2];DisplayName[Parcial]")]
        public static DomainKeyPair PARCIAL
        {
            get { return _PARCIAL; }
        }

        /// <summary>
        /// These are initialized before the class is first accessed, so COMPLETO and PARCIAL never
        /// return null.
        /// </summary>
        private static DomainKeyPair _COMPLETO = new DomainKeyPair { Value = "1", DisplayName = "Completo" };
        private static DomainKeyPair _PARCIAL = new DomainKeyPair { Value = "2", DisplayName = "Parcial" };
	}
}
