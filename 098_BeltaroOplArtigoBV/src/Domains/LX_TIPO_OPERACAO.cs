// Domain list of the Opl.Artigo screens (missing from the first commit; PrdSkuCest names it), the same list as
// the copy in Operacional.CadastroBase's Domains folder.
#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.Domains
{
	using System.Collections.Generic;
	
	
	/// <summary>
	/// Each operation-type code (1 to 5 for invoice and stock movements, 50 and 60 for financial
	/// debit and credit) has a label in GetValues, an identifier-like name in GetNames and a static
	/// DomainKeyPair with the same value and label.
	/// </summary>
	public class LX_TIPO_OPERACAO
	{
		
		private static Dictionary<string, string> domainValues;
		
		/// <summary>
		/// Guards the first build of domainValues. The field is assigned the empty dictionary
		/// before its Adds, so without the lock a second thread could take it non-null but half
		/// filled, or two threads could fill separate copies.
		/// </summary>
		private static readonly object domainValuesLock = new object();
		
		public static Dictionary<string, string> GetValues()
		{
			lock (domainValuesLock)
			{
			if ((domainValues == null))
			{
				domainValues = new Dictionary<string, string>();
				domainValues.Add("5", "Ajuste de Estoque");
				domainValues.Add("3", "Entrada no Estoque");
				domainValues.Add("1", "Entrada de Nota Fiscal");
				// Codes are strings and not a continuous run: 50 and 60 follow 1 to 5, so no
				// caller can index the list by position.
				domainValues.Add("60", "Financeiro Crédito");
				domainValues.Add("50", "Financeiro Débito");
				domainValues.Add("4", "Saída do Estoque");
				domainValues.Add("2", "Saida de Nota Fiscal");
			}
			}
			// Every call after the first returns this same shared instance, not a copy.
			return domainValues;
		}
		
		/// <summary>
		/// Builds a new dictionary on each call, so each caller owns its copy. Its keys are those
		/// of GetValues, and its values are the property names below, e.g. 60 gives
		/// FinanceiroCredito.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
			list.Add("5", "AjusteEstoque");
			list.Add("3", "EntradaEstoque");
			list.Add("1", "EntradaNotaFiscal");
			list.Add("60", "FinanceiroCredito");
			list.Add("50", "FinanceiroDebito");
			list.Add("4", "SaidaEstoque");
			list.Add("2", "SaidaNotaFiscal");
			return list;
		}
		
		/// <summary>
		/// Each getter returns a pair built once in the initializers below. Its Value and
		/// DisplayName repeat this FunctionalPoint text and the GetValues entry for the code, so a
		/// changed label must change in all three places.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Ajuste de Estoque]")]
		public static Beltaro.Tools.DomainKeyPair AjusteEstoque
		{
			get
			{
				return _AjusteEstoque;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Entrada no Estoque]")]
		public static Beltaro.Tools.DomainKeyPair EntradaEstoque
		{
			get
			{
				return _EntradaEstoque;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Entrada de Nota Fiscal]")]
		public static Beltaro.Tools.DomainKeyPair EntradaNotaFiscal
		{
			get
			{
				return _EntradaNotaFiscal;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[60];DisplayName[Financeiro Crédito]")]
		public static Beltaro.Tools.DomainKeyPair FinanceiroCredito
		{
			get
			{
				return _FinanceiroCredito;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[50];DisplayName[Financeiro Débito]")]
		public static Beltaro.Tools.DomainKeyPair FinanceiroDebito
		{
			get
			{
				return _FinanceiroDebito;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Saída do Estoque]")]
		public static Beltaro.Tools.DomainKeyPair SaidaEstoque
		{
			get
			{
				return _SaidaEstoque;
			}
		}
		
		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Saida de Nota Fiscal]")]
		public static Beltaro.Tools.DomainKeyPair SaidaNotaFiscal
		{
			get
			{
				return _SaidaNotaFiscal;
			}
		}
		
		/// <summary>
		/// These static initializers run before the fields are first read, so no getter above
		/// returns null, even though the getters stand earlier in the file.
		/// </summary>
		private static Beltaro.Tools.DomainKeyPair _AjusteEstoque = new Beltaro.Tools.DomainKeyPair
			{
				Value = "5", DisplayName = "Ajuste de Estoque",
			};
		
		private static Beltaro.Tools.DomainKeyPair _EntradaEstoque = new Beltaro.Tools.DomainKeyPair
			{
				Value = "3", DisplayName = "Entrada no Estoque",
			};
		
		private static Beltaro.Tools.DomainKeyPair _EntradaNotaFiscal = new Beltaro.Tools.DomainKeyPair
			{
				Value = "1", DisplayName = "Entrada de Nota Fiscal",
			};
		
		private static Beltaro.Tools.DomainKeyPair _FinanceiroCredito = new Beltaro.Tools.DomainKeyPair
			{
				Value = "60", DisplayName = "Financeiro Crédito",
			};
		
		private static Beltaro.Tools.DomainKeyPair _FinanceiroDebito = new Beltaro.Tools.DomainKeyPair
			{
				Value = "50", DisplayName = "Financeiro Débito",
			};
		
		private static Beltaro.Tools.DomainKeyPair _SaidaEstoque = new Beltaro.Tools.DomainKeyPair
			{
				Value = "4", DisplayName = "Saída do Estoque",
			};
		
		private static Beltaro.Tools.DomainKeyPair _SaidaNotaFiscal = new Beltaro.Tools.DomainKeyPair
			{
				Value = "2", DisplayName = "Saida de Nota Fiscal",
			};
	}
}
#pragma warning restore 1591
