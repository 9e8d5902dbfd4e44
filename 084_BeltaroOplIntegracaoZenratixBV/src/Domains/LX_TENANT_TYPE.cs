/*
 * Maps the codes "1" to "5" to labels in two spellings. GetValues gives the display text with
 * spaces, such as "OWN STORES". GetNames gives the same label with the spaces removed, which
 * matches the property names. Each code also has a static DomainKeyPair whose DisplayName uses the
 * spaced form.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains {
	public class LX_TENANT_TYPE {
		/// <summary>
		/// Stays null until the first GetValues call, which fills it; later calls reuse it.
		/// </summary>
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string, string> GetValues() {
			// The lock makes the null check and the fill one step, so threads calling at once
			// cannot both build the dictionary. Every caller then receives the same shared
			// instance, and entries added to or removed from it are seen by later callers.
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string, string>();
				domainValues.Add("1", "COMPANY");
				domainValues.Add("2", "BRAND");
				domainValues.Add("3", "OWN STORES");
				domainValues.Add("4", "FRANCHISE STORES");
				domainValues.Add("5", "ALL STORES");
			}
			}
			return domainValues;
		}
		public static Dictionary<string, string> GetNames() {
			Dictionary<string, string> domainNames;
			// A new dictionary is built per call, so callers can change the result without
			// affecting one another.
			domainNames = new Dictionary<string, string>();
			domainNames.Add("1", "COMPANY");
			domainNames.Add("2", "BRAND");
			// For "3" this gives "OWNSTORES" while GetValues gives "OWN STORES". Use this method
			// to match identifier-style names and GetValues to match display text.
			domainNames.Add("3", "OWNSTORES");
			domainNames.Add("4", "FRANCHISESTORES");
			domainNames.Add("5", "ALLSTORES");
			return domainNames;
		}
		/// <summary>Obtém descritivo com valor Value[1];DisplayName[COMPANY]</summary>
		[FunctionalPoint("Value[1];DisplayName[COMPANY]")]
		public static Beltaro.Tools.DomainKeyPair COMPANY {
			get { return _COMPANY; }
		}
		private static Beltaro.Tools.DomainKeyPair _COMPANY = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "COMPANY" };
		/// <summary>Obtém descritivo com valor Value[2];DisplayName[BRAND]</summary>
		[FunctionalPoint("Value[2];DisplayName[BRAND]")]
		public static Beltaro.Tools.DomainKeyPair BRAND {
			get { return _BRAND; }
		}
		private static Beltaro.Tools.DomainKeyPair _BRAND = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "BRAND" };
		/// <summary>Obtém descritivo com valor Value[3];DisplayName[OWN STORES]</summary>
		[FunctionalPoint("Value[3];DisplayName[OWN STORES]")]
		public static Beltaro.Tools.DomainKeyPair OWNSTORES {
			get { return _OWNSTORES; }
		}
		private static Beltaro.Tools.DomainKeyPair _OWNSTORES = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "OWN STORES" };
		/// <summary>Obtém descritivo com valor Value[4];DisplayName[FRANCHISE STORES]</summary>
		[FunctionalPoint("Value[4];DisplayName[FRANCHISE STORES]")]
		public static Beltaro.Tools.DomainKeyPair FRANCHISESTORES {
			get { return _FRANCHISESTORES; }
		}
		private static Beltaro.Tools.DomainKeyPair _FRANCHISESTORES = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "FRANCHISE STORES" };
		/// <summary>Obtém descritivo com valor Value[5];DisplayName[ALL STORES]</summary>
		[FunctionalPoint("Value[5];DisplayName[ALL STORES]")]
		public static Beltaro.Tools.DomainKeyPair ALLSTORES {
			get { return _ALLSTORES; }
		}
		private static Beltaro.Tools.DomainKeyPair _ALLSTORES = new Beltaro.Tools.DomainKeyPair() { Value = "5", DisplayName = "ALL STORES" };
	}
}
