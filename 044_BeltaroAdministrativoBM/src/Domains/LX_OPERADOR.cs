/*
 * Defines a two-entry domain, Mais and Menos, whose codes, labels and member names are all the
 * same word. It is exposed as dictionaries and as static DomainKeyPair properties.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_OPERADOR
	{
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "Mais", "Mais" },
				{ "Menos", "Menos" }
			};
		}

		/// <summary>
		/// Returns the same content as GetValues, but as a separate new dictionary on each call.
		/// Keys are case-sensitive, so "mais" is not found.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "Mais", "Mais" },
				{ "Menos", "Menos" }
			};
		}
		
		[FunctionalPoint("Value[Mais];DisplayName[Mais]")]
		public static DomainKeyPair Mais
        {
            get
            {
                return _Mais;
            }
        }

        private static DomainKeyPair _Mais = new DomainKeyPair() { Value = "Mais", DisplayName = "Mais" };
		
		[FunctionalPoint("Value[Menos];DisplayName[Menos]")]
		public static DomainKeyPair Menos
        {
            get
            {
                return _Menos;
            }
                }

        private static DomainKeyPair _Menos = new DomainKeyPair() { Value = "Menos", DisplayName = "Menos" };
	}
}
