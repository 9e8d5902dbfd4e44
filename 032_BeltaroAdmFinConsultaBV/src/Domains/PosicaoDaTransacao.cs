/*
 * Maps six position codes, "1" to "6" as strings, to Portuguese panel labels and to English member
 * names. Each code is also exposed as a static DomainKeyPair tagged with a FunctionalPoint
 * attribute carrying the same value and label. The label dictionary is cached once, while the name
 * dictionary and the key pairs are separate copies of the same data, so a new position has to be
 * added to all of them.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	public class PosicaoDaTransacao {
		private static Dictionary<String, String> domainValues;
		private static readonly object domainValuesLock = new object();
		
		/// <summary>
		/// Built once and cached in a static field, so every caller gets the same dictionary
		/// instance; changes a caller makes to it are seen by later callers. The null check and the
		/// build run under a lock.
		/// </summary>
		public static Dictionary<String, String> GetValues() {
			lock (domainValuesLock) {
			if (domainValues == null) {
				domainValues = new Dictionary<String, String>();
				domainValues.Add("5", "Painel Inferior");
				domainValues.Add("6", "Painel Flutuante");
				domainValues.Add("2", "Painel à Esquerda");
				domainValues.Add("1", "Página");
				domainValues.Add("4", "Painel à Direita");
				domainValues.Add("3", "Painel Superior");
			}
			}
			return domainValues;
		}
		
		/// <summary>
		/// Built fresh on each call, so a caller may change the result without affecting others.
		/// GetNames()["1"] is "None", while GetValues()["1"] is "Página".
		/// </summary>
		public static Dictionary<String, String> GetNames() {
			Dictionary<String, String> domainNames;
			domainNames = new Dictionary<String, String>();
			domainNames.Add("5", "Bottom");
			domainNames.Add("6", "Floating");
			domainNames.Add("2", "Left");
			domainNames.Add("1", "None");
			domainNames.Add("4", "Right");
			domainNames.Add("3", "Top");
			return domainNames;
		}
		
		[FunctionalPoint("Value[5];DisplayName[Painel Inferior]")]
		public static DomainKeyPair Bottom {
			get {
				return _Bottom;
			}
		}
		
		[FunctionalPoint("Value[6];DisplayName[Painel Flutuante]")]
		public static DomainKeyPair Floating {
			get {
				return _Floating;
			}
		}
		
		[FunctionalPoint("Value[2];DisplayName[Painel à Esquerda]")]
		public static DomainKeyPair Left {
			get {
				return _Left;
			}
		}
		
		/// <summary>
		/// Code "1" is named None but labelled "Página", so matching by name and matching by label
		/// give different words for the same entry.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Página]")]
		public static DomainKeyPair None {
			get {
				return _None;
			}
		}
		
		[FunctionalPoint("Value[4];DisplayName[Painel à Direita]")]
		public static DomainKeyPair Right {
			get {
				return _Right;
			}
		}
		
		[FunctionalPoint("Value[3];DisplayName[Painel Superior]")]
		public static DomainKeyPair Top {
			get {
				return _Top;
			}
		}
		
		/// <summary>
		/// Each field's Value must equal a key in both dictionaries; a pair whose Value is missing
		/// there would not round-trip through a dictionary lookup.
		/// </summary>
		private static DomainKeyPair _Bottom = new DomainKeyPair{ Value ="5", DisplayName ="Painel Inferior"};
		
		private static DomainKeyPair _Floating = new DomainKeyPair{ Value ="6", DisplayName ="Painel Flutuante"};
		
		private static DomainKeyPair _Left = new DomainKeyPair{ Value ="2", DisplayName ="Painel à Esquerda"};
		
		private static DomainKeyPair _None = new DomainKeyPair{ Value ="1", DisplayName ="Página"};
		
		private static DomainKeyPair _Right = new DomainKeyPair{ Value ="4", DisplayName ="Painel à Direita"};
		
		private static DomainKeyPair _Top = new DomainKeyPair{ Value ="3", DisplayName ="Painel Superior"};
	}
}
