/*
 * Defines the codes "2" (Cédula) and "1" (Moeda) as static DomainKeyPair instances. GetValues
 * caches a code-to-display map, and GetNames builds a code-to-identifier map on each call.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;

	public class LX_TIPO_DINHEIRO_COFRE
	{
		private static Dictionary<String, String> domainValues;

		private static readonly object domainValuesLock = new object();

		[FunctionalPoint("Value[2];DisplayName[Cédula]")]
		public static DomainKeyPair CEDULA { get { return _CEDULA; } }

		[FunctionalPoint("Value[1];DisplayName[Moeda]")]
		public static DomainKeyPair MOEDA { get { return _MOEDA; } }

		public static Dictionary<String, String> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				domainValues.Add("2", "Cédula");
				domainValues.Add("1", "Moeda");	
			}
			}
			return domainValues;
		}

		
		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			// GetNames maps to upper-case identifiers without accents, so key "2" gives "CEDULA"
			// here but "Cédula" from GetValues. The screen text comes from GetValues or from the
			// DisplayName of the pair.
			names.Add("2", "CEDULA");
			names.Add("1", "MOEDA");	
			return names;
		}

    	private static DomainKeyPair _CEDULA = new DomainKeyPair() { Value = "2", DisplayName = "Cédula" };

    	private static DomainKeyPair _MOEDA = new DomainKeyPair() { Value = "1", DisplayName = "Moeda" };
    }
}
