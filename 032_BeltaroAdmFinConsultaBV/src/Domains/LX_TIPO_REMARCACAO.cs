/*
 * Maps codes "1" (Remarcação) and "2" (Promoção) to display text, accent-free names and static key
 * pairs, building the display dictionary once and sharing it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_TIPO_REMARCACAO
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        /// <summary>
        /// The first call builds the dictionary inside the lock; every later call skips the build
        /// and returns that same instance.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Promoção");
			domainValues.Add("1", "Remarcação");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Names drop the accents: code "2" is "Promocao" here and "Promoção" in GetValues.
            return new Dictionary<string, string>
            {
                {"2", "Promocao"},
			{"1", "Remarcacao"}
            };
        }

        [FunctionalPoint("Value[2];DisplayName[Promoção]")]
        public static DomainKeyPair Promocao
        {
            get { return _Promocao; }
        }

        [FunctionalPoint("Value[1];DisplayName[Remarcação]")]
        public static DomainKeyPair Remarcacao
        {
            get { return _Remarcacao; }
        }

        /// <summary>
        /// Static initializers run before the properties are first read, so neither property
        /// returns null.
        /// </summary>
        private static DomainKeyPair _Promocao = new DomainKeyPair { Value = "2", DisplayName = "Promoção" };
        private static DomainKeyPair _Remarcacao = new DomainKeyPair { Value = "1", DisplayName = "Remarcação" };
	}
}
