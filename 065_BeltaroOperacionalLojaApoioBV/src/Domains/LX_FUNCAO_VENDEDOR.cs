/*
 * Defines three codes, "3" Caixa, "2" Gerente and "1" Vendedor, as shared DomainKeyPair instances
 * and as code-to-text dictionaries. GetValues builds one cached map of code to display text under
 * a lock. GetNames builds a new map of code to property name on every call, and here those names
 * match the display texts.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;

	public class LX_FUNCAO_VENDEDOR
	{
		/// <summary>
		/// GetValues builds this once and then returns it to every caller, so a change made through
		/// one returned reference is seen by all later callers.
		/// </summary>
		private static Dictionary<String, String> domainValues;

		private static readonly object domainValuesLock = new object();

		[FunctionalPoint("Value[3];DisplayName[Caixa]")]
		public static DomainKeyPair Caixa { get { return _Caixa; } }

		[FunctionalPoint("Value[2];DisplayName[Gerente]")]
		public static DomainKeyPair Gerente { get { return _Gerente; } }

		[FunctionalPoint("Value[1];DisplayName[Vendedor]")]
		public static DomainKeyPair Vendedor { get { return _Vendedor; } }

		public static Dictionary<String, String> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				domainValues.Add("3", "Caixa");
				domainValues.Add("2", "Gerente");
				domainValues.Add("1", "Vendedor");	
			}
			}
			return domainValues;
		}

		
		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			names.Add("3", "Caixa");
			names.Add("2", "Gerente");
			names.Add("1", "Vendedor");	
			return names;
		}

    	private static DomainKeyPair _Caixa = new DomainKeyPair() { Value = "3", DisplayName = "Caixa" };

    	private static DomainKeyPair _Gerente = new DomainKeyPair() { Value = "2", DisplayName = "Gerente" };

    	private static DomainKeyPair _Vendedor = new DomainKeyPair() { Value = "1", DisplayName = "Vendedor" };
    }
}
