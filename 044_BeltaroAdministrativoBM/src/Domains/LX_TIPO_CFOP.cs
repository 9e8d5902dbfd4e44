/*
 * Defines a two-entry domain, code "1" for Entrada and "2" for Saída. It is exposed as label and
 * member-name dictionaries and as static DomainKeyPair properties with matching attribute text.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_TIPO_CFOP
	{
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Entrada" },
				{ "2", "Saída" }
			};
		}

		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Entrada" },
				{ "2", "Saida" }
			};
		}
		
		[FunctionalPoint("Value[1];DisplayName[Entrada]")]
		public static DomainKeyPair Entrada
        {
            get
            {
                return _Entrada;
            }
        }

        private static DomainKeyPair _Entrada = new DomainKeyPair() { Value = "1", DisplayName = "Entrada" };
		
		/// <summary>
		/// The member name is the unaccented "Saida", as in GetNames, while the label keeps the
		/// accent.
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Saída]")]
		public static DomainKeyPair Saida
        {
            get
            {
                return _Saida;
            }
        }
        private static DomainKeyPair _Saida = new DomainKeyPair() { Value = "2", DisplayName = "Saída" };
	}
}
