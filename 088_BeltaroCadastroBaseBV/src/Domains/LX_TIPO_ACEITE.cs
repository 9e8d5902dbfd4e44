/*
 * Holds three acceptance codes as numeric strings. They are offered as a shared, lazily built
 * code-to-text dictionary, a new code-to-name dictionary per call and one static DomainKeyPair per
 * code.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
  			public class LX_TIPO_ACEITE 
	{
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Returns one shared instance, created and filled under the lock by whichever call comes
		/// first.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>();
					domainValues.Add("1", "Aprovada");
					domainValues.Add("3", "Desativada");
					domainValues.Add("2", "Rejeitada");
				}
			}

			return domainValues;
		}
		/// <summary>
		/// Here the names equal the display texts, so both dictionaries give, for example,
		/// "Rejeitada" for code "2".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
				var result = new Dictionary<string, string>();
					result.Add("1", "Aprovada");
					result.Add("3", "Desativada");
					result.Add("2", "Rejeitada");
				return result;
		}
  
		/// <summary>
		/// Built once when the class initialises. The getter returns this same reference every
		/// time.
		/// </summary>
		private static DomainKeyPair _Aprovada = new DomainKeyPair { Value = "1", DisplayName = "Aprovada" };		/// <summary>
		/// Value[1];DisplayName[Aprovada]
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Aprovada]")]
		public static DomainKeyPair Aprovada
		{
			get { return _Aprovada; }
		}

		private static DomainKeyPair _Desativada = new DomainKeyPair { Value = "3", DisplayName = "Desativada" };		/// <summary>
		/// Value[3];DisplayName[Desativada]
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Desativada]")]
		public static DomainKeyPair Desativada
		{
			get { return _Desativada; }
		}

		private static DomainKeyPair _Rejeitada = new DomainKeyPair { Value = "2", DisplayName = "Rejeitada" };		/// <summary>
		/// Value[2];DisplayName[Rejeitada]
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Rejeitada]")]
		public static DomainKeyPair Rejeitada
		{
			get { return _Rejeitada; }
		}


	}

}
