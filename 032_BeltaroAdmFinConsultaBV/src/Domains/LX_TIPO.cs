/*
 * Maps the eighteen type codes "1" to "18", each used once, to display text and to identifier
 * names, and exposes each code as a DomainKeyPair property. GetValues builds one shared map on its
 * first call and hands back that same instance afterwards; GetNames builds a new map on each call.
 * The pair fields are set up at type initialization, and each property returns the same instance
 * every time. The codes are numbered for this class only: "Aviso de Crédito" is "6" here but "2"
 * in LX_TIPO_DOC_PAGAR, so a code must be read together with its class.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Domains{
	public class LX_TIPO {
		/// <summary>
		/// Null until the first GetValues call; after that it holds the one map every caller
		/// shares.
		/// </summary>
		private static Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static Dictionary<string, string> GetValues()
        {
            // The null check and the fill run under a lock, so the map is filled just once per
            // process and no caller sees it half filled.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys are decimal strings compared as text, so "12" and "012" are different keys.
                // A caller holding an int must convert it without padding; for example, 12 becomes
                // "12".
                domainValues.Add("6", "Aviso de Crédito");
                domainValues.Add("7", "Aviso de Débito");
                domainValues.Add("9", "Conta de Caixa");
                domainValues.Add("3", "Cartões");
                domainValues.Add("12", "Cartão de Crédito - Taxa");
                domainValues.Add("14", "Cartão Presente");
                domainValues.Add("5", "Cheques a Pagar");
                domainValues.Add("4", "Cheques a Receber");
                domainValues.Add("10", "Conta Corrente");
                domainValues.Add("15", "Conta Receita ou Despesa");
                domainValues.Add("13", "Contrato de Crédito");
                domainValues.Add("8", "DOC, TED e Transferência");
                domainValues.Add("11", "DOC, TED e Transferência - Tarifa");
                domainValues.Add("2", "Título a Pagar");
                domainValues.Add("1", "Título a Receber");
                domainValues.Add("17", "Entrada de Conta - Receita");
                domainValues.Add("18", "Saída de Conta - Despesa");
                domainValues.Add("16", "Venda Dinheiro");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Returns identifiers that match the property names rather than the display texts, and
        /// they can differ in meaning from the text: "2" gives "DuplicatasPagar" here, while
        /// GetValues gives "Título a Pagar".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var dom = new Dictionary<string, string>();
            dom.Add("6", "AvisoCredito");
            dom.Add("7", "AvisoDebito");
            dom.Add("9", "Caixa");
            // Code "3" is named CartaoCredito but shown as "Cartões", and "12" adds "Taxa" to
            // both; the name and the display text sit in separate maps and have to be changed
            // together.
            dom.Add("3", "CartaoCredito");
            dom.Add("12", "CartaoCreditoTaxa");
            dom.Add("14", "CartaoPresente");
            dom.Add("5", "ChequesPagar");
            dom.Add("4", "ChequesReceber");
            dom.Add("10", "ContaCorrente");
            dom.Add("15", "ContaReceitaDespesa");
            dom.Add("13", "ContratoCredito");
            // The names for "8" and "11" match the property names DocTedTransaferencia and
            // DocTedTransaferenciaTarifa letter for letter, so a match by name must use that exact
            // text.
            dom.Add("8", "DocTedTransaferencia");
            dom.Add("11", "DocTedTransaferenciaTarifa");
            dom.Add("2", "DuplicatasPagar");
            dom.Add("1", "DuplicatasReceber");
            dom.Add("17", "EntradaContaReceita");
            dom.Add("18", "SaidaContaDespesa");
            dom.Add("16", "VendaDinheiro");
            return dom;
        }

		/// <summary>
		/// Each static pair below is built once at type initialization, and its property returns
		/// that same object on every call.
		/// </summary>
		private static DomainKeyPair _AvisoCredito = new DomainKeyPair() {
			Value = "6",
			DisplayName = "Aviso de Crédito",
		};
		/// <summary>
		/// The attribute string repeats the pair as text, Value[6] and DisplayName[Aviso de
		/// Crédito], so it must change along with the field whenever a code or a text changes.
		/// </summary>
		[FunctionalPoint("Value[6];DisplayName[Aviso de Crédito]")]
		public static DomainKeyPair AvisoCredito {
			get { return _AvisoCredito; }
		}

		private static DomainKeyPair _AvisoDebito = new DomainKeyPair() {
			Value = "7",
			DisplayName = "Aviso de Débito",
		};
		[FunctionalPoint("Value[7];DisplayName[Aviso de Débito]")]
		public static DomainKeyPair AvisoDebito {
			get { return _AvisoDebito; }
		}

		private static DomainKeyPair _Caixa = new DomainKeyPair() {
			Value = "9",
			DisplayName = "Conta de Caixa",
		};
		[FunctionalPoint("Value[9];DisplayName[Conta de Caixa]")]
		public static DomainKeyPair Caixa {
			get { return _Caixa; }
		}

		/// <summary>
		/// This pair carries "3" and "Cartões", the same as entry "3" in GetValues, while its
		/// property name matches entry "3" in GetNames.
		/// </summary>
		private static DomainKeyPair _CartaoCredito = new DomainKeyPair() {
			Value = "3",
			DisplayName = "Cartões",
		};
		[FunctionalPoint("Value[3];DisplayName[Cartões]")]
		public static DomainKeyPair CartaoCredito {
			get { return _CartaoCredito; }
		}

		private static DomainKeyPair _CartaoCreditoTaxa = new DomainKeyPair() {
			Value = "12",
			DisplayName = "Cartão de Crédito - Taxa",
		};
		[FunctionalPoint("Value[12];DisplayName[Cartão de Crédito - Taxa]")]
		public static DomainKeyPair CartaoCreditoTaxa {
			get { return _CartaoCreditoTaxa; }
		}

		private static DomainKeyPair _CartaoPresente = new DomainKeyPair() {
			Value = "14",
			DisplayName = "Cartão Presente",
		};
		[FunctionalPoint("Value[14];DisplayName[Cartão Presente]")]
		public static DomainKeyPair CartaoPresente {
			get { return _CartaoPresente; }
		}

		private static DomainKeyPair _ChequesPagar = new DomainKeyPair() {
			Value = "5",
			DisplayName = "Cheques a Pagar",
		};
		[FunctionalPoint("Value[5];DisplayName[Cheques a Pagar]")]
		public static DomainKeyPair ChequesPagar {
			get { return _ChequesPagar; }
		}

		private static DomainKeyPair _ChequesReceber = new DomainKeyPair() {
			Value = "4",
			DisplayName = "Cheques a Receber",
		};
		[FunctionalPoint("Value[4];DisplayName[Cheques a Receber]")]
		public static DomainKeyPair ChequesReceber {
			get { return _ChequesReceber; }
		}

		private static DomainKeyPair _ContaCorrente = new DomainKeyPair() {
			Value = "10",
			DisplayName = "Conta Corrente",
		};
		[FunctionalPoint("Value[10];DisplayName[Conta Corrente]")]
		public static DomainKeyPair ContaCorrente {
			get { return _ContaCorrente; }
		}

		private static DomainKeyPair _ContaReceitaDespesa = new DomainKeyPair() {
			Value = "15",
			DisplayName = "Conta Receita ou Despesa",
		};
		[FunctionalPoint("Value[15];DisplayName[Conta Receita ou Despesa]")]
		public static DomainKeyPair ContaReceitaDespesa {
			get { return _ContaReceitaDespesa; }
		}

		private static DomainKeyPair _ContratoCredito = new DomainKeyPair() {
			Value = "13",
			DisplayName = "Contrato de Crédito",
		};
		[FunctionalPoint("Value[13];DisplayName[Contrato de Crédito]")]
		public static DomainKeyPair ContratoCredito {
			get { return _ContratoCredito; }
		}

		private static DomainKeyPair _DocTedTransaferencia = new DomainKeyPair() {
			Value = "8",
			DisplayName = "DOC, TED e Transferência",
		};
		[FunctionalPoint("Value[8];DisplayName[DOC, TED e Transferência]")]
		public static DomainKeyPair DocTedTransaferencia {
			get { return _DocTedTransaferencia; }
		}

		private static DomainKeyPair _DocTedTransaferenciaTarifa = new DomainKeyPair() {
			Value = "11",
			DisplayName = "DOC, TED e Transferência - Tarifa",
		};
		[FunctionalPoint("Value[11];DisplayName[DOC, TED e Transferência - Tarifa]")]
		public static DomainKeyPair DocTedTransaferenciaTarifa {
			get { return _DocTedTransaferenciaTarifa; }
		}

		/// <summary>
		/// The Duplicatas properties hold the "Título" codes: DuplicatasPagar is "2" and
		/// DuplicatasReceber is "1", as in both maps.
		/// </summary>
		private static DomainKeyPair _DuplicatasPagar = new DomainKeyPair() {
			Value = "2",
			DisplayName = "Título a Pagar",
		};
		[FunctionalPoint("Value[2];DisplayName[Título a Pagar]")]
		public static DomainKeyPair DuplicatasPagar {
			get { return _DuplicatasPagar; }
		}

		private static DomainKeyPair _DuplicatasReceber = new DomainKeyPair() {
			Value = "1",
			DisplayName = "Título a Receber",
		};
		[FunctionalPoint("Value[1];DisplayName[Título a Receber]")]
		public static DomainKeyPair DuplicatasReceber {
			get { return _DuplicatasReceber; }
		}

		/// <summary>
		/// Codes "17" and "18" are the two highest; with them, every code from "1" to "18" appears
		/// once in each map and once among the properties.
		/// </summary>
		private static DomainKeyPair _EntradaContaReceita = new DomainKeyPair() {
			Value = "17",
			DisplayName = "Entrada de Conta - Receita",
		};
		[FunctionalPoint("Value[17];DisplayName[Entrada de Conta - Receita]")]
		public static DomainKeyPair EntradaContaReceita {
			get { return _EntradaContaReceita; }
		}

		private static DomainKeyPair _SaidaContaDespesa = new DomainKeyPair() {
			Value = "18",
			DisplayName = "Saída de Conta - Despesa",
		};
		[FunctionalPoint("Value[18];DisplayName[Saída de Conta - Despesa]")]
		public static DomainKeyPair SaidaContaDespesa {
			get { return _SaidaContaDespesa; }
		}

		private static DomainKeyPair _VendaDinheiro = new DomainKeyPair() {
			Value = "16",
			DisplayName = "Venda Dinheiro",
		};
		[FunctionalPoint("Value[16];DisplayName[Venda Dinheiro]")]
		public static DomainKeyPair VendaDinheiro {
			get { return _VendaDinheiro; }
		}
	}
}
