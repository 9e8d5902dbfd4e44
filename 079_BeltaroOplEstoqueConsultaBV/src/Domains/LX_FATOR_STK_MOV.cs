// Domain list of the Opl.Estoque.Consulta views (missing from the first commit; they name it), the same list as the copy in
// another part's Domains folder.
namespace Beltaro.Opl.Estoque.Consulta.BV.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	/// <summary>
	/// Stock movement direction. Entrada is "1" and Saida is "-1", so the parsed value works as a
	/// sign.
	/// </summary>
	public  class LX_FATOR_STK_MOV
	{
		
		
		/// <summary>
		/// New dictionary per call, keyed by "1" and "-1".
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_FATOR_STK_MOV.Entrada.Value, Beltaro.Federado.BM.Domains.LX_FATOR_STK_MOV.Entrada.DisplayName);
			// The key is the string "-1". A lookup must use exactly that text, since "- 1" or "−1"
			// will not match.
			Result.Add(Beltaro.Federado.BM.Domains.LX_FATOR_STK_MOV.Saida.Value, Beltaro.Federado.BM.Domains.LX_FATOR_STK_MOV.Saida.DisplayName);
			return Result;
		}
		
		/// <summary>
		/// Literal member names, updated by hand.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_FATOR_STK_MOV.Entrada.Value, "Entrada");
			Result.Add(Beltaro.Federado.BM.Domains.LX_FATOR_STK_MOV.Saida.Value, "Saida");
			return Result;
		}

				
		// Entrada
		private static  DomainKeyPair  _Entrada = new  DomainKeyPair { Value = @"1", DisplayName = @"Entrada"};
		
		/// <summary>Fundo de valor Entrada</summary>
		[FunctionalPoint("Value[1];DisplayName[Entrada]")]
		public static  DomainKeyPair  Entrada
		{
			get { return  _Entrada; }
		}

				
		// Saída
		private static  DomainKeyPair  _Saida = new  DomainKeyPair { Value = @"-1", DisplayName = @"Saída"};
		
		/// <summary>Fundo de valor Saída</summary>
		[FunctionalPoint("Value[-1];DisplayName[Saída]")]
		public static  DomainKeyPair  Saida
		{
			// Parsing this Value as an integer gives -1. For example, a quantity of 5 times -1
			// gives -5.
			get { return  _Saida; }
		}

				
	}
}
