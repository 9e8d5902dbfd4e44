/*
 * Declares three shared DomainKeyPair members keyed "1" to "3", plus two methods that build new
 * dictionaries from them, mapping each key to its label or to the member's identifier.
 */
namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	public  class LX_SITUACAO_DEVOLUCAO
	{
		
		
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.PrimeiraDevolucao.Value, Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.PrimeiraDevolucao.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.SegundaDevolucao.Value, Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.SegundaDevolucao.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.Todos.Value, Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.Todos.DisplayName);
			return Result;
		}
		
		/// <summary>
		/// Keys equal those of GetValues; the values are the property names spelled out as
		/// literals, so they must be kept matching by hand.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.PrimeiraDevolucao.Value, "PrimeiraDevolucao");
			Result.Add(Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.SegundaDevolucao.Value, "SegundaDevolucao");
			Result.Add(Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.Todos.Value, "Todos");
			return Result;
		}

				
		// Somente Primeira Devolução
		private static  DomainKeyPair  _PrimeiraDevolucao = new  DomainKeyPair { Value = @"1", DisplayName = @"Somente Primeira Devolução"};
		
		/// <summary>Fundo de valor Somente Primeira Devolução</summary>
		[FunctionalPoint("Value[1];DisplayName[Somente Primeira Devolução]")]
		public static  DomainKeyPair  PrimeiraDevolucao
		{
			get { return  _PrimeiraDevolucao; }
		}

				
		// Somente Segunda Devolução
		private static  DomainKeyPair  _SegundaDevolucao = new  DomainKeyPair { Value = @"2", DisplayName = @"Somente Segunda Devolução"};
		
		/// <summary>Fundo de valor Somente Segunda Devolução</summary>
		[FunctionalPoint("Value[2];DisplayName[Somente Segunda Devolução]")]
		public static  DomainKeyPair  SegundaDevolucao
		{
			get { return  _SegundaDevolucao; }
		}

				
		// Todos
		private static  DomainKeyPair  _Todos = new  DomainKeyPair { Value = @"3", DisplayName = @"Todos"};
		
		/// <summary>Fundo de valor Todos</summary>
		[FunctionalPoint("Value[3];DisplayName[Todos]")]
		public static  DomainKeyPair  Todos
		{
			get { return  _Todos; }
		}

				
	}
}
