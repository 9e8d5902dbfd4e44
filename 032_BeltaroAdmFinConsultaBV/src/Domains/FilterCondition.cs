/*
 * Maps the three logical operator symbols "&&", "!" and "||" to the labels And, Not and Or. The
 * same data is kept in three forms: a dictionary built once and shared by all callers, a
 * dictionary built fresh on each call, and one static DomainKeyPair per operator whose
 * FunctionalPoint attribute repeats the pair. Adding or changing an operator means editing all
 * three.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	public class FilterCondition {
		private static Dictionary<String, String> domainValues;
		private static readonly object domainValuesLock = new object();
		
		/// <summary>
		/// Example: GetValues()["||"] returns "Or". A key that is not listed, such as "&amp;",
		/// makes the indexer throw KeyNotFoundException.
		/// </summary>
		public static Dictionary<String, String> GetValues() {
			lock (domainValuesLock) {
			if (domainValues == null) {
				domainValues = new Dictionary<String, String>();
				domainValues.Add("&&", "And");
				domainValues.Add("!", "Not");
				domainValues.Add("||", "Or");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<String, String> GetNames() {
			Dictionary<String, String> domainNames;
			domainNames = new Dictionary<String, String>();
			domainNames.Add("&&", "And");
			domainNames.Add("!", "Not");
			domainNames.Add("||", "Or");
			return domainNames;
		}
		
		[FunctionalPoint("Value[&&];DisplayName[And]")]
		public static DomainKeyPair And {
			get {
				return _And;
			}
		}
		
		[FunctionalPoint("Value[!];DisplayName[Not]")]
		public static DomainKeyPair Not {
			get {
				return _Not;
			}
		}
		
		[FunctionalPoint("Value[||];DisplayName[Or]")]
		public static DomainKeyPair Or {
			get {
				return _Or;
			}
		}
		
		private static DomainKeyPair _And = new DomainKeyPair{ Value ="&&", DisplayName ="And"};
		
		private static DomainKeyPair _Not = new DomainKeyPair{ Value ="!", DisplayName ="Not"};
		
		private static DomainKeyPair _Or = new DomainKeyPair{ Value ="||", DisplayName ="Or"};
	}
}
