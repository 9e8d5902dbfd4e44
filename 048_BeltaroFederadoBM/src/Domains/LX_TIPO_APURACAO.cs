namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	/// <summary>
	/// Tax assessment type. "1" is normal assessment and "2" is assessment per UF.
	/// </summary>
	public  class LX_TIPO_APURACAO
	{
		
		
		/// <summary>Retorna um dicionário com pares de chave e valor correspondentes ao domínio LX_TIPO_APURACAO.</summary>
		/// <remarks>
		///     Classes geradas automaticamente com o propósito de encapsular o 
		///     acesso a valores numéricos arbitrários que representam domínios. 
		///     O método GetValues() retorna um 
		///     <see cref="System.Collections.Generic.Dictionary{TKey,TValue}">Dictionary(Of String, String)</see>
		///     tal que a propriedade Key de cada <see cref="System.Collections.Generic.KeyValuePair{TKey,TValue}">KeyValuePair</see>
		///     contém o campo de valor deste domínio e a propriedade Value de cada 
		///     <see cref="System.Collections.Generic.KeyValuePair{TKey,TValue}">KeyValuePair</see>
		///     coontém o campo de nome deste domínio.
		/// </remarks>
		/// <returns> Um 
		///     <see cref="System.Collections.Generic.Dictionary{TKey,TValue}">Dictionary(Of String,String)</see>
		///     com as chaves de valor de cada membro deste domínio.
		/// </returns>
		public static Dictionary<string, string> GetValues()
		{
			// New dictionary on each call, so callers may alter it freely. Add throws if both
			// members share a Value.
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_APURACAO.ApuracaoNormal.Value, Beltaro.Federado.BM.Domains.LX_TIPO_APURACAO.ApuracaoNormal.DisplayName);
			// ApuracaoUF contributes key "2". Codes outside "1" and "2" have no entry, so an
			// indexer lookup throws KeyNotFoundException and TryGetValue returns false.
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_APURACAO.ApuracaoUF.Value, Beltaro.Federado.BM.Domains.LX_TIPO_APURACAO.ApuracaoUF.DisplayName);
			return Result;
		}
		
		/// <summary>Retorna um dicionário com pares de chave e valor correspondentes ao domínio LX_TIPO_APURACAO.</summary>
		/// <remarks>
		///     Classes geradas automaticamente com o propósito de encapsular o 
		///     acesso a valores numéricos arbitrários que representam domínios. 
		///     O método GetValues() retorna um 
		///     <see cref="System.Collections.Generic.Dictionary{TKey,TValue}">Dictionary(Of String, String)</see>
		///     tal que a propriedade Key de cada <see cref="System.Collections.Generic.KeyValuePair{TKey,TValue}">KeyValuePair</see>
		///     contém o campo de valor deste domínio e a propriedade Value de cada 
		///     <see cref="System.Collections.Generic.KeyValuePair{TKey,TValue}">KeyValuePair</see>
		///     coontém o campo de nome deste domínio.
		/// </remarks>
		/// <returns> Um 
		///     <see cref="System.Collections.Generic.Dictionary{TKey,TValue}">Dictionary(Of String,String)</see>
		///     com as chaves de valor de cada membro deste domínio.
		/// </returns>
		public static Dictionary<string, string> GetNames()
		{
			// Unlike the documentation above, each entry's value here is the member name, not the
			// label.
			Dictionary<string, string> Result = new Dictionary<string, string>();
			// These name literals must be changed by hand if a property is renamed.
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_APURACAO.ApuracaoNormal.Value, "ApuracaoNormal");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_APURACAO.ApuracaoUF.Value, "ApuracaoUF");
			return Result;
		}

				
		// Apuração Normal
		private static  DomainKeyPair  _ApuracaoNormal = new  DomainKeyPair { Value = @"1", DisplayName = @"Apuração Normal"};
		
		/// <summary>Fundo de valor Apuração Normal</summary>
		[FunctionalPoint("Value[1];DisplayName[Apuração Normal]")]
		public static  DomainKeyPair  ApuracaoNormal
		{
			// The same shared instance is returned each time. Its code "1" is repeated in the
			// FunctionalPoint text, which must change with it.
			get { return  _ApuracaoNormal; }
		}

				
		// Apuração por UF
		private static  DomainKeyPair  _ApuracaoUF = new  DomainKeyPair { Value = @"2", DisplayName = @"Apuração por UF"};
		
		/// <summary>Fundo de valor Apuração por UF</summary>
		[FunctionalPoint("Value[2];DisplayName[Apuração por UF]")]
		public static  DomainKeyPair  ApuracaoUF
		{
			// The code "2" is repeated in the FunctionalPoint text, so keep both identical.
			get { return  _ApuracaoUF; }
		}

				
	}
}
