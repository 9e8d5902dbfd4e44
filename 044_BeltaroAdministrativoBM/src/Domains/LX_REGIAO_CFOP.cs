/*
 * Defines four region codes, "1" through "4", with display labels and member names. They are
 * exposed as a new dictionary per call and as static properties that each return a single shared
 * DomainKeyPair. Each code must agree across GetValues, GetNames, the FunctionalPoint attribute
 * and the field initializer.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.Administrativo.BM.Domains
{
	public class LX_REGIAO_CFOP
	{
		public static Dictionary<string, string> GetValues()
		{
			return new Dictionary<string, string>
			{
				{ "1", "No Estado" },
				{ "2", "Fora do Estado" },
				{ "3", "Exterior" },
				{ "4", "Comunidade Países" }
			};
		}

		/// <summary>
		/// Member names are compacted from the labels, dropping spaces, accents and the word "do",
		/// so code "2" maps to "ForaEstado" while its label is "Fora do Estado".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>
			{
				{ "1", "NoEstado" },
				{ "2", "ForaEstado" },
				{ "3", "Exterior" },
				{ "4", "ComunidadePaises" }
			};
		}
		
		[FunctionalPoint("Value[1];DisplayName[No Estado]")]
		public static DomainKeyPair NoEstado
        {
            get
            {
                return _NoEstado;
            }
        }

        private static DomainKeyPair _NoEstado = new DomainKeyPair() { Value = "1", DisplayName = "No Estado" };
		
		[FunctionalPoint("Value[2];DisplayName[Fora do Estado]")]
		public static DomainKeyPair ForaEstado
        {
            get
            {
                return _ForaEstado;
            }
        }

        private static DomainKeyPair _ForaEstado = new DomainKeyPair() { Value = "2", DisplayName = "Fora do Estado" };
		
		[FunctionalPoint("Value[3];DisplayName[Exterior]")]
		public static DomainKeyPair Exterior
        {
            get
            {
                return _Exterior;
            }
        }

        private static DomainKeyPair _Exterior = new DomainKeyPair() { Value = "3", DisplayName = "Exterior" };
		
		[FunctionalPoint("Value[4];DisplayName[Comunidade Países]")]
		public static DomainKeyPair ComunidadePaises
        {
            get
            {
                return _ComunidadePaises;
            }
        }
        /// <summary>
        /// Code "4" is the highest; a code outside "1" to "4" has no dictionary entry and no
        /// property here.
        /// </summary>
        private static DomainKeyPair _ComunidadePaises = new DomainKeyPair() { Value = "4", DisplayName = "Comunidade Países" };
	}
}
