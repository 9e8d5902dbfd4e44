/*
 * Declares two shared DomainKeyPair members, ClassifFiscal keyed "1" and Servico keyed "2", and
 * two methods that copy them into new dictionaries mapping each key to its label or member name.
 */
namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	public  class LX_TIPO_CLASSIF_FISCAL
	{
		
		
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_CLASSIF_FISCAL.ClassifFiscal.Value, Beltaro.Federado.BM.Domains.LX_TIPO_CLASSIF_FISCAL.ClassifFiscal.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_CLASSIF_FISCAL.Servico.Value, Beltaro.Federado.BM.Domains.LX_TIPO_CLASSIF_FISCAL.Servico.DisplayName);
			return Result;
		}
		
		/// <summary>
		/// The values here are identifiers, for example "Servico" without the cedilla, whereas
		/// GetValues yields the accented label "Serviço".
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_CLASSIF_FISCAL.ClassifFiscal.Value, "ClassifFiscal");
			Result.Add(Beltaro.Federado.BM.Domains.LX_TIPO_CLASSIF_FISCAL.Servico.Value, "Servico");
			return Result;
		}

				
		// Classificação Fiscal
		private static  DomainKeyPair  _ClassifFiscal = new  DomainKeyPair { Value = @"1", DisplayName = @"Classificação Fiscal"};
		
		/// <summary>Fundo de valor Classificação Fiscal</summary>
		[FunctionalPoint("Value[1];DisplayName[Classificação Fiscal]")]
		public static  DomainKeyPair  ClassifFiscal
		{
			get { return  _ClassifFiscal; }
		}

				
		// Serviço
		private static  DomainKeyPair  _Servico = new  DomainKeyPair { Value = @"2", DisplayName = @"Serviço"};
		
		/// <summary>Fundo de valor Serviço</summary>
		[FunctionalPoint("Value[2];DisplayName[Serviço]")]
		public static  DomainKeyPair  Servico
		{
			// Returns the same instance on every read; its FunctionalPoint text repeats key "2"
			// and the label, so changes must be made in both places.
			get { return  _Servico; }
		}

				
	}
}
