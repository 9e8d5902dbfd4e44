/*
 * Defines three status codes with labels and member names. They are exposed as dictionaries built
 * afresh on each call and as static properties that each return one shared DomainKeyPair. The same
 * code and label appear in the dictionaries, the FunctionalPoint attribute and the field
 * initializer, and all of them must match.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_STATUS_GERACAO_NOTA_SIMBOLICA
	{
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "Pendente Devolução Simbólica" },
				{ "2", "Pendente Transferência Simbólica" },
				{ "3", "Notas Simbólicas Geradas" }
			};
		}

		/// <summary>
		/// Member names do not always follow the label's grammatical number: code "3" is named
		/// "NotaSimbolicaGerada" in the singular, although its label reads "Notas Simbólicas
		/// Geradas". That name is also the property name callers use.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "1", "PendenteDevolucaoSimbolica" },
				{ "2", "PendenteTransferenciaSimbolica" },
				{ "3", "NotaSimbolicaGerada" }
			};
		}
		
		[FunctionalPoint("Value[1];DisplayName[Pendente Devolução Simbólica]")]
		public static DomainKeyPair PendenteDevolucaoSimbolica
        {
            get
            {
                return _PendenteDevolucaoSimbolica;
            }
        }

        private static DomainKeyPair _PendenteDevolucaoSimbolica = new DomainKeyPair() { Value = "1", DisplayName = "Pendente Devolução Simbólica" };
		
		[FunctionalPoint("Value[2];DisplayName[Pendente Transferência Simbólica]")]
		public static DomainKeyPair PendenteTransferenciaSimbolica
        {
            get
            {
                return _PendenteTransferenciaSimbolica;
            }
                }

        private static DomainKeyPair _PendenteTransferenciaSimbolica = new DomainKeyPair() { Value = "2", DisplayName = "Pendente Transferência Simbólica" };
		
		[FunctionalPoint("Value[3];DisplayName[Notas Simbólicas Geradas]")]
		public static DomainKeyPair NotaSimbolicaGerada
        {
            get
            {
                return _NotaSimbolicaGerada;
            }
        }

        private static DomainKeyPair _NotaSimbolicaGerada = new DomainKeyPair() { Value = "3", DisplayName = "Notas Simbólicas Geradas" };
	}
}
