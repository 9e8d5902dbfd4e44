/*
 * Defines two calculation types keyed "1" and "2". GetValues caches their display texts in one
 * shared dictionary on first call. GetNames builds a new dictionary of unaccented names each call,
 * and the two properties return prebuilt DomainKeyPair objects with the same keys and texts.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
	using System.Collections.Generic;
	
	
	public class LX_TIPO_APURACAO
	{
		
		private static Dictionary<string, string> domainValues;
		
		private static readonly object domainValuesLock = new object();
		
		public static Dictionary<string, string> GetValues()
		{
			// Only the first caller fills the dictionary; the lock keeps concurrent first calls
			// from building two.
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add("1", "Apuração Normal");
				domainValues.Add("2", "Apuração por UF");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
			// Names match the property names, so key "2" maps to "ApuracaoUF".
			list.Add("1", "ApuracaoNormal");
			list.Add("2", "ApuracaoUF");
			return list;
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Apuração Normal]")]
		public static Beltaro.Tools.DomainKeyPair ApuracaoNormal
		{
			get
			{
				return _ApuracaoNormal;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Apuração por UF]")]
		public static Beltaro.Tools.DomainKeyPair ApuracaoUF
		{
			get
			{
				return _ApuracaoUF;
			}
		}
		
		private static Beltaro.Tools.DomainKeyPair _ApuracaoNormal = new Beltaro.Tools.DomainKeyPair
			{
				Value = "1", DisplayName = "Apuração Normal",
			};
		
		private static Beltaro.Tools.DomainKeyPair _ApuracaoUF = new Beltaro.Tools.DomainKeyPair
			{
				Value = "2", DisplayName = "Apuração por UF",
			};
	}
}
#pragma warning restore 1591
