/*
 * Defines a one-entry domain: code "1", labelled "Não Reinicia a Numeração" and named NaoReinicia,
 * exposed as two dictionaries and one static DomainKeyPair property.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_TIPO_NUMERACAO
	{
		/// <summary>
		/// Holds only code "1". Any other code is absent, so the indexer throws
		/// KeyNotFoundException for it.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Não Reinicia a Numeração" }
			};
		}

		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "1", "NaoReinicia" }
			};
		}
		
		[FunctionalPoint("Value[1];DisplayName[Não Reinicia a Numeração]")]
		public static DomainKeyPair NaoReinicia
        {
            get
            {
                return _NaoReinicia;
            }
                }

        private static DomainKeyPair _NaoReinicia = new DomainKeyPair() { Value = "1", DisplayName = "Não Reinicia a Numeração" };
	}
}
