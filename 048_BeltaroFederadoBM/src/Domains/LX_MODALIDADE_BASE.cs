/*
 * Declares eight shared DomainKeyPair members keyed by the strings "10" and "1" to "7", each
 * exposed by a static getter. GetValues maps each key to its DisplayName, and GetNames maps it to
 * the member's identifier. Both build a new dictionary per call from the same getters, in the same
 * order. Keys are text, so any lookup must use the exact string, for example "10" rather than 10
 * or "010".
 */
namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	/// <summary>
	/// No instance state exists; every member is static and exposes only a getter.
	/// </summary>
	public  class LX_MODALIDADE_BASE
	{
		
		
		/// <summary>
		/// Adds eight entries with PrecoTabelado first, even though its key "10" is the largest,
		/// because the add order follows the member declarations rather than numeric key order.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			// If the keys are sorted as strings rather than numbers, "10" falls between "1" and
			// "2", so callers needing numeric order must parse the keys first.
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.PrecoTabelado.Value, Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.PrecoTabelado.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ListaNegativa.Value, Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ListaNegativa.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ListaPositiva.Value, Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ListaPositiva.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ListaNeutra.Value, Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ListaNeutra.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.MargemValorAgregado.Value, Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.MargemValorAgregado.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.Pauta.Value, Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.Pauta.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ValorOperacao.Value, Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ValorOperacao.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ValorQuantidade.Value, Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ValorQuantidade.DisplayName);
			return Result;
		}
		
		/// <summary>
		/// Returns a fresh map from each key to the property name as written, for example "5" to
		/// "Pauta"; the literals are not derived from the properties, so a rename must be copied
		/// here.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.PrecoTabelado.Value, "PrecoTabelado");
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ListaNegativa.Value, "ListaNegativa");
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ListaPositiva.Value, "ListaPositiva");
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ListaNeutra.Value, "ListaNeutra");
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.MargemValorAgregado.Value, "MargemValorAgregado");
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.Pauta.Value, "Pauta");
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ValorOperacao.Value, "ValorOperacao");
			Result.Add(Beltaro.Federado.BM.Domains.LX_MODALIDADE_BASE.ValorQuantidade.Value, "ValorQuantidade");
			return Result;
		}

				
		// Preço Tabelado ou Máximo
		private static  DomainKeyPair  _PrecoTabelado = new  DomainKeyPair { Value = @"10", DisplayName = @"Preço Tabelado ou Máximo"};
		
		/// <summary>Fundo de valor Preço Tabelado ou Máximo</summary>
		[FunctionalPoint("Value[10];DisplayName[Preço Tabelado ou Máximo]")]
		public static  DomainKeyPair  PrecoTabelado
		{
			// Returns the shared instance on each read; its key "10" breaks the run of "1" to "7"
			// used by the other members.
			get { return  _PrecoTabelado; }
		}

				
		// Lista Negativa (valor)
		private static  DomainKeyPair  _ListaNegativa = new  DomainKeyPair { Value = @"1", DisplayName = @"Lista Negativa (valor)"};
		
		/// <summary>Fundo de valor Lista Negativa (valor)</summary>
		[FunctionalPoint("Value[1];DisplayName[Lista Negativa (valor)]")]
		public static  DomainKeyPair  ListaNegativa
		{
			get { return  _ListaNegativa; }
		}

				
		// Lista Positiva (valor)
		private static  DomainKeyPair  _ListaPositiva = new  DomainKeyPair { Value = @"2", DisplayName = @"Lista Positiva (valor)"};
		
		/// <summary>Fundo de valor Lista Positiva (valor)</summary>
		[FunctionalPoint("Value[2];DisplayName[Lista Positiva (valor)]")]
		public static  DomainKeyPair  ListaPositiva
		{
			get { return  _ListaPositiva; }
		}

				
		// Lista Neutra (valor)
		private static  DomainKeyPair  _ListaNeutra = new  DomainKeyPair { Value = @"3", DisplayName = @"Lista Neutra (valor)"};
		
		/// <summary>Fundo de valor Lista Neutra (valor)</summary>
		[FunctionalPoint("Value[3];DisplayName[Lista Neutra (valor)]")]
		public static  DomainKeyPair  ListaNeutra
		{
			get { return  _ListaNeutra; }
		}

				
		// Margem Valor Agregado (%)
		private static  DomainKeyPair  _MargemValorAgregado = new  DomainKeyPair { Value = @"4", DisplayName = @"Margem Valor Agregado (%)"};
		
		/// <summary>Fundo de valor Margem Valor Agregado (%)</summary>
		[FunctionalPoint("Value[4];DisplayName[Margem Valor Agregado (%)]")]
		public static  DomainKeyPair  MargemValorAgregado
		{
			get { return  _MargemValorAgregado; }
		}

				
		// Pauta (valor)
		private static  DomainKeyPair  _Pauta = new  DomainKeyPair { Value = @"5", DisplayName = @"Pauta (valor)"};
		
		/// <summary>Fundo de valor Pauta (valor)</summary>
		[FunctionalPoint("Value[5];DisplayName[Pauta (valor)]")]
		public static  DomainKeyPair  Pauta
		{
			get { return  _Pauta; }
		}

				
		// Valor Operação
		private static  DomainKeyPair  _ValorOperacao = new  DomainKeyPair { Value = @"6", DisplayName = @"Valor Operação"};
		
		/// <summary>Fundo de valor Valor Operação</summary>
		[FunctionalPoint("Value[6];DisplayName[Valor Operação]")]
		public static  DomainKeyPair  ValorOperacao
		{
			get { return  _ValorOperacao; }
		}

				
		// Valor por Quantidade
		private static  DomainKeyPair  _ValorQuantidade = new  DomainKeyPair { Value = @"7", DisplayName = @"Valor por Quantidade"};
		
		/// <summary>Fundo de valor Valor por Quantidade</summary>
		[FunctionalPoint("Value[7];DisplayName[Valor por Quantidade]")]
		public static  DomainKeyPair  ValorQuantidade
		{
			// This is the last member added by both methods, with key "7"; a new member needs a
			// new field, a property and one Add line in each of GetValues and GetNames, using a
			// key not already taken.
			get { return  _ValorQuantidade; }
		}

				
	}
}
