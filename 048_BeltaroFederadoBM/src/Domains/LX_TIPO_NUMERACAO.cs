/*
 * Declares a single shared DomainKeyPair, NaoReinicia keyed "1", and two methods that each return
 * a new one-entry dictionary keyed by "1", holding either the label or the member name.
 */
namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	public  class LX_TIPO_NUMERACAO
	{
		
		
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_NUMERACAO.NaoReinicia.Value, Beltaro.Federado.BM.Domains.LX_TIPO_NUMERACAO.NaoReinicia.DisplayName);
			// With one member the result always holds exactly one entry, so a lookup for any other
			// key misses.
			return Result;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_NUMERACAO.NaoReinicia.Value, "NaoReinicia");
			return Result;
		}

				
		// Não Reinicia a Numeração
		private static  DomainKeyPair  _NaoReinicia = new  DomainKeyPair { Value = @"1", DisplayName = @"Não Reinicia a Numeração"};
		
		/// <summary>Fundo de valor Não Reinicia a Numeração</summary>
		[FunctionalPoint("Value[1];DisplayName[Não Reinicia a Numeração]")]
		public static  DomainKeyPair  NaoReinicia
		{
			get { return  _NaoReinicia; }
		}

				
	}
}
