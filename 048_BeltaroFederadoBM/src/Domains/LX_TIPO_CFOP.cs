namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	/// <summary>
	/// Operation-code direction. Entrada is "1" and Saida is "2".
	/// </summary>
	public  class LX_TIPO_CFOP
	{
		
		
		/// <summary>Retorna um dicionário com pares de chave e valor correspondentes ao domínio LX_TIPO_CFOP.</summary>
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
			// New dictionary each call, holding code to label. A duplicate Value makes Add throw.
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_CFOP.Entrada.Value, Beltaro.Federado.BM.Domains.LX_TIPO_CFOP.Entrada.DisplayName);
			// Saida here is "2", while LX_FATOR_STK_MOV.Saida is "-1". The two classes share
			// member names but not codes, so their values must not be used in place of each other.
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_CFOP.Saida.Value, Beltaro.Federado.BM.Domains.LX_TIPO_CFOP.Saida.DisplayName);
			return Result;
		}
		
		/// <summary>Retorna um dicionário com pares de chave e valor correspondentes ao domínio LX_TIPO_CFOP.</summary>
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
			// The values here are member names, not labels, and must match the property names.
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_CFOP.Entrada.Value, "Entrada");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_CFOP.Saida.Value, "Saida");
			return Result;
		}

				
		// Entrada
		private static  DomainKeyPair  _Entrada = new  DomainKeyPair { Value = @"1", DisplayName = @"Entrada"};
		
		/// <summary>Fundo de valor Entrada</summary>
		[FunctionalPoint("Value[1];DisplayName[Entrada]")]
		public static  DomainKeyPair  Entrada
		{
			// This property is independent of the one with the same name in LX_FATOR_STK_MOV. Each
			// has its own static field.
			get { return  _Entrada; }
		}

				
		// Saída
		private static  DomainKeyPair  _Saida = new  DomainKeyPair { Value = @"2", DisplayName = @"Saída"};
		
		/// <summary>Fundo de valor Saída</summary>
		[FunctionalPoint("Value[2];DisplayName[Saída]")]
		public static  DomainKeyPair  Saida
		{
			// The code "2" is repeated in the FunctionalPoint text, so edit both together.
			get { return  _Saida; }
		}

				
	}
}
