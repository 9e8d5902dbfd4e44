/*
 * Holds three fiscal item-type codes, "1" to "3". They are offered as a shared, lazily built
 * code-to-text dictionary, a fresh code-to-name dictionary per call and one static DomainKeyPair
 * per code.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
  			public class LX_TIPO_ITEM_FISCAL 
	{
		private static Dictionary<string, string> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// The first call builds the table inside the lock. Every later call skips the build and
		/// returns that same dictionary.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new Dictionary<string, string>();
					domainValues.Add("1", "Não Produtivo");
					domainValues.Add("2", "Produtivo");
					domainValues.Add("3", "Serviço");
				}
			}

			return domainValues;
		}
		/// <summary>
		/// Names drop accents and spaces: "1" gives "NaoProdutivo" here but "Não Produtivo" from
		/// GetValues.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
				var result = new Dictionary<string, string>();
					result.Add("1", "NaoProdutivo");
					result.Add("2", "Produtivo");
					result.Add("3", "Servico");
				return result;
		}
  
		/// <summary>
		/// The static initializer creates this pair once. Its Value and DisplayName match code "1"
		/// in GetValues.
		/// </summary>
		private static DomainKeyPair _NaoProdutivo = new DomainKeyPair { Value = "1", DisplayName = "Não Produtivo" };		/// <summary>
		/// Value[1];DisplayName[Não Produtivo]
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Não Produtivo]")]
		public static DomainKeyPair NaoProdutivo
		{
			get { return _NaoProdutivo; }
		}

		private static DomainKeyPair _Produtivo = new DomainKeyPair { Value = "2", DisplayName = "Produtivo" };		/// <summary>
		/// Value[2];DisplayName[Produtivo]
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Produtivo]")]
		public static DomainKeyPair Produtivo
		{
			get { return _Produtivo; }
		}

		private static DomainKeyPair _Servico = new DomainKeyPair { Value = "3", DisplayName = "Serviço" };		/// <summary>
		/// Value[3];DisplayName[Serviço]
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Serviço]")]
		public static DomainKeyPair Servico
		{
			get { return _Servico; }
		}


	}

}
