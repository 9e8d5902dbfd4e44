/*
 * Maps the sign codes "+" and "-" to "Somar" and "Subtrair"; here the display texts and the names
 * from GetNames are the same words. GetValues fills one shared map once under a lock, and GetNames
 * makes a new map per call. The Somar and Subtrair properties return fixed pairs built at type
 * initialization.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains{
	public class LX_SINAL {
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys are one-character strings, so a lookup needs the string "+" or "-" exactly,
                // not a char.
                domainValues.Add("+", "Somar");
                domainValues.Add("-", "Subtrair");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            var dom = new Dictionary<string, string>();
            dom.Add("+", "Somar");
            dom.Add("-", "Subtrair");
            return dom;
        }

		private static DomainKeyPair _Somar = new DomainKeyPair() {
			Value = "+",
			DisplayName = "Somar",
		};
		[FunctionalPoint("Value[+];DisplayName[Somar]")]
		public static DomainKeyPair Somar {
			get { return _Somar; }
		}

		private static DomainKeyPair _Subtrair = new DomainKeyPair() {
			Value = "-",
			DisplayName = "Subtrair",
		};
		[FunctionalPoint("Value[-];DisplayName[Subtrair]")]
		public static DomainKeyPair Subtrair {
			get { return _Subtrair; }
		}
	}
}
