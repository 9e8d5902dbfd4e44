/*
 * Maps media-use codes to Portuguese labels and to member names that drop accents and spaces; for
 * example, "1" maps to "Catálogo" and to "Catalogo". GetValues caches its dictionary in a static
 * field under a lock and returns that shared instance, while GetNames builds a new one per call.
 * Each code also has a static DomainKeyPair with a FunctionalPoint attribute repeating its value
 * and label.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	public class UsoMultimidia {
		private static Dictionary<String, String> domainValues;
		private static readonly object domainValuesLock = new object();
		
		/// <summary>
		/// Seven codes are defined: 1 to 5, 8 and 9. Codes "6" and "7" have no entry, so looking
		/// them up with the indexer throws KeyNotFoundException.
		/// </summary>
		public static Dictionary<String, String> GetValues() {
			lock (domainValuesLock) {
			if (domainValues == null) {
				domainValues = new Dictionary<String, String>();
				domainValues.Add("1", "Catálogo");
				domainValues.Add("2", "Detalhe");
				domainValues.Add("9", "Look View");
				domainValues.Add("8", "Matriz Mínima");
				domainValues.Add("3", "Miniatura");
				domainValues.Add("5", "Zoom Ampliado");
				domainValues.Add("4", "Zoom de Lente");
			}
			}
			return domainValues;
		}
		
		/// <summary>
		/// Keys match GetValues one for one and only the second string differs, so GetNames()["4"]
		/// is "ZoomLente" where the label is "Zoom de Lente".
		/// </summary>
		public static Dictionary<String, String> GetNames() {
			Dictionary<String, String> domainNames;
			domainNames = new Dictionary<String, String>();
			domainNames.Add("1", "Catalogo");
			domainNames.Add("2", "Detalhe");
			domainNames.Add("9", "LookView");
			domainNames.Add("8", "MatrizMinima");
			domainNames.Add("3", "Miniatura");
			domainNames.Add("5", "ZoomAmpliado");
			domainNames.Add("4", "ZoomLente");
			return domainNames;
		}
		
		[FunctionalPoint("Value[1];DisplayName[Catálogo]")]
		public static DomainKeyPair Catalogo {
			get {
				return _Catalogo;
			}
		}
		
		[FunctionalPoint("Value[2];DisplayName[Detalhe]")]
		public static DomainKeyPair Detalhe {
			get {
				return _Detalhe;
			}
		}
		
		[FunctionalPoint("Value[9];DisplayName[Look View]")]
		public static DomainKeyPair LookView {
			get {
				return _LookView;
			}
		}
		
		[FunctionalPoint("Value[8];DisplayName[Matriz Mínima]")]
		public static DomainKeyPair MatrizMinima {
			get {
				return _MatrizMinima;
			}
		}
		
		[FunctionalPoint("Value[3];DisplayName[Miniatura]")]
		public static DomainKeyPair Miniatura {
			get {
				return _Miniatura;
			}
		}
		
		[FunctionalPoint("Value[5];DisplayName[Zoom Ampliado]")]
		public static DomainKeyPair ZoomAmpliado {
			get {
				return _ZoomAmpliado;
			}
		}
		
		[FunctionalPoint("Value[4];DisplayName[Zoom de Lente]")]
		public static DomainKeyPair ZoomLente {
			get {
				return _ZoomLente;
			}
		}
		
		/// <summary>
		/// Each Value here must be one of the dictionary keys above and each DisplayName its label,
		/// as the attribute on the matching property also states.
		/// </summary>
		private static DomainKeyPair _Catalogo = new DomainKeyPair{ Value ="1", DisplayName ="Catálogo"};
		
		private static DomainKeyPair _Detalhe = new DomainKeyPair{ Value ="2", DisplayName ="Detalhe"};
		
		private static DomainKeyPair _LookView = new DomainKeyPair{ Value ="9", DisplayName ="Look View"};
		
		private static DomainKeyPair _MatrizMinima = new DomainKeyPair{ Value ="8", DisplayName ="Matriz Mínima"};
		
		private static DomainKeyPair _Miniatura = new DomainKeyPair{ Value ="3", DisplayName ="Miniatura"};
		
		private static DomainKeyPair _ZoomAmpliado = new DomainKeyPair{ Value ="5", DisplayName ="Zoom Ampliado"};
		
		private static DomainKeyPair _ZoomLente = new DomainKeyPair{ Value ="4", DisplayName ="Zoom de Lente"};
	}
}
