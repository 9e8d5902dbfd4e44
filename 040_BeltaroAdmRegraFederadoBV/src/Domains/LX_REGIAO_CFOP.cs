/*
 * Defines four region codes, keyed "1" to "4", with display text for state, interstate, abroad and
 * a community of countries. GetValues lazily caches one shared dictionary under a lock, and
 * GetNames returns a fresh dictionary each call. One static property per code returns a prebuilt
 * DomainKeyPair. The names and display texts differ for two codes, so code must match on the key,
 * not on the text.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
	using System.Collections.Generic;
	
	
	public class LX_REGIAO_CFOP
	{
		
		private static Dictionary<string, string> domainValues;
		
		private static readonly object domainValuesLock = new object();
		
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new Dictionary<string, string>();
				// Added in alphabetical order of their names, so keys run 4, 3, 2, 1.
				domainValues.Add("4", "Comunidade Países");
				domainValues.Add("3", "Exterior");
				domainValues.Add("2", "Interestadual");
				domainValues.Add("1", "Estadual");
			}
			}
			return domainValues;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
			list.Add("4", "ComunidadePaises");
			list.Add("3", "Exterior");
			// Key "2" is named "ForaEstado" here but displayed as "Interestadual", and key "1" is
			// named "NoEstado" but displayed as "Estadual".
			list.Add("2", "ForaEstado");
			list.Add("1", "NoEstado");
			return list;
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Comunidade Países]")]
		public static Beltaro.Tools.DomainKeyPair ComunidadePaises
		{
			get
			{
				return _ComunidadePaises;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Exterior]")]
		public static Beltaro.Tools.DomainKeyPair Exterior
		{
			get
			{
				return _Exterior;
			}
		}
		
		/// <summary>
		/// The property is named ForaEstado while its DisplayName is "Interestadual". Both refer to
		/// key "2".
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Interestadual]")]
		public static Beltaro.Tools.DomainKeyPair ForaEstado
		{
			get
			{
				return _ForaEstado;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Estadual]")]
		public static Beltaro.Tools.DomainKeyPair NoEstado
		{
			get
			{
				return _NoEstado;
			}
		}
		
		private static Beltaro.Tools.DomainKeyPair _ComunidadePaises = new Beltaro.Tools.DomainKeyPair
			{
				Value = "4", DisplayName = "Comunidade Países",
			};
		
		private static Beltaro.Tools.DomainKeyPair _Exterior = new Beltaro.Tools.DomainKeyPair
			{
				Value = "3", DisplayName = "Exterior",
			};
		
		private static Beltaro.Tools.DomainKeyPair _ForaEstado = new Beltaro.Tools.DomainKeyPair
			{
				Value = "2", DisplayName = "Interestadual",
			};
		
		/// <summary>
		/// Created once at class initialization. NoEstado always returns this same object.
		/// </summary>
		private static Beltaro.Tools.DomainKeyPair _NoEstado = new Beltaro.Tools.DomainKeyPair
			{
				Value = "1", DisplayName = "Estadual",
			};
	}
}
#pragma warning restore 1591
