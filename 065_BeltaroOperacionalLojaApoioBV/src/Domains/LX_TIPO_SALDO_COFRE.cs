/*
 * Defines six codes that combine Cédulas or Moedas with Cashbox, Recicláveis or Depósito Manual.
 * The Moedas entries take "1" to "3" and the Cédulas entries "4" to "6", each group in Cashbox,
 * Recicláveis, Depósito Manual order. GetValues caches a code-to-display map under
 * domainValuesLock and returns that one instance each time. GetNames builds a new
 * code-to-identifier map on each call.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;

	public class LX_TIPO_SALDO_COFRE
	{
		/// <summary>
		/// Null until GetValues first runs, and then shared by every later caller.
		/// </summary>
		private static Dictionary<String, String> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Declared in alphabetical order of name, so the codes run 4, 6, 5, 1, 3, 2 rather than
		/// ascending.
		/// </summary>
		[FunctionalPoint("Value[4];DisplayName[Cédulas Cashbox]")]
		public static DomainKeyPair CEDULAS_CASHBOX { get { return _CEDULAS_CASHBOX; } }

		[FunctionalPoint("Value[6];DisplayName[Cédulas Depósito Manual]")]
		public static DomainKeyPair CEDULAS_DEP_MANUAL { get { return _CEDULAS_DEP_MANUAL; } }

		[FunctionalPoint("Value[5];DisplayName[Cédulas Recicláveis]")]
		public static DomainKeyPair CEDULAS_RECICLAVEIS { get { return _CEDULAS_RECICLAVEIS; } }

		[FunctionalPoint("Value[1];DisplayName[Moedas Cashbox]")]
		public static DomainKeyPair MOEDAS_CASHBOX { get { return _MOEDAS_CASHBOX; } }

		[FunctionalPoint("Value[3];DisplayName[Moedas Depósito Manual]")]
		public static DomainKeyPair MOEDAS_DEP_MANUAL { get { return _MOEDAS_DEP_MANUAL; } }

		[FunctionalPoint("Value[2];DisplayName[Moedas Recicláveis]")]
		public static DomainKeyPair MOEDAS_RECICLAVEIS { get { return _MOEDAS_RECICLAVEIS; } }

		/// <summary>
		/// For example, GetValues()["6"] returns "Cédulas Depósito Manual". Neither "0" nor "7" is
		/// a key, so the indexer throws KeyNotFoundException for them.
		/// </summary>
		public static Dictionary<String, String> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				domainValues.Add("4", "Cédulas Cashbox");
				domainValues.Add("6", "Cédulas Depósito Manual");
				domainValues.Add("5", "Cédulas Recicláveis");
				domainValues.Add("1", "Moedas Cashbox");
				domainValues.Add("3", "Moedas Depósito Manual");
				domainValues.Add("2", "Moedas Recicláveis");	
			}
			}
			return domainValues;
		}

		
		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			// Identifiers abbreviate and drop accents, so key "6" gives "CEDULAS_DEP_MANUAL" here
			// but "Cédulas Depósito Manual" from GetValues.
			names.Add("4", "CEDULAS_CASHBOX");
			names.Add("6", "CEDULAS_DEP_MANUAL");
			names.Add("5", "CEDULAS_RECICLAVEIS");
			names.Add("1", "MOEDAS_CASHBOX");
			names.Add("3", "MOEDAS_DEP_MANUAL");
			names.Add("2", "MOEDAS_RECICLAVEIS");	
			return names;
		}

    	private static DomainKeyPair _CEDULAS_CASHBOX = new DomainKeyPair() { Value = "4", DisplayName = "Cédulas Cashbox" };

    	private static DomainKeyPair _CEDULAS_DEP_MANUAL = new DomainKeyPair() { Value = "6", DisplayName = "Cédulas Depósito Manual" };

    	private static DomainKeyPair _CEDULAS_RECICLAVEIS = new DomainKeyPair() { Value = "5", DisplayName = "Cédulas Recicláveis" };

    	private static DomainKeyPair _MOEDAS_CASHBOX = new DomainKeyPair() { Value = "1", DisplayName = "Moedas Cashbox" };

    	private static DomainKeyPair _MOEDAS_DEP_MANUAL = new DomainKeyPair() { Value = "3", DisplayName = "Moedas Depósito Manual" };

    	private static DomainKeyPair _MOEDAS_RECICLAVEIS = new DomainKeyPair() { Value = "2", DisplayName = "Moedas Recicláveis" };
    }
}
