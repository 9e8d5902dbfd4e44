/*
 * Defines the operation types with codes "1" to "5", "50" and "60". The two dictionaries do not
 * read this class's own fields. GetValues takes each code and display text, and GetNames each
 * code, from the same-named class in Beltaro.Federado.BM.Domains. GetNames pairs those codes with
 * local property names. The static properties below return local DomainKeyPair instances whose
 * literals are written out here. The dictionaries and the properties therefore agree only if both
 * sources hold the same values.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	public  class LX_TIPO_OPERACAO
	{
		
		
		public static Dictionary<string, string> GetValues()
		{
			// Builds a new dictionary per call, with seven entries in fixed order. Because the
			// keys come from the other class, two of its properties sharing a Value would make Add
			// throw ArgumentException. A null Value would make it throw ArgumentNullException.
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.EntradaNotaFiscal.Value, Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.EntradaNotaFiscal.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.SaidaNotaFiscal.Value, Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.SaidaNotaFiscal.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.EntradaEstoque.Value, Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.EntradaEstoque.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.SaidaEstoque.Value, Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.SaidaEstoque.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.AjusteEstoque.Value, Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.AjusteEstoque.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.FinanceiroDebito.Value, Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.FinanceiroDebito.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.FinanceiroCredito.Value, Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.FinanceiroCredito.DisplayName);
			return Result;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			// Uses the same seven keys as GetValues, each paired with the local property name for
			// that operation. For example, the key of AjusteEstoque maps to "AjusteEstoque".
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.EntradaNotaFiscal.Value, "EntradaNotaFiscal");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.SaidaNotaFiscal.Value, "SaidaNotaFiscal");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.EntradaEstoque.Value, "EntradaEstoque");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.SaidaEstoque.Value, "SaidaEstoque");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.AjusteEstoque.Value, "AjusteEstoque");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.FinanceiroDebito.Value, "FinanceiroDebito");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.FinanceiroCredito.Value, "FinanceiroCredito");
			return Result;
		}

				
		// Entrada de Nota Fiscal
		private static  DomainKeyPair  _EntradaNotaFiscal = new  DomainKeyPair { Value = @"1", DisplayName = @"Entrada de Nota Fiscal"};
		
		/// <summary>Fundo de valor Entrada de Nota Fiscal</summary>
		[FunctionalPoint("Value[1];DisplayName[Entrada de Nota Fiscal]")]
		public static  DomainKeyPair  EntradaNotaFiscal
		{
			// Returns the field initialized once at type initialization, so every caller gets the
			// same settable object, whose Value is "1".
			get { return  _EntradaNotaFiscal; }
		}

				
		// Saida de Nota Fiscal
		private static  DomainKeyPair  _SaidaNotaFiscal = new  DomainKeyPair { Value = @"2", DisplayName = @"Saida de Nota Fiscal"};
		
		/// <summary>Fundo de valor Saida de Nota Fiscal</summary>
		[FunctionalPoint("Value[2];DisplayName[Saida de Nota Fiscal]")]
		public static  DomainKeyPair  SaidaNotaFiscal
		{
			get { return  _SaidaNotaFiscal; }
		}

				
		// Entrada no Estoque
		private static  DomainKeyPair  _EntradaEstoque = new  DomainKeyPair { Value = @"3", DisplayName = @"Entrada no Estoque"};
		
		/// <summary>Fundo de valor Entrada no Estoque</summary>
		[FunctionalPoint("Value[3];DisplayName[Entrada no Estoque]")]
		public static  DomainKeyPair  EntradaEstoque
		{
			get { return  _EntradaEstoque; }
		}

				
		// Saída do Estoque
		private static  DomainKeyPair  _SaidaEstoque = new  DomainKeyPair { Value = @"4", DisplayName = @"Saída do Estoque"};
		
		/// <summary>Fundo de valor Saída do Estoque</summary>
		[FunctionalPoint("Value[4];DisplayName[Saída do Estoque]")]
		public static  DomainKeyPair  SaidaEstoque
		{
			// The display text "Saída do Estoque" keeps its accent, while the property and
			// GetNames use SaidaEstoque.
			get { return  _SaidaEstoque; }
		}

				
		// Ajuste de Estoque
		private static  DomainKeyPair  _AjusteEstoque = new  DomainKeyPair { Value = @"5", DisplayName = @"Ajuste de Estoque"};
		
		/// <summary>Fundo de valor Ajuste de Estoque</summary>
		[FunctionalPoint("Value[5];DisplayName[Ajuste de Estoque]")]
		public static  DomainKeyPair  AjusteEstoque
		{
			get { return  _AjusteEstoque; }
		}

				
		// Financeiro Débito
		private static  DomainKeyPair  _FinanceiroDebito = new  DomainKeyPair { Value = @"50", DisplayName = @"Financeiro Débito"};
		
		/// <summary>Fundo de valor Financeiro Débito</summary>
		[FunctionalPoint("Value[50];DisplayName[Financeiro Débito]")]
		public static  DomainKeyPair  FinanceiroDebito
		{
			// The codes jump from "5" to "50" and "60" and are strings. In an ordinal string
			// comparison "50" sorts before "6", so parse them before comparing them as numbers.
			get { return  _FinanceiroDebito; }
		}

				
		// Financeiro Crédito
		private static  DomainKeyPair  _FinanceiroCredito = new  DomainKeyPair { Value = @"60", DisplayName = @"Financeiro Crédito"};
		
		/// <summary>Fundo de valor Financeiro Crédito</summary>
		[FunctionalPoint("Value[60];DisplayName[Financeiro Crédito]")]
		public static  DomainKeyPair  FinanceiroCredito
		{
			// This is the last of the seven local instances. Its code "60" also keys the last
			// entry added by GetValues and GetNames, but only through the federated class.
			get { return  _FinanceiroCredito; }
		}

				
	}
}
