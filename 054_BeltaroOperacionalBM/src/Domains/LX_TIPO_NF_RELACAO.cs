/*
 * Defines a fifteen-entry lookup domain whose two-digit string codes run from "10" to "99" with
 * gaps. Each entry is held as a static DomainKeyPair and exposed through a property of the same
 * name. GetValues maps each code to its display text, with accents and spaces, while GetNames maps
 * the same code to the property identifier. The two dictionaries therefore share keys but differ
 * in values: "30" gives "Retorno Físico" in one and "RetornoFisico" in the other. Every literal is
 * repeated across the fields, attributes and both dictionaries, so adding or renumbering a code
 * means editing the field, its property and attribute, and both methods together.
 */
using System.Collections.Generic;
using Beltaro.Tools;

#region Código de Namespaces Adicionais

#endregion

namespace Beltaro.Operacional.BM.Domains
{
	public class LX_TIPO_NF_RELACAO
	{
		//Valores de lookup estáticos do dominio
		private static DomainKeyPair _NaoRelacionada = new DomainKeyPair { Value = "10", DisplayName = "Não Relacionada" };
		private static DomainKeyPair _Devolucao = new DomainKeyPair { Value = "20", DisplayName = "Devolução" };
		private static DomainKeyPair _RetornoFisico = new DomainKeyPair { Value = "30", DisplayName = "Retorno Físico" };
		private static DomainKeyPair _RetornoSimbolico = new DomainKeyPair { Value = "31", DisplayName = "Retorno Simbólico" };
		/// <summary>
		/// The lowercase "a" in aRetornar and aOrdem corresponds to the "À" in their display texts,
		/// and GetNames returns the lowercase identifier, not the accented text.
		/// </summary>
		private static DomainKeyPair _aRetornar = new DomainKeyPair { Value = "91", DisplayName = "À Retornar" };
		private static DomainKeyPair _SimplesFaturamento = new DomainKeyPair { Value = "80", DisplayName = "Simples Faturamento" };
		private static DomainKeyPair _aOrdem = new DomainKeyPair { Value = "60", DisplayName = "À Ordem" };
		private static DomainKeyPair _CTRCdeNF = new DomainKeyPair { Value = "70", DisplayName = "CTRC de NF" };
		private static DomainKeyPair _FaturaFrete = new DomainKeyPair { Value = "71", DisplayName = "Fatura Frete" };
		private static DomainKeyPair _EntregaFutura = new DomainKeyPair { Value = "81", DisplayName = "Entrega Futura" };
		private static DomainKeyPair _NFdeCupomFiscal = new DomainKeyPair { Value = "90", DisplayName = "NF de Cupom Fiscal" };
		private static DomainKeyPair _Transferencia = new DomainKeyPair { Value = "50", DisplayName = "Transferência" };
		private static DomainKeyPair _DevolucaoTransferencia = new DomainKeyPair { Value = "51", DisplayName = "Devolução de Transferência" };
		private static DomainKeyPair _RecebimentoFuturo = new DomainKeyPair { Value = "82", DisplayName = "Recebimento Futuro" };
		private static DomainKeyPair _Complementar = new DomainKeyPair { Value = "99", DisplayName = "Complementar" };
		
		/// <summary>
		/// Builds a new dictionary per call from literals that must match the fields one for one.
		/// Dictionary.Add throws ArgumentException if a code is repeated, so a duplicated key shows
		/// up as an exception on every call rather than at compile time.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> lstDomain = new Dictionary<string, string>();
			// Keys are strings, so a lookup with "10" succeeds while "010" or " 10" finds nothing.
			lstDomain.Add("10", "Não Relacionada");
			lstDomain.Add("20", "Devolução");
			lstDomain.Add("30", "Retorno Físico");
			lstDomain.Add("31", "Retorno Simbólico");
			lstDomain.Add("91", "À Retornar");
			lstDomain.Add("80", "Simples Faturamento");
			lstDomain.Add("60", "À Ordem");
			lstDomain.Add("70", "CTRC de NF");
			lstDomain.Add("71", "Fatura Frete");
			lstDomain.Add("81", "Entrega Futura");
			lstDomain.Add("90", "NF de Cupom Fiscal");
			lstDomain.Add("50", "Transferência");
			lstDomain.Add("51", "Devolução de Transferência");
			lstDomain.Add("82", "Recebimento Futuro");
			lstDomain.Add("99", "Complementar");
			
			return lstDomain;
		}
		
