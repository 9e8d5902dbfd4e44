/*
 * Translates payment-method codes, zero-padded two-digit strings such as "01" for "Dinheiro" or
 * "17" for PIX, into text. GetValues gives the human-readable labels from one cached dictionary,
 * GetNames gives identifier-style names in a new dictionary per call, and the static DomainKeyPair
 * properties give one fixed object per code. The seventeen codes appear in all three lists and are
 * kept aligned only by hand.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
	public class LX_FORMA_PAGAMENTO_NFE
	{
		/// <summary>
		/// Null until the first GetValues call; the only assignment is inside that method, so once
		/// built the map is kept for the life of the type.
		/// </summary>
		private static Dictionary<string,string> domainValues;
		private static readonly object domainValuesLock = new object();
		/// <summary>
		/// Builds the shared code-to-label dictionary on first call and returns that same instance
		/// afterwards, so a caller that edits it changes it for every later caller. The null check
		/// and the build run under a lock, so no caller sees the dictionary before it is filled.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			// Every call takes the lock, not just the first, so later callers briefly wait on it
			// before receiving the cached map.
			lock (domainValuesLock)
			{
			if(domainValues == null)
			{
				// Filled in place before any other caller can pass the lock, since the null check
				// and the adds share one critical section.
				domainValues = new Dictionary<string, string>();

				// Keys are strings, so "1" and "01" are different keys and only the padded form
				// exists. The set has gaps (01–05, 10–19, 90, 99), so a lookup of "06" through the
				// indexer throws KeyNotFoundException while TryGetValue returns false.
				domainValues.Add("15","Boleto Bancário");
				domainValues.Add("03","Cartão de Crédito");
				domainValues.Add("04","Cartão de Débito");
				domainValues.Add("02","Cheque");
				domainValues.Add("05","Crédito Loja");
				domainValues.Add("16","Depósito Bancário");
				domainValues.Add("01","Dinheiro");
				domainValues.Add("14","Duplicata Mercantil");
				domainValues.Add("99","Outros");
				// Entries go in by label alphabetically, not by code; "17" comes after "99" here.
				// A repeated key anywhere in this list would make Add throw on the first call.
				domainValues.Add("17","Pagamento Instantâneo (PIX)");
				// Labels may contain commas and parentheses, so they cannot serve as identifiers;
				// GetNames supplies those instead.
				domainValues.Add("19","Programa de fidelidade, Cashback, Crédito Virtual");
				domainValues.Add("90","Sem Pagamento");
				domainValues.Add("18","Transferência bancária, Carteira Digital");
				domainValues.Add("10","Vale Alimentação");
				domainValues.Add("13","Vale Combustível");
				domainValues.Add("12","Vale Presente");
				domainValues.Add("11","Vale Refeição");

			}
			}
			// Hands back the same object built above rather than a copy.
			return domainValues;
		}

		public static Dictionary<string, string> GetNames()
		{
			// A new dictionary on every call, so editing it affects no other caller. The names are
			// shortened identifiers, not transliterations: "17" maps to "PIX" and "19" to
			// "ProgramaDeFidelidade", while their labels are "Pagamento Instantâneo (PIX)" and a
			// three-part phrase.
			return new Dictionary<string, string>() { {"15","BoletoBancario"},{"03","CartaoCredito"},{"04","CartaoDebito"},{"02","Cheque"},{"05","CreditoLoja"},{"16","DepositoBancario"},{"01","Dinheiro"},{"14","DuplicataMercantil"},{"99","Outros"},{"17","PIX"},{"19","ProgramaDeFidelidade"},{"90","SemPagamento"},{"18","TransferenciaBancariaCarteiraDigital"},{"10","ValeAlimentacao"},{"13","ValeCombustivel"},{"12","ValePresente"},{"11","ValeRefeicao"} };
		}

		/// <summary>
		/// Each DisplayName must equal the GetValues label for the same code, accents included,
		/// since the two lists are written out separately.
		/// </summary>
		private static DomainKeyPair _BoletoBancario = new DomainKeyPair(){ Value = "15", DisplayName = "Boleto Bancário" };
		private static DomainKeyPair _CartaoCredito = new DomainKeyPair(){ Value = "03", DisplayName = "Cartão de Crédito" };
		private static DomainKeyPair _CartaoDebito = new DomainKeyPair(){ Value = "04", DisplayName = "Cartão de Débito" };
		private static DomainKeyPair _Cheque = new DomainKeyPair(){ Value = "02", DisplayName = "Cheque" };
		private static DomainKeyPair _CreditoLoja = new DomainKeyPair(){ Value = "05", DisplayName = "Crédito Loja" };
		private static DomainKeyPair _DepositoBancario = new DomainKeyPair(){ Value = "16", DisplayName = "Depósito Bancário" };
		private static DomainKeyPair _Dinheiro = new DomainKeyPair(){ Value = "01", DisplayName = "Dinheiro" };
		private static DomainKeyPair _DuplicataMercantil = new DomainKeyPair(){ Value = "14", DisplayName = "Duplicata Mercantil" };
		private static DomainKeyPair _Outros = new DomainKeyPair(){ Value = "99", DisplayName = "Outros" };
		/// <summary>
		/// The field name follows GetNames ("PIX") while the DisplayName follows GetValues, which
		/// is the pattern for all seventeen pairs.
		/// </summary>
		private static DomainKeyPair _PIX = new DomainKeyPair(){ Value = "17", DisplayName = "Pagamento Instantâneo (PIX)" };
		private static DomainKeyPair _ProgramaDeFidelidade = new DomainKeyPair(){ Value = "19", DisplayName = "Programa de fidelidade, Cashback, Crédito Virtual" };
		private static DomainKeyPair _SemPagamento = new DomainKeyPair(){ Value = "90", DisplayName = "Sem Pagamento" };
		private static DomainKeyPair _TransferenciaBancariaCarteiraDigital = new DomainKeyPair(){ Value = "18", DisplayName = "Transferência bancária, Carteira Digital" };
		private static DomainKeyPair _ValeAlimentacao = new DomainKeyPair(){ Value = "10", DisplayName = "Vale Alimentação" };
		private static DomainKeyPair _ValeCombustivel = new DomainKeyPair(){ Value = "13", DisplayName = "Vale Combustível" };
		private static DomainKeyPair _ValePresente = new DomainKeyPair(){ Value = "12", DisplayName = "Vale Presente" };
		private static DomainKeyPair _ValeRefeicao = new DomainKeyPair(){ Value = "11", DisplayName = "Vale Refeição" };

		/// <summary>
		/// Each getter returns the shared field, so BoletoBancario.Value reads "15" on every call;
		/// the attribute string repeats that code and label.
		/// </summary>
		[FunctionalPoint("Value[15];DisplayName[Boleto Bancário]")]  public static DomainKeyPair BoletoBancario { get{ return _BoletoBancario; } }
		[FunctionalPoint("Value[03];DisplayName[Cartão de Crédito]")]  public static DomainKeyPair CartaoCredito { get{ return _CartaoCredito; } }
		[FunctionalPoint("Value[04];DisplayName[Cartão de Débito]")]  public static DomainKeyPair CartaoDebito { get{ return _CartaoDebito; } }
		[FunctionalPoint("Value[02];DisplayName[Cheque]")]  public static DomainKeyPair Cheque { get{ return _Cheque; } }
		[FunctionalPoint("Value[05];DisplayName[Crédito Loja]")]  public static DomainKeyPair CreditoLoja { get{ return _CreditoLoja; } }
		[FunctionalPoint("Value[16];DisplayName[Depósito Bancário]")]  public static DomainKeyPair DepositoBancario { get{ return _DepositoBancario; } }
		[FunctionalPoint("Value[01];DisplayName[Dinheiro]")]  public static DomainKeyPair Dinheiro { get{ return _Dinheiro; } }
		[FunctionalPoint("Value[14];DisplayName[Duplicata Mercantil]")]  public static DomainKeyPair DuplicataMercantil { get{ return _DuplicataMercantil; } }
		[FunctionalPoint("Value[99];DisplayName[Outros]")]  public static DomainKeyPair Outros { get{ return _Outros; } }
		[FunctionalPoint("Value[17];DisplayName[Pagamento Instantâneo (PIX)]")]  public static DomainKeyPair PIX { get{ return _PIX; } }
		[FunctionalPoint("Value[19];DisplayName[Programa de fidelidade, Cashback, Crédito Virtual]")]  public static DomainKeyPair ProgramaDeFidelidade { get{ return _ProgramaDeFidelidade; } }
		[FunctionalPoint("Value[90];DisplayName[Sem Pagamento]")]  public static DomainKeyPair SemPagamento { get{ return _SemPagamento; } }
		[FunctionalPoint("Value[18];DisplayName[Transferência bancária, Carteira Digital]")]  public static DomainKeyPair TransferenciaBancariaCarteiraDigital { get{ return _TransferenciaBancariaCarteiraDigital; } }
		[FunctionalPoint("Value[10];DisplayName[Vale Alimentação]")]  public static DomainKeyPair ValeAlimentacao { get{ return _ValeAlimentacao; } }
		[FunctionalPoint("Value[13];DisplayName[Vale Combustível]")]  public static DomainKeyPair ValeCombustivel { get{ return _ValeCombustivel; } }
		[FunctionalPoint("Value[12];DisplayName[Vale Presente]")]  public static DomainKeyPair ValePresente { get{ return _ValePresente; } }
		[FunctionalPoint("Value[11];DisplayName[Vale Refeição]")]  public static DomainKeyPair ValeRefeicao { get{ return _ValeRefeicao; } }
	}
}
