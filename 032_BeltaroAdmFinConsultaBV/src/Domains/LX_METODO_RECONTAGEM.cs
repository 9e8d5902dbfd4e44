/*
 * Maps the two recount-method codes to display text, to names that match the property names and to
 * static key pairs, caching the display dictionary after its first build.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_METODO_RECONTAGEM
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Builds the dictionary under the lock only while it is still null, then hands back the
        /// shared instance; for example, GetValues()["2"] yields "Somente com Divergência".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Somente com Divergência");
			domainValues.Add("1", "Todos os Itens do Setor");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>
            {
                {"2", "SomenteComDivergência"},
			{"1", "TodosOsItens"}
            };
        }

        [FunctionalPoint("Value[2];DisplayName[Somente com Divergência]")]
        public static DomainKeyPair SomenteComDivergência
        {
            get { return _SomenteComDivergência; }
        }

        [FunctionalPoint("Value[1];DisplayName[Todos os Itens do Setor]")]
        public static DomainKeyPair TodosOsItens
        {
            get { return _TodosOsItens; }
        }

        private static DomainKeyPair _SomenteComDivergência = new DomainKeyPair { Value = "2", DisplayName = "Somente com Divergência" };
        private static DomainKeyPair _TodosOsItens = new DomainKeyPair { Value = "1", DisplayName = "Todos os Itens do Setor" };
	}
}
