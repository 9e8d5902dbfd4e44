/*
 * Defines a two-entry classification domain, code "1" for Classificação Fiscal and "2" for
 * Serviço. It is exposed as a new dictionary on each call and as static properties that return
 * shared DomainKeyPair objects.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_TIPO_CLASSIF_FISCAL
	{
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Classificação Fiscal" },
				{ "2", "Serviço" }
			};
		}

		/// <summary>
		/// Member names are unaccented and shortened, so code "1" maps to "ClassifFiscal". Each
		/// name matches the property that returns that code.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "1", "ClassifFiscal" },
				{ "2", "Servico" }
			};
		}
		
		[FunctionalPoint("Value[1];DisplayName[Classificação Fiscal]")]
		public static DomainKeyPair ClassifFiscal
        {
            get
            {
                return _ClassifFiscal;
            }
        }

        private static DomainKeyPair _ClassifFiscal = new DomainKeyPair() { Value = "1", DisplayName = "Classificação Fiscal" };
		
		[FunctionalPoint("Value[2];DisplayName[Serviço]")]
		public static DomainKeyPair Servico
        {
            get
            {
                return _Servico;
            }
        }
        private static DomainKeyPair _Servico = new DomainKeyPair() { Value = "2", DisplayName = "Serviço" };
	}
}
