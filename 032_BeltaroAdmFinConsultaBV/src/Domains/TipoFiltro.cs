/*
 * Maps two filter-type codes, "1" and "2", to display labels ("Filtro BO", "Filtro EDM (Entity
 * SQL)") and to member names ("FiltroBO", "FiltroEdm"). GetValues caches its dictionary in a
 * shared static field under a lock, and GetNames builds a new one per call. Each code also has a
 * static DomainKeyPair with a matching FunctionalPoint attribute.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	public class TipoFiltro {
		private static Dictionary<String, String> domainValues;
		private static readonly object domainValuesLock = new object();
		
		/// <summary>
		/// Any key other than "1" or "2" is absent, and the indexer throws KeyNotFoundException on
		/// it.
		/// </summary>
		public static Dictionary<String, String> GetValues() {
			lock (domainValuesLock) {
			if (domainValues == null) {
				domainValues = new Dictionary<String, String>();
				domainValues.Add("1", "Filtro BO");
				domainValues.Add("2", "Filtro EDM (Entity SQL)");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<String, String> GetNames() {
			Dictionary<String, String> domainNames;
			domainNames = new Dictionary<String, String>();
			domainNames.Add("1", "FiltroBO");
			domainNames.Add("2", "FiltroEdm");
			return domainNames;
		}
		
		[FunctionalPoint("Value[1];DisplayName[Filtro BO]")]
		public static DomainKeyPair FiltroBO {
			get {
				return _FiltroBO;
			}
		}
		
		[FunctionalPoint("Value[2];DisplayName[Filtro EDM (Entity SQL)]")]
		public static DomainKeyPair FiltroEdm {
			get {
				return _FiltroEdm;
			}
		}
		
		private static DomainKeyPair _FiltroBO = new DomainKeyPair{ Value ="1", DisplayName ="Filtro BO"};
		
		private static DomainKeyPair _FiltroEdm = new DomainKeyPair{ Value ="2", DisplayName ="Filtro EDM (Entity SQL)"};
	}
}
