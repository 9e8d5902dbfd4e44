/*
 * Defines three codes, "1" Cashbox, "2" Recicláveis and "3" Padrão, as static DomainKeyPair
 * instances and as two lookup maps. GetValues builds a code-to-display map once under
 * domainValuesLock and then returns that same instance. GetNames returns a new code-to-identifier
 * map on each call. Entries are listed in alphabetical order of name, not in code order.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;

	public class LX_TIPO_DINHEIRO_COFRE_ORIGEM
	{
		private static Dictionary<String, String> domainValues;

		private static readonly object domainValuesLock = new object();

		[FunctionalPoint("Value[1];DisplayName[Cashbox]")]
		public static DomainKeyPair CASHBOX { get { return _CASHBOX; } }

		[FunctionalPoint("Value[3];DisplayName[Padrão]")]
		public static DomainKeyPair PADRAO { get { return _PADRAO; } }

		[FunctionalPoint("Value[2];DisplayName[Recicláveis]")]
		public static DomainKeyPair RECICLAVEIS { get { return _RECICLAVEIS; } }

		public static Dictionary<String, String> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				domainValues.Add("1", "Cashbox");
				domainValues.Add("3", "Padrão");
				domainValues.Add("2", "Recicláveis");	
			}
			}
			return domainValues;
		}

		
		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			// Identifiers here drop accents and use upper case, so key "2" maps to "RECICLAVEIS"
			// while GetValues gives "Recicláveis".
			names.Add("1", "CASHBOX");
			names.Add("3", "PADRAO");
			names.Add("2", "RECICLAVEIS");	
			return names;
		}

    	private static DomainKeyPair _CASHBOX = new DomainKeyPair() { Value = "1", DisplayName = "Cashbox" };

    	private static DomainKeyPair _PADRAO = new DomainKeyPair() { Value = "3", DisplayName = "Padrão" };

    	private static DomainKeyPair _RECICLAVEIS = new DomainKeyPair() { Value = "2", DisplayName = "Recicláveis" };
    }
}
