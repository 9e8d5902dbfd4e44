/*
 * Defines a single code, "1" (Perto), as a static DomainKeyPair. GetValues caches a
 * code-to-display map under a lock, while GetNames rebuilds a code-to-identifier map on each call.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;

	public class LX_MODELO_COFRE
	{
		private static Dictionary<String, String> domainValues;

		private static readonly object domainValuesLock = new object();

		[FunctionalPoint("Value[1];DisplayName[Perto]")]
		public static DomainKeyPair PERTO { get { return _PERTO; } }

		public static Dictionary<String, String> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				domainValues.Add("1", "Perto");	
			}
			}
			return domainValues;
		}

		
		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			// This holds the upper-case property identifier PERTO, not the display text "Perto"
			// that GetValues returns for the same key.
			names.Add("1", "PERTO");	
			return names;
		}

    	private static DomainKeyPair _PERTO = new DomainKeyPair() { Value = "1", DisplayName = "Perto" };
    }
}
