/*
 * Holds six fixed code/label pairs, keyed by the strings "1" to "6", as static DomainKeyPair
 * instances, and each pair is reached through a read-only static property. GetValues and GetNames
 * read those same properties to build fresh dictionaries keyed by each pair's Value. In GetValues
 * each key maps to the DisplayName text, and in GetNames it maps to the member's identifier
 * written as a literal. Nothing is cached between calls, and no call order is needed, because the
 * static fields are set up by the type's initializer before any member is read.
 */
namespace Beltaro.Federado.BM.Domains
{
	using System.Collections.Generic;
	using Beltaro.Tools;
		
	/// <summary>
	/// Only static members are declared, so callers use the class name directly and never need an
	/// instance.
	/// </summary>
	public  class LX_CLASSIFICACAO_ALINEA
	{
		
		
		/// <summary>
		/// Builds a new six-entry dictionary on each call by adding every pair's Value as key and
		/// its DisplayName as value, so callers may change the result without affecting what later
		/// calls return.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			// Dictionary.Add throws ArgumentException on a repeated key, so every Value in this
			// class must stay distinct or both methods fail at run time.
			Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ChequeSemProvisaoFundo.Value, Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ChequeSemProvisaoFundo.DisplayName);
			Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ImpedimentoPagamento.Value, Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ImpedimentoPagamento.DisplayName);
            Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ChequeIrregular.Value, Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ChequeIrregular.DisplayName);
            Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ApresentacaoIndevida.Value, Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ApresentacaoIndevida.DisplayName);
            Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.EmissaoIndevida.Value, Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.EmissaoIndevida.DisplayName);
            Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.EmpregadoPelaInstituicaoFinanceira.Value, Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.EmpregadoPelaInstituicaoFinanceira.DisplayName);
			return Result;
		}
		
		/// <summary>
		/// Uses the same keys as GetValues, but each maps to a hard-coded copy of the property
		/// name, so renaming a property needs the matching string here changed by hand.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();
			Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ChequeSemProvisaoFundo.Value, "ChequeSemProvisaoFundo");
			Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ImpedimentoPagamento.Value, "ImpedimentoPagamento");
			Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ChequeIrregular.Value, "ChequeIrregular");
			Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.ApresentacaoIndevida.Value, "ApresentacaoIndevida");
			Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.EmissaoIndevida.Value, "EmissaoIndevida");
			Result.Add(Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.EmpregadoPelaInstituicaoFinanceira.Value, "EmpregadoPelaInstituicaoFinanceira");
			return Result;
		}

				
		// Cheque sem Provisão de Fundos
		private static  DomainKeyPair  _ChequeSemProvisaoFundo = new  DomainKeyPair { Value = @"1", DisplayName = @"Cheque sem Provisão de Fundos"};
		
		/// <summary>Fundo de valor Cheque sem Provisão de Fundos</summary>
		[FunctionalPoint("Value[1];DisplayName[Cheque sem Provisão de Fundos]")]
		public static  DomainKeyPair  ChequeSemProvisaoFundo
		{
			// Returns the same shared instance on every read; the FunctionalPoint text above
			// repeats its Value and DisplayName as literals, so an edit to the field must be
			// mirrored there.
			get { return  _ChequeSemProvisaoFundo; }
		}

				
		// Impedimento ao Pagamento
		private static  DomainKeyPair  _ImpedimentoPagamento = new  DomainKeyPair { Value = @"2", DisplayName = @"Impedimento ao Pagamento"};
		
		/// <summary>Fundo de valor Impedimento ao Pagamento</summary>
		[FunctionalPoint("Value[2];DisplayName[Impedimento ao Pagamento]")]
		public static  DomainKeyPair  ImpedimentoPagamento
		{
			get { return  _ImpedimentoPagamento; }
		}

				
		// Cheque com Irregularidade
		private static  DomainKeyPair  _ChequeIrregular = new  DomainKeyPair { Value = @"3", DisplayName = @"Cheque com Irregularidade"};
		
		/// <summary>Fundo de valor Cheque com Irregularidade</summary>
		[FunctionalPoint("Value[3];DisplayName[Cheque com Irregularidade]")]
		public static  DomainKeyPair  ChequeIrregular
		{
			get { return  _ChequeIrregular; }
		}

				
		// Apresentação Indevida
		private static  DomainKeyPair  _ApresentacaoIndevida = new  DomainKeyPair { Value = @"4", DisplayName = @"Apresentação Indevida"};
		
		/// <summary>Fundo de valor Apresentação Indevida</summary>
		[FunctionalPoint("Value[4];DisplayName[Apresentação Indevida]")]
		public static  DomainKeyPair  ApresentacaoIndevida
		{
			get { return  _ApresentacaoIndevida; }
		}

				
		// Emissão Indevida
		private static  DomainKeyPair  _EmissaoIndevida = new  DomainKeyPair { Value = @"5", DisplayName = @"Emissão Indevida"};
		
		/// <summary>Fundo de valor Emissão Indevida</summary>
		[FunctionalPoint("Value[5];DisplayName[Emissão Indevida]")]
		public static  DomainKeyPair  EmissaoIndevida
		{
			get { return  _EmissaoIndevida; }
		}

				
		// A Serem Empregados pela Instituição Financeira
		private static  DomainKeyPair  _EmpregadoPelaInstituicaoFinanceira = new  DomainKeyPair { Value = @"6", DisplayName = @"A Serem Empregados pela Instituição Financeira"};
		
		/// <summary>Fundo de valor A Serem Empregados pela Instituição Financeira</summary>
		[FunctionalPoint("Value[6];DisplayName[A Serem Empregados pela Instituição Financeira]")]
		public static  DomainKeyPair  EmpregadoPelaInstituicaoFinanceira
		{
			get { return  _EmpregadoPelaInstituicaoFinanceira; }
		}

				
	}
}
