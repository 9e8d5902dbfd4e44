/*
 * Holds three status codes, "1" to "3", in three matching views. There is a shared
 * code-to-display-text dictionary, a code-to-identifier dictionary created per call, and one
 * static DomainKeyPair per code. Changing a code means editing all three.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
  			public class LX_STATUS_INUTILIZACAO 
	{
		/// <summary>
		/// Built lazily, under a lock, and shared.
		/// </summary>
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Locks around the null check so only the first caller builds the table. Later callers get
		/// that same instance back.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>();
					domainValues.Add("1", "Em Processamento");
					domainValues.Add("2", "Inutilização Aprovada");
					domainValues.Add("3", "Inutilização Reprovada");
				}
			}

			return domainValues;
		}
		/// <summary>
		/// Identifiers drop spaces and accents: "2" gives "InutilizacaoAprovada" here against
		/// "Inutilização Aprovada" from GetValues.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
				var result = new Dictionary<string, string>();
					result.Add("1", "EmProcessamento");
					result.Add("2", "InutilizacaoAprovada");
					result.Add("3", "InutilizacaoReprovada");
				return result;
		}
  
		/// <summary>
		/// Shares its name and text with code "2" of the six-code status class above, but here the
		/// code is "1".
		/// </summary>
		private static DomainKeyPair _EmProcessamento = new DomainKeyPair { Value = "1", DisplayName = "Em Processamento" };		/// <summary>
		/// Value[1];DisplayName[Em Processamento]
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
		public static DomainKeyPair EmProcessamento
		{
			get { return _EmProcessamento; }
		}

		private static DomainKeyPair _InutilizacaoAprovada = new DomainKeyPair { Value = "2", DisplayName = "Inutilização Aprovada" };		/// <summary>
		/// Value[2];DisplayName[Inutilização Aprovada]
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Inutilização Aprovada]")]
		public static DomainKeyPair InutilizacaoAprovada
		{
			get { return _InutilizacaoAprovada; }
		}

		private static DomainKeyPair _InutilizacaoReprovada = new DomainKeyPair { Value = "3", DisplayName = "Inutilização Reprovada" };		/// <summary>
		/// Value[3];DisplayName[Inutilização Reprovada]
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Inutilização Reprovada]")]
		public static DomainKeyPair InutilizacaoReprovada
		{
			get { return _InutilizacaoReprovada; }
		}


	}

}
