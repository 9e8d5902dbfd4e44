/*
 * Defines a two-entry domain with signed string codes, "1" for Entrada and "-1" for Saída. It is
 * offered as dictionaries and as static DomainKeyPair properties.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_FATOR_STK_MOV
	{
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Entrada" },
				{ "-1", "Saída" }
			};
		}

		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Entrada" },
				{ "-1", "Saida" }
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
		/// Uses "-1", not the "2" that LX_ENTRADA_SAIDA uses, so codes from the two domains that
		/// share a label are not interchangeable.
		/// </summary>
		[FunctionalPoint("Value[-1];DisplayName[Saída]")]
		public static DomainKeyPair Saida
        {
            get
            {
                return _Saida;
            }
        }
        private static DomainKeyPair _Saida = new DomainKeyPair() { Value = "-1", DisplayName = "Saída" };
	}
}
