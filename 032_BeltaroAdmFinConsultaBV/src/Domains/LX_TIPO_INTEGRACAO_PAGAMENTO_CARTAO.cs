/*
 * Holds two codes, "1" and "2", for card payment integrated or not with the company's automation
 * system: long labels in a cached dictionary, short names in GetNames, and two static
 * DomainKeyPair properties.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	public class LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO
	{
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Cached on first call, under a lock, and shared between callers.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if(domainValues == null)
			{
				domainValues = new Dictionary<string, string>();

				// Only "1" and "2" exist; any other code, "0" included, is absent, so the indexer
				// throws KeyNotFoundException for it.
				domainValues.Add("1","Pagamento Integrado com Sistema de Automação da Empresa");
				domainValues.Add("2","Pagamento não Integrado com Sistema de Automação da Empresa");

			}
			}
			return domainValues;
		}

		public static Dictionary<string, string> GetNames()
		{
			// Names are abbreviated, not derived from the labels: "1" gives "PagamentoIntegrado",
			// dropping "com Sistema de Automação da Empresa".
			return new Dictionary<string, string>() { {"1","PagamentoIntegrado"},{"2","PagamentoNaoIntegrado"} };
		}

		private static DomainKeyPair _PagamentoIntegrado = new DomainKeyPair(){ Value = "1", DisplayName = "Pagamento Integrado com Sistema de Automação da Empresa" };
		private static DomainKeyPair _PagamentoNaoIntegrado = new DomainKeyPair(){ Value = "2", DisplayName = "Pagamento não Integrado com Sistema de Automação da Empresa" };

		[FunctionalPoint("Value[1];DisplayName[Pagamento Integrado com Sistema de Automação da Empresa]")]  public static DomainKeyPair PagamentoIntegrado { get{ return _PagamentoIntegrado; } }
		[FunctionalPoint("Value[2];DisplayName[Pagamento não Integrado com Sistema de Automação da Empresa]")]  public static DomainKeyPair PagamentoNaoIntegrado { get{ return _PagamentoNaoIntegrado; } }
	}
}
