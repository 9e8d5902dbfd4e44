/*
 * Holds the same two codes, labels and member names as LX_TIPO_CLASSIF_FISCAL and exposes them the
 * same way, but as its own class with its own DomainKeyPair objects.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_TIPO_CLASSIF_FISCAL1
	{
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Classificação Fiscal" },
				{ "2", "Serviço" }
			};
		}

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

        /// <summary>
        /// This object is distinct from the one in LX_TIPO_CLASSIF_FISCAL, so compare the two by
        /// Value rather than by reference. Editing one class leaves the other unchanged.
        /// </summary>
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
