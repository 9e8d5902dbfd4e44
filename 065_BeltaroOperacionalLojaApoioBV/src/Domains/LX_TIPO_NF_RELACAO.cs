/*
 * Defines fifteen codes, each a two-digit string such as "10" Não Relacionada or "99"
 * Complementar, as static DomainKeyPair properties and as two lookup maps. GetValues builds a
 * single cached code-to-display map inside domainValuesLock and hands the same instance to every
 * caller. GetNames builds a new code-to-identifier map on each call. Each code and its text appear
 * in the attribute, the backing field and both maps, so a new or changed code has to be edited in
 * all four places.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;

	public class LX_TIPO_NF_RELACAO
	{
		/// <summary>
		/// Stays null until the first GetValues call. After that it holds all fifteen entries and
		/// is never rebuilt.
		/// </summary>
		private static Dictionary<String, String> domainValues;

		private static readonly object domainValuesLock = new object();

		/// <summary>
		/// Members are ordered by property name, so the codes are not ascending: "60" comes first
		/// and "10" appears ninth.
		/// </summary>
		[FunctionalPoint("Value[60];DisplayName[À Ordem]")]
		public static DomainKeyPair aOrdem { get { return _aOrdem; } }

		[FunctionalPoint("Value[91];DisplayName[À Retornar]")]
		public static DomainKeyPair aRetornar { get { return _aRetornar; } }

		[FunctionalPoint("Value[99];DisplayName[Complementar]")]
		public static DomainKeyPair Complementar { get { return _Complementar; } }

		[FunctionalPoint("Value[70];DisplayName[CTRC de NF]")]
		public static DomainKeyPair CTRCdeNF { get { return _CTRCdeNF; } }

		[FunctionalPoint("Value[20];DisplayName[Devolução]")]
		public static DomainKeyPair Devolucao { get { return _Devolucao; } }

		[FunctionalPoint("Value[51];DisplayName[Devolução de Transferência]")]
		public static DomainKeyPair DevolucaoTransferencia { get { return _DevolucaoTransferencia; } }

		[FunctionalPoint("Value[81];DisplayName[Entrega Futura]")]
		public static DomainKeyPair EntregaFutura { get { return _EntregaFutura; } }

		[FunctionalPoint("Value[71];DisplayName[Fatura Frete]")]
		public static DomainKeyPair FaturaFrete { get { return _FaturaFrete; } }

		[FunctionalPoint("Value[10];DisplayName[Não Relacionada]")]
		public static DomainKeyPair NaoRelacionada { get { return _NaoRelacionada; } }

		[FunctionalPoint("Value[90];DisplayName[NF de Cupom Fiscal]")]
		public static DomainKeyPair NFdeCupomFiscal { get { return _NFdeCupomFiscal; } }

		[FunctionalPoint("Value[82];DisplayName[Recebimento Futuro]")]
		public static DomainKeyPair RecebimentoFuturo { get { return _RecebimentoFuturo; } }

		[FunctionalPoint("Value[30];DisplayName[Retorno Físico]")]
		public static DomainKeyPair RetornoFisico { get { return _RetornoFisico; } }

		[FunctionalPoint("Value[31];DisplayName[Retorno Simbólico]")]
		public static DomainKeyPair RetornoSimbolico { get { return _RetornoSimbolico; } }

		[FunctionalPoint("Value[80];DisplayName[Simples Faturamento]")]
		public static DomainKeyPair SimplesFaturamento { get { return _SimplesFaturamento; } }

		[FunctionalPoint("Value[50];DisplayName[Transferência]")]
		public static DomainKeyPair Transferencia { get { return _Transferencia; } }

		/// <summary>
		/// Returns code-to-display text; for example, GetValues()["51"] gives "Devolução de
		/// Transferência". A key that is not in the map, such as "40", makes the indexer throw
		/// KeyNotFoundException, so a caller unsure of a code needs TryGetValue.
		/// </summary>
		public static Dictionary<String, String> GetValues()
		{
			lock (domainValuesLock)
			{
			// The map is checked and filled while the lock is held, so concurrent first calls add
			// the fifteen entries only once. Later calls take the lock, see a non-null map and
			// return it.
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				// Add throws ArgumentException on a repeated key, so every code here must stay
				// unique or the first GetValues call fails.
				domainValues.Add("60", "À Ordem");
				domainValues.Add("91", "À Retornar");
				domainValues.Add("99", "Complementar");
				domainValues.Add("70", "CTRC de NF");
				domainValues.Add("20", "Devolução");
				domainValues.Add("51", "Devolução de Transferência");
				domainValues.Add("81", "Entrega Futura");
				domainValues.Add("71", "Fatura Frete");
				domainValues.Add("10", "Não Relacionada");
				domainValues.Add("90", "NF de Cupom Fiscal");
				domainValues.Add("82", "Recebimento Futuro");
				domainValues.Add("30", "Retorno Físico");
				domainValues.Add("31", "Retorno Simbólico");
				domainValues.Add("80", "Simples Faturamento");
				domainValues.Add("50", "Transferência");	
			}
			}
			return domainValues;
		}

		
		/// <summary>
		/// Maps each code to the identifier of its property rather than its display text; for
		/// example, "90" gives "NFdeCupomFiscal" and "20" gives "Devolucao" without the accent.
		/// Each call allocates a new dictionary, so a caller can change its copy without affecting
		/// others.
		/// </summary>
		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			// These texts match the property names case for case, including the lower-case leading
			// a in aOrdem and aRetornar.
			names.Add("60", "aOrdem");
			names.Add("91", "aRetornar");
			names.Add("99", "Complementar");
			names.Add("70", "CTRCdeNF");
			names.Add("20", "Devolucao");
			names.Add("51", "DevolucaoTransferencia");
			names.Add("81", "EntregaFutura");
			names.Add("71", "FaturaFrete");
			names.Add("10", "NaoRelacionada");
			names.Add("90", "NFdeCupomFiscal");
			names.Add("82", "RecebimentoFuturo");
			names.Add("30", "RetornoFisico");
			names.Add("31", "RetornoSimbolico");
			names.Add("80", "SimplesFaturamento");
			names.Add("50", "Transferencia");	
			return names;
		}

    	/// <summary>
    	/// The backing fields are initialized with the class's static fields, so the properties
    	/// above return these same instances on every access. Value holds the string code and
    	/// DisplayName holds the accented text.
    	/// </summary>
    	private static DomainKeyPair _aOrdem = new DomainKeyPair() { Value = "60", DisplayName = "À Ordem" };

    	private static DomainKeyPair _aRetornar = new DomainKeyPair() { Value = "91", DisplayName = "À Retornar" };

    	private static DomainKeyPair _Complementar = new DomainKeyPair() { Value = "99", DisplayName = "Complementar" };

    	private static DomainKeyPair _CTRCdeNF = new DomainKeyPair() { Value = "70", DisplayName = "CTRC de NF" };

    	private static DomainKeyPair _Devolucao = new DomainKeyPair() { Value = "20", DisplayName = "Devolução" };

    	private static DomainKeyPair _DevolucaoTransferencia = new DomainKeyPair() { Value = "51", DisplayName = "Devolução de Transferência" };

    	private static DomainKeyPair _EntregaFutura = new DomainKeyPair() { Value = "81", DisplayName = "Entrega Futura" };

    	private static DomainKeyPair _FaturaFrete = new DomainKeyPair() { Value = "71", DisplayName = "Fatura Frete" };

    	private static DomainKeyPair _NaoRelacionada = new DomainKeyPair() { Value = "10", DisplayName = "Não Relacionada" };

    	private static DomainKeyPair _NFdeCupomFiscal = new DomainKeyPair() { Value = "90", DisplayName = "NF de Cupom Fiscal" };

    	private static DomainKeyPair _RecebimentoFuturo = new DomainKeyPair() { Value = "82", DisplayName = "Recebimento Futuro" };

    	private static DomainKeyPair _RetornoFisico = new DomainKeyPair() { Value = "30", DisplayName = "Retorno Físico" };

    	private static DomainKeyPair _RetornoSimbolico = new DomainKeyPair() { Value = "31", DisplayName = "Retorno Simbólico" };

    	private static DomainKeyPair _SimplesFaturamento = new DomainKeyPair() { Value = "80", DisplayName = "Simples Faturamento" };

    	private static DomainKeyPair _Transferencia = new DomainKeyPair() { Value = "50", DisplayName = "Transferência" };
    }
}
