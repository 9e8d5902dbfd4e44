/*
 * Declares four shared DomainKeyPair members keyed "1" to "4" and two methods that copy them into
 * new dictionaries, one mapping each key to the DisplayName and one to the member's identifier.
 */
namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	public  class LX_REGIAO_CFOP
	{
		
		
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			// Property names and labels differ here, for example NoEstado carries the label
			// "Estadual", so GetValues and GetNames give different text for the same key.
			Result.Add(Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.NoEstado.Value, Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.NoEstado.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.ForaEstado.Value, Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.ForaEstado.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.Exterior.Value, Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.Exterior.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.ComunidadePaises.Value, Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.ComunidadePaises.DisplayName);
			return Result;
		}
		
		/// <summary>
		/// Returns identifiers such as "ForaEstado" rather than the labels, and its keys match
		/// those of GetValues one for one.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.NoEstado.Value, "NoEstado");
			Result.Add(Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.ForaEstado.Value, "ForaEstado");
			Result.Add(Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.Exterior.Value, "Exterior");
			Result.Add(Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.ComunidadePaises.Value, "ComunidadePaises");
			return Result;
		}

				
		// Estadual
		private static  DomainKeyPair  _NoEstado = new  DomainKeyPair { Value = @"1", DisplayName = @"Estadual"};
		
		/// <summary>Fundo de valor Estadual</summary>
		[FunctionalPoint("Value[1];DisplayName[Estadual]")]
		public static  DomainKeyPair  NoEstado
		{
			// Every read returns this one static instance, so a reference comparison with another
			// read of NoEstado is true.
			get { return  _NoEstado; }
		}

				
		// Interestadual
		private static  DomainKeyPair  _ForaEstado = new  DomainKeyPair { Value = @"2", DisplayName = @"Interestadual"};
		
		/// <summary>Fundo de valor Interestadual</summary>
		[FunctionalPoint("Value[2];DisplayName[Interestadual]")]
		public static  DomainKeyPair  ForaEstado
		{
			get { return  _ForaEstado; }
		}

				
		// Exterior
		private static  DomainKeyPair  _Exterior = new  DomainKeyPair { Value = @"3", DisplayName = @"Exterior"};
		
		/// <summary>Fundo de valor Exterior</summary>
		[FunctionalPoint("Value[3];DisplayName[Exterior]")]
		public static  DomainKeyPair  Exterior
		{
			get { return  _Exterior; }
		}

				
		// Comunidade Países
		private static  DomainKeyPair  _ComunidadePaises = new  DomainKeyPair { Value = @"4", DisplayName = @"Comunidade Países"};
		
		/// <summary>Fundo de valor Comunidade Países</summary>
		[FunctionalPoint("Value[4];DisplayName[Comunidade Países]")]
		public static  DomainKeyPair  ComunidadePaises
		{
			// Holds the highest key, "4"; a fifth member needs a new distinct key and an Add line
			// in both methods, or it will not appear in either dictionary.
			get { return  _ComunidadePaises; }
		}

				
	}
}
