/*
 * Maps the two codes "1" and "2" to the display texts "Pessoa Física" and "Pessoa Jurídica" and to
 * the names FISICA and JURIDICA, and offers each code as a DomainKeyPair property. GetValues fills
 * one shared map under a lock on first use, and GetNames returns a new map per call.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains{
	public class LX_PFJ_FISICA_JURIDICA {
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// The map is filled once, inside the lock, and the same instance goes to every caller.
		/// Keys are strings, so a numeric 1 must be turned into "1" before lookup.
		/// </summary>
		public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Pessoa Física");
                domainValues.Add("2", "Pessoa Jurídica");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            var dom = new Dictionary<string, string>();
            dom.Add("1", "FISICA");
            dom.Add("2", "JURIDICA");
            return dom;
        }

		private static DomainKeyPair _FISICA = new DomainKeyPair() {
			Value = "1",
			DisplayName = "Pessoa Física",
		};
		[FunctionalPoint("Value[1];DisplayName[Pessoa Física]")]
		public static DomainKeyPair FISICA {
			get { return _FISICA; }
		}

		private static DomainKeyPair _JURIDICA = new DomainKeyPair() {
			Value = "2",
			DisplayName = "Pessoa Jurídica",
		};
		[FunctionalPoint("Value[2];DisplayName[Pessoa Jurídica]")]
		public static DomainKeyPair JURIDICA {
			get { return _JURIDICA; }
		}
	}
}
