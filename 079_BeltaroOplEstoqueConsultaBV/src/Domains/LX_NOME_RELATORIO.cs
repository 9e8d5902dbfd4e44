/*
 * Defines a fixed set of four report kinds keyed by the strings "0" to "3" and exposes them three
 * ways: GetValues maps each key to its display text, GetNames maps it to a code-style name, and
 * each static property returns a DomainKeyPair with the same key and display text. The three
 * sources repeat the same keys and texts, so adding or renaming a report means editing all of them
 * together.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.Domains
{
	public class LX_NOME_RELATORIO
	{
		/// <summary>
		/// Null until the first GetValues call, and assigned only inside the lock on
		/// domainValuesLock.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
			// Lazy init under a lock, so the dictionary is built once.
			// The cached instance is shared and handed out as is, so a caller's changes are seen
			// by every later caller.
			lock (domainValuesLock)
			{
			if (domainValues == null)
			{
				domainValues = new System.Collections.Generic.Dictionary<string, string>();
				domainValues.Add("0", "Movimento de item por período");
				domainValues.Add("1", "Consulta de Preço");
				domainValues.Add("2", "Total Vendas por tipo de pagamento");
				domainValues.Add("3", "Total Vendas por tipo de pagamento Versão Boleto");
			}
			}
			return domainValues;
		}
		/// <summary>
		/// Builds a new dictionary on every call, so callers may change the result without
		/// affecting others; for example GetNames()["2"] gives "TotalVendasPorTipoDePagamento".
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			return new System.Collections.Generic.Dictionary<string, string>
			{
				{
					"0",
					"MovimentoItemPeriodo"
				},
				{
					"1",
					"ConsultaPreco"
				},
				{
					"2",
					"TotalVendasPorTipoDePagamento"
				},
				{
					"3",
					"TotalVendasPorTipoDePagamentoVersaoBoleto"
				}
			};
		}
		/// <summary>
		/// Each backing field holds one instance created at type initialization, and its property
		/// returns that same instance on every call, unlike GetNames.
		/// </summary>
		private static Beltaro.Tools.DomainKeyPair _MovimentoItemPeriodo = new Beltaro.Tools.DomainKeyPair
		{
			Value = "0",
			DisplayName = "Movimento de item por período"
		};
		/// <summary>
		/// The FunctionalPoint text repeats this pair's Value and DisplayName, so a change to
		/// either appears in three places.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Movimento de item por período]")]
		public static Beltaro.Tools.DomainKeyPair MovimentoItemPeriodo
		{
			get
			{
				return LX_NOME_RELATORIO._MovimentoItemPeriodo;
			}
		}
		private static Beltaro.Tools.DomainKeyPair _ConsultaPreco = new Beltaro.Tools.DomainKeyPair
		{
			Value = "1",
			DisplayName = "Consulta de Preço"
		};
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Consulta de Preço]")]
		public static Beltaro.Tools.DomainKeyPair ConsultaPreco
		{
			get
			{
				return LX_NOME_RELATORIO._ConsultaPreco;
			}
		}
		private static Beltaro.Tools.DomainKeyPair _TotalVendasPorTipoDePagamento = new Beltaro.Tools.DomainKeyPair
		{
			Value = "2",
			DisplayName = "Total Vendas por tipo de pagamento"
		};
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Total Vendas por tipo de pagamento]")]
		public static Beltaro.Tools.DomainKeyPair TotalVendasPorTipoDePagamento
		{
			get
			{
				return LX_NOME_RELATORIO._TotalVendasPorTipoDePagamento;
			}
		}
		private static Beltaro.Tools.DomainKeyPair _TotalVendasPorTipoDePagamentoVersaoBoleto = new Beltaro.Tools.DomainKeyPair
		{
			Value = "3",
			DisplayName = "Total Vendas por tipo de pagamento Versão Boleto"
		};
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Total Vendas por tipo de pagamento Versão Boleto]")]
		public static Beltaro.Tools.DomainKeyPair TotalVendasPorTipoDePagamentoVersaoBoleto
		{
			get
			{
				return LX_NOME_RELATORIO._TotalVendasPorTipoDePagamentoVersaoBoleto;
			}
		}
	}
}
