/*
 * Defines two status codes, "2" Aprovado and "1" Gerado, each exposed as a static DomainKeyPair
 * whose FunctionalPoint text repeats its Value and DisplayName. GetValues fills a cached map once
 * inside domainValuesLock. GetNames returns a fresh map on each call, here with the same texts.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;

	public class LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE
	{
		private static Dictionary<String, String> domainValues;

		private static readonly object domainValuesLock = new object();

		[FunctionalPoint("Value[2];DisplayName[Aprovado]")]
		public static DomainKeyPair Aprovado { get { return _Aprovado; } }

		[FunctionalPoint("Value[1];DisplayName[Gerado]")]
		public static DomainKeyPair Gerado { get { return _Gerado; } }

		public static Dictionary<String, String> GetValues()
		{
			lock (domainValuesLock)
			{
			// The null test runs inside the lock, so two threads calling at the same time cannot
			// both build the map.
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				domainValues.Add("2", "Aprovado");
				domainValues.Add("1", "Gerado");	
			}
			}
			return domainValues;
		}

		
		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			names.Add("2", "Aprovado");
			names.Add("1", "Gerado");	
			return names;
		}

    	private static DomainKeyPair _Aprovado = new DomainKeyPair() { Value = "2", DisplayName = "Aprovado" };

    	private static DomainKeyPair _Gerado = new DomainKeyPair() { Value = "1", DisplayName = "Gerado" };
    }
}