		/// <summary>
		/// Returns the property identifier for each code rather than its display text: "90" maps to
		/// "NFdeCupomFiscal" here, while GetValues maps it to "NF de Cupom Fiscal". The keys are
		/// the same fifteen codes, added in the same order.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> lstDomain = new Dictionary<string, string>();
			// Each value spells the matching static property's name exactly, down to letter case;
			// renaming a property without updating this string makes the two diverge.
			lstDomain.Add("10", "NaoRelacionada");
			lstDomain.Add("20", "Devolucao");
			lstDomain.Add("30", "RetornoFisico");
			lstDomain.Add("31", "RetornoSimbolico");
			lstDomain.Add("91", "aRetornar");
			lstDomain.Add("80", "SimplesFaturamento");
			lstDomain.Add("60", "aOrdem");
			lstDomain.Add("70", "CTRCdeNF");
			lstDomain.Add("71", "FaturaFrete");
			lstDomain.Add("81", "EntregaFutura");
			lstDomain.Add("90", "NFdeCupomFiscal");
			lstDomain.Add("50", "Transferencia");
			lstDomain.Add("51", "DevolucaoTransferencia");
			lstDomain.Add("82", "RecebimentoFuturo");
			lstDomain.Add("99", "Complementar");
			
			return lstDomain;
		}
		
		/// <summary>
		/// Valor 10 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[10];DisplayName[Não Relacionada]")]
		public static DomainKeyPair NaoRelacionada
		{
			// Every getter in this class returns the single shared instance created by its static
			// field initializer, not a fresh pair per read.
			get { return _NaoRelacionada; }
		}
		
		/// <summary>
		/// Valor 20 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[20];DisplayName[Devolução]")]
		public static DomainKeyPair Devolucao
		{
			get { return _Devolucao; }
		}
		
		/// <summary>
		/// Valor 30 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[30];DisplayName[Retorno Físico]")]
		public static DomainKeyPair RetornoFisico
		{
			get { return _RetornoFisico; }
		}
		
		/// <summary>
		/// Valor 31 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[31];DisplayName[Retorno Simbólico]")]
		public static DomainKeyPair RetornoSimbolico
		{
			get { return _RetornoSimbolico; }
		}
		
		/// <summary>
		/// Valor 91 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[91];DisplayName[À Retornar]")]
		public static DomainKeyPair aRetornar
		{
			// Exposed with a lowercase initial, matching the name GetNames returns for "91".
			get { return _aRetornar; }
		}
		
		/// <summary>
		/// Valor 80 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[80];DisplayName[Simples Faturamento]")]
		public static DomainKeyPair SimplesFaturamento
		{
			get { return _SimplesFaturamento; }
		}
		
		/// <summary>
		/// Valor 60 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[60];DisplayName[À Ordem]")]
		public static DomainKeyPair aOrdem
		{
			get { return _aOrdem; }
		}
		
		/// <summary>
		/// Valor 70 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[70];DisplayName[CTRC de NF]")]
		public static DomainKeyPair CTRCdeNF
		{
			get { return _CTRCdeNF; }
		}
		
		/// <summary>
		/// Valor 71 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[71];DisplayName[Fatura Frete]")]
		public static DomainKeyPair FaturaFrete
		{
			get { return _FaturaFrete; }
		}
		
		/// <summary>
		/// Valor 81 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[81];DisplayName[Entrega Futura]")]
		public static DomainKeyPair EntregaFutura
		{
			get { return _EntregaFutura; }
		}
		
		/// <summary>
		/// Valor 90 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[90];DisplayName[NF de Cupom Fiscal]")]
		public static DomainKeyPair NFdeCupomFiscal
		{
			get { return _NFdeCupomFiscal; }
		}
		
		/// <summary>
		/// Valor 50 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[50];DisplayName[Transferência]")]
		public static DomainKeyPair Transferencia
		{
			get { return _Transferencia; }
		}
		
		/// <summary>
		/// Valor 51 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[51];DisplayName[Devolução de Transferência]")]
		public static DomainKeyPair DevolucaoTransferencia
		{
			get { return _DevolucaoTransferencia; }
		}
		
		/// <summary>
		/// Valor 82 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[82];DisplayName[Recebimento Futuro]")]
		public static DomainKeyPair RecebimentoFuturo
		{
			get { return _RecebimentoFuturo; }
		}
		
		/// <summary>
		/// Valor 99 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[99];DisplayName[Complementar]")]
		public static DomainKeyPair Complementar
		{
			// Code "99" is the highest in the domain and the last entry in both dictionaries.
			get { return _Complementar; }
		}
		
	}
}
