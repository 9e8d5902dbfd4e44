/*
 * Declares four shared DomainKeyPair members keyed "1" to "4", each reachable through a static
 * getter. Two methods read those getters to build new dictionaries keyed by Value, one holding
 * labels and one holding member identifiers.
 */
namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	public  class LX_TIPO_AGRUPADOR_REGRA
	{
		
		
		/// <summary>
		/// Each call allocates a fresh four-entry dictionary, and a repeated key among the members
		/// would make Add throw ArgumentException here.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.Terceiro.Value, Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.Terceiro.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.Filial.Value, Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.Filial.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.Mercadoria.Value, Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.Mercadoria.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.ItemFiscal.Value, Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.ItemFiscal.DisplayName);
			return Result;
		}
		
		/// <summary>
		/// Only ItemFiscal has a label, "Item Fiscal", that differs from its identifier; the other
		/// three map to the same text in both dictionaries.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.Terceiro.Value, "Terceiro");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.Filial.Value, "Filial");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.Mercadoria.Value, "Mercadoria");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.ItemFiscal.Value, "ItemFiscal");
			return Result;
		}

				
		// Terceiro
		private static  DomainKeyPair  _Terceiro = new  DomainKeyPair { Value = @"1", DisplayName = @"Terceiro"};
		
		/// <summary>Fundo de valor Terceiro</summary>
		[FunctionalPoint("Value[1];DisplayName[Terceiro]")]
		public static  DomainKeyPair  Terceiro
		{
			get { return  _Terceiro; }
		}

				
		// Filial
		private static  DomainKeyPair  _Filial = new  DomainKeyPair { Value = @"2", DisplayName = @"Filial"};
		
		/// <summary>Fundo de valor Filial</summary>
		[FunctionalPoint("Value[2];DisplayName[Filial]")]
		public static  DomainKeyPair  Filial
		{
			get { return  _Filial; }
		}

				
		// Mercadoria
		private static  DomainKeyPair  _Mercadoria = new  DomainKeyPair { Value = @"3", DisplayName = @"Mercadoria"};
		
		/// <summary>Fundo de valor Mercadoria</summary>
		[FunctionalPoint("Value[3];DisplayName[Mercadoria]")]
		public static  DomainKeyPair  Mercadoria
		{
			get { return  _Mercadoria; }
		}

				
		// Item Fiscal
		private static  DomainKeyPair  _ItemFiscal = new  DomainKeyPair { Value = @"4", DisplayName = @"Item Fiscal"};
		
		/// <summary>Fundo de valor Item Fiscal</summary>
		[FunctionalPoint("Value[4];DisplayName[Item Fiscal]")]
		public static  DomainKeyPair  ItemFiscal
		{
			// Holds key "4", the last one added by both methods; a new member needs a distinct key
			// and an Add in each method, and its FunctionalPoint text must repeat its key and
			// label.
			get { return  _ItemFiscal; }
		}

				
	}
}
