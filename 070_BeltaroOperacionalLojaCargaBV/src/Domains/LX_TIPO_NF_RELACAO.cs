/*
 * Maps fifteen two-digit codes to labels and to member names, and exposes each code as a static
 * DomainKeyPair property. GetValues returns one map built on first use, GetNames returns a fresh
 * map per call, and both use the same fifteen keys. For a given code all three agree: "51" gives
 * the label "Devolução de Transferência" and the name "DevolucaoTransferencia", and that
 * property's Value is "51". The codes are not contiguous, so a value that is not listed, such as
 * "40", has no entry in either map.
 */
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	public class LX_TIPO_NF_RELACAO
	{
		/// <summary>
		/// Null until the first GetValues call, after which it holds the single shared map.
		/// </summary>
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Codes are grouped in tens with related kinds sharing a band, e.g. 50 Transferência and
		/// 51 Devolução de Transferência, 30 and 31 for the two Retorno kinds. The map is built
		/// once, under a lock, and shared by all callers, so editing it affects every later lookup.
		/// </summary>
		public static Dictionary<string,string> GetValues() {
			lock(domainValuesLock) {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				// Entries are added in alphabetical order of member name, not by code. Keys are
				// whole strings, so neither "6" nor "060" will find "60".
				domainValues.Add("60","À Ordem");
				domainValues.Add("91","À Retornar");
				domainValues.Add("99","Complementar");
				domainValues.Add("70","CTRC de NF");
				domainValues.Add("20","Devolução");
				domainValues.Add("51","Devolução de Transferência");
				domainValues.Add("81","Entrega Futura");
				domainValues.Add("71","Fatura Frete");
				domainValues.Add("10","Não Relacionada");
				domainValues.Add("90","NF de Cupom Fiscal");
				domainValues.Add("82","Recebimento Futuro");
				domainValues.Add("30","Retorno Físico");
				domainValues.Add("31","Retorno Simbólico");
				domainValues.Add("80","Simples Faturamento");
				// Adding a code takes three matching edits: an Add here, an Add in GetNames, and a
				// field with its property and attribute. None of these is derived from the others.
				domainValues.Add("50","Transferência");
			}
			}
			return domainValues;
		}

		/// <summary>
		/// Builds a new dictionary per call; each value is the identifier of the property with that
		/// code. As a result, the names for "60" and "91" begin with a lower-case a, as the
		/// identifiers aOrdem and aRetornar do.
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("60","aOrdem");
			resultado.Add("91","aRetornar");
			resultado.Add("99","Complementar");
			resultado.Add("70","CTRCdeNF");
			resultado.Add("20","Devolucao");
			resultado.Add("51","DevolucaoTransferencia");
			resultado.Add("81","EntregaFutura");
			resultado.Add("71","FaturaFrete");
			resultado.Add("10","NaoRelacionada");
			resultado.Add("90","NFdeCupomFiscal");
			resultado.Add("82","RecebimentoFuturo");
			resultado.Add("30","RetornoFisico");
			resultado.Add("31","RetornoSimbolico");
			resultado.Add("80","SimplesFaturamento");
			resultado.Add("50","Transferencia");
			return resultado;
		}

		/// <summary>
		/// Each field is set once when the class is initialised, and its getter hands it back. The
		/// FunctionalPoint text below repeats Value and DisplayName and must be kept identical.
		/// </summary>
		private static DomainKeyPair _aOrdem = new DomainKeyPair{Value="60",DisplayName="À Ordem"};
		[FunctionalPoint("Value[60];DisplayName[À Ordem]")]
		public static DomainKeyPair aOrdem {
			get {return _aOrdem;}
		}

		private static DomainKeyPair _aRetornar = new DomainKeyPair{Value="91",DisplayName="À Retornar"};
		[FunctionalPoint("Value[91];DisplayName[À Retornar]")]
		public static DomainKeyPair aRetornar {
			get {return _aRetornar;}
		}

		/// <summary>
		/// Code "99" is the only entry whose label and name are the same text, "Complementar". The
		/// other fourteen differ by accents, spaces or wording.
		/// </summary>
		private static DomainKeyPair _Complementar = new DomainKeyPair{Value="99",DisplayName="Complementar"};
		[FunctionalPoint("Value[99];DisplayName[Complementar]")]
		public static DomainKeyPair Complementar {
			get {return _Complementar;}
		}

		private static DomainKeyPair _CTRCdeNF = new DomainKeyPair{Value="70",DisplayName="CTRC de NF"};
		[FunctionalPoint("Value[70];DisplayName[CTRC de NF]")]
		public static DomainKeyPair CTRCdeNF {
			get {return _CTRCdeNF;}
		}

		private static DomainKeyPair _Devolucao = new DomainKeyPair{Value="20",DisplayName="Devolução"};
		[FunctionalPoint("Value[20];DisplayName[Devolução]")]
		public static DomainKeyPair Devolucao {
			get {return _Devolucao;}
		}

		private static DomainKeyPair _DevolucaoTransferencia = new DomainKeyPair{Value="51",DisplayName="Devolução de Transferência"};
		[FunctionalPoint("Value[51];DisplayName[Devolução de Transferência]")]
		public static DomainKeyPair DevolucaoTransferencia {
			get {return _DevolucaoTransferencia;}
		}

		private static DomainKeyPair _EntregaFutura = new DomainKeyPair{Value="81",DisplayName="Entrega Futura"};
		[FunctionalPoint("Value[81];DisplayName[Entrega Futura]")]
		public static DomainKeyPair EntregaFutura {
			get {return _EntregaFutura;}
		}

		private static DomainKeyPair _FaturaFrete = new DomainKeyPair{Value="71",DisplayName="Fatura Frete"};
		[FunctionalPoint("Value[71];DisplayName[Fatura Frete]")]
		public static DomainKeyPair FaturaFrete {
			get {return _FaturaFrete;}
		}

		private static DomainKeyPair _NaoRelacionada = new DomainKeyPair{Value="10",DisplayName="Não Relacionada"};
		[FunctionalPoint("Value[10];DisplayName[Não Relacionada]")]
		public static DomainKeyPair NaoRelacionada {
			get {return _NaoRelacionada;}
		}

		private static DomainKeyPair _NFdeCupomFiscal = new DomainKeyPair{Value="90",DisplayName="NF de Cupom Fiscal"};
		[FunctionalPoint("Value[90];DisplayName[NF de Cupom Fiscal]")]
		public static DomainKeyPair NFdeCupomFiscal {
			get {return _NFdeCupomFiscal;}
		}

		private static DomainKeyPair _RecebimentoFuturo = new DomainKeyPair{Value="82",DisplayName="Recebimento Futuro"};
		[FunctionalPoint("Value[82];DisplayName[Recebimento Futuro]")]
		public static DomainKeyPair RecebimentoFuturo {
			get {return _RecebimentoFuturo;}
		}

		private static DomainKeyPair _RetornoFisico = new DomainKeyPair{Value="30",DisplayName="Retorno Físico"};
		[FunctionalPoint("Value[30];DisplayName[Retorno Físico]")]
		public static DomainKeyPair RetornoFisico {
			get {return _RetornoFisico;}
		}

		private static DomainKeyPair _RetornoSimbolico = new DomainKeyPair{Value="31",DisplayName="Retorno Simbólico"};
		[FunctionalPoint("Value[31];DisplayName[Retorno Simbólico]")]
		public static DomainKeyPair RetornoSimbolico {
			get {return _RetornoSimbolico;}
		}

		private static DomainKeyPair _SimplesFaturamento = new DomainKeyPair{Value="80",DisplayName="Simples Faturamento"};
		[FunctionalPoint("Value[80];DisplayName[Simples Faturamento]")]
		public static DomainKeyPair SimplesFaturamento {
			get {return _SimplesFaturamento;}
		}

		private static DomainKeyPair _Transferencia = new DomainKeyPair{Value="50",DisplayName="Transferência"};
		[FunctionalPoint("Value[50];DisplayName[Transferência]")]
		public static DomainKeyPair Transferencia {
			get {return _Transferencia;}
		}
	}
}
