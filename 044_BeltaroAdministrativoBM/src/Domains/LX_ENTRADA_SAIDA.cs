/*
 * Defines a two-entry domain where code "1" means Entrada and "2" means Saída. It is exposed as
 * label and member-name dictionaries and as two static DomainKeyPair properties, which must carry
 * the same codes.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_ENTRADA_SAIDA
	{
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Entrada" },
				{ "2", "Saída" }
			};
		}

		/// <summary>
		/// Member names drop the accent, so code "2" maps to "Saida" here while GetValues shows
		/// "Saída".
		/// </summary>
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
