/*
 * Maps thirteen numeric application codes, held as strings, to display labels and to internal
 * member names. GetValues builds the label dictionary once and caches it in a static field under a
 * lock, while GetNames builds the name dictionary anew on every call. Each code also has a static
 * DomainKeyPair whose FunctionalPoint attribute repeats its Value and DisplayName. A code must
 * carry the same label in the dictionary, the attribute and the field initializer, because callers
 * may reach it through any of the three.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	public class IdAplicativo {
		/// <summary>
		/// Null until the first GetValues call; after that it holds the one instance that every
		/// later call returns.
		/// </summary>
		private static Dictionary<String, String> domainValues;
		private static readonly object domainValuesLock = new object();
		
		/// <summary>
		/// Keys are compared as strings, so "05" or " 5" do not match "5"; GetValues()["7"] gives
		/// "Mobile". Codes 2 and 4 have no entry. Any unlisted key makes the indexer throw
		/// KeyNotFoundException, so callers handling outside input should use TryGetValue.
		/// </summary>
		public static Dictionary<String, String> GetValues() {
			lock (domainValuesLock) {
			if (domainValues == null) {
				// The field is assigned before the entries are added, and Add throws
				// ArgumentException on a repeated key. A duplicated code here would therefore fail
				// the first call and leave the field holding a half-filled dictionary.
				domainValues = new Dictionary<String, String>();
				// Entries are not added in numeric order, and sorting the keys as text puts "10"
				// to "15" between "1" and "3".
				domainValues.Add("10", "Carga Dados CRM");
				domainValues.Add("14", "Ensemble");
				domainValues.Add("5", "CRM Mobile");
				domainValues.Add("6", "ETL");
				domainValues.Add("8", "Excel");
				domainValues.Add("7", "Mobile");
				domainValues.Add("3", "POS");
				domainValues.Add("13", "Beltaro Shop");
				domainValues.Add("1", "UX");
				domainValues.Add("9", "Sites Loyalty");
				domainValues.Add("12", "Serviço de Mídias");
				domainValues.Add("11", "MID");
				domainValues.Add("15", "Beltaro Services");
			}
			}
			return domainValues;
		}
		
		/// <summary>
		/// Rebuilt on every call. Internal names do not always match the labels: "15" is named
		/// MIDServices but labelled "Beltaro Services", and "11" (MID) is a separate entry.
		/// </summary>
		public static Dictionary<String, String> GetNames() {
			Dictionary<String, String> domainNames;
			domainNames = new Dictionary<String, String>();
			// Same keys as GetValues; GetNames()["7"] gives "BeltaroMobile" where GetValues gives
			// "Mobile".
			domainNames.Add("10", "CargaDados");
			domainNames.Add("14", "Ensemble");
			domainNames.Add("5", "LINXCRMMOBILE");
			domainNames.Add("6", "LINXETL");
			domainNames.Add("8", "BeltaroExcel");
			domainNames.Add("7", "BeltaroMobile");
			domainNames.Add("3", "LINXPOS");
			domainNames.Add("13", "BeltaroShop");
			domainNames.Add("1", "LINXUX");
			domainNames.Add("9", "Loyalty");
			domainNames.Add("12", "MediaService");
			domainNames.Add("11", "MID");
			domainNames.Add("15", "MIDServices");
			return domainNames;
		}
		
		[FunctionalPoint("Value[10];DisplayName[Carga Dados CRM]")]
		public static DomainKeyPair CargaDados {
			get {
				return _CargaDados;
			}
		}
		
		[FunctionalPoint("Value[14];DisplayName[Ensemble]")]
		public static DomainKeyPair Ensemble {
			get {
				return _Ensemble;
			}
		}
		
		[FunctionalPoint("Value[5];DisplayName[CRM Mobile]")]
		public static DomainKeyPair LINXCRMMOBILE {
			get {
				return _LINXCRMMOBILE;
			}
		}
		
		[FunctionalPoint("Value[6];DisplayName[ETL]")]
		public static DomainKeyPair LINXETL {
			get {
				return _LINXETL;
			}
		}
		
		[FunctionalPoint("Value[8];DisplayName[Excel]")]
		public static DomainKeyPair BeltaroExcel {
			get {
				return _BeltaroExcel;
			}
		}
		
		[FunctionalPoint("Value[7];DisplayName[Mobile]")]
		public static DomainKeyPair BeltaroMobile {
			get {
				return _BeltaroMobile;
			}
		}
		
		[FunctionalPoint("Value[3];DisplayName[POS]")]
		public static DomainKeyPair LINXPOS {
			get {
				return _LINXPOS;
			}
		}
		
		[FunctionalPoint("Value[13];DisplayName[Beltaro Shop]")]
		public static DomainKeyPair BeltaroShop {
			get {
				return _BeltaroShop;
			}
		}
		
		[FunctionalPoint("Value[1];DisplayName[UX]")]
		public static DomainKeyPair LINXUX {
			get {
				return _LINXUX;
			}
		}
		
		[FunctionalPoint("Value[9];DisplayName[Sites Loyalty]")]
		public static DomainKeyPair Loyalty {
			get {
				return _Loyalty;
			}
		}
		
		[FunctionalPoint("Value[12];DisplayName[Serviço de Mídias]")]
		public static DomainKeyPair MediaService {
			get {
				return _MediaService;
			}
		}
		
		[FunctionalPoint("Value[11];DisplayName[MID]")]
		public static DomainKeyPair MID {
			get {
				return _MID;
			}
		}
		
		[FunctionalPoint("Value[15];DisplayName[Beltaro Services]")]
		public static DomainKeyPair MIDServices {
			get {
				return _MIDServices;
			}
		}
		
		/// <summary>
		/// Static field initializers run in textual order before the type is first used, so these
		/// fields are set by the time any property getter above reads them.
		/// </summary>
		private static DomainKeyPair _CargaDados = new DomainKeyPair{ Value ="10", DisplayName ="Carga Dados CRM"};
		
		private static DomainKeyPair _Ensemble = new DomainKeyPair{ Value ="14", DisplayName ="Ensemble"};
		
		private static DomainKeyPair _LINXCRMMOBILE = new DomainKeyPair{ Value ="5", DisplayName ="CRM Mobile"};
		
		private static DomainKeyPair _LINXETL = new DomainKeyPair{ Value ="6", DisplayName ="ETL"};
		
		private static DomainKeyPair _BeltaroExcel = new DomainKeyPair{ Value ="8", DisplayName ="Excel"};
		
		private static DomainKeyPair _BeltaroMobile = new DomainKeyPair{ Value ="7", DisplayName ="Mobile"};
		
		private static DomainKeyPair _LINXPOS = new DomainKeyPair{ Value ="3", DisplayName ="POS"};
		
		private static DomainKeyPair _BeltaroShop = new DomainKeyPair{ Value ="13", DisplayName ="Beltaro Shop"};
		
		private static DomainKeyPair _LINXUX = new DomainKeyPair{ Value ="1", DisplayName ="UX"};
		
		private static DomainKeyPair _Loyalty = new DomainKeyPair{ Value ="9", DisplayName ="Sites Loyalty"};
		
		private static DomainKeyPair _MediaService = new DomainKeyPair{ Value ="12", DisplayName ="Serviço de Mídias"};
		
		private static DomainKeyPair _MID = new DomainKeyPair{ Value ="11", DisplayName ="MID"};
		
		private static DomainKeyPair _MIDServices = new DomainKeyPair{ Value ="15", DisplayName ="Beltaro Services"};
	}
}
