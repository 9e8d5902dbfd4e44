/*
 * Lists eight debit-note type codes, "01" to "08", each as a description in GetValues, an
 * identifier in GetNames, a private DomainKeyPair field and a public property that returns it. The
 * same code and description are typed out in GetValues, in the field initializer and in the
 * FunctionalPoint attribute. Counting GetNames, a change to one entry touches four places.
 * Dictionaries are built fresh on every call, while the fields are shared instances created once.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_TIPO_NOTA_DEBITO
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // Keys are two-digit strings with a leading zero, so code 4 must be looked up as "04";
            // "4" finds nothing. Adding an existing key again would make Add throw
            // ArgumentException.
            ret.Add( "01", "Transferência de créditos para Cooperativas");
			ret.Add( "02", "Anulação de Crédito por Saídas Imunes/Isentas");
			ret.Add( "03", "Débitos de notas fiscais não processadas na apuração");
			ret.Add( "04", "Multa e juros");
			ret.Add( "05", "Transferência de crédito de sucessão");
			ret.Add( "06", "Pagamento antecipado");
			ret.Add( "07", "Perda em estoque ");
			ret.Add( "08", "Desenquadramento do SN");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // Identifiers condense the descriptions. Code 04 "Multa e juros" becomes "MultaJuros",
            // while code 05 keeps its connecting words as "TransferenciaDeCreditoDeSucessao".
            ret.Add( "01", "TransferenciaCreditosCooperativas");
			ret.Add( "02", "AnulacaoCreditoSaidasImunesIsentas");
			ret.Add( "03", "DebitosNotasFiscaisNaoProcessadasNaApuracao");
			ret.Add( "04", "MultaJuros");
			ret.Add( "05", "TransferenciaDeCreditoDeSucessao");
			ret.Add( "06", "PagamentoAntecipado");
			ret.Add( "07", "PerdaEstoque ");
			ret.Add( "08", "DesenquadramentoDoSN");
			return ret;
        }


        /// <summary>
        /// Each field is assigned once during type initialization, and its property below returns
        /// this same object, so all callers receive one shared instance per code.
        /// </summary>
        private static DomainKeyPair _TransferenciaCreditosCooperativas = new DomainKeyPair() {Value = "01", DisplayName = "Transferência de créditos para Cooperativas"};

		private static DomainKeyPair _AnulacaoCreditoSaidasImunesIsentas = new DomainKeyPair() {Value = "02", DisplayName = "Anulação de Crédito por Saídas Imunes/Isentas"};

		private static DomainKeyPair _DebitosNotasFiscaisNaoProcessadasNaApuracao = new DomainKeyPair() {Value = "03", DisplayName = "Débitos de notas fiscais não processadas na apuração"};

		private static DomainKeyPair _MultaJuros = new DomainKeyPair() {Value = "04", DisplayName = "Multa e juros"};

		private static DomainKeyPair _TransferenciaDeCreditoDeSucessao = new DomainKeyPair() {Value = "05", DisplayName = "Transferência de crédito de sucessão"};

		private static DomainKeyPair _PagamentoAntecipado = new DomainKeyPair() {Value = "06", DisplayName = "Pagamento antecipado"};

		private static DomainKeyPair _PerdaEstoque = new DomainKeyPair() {Value = "07", DisplayName = "Perda em estoque "};

		private static DomainKeyPair _DesenquadramentoDoSN = new DomainKeyPair() {Value = "08", DisplayName = "Desenquadramento do SN"};


		/// <summary>
		/// The attribute string repeats the field's Value and DisplayName in the form
		/// Value[..];DisplayName[..]. It is not derived from the field, so the two must be edited
		/// together.
		/// </summary>
		[FunctionalPoint("Value[01];DisplayName[Transferência de créditos para Cooperativas]")]
		public static DomainKeyPair TransferenciaCreditosCooperativas
		{
			get{ return _TransferenciaCreditosCooperativas; }
		}
		[FunctionalPoint("Value[02];DisplayName[Anulação de Crédito por Saídas Imunes/Isentas]")]
		public static DomainKeyPair AnulacaoCreditoSaidasImunesIsentas
		{
			get{ return _AnulacaoCreditoSaidasImunesIsentas; }
		}
		[FunctionalPoint("Value[03];DisplayName[Débitos de notas fiscais não processadas na apuração]")]
		public static DomainKeyPair DebitosNotasFiscaisNaoProcessadasNaApuracao
		{
			get{ return _DebitosNotasFiscaisNaoProcessadasNaApuracao; }
		}
		[FunctionalPoint("Value[04];DisplayName[Multa e juros]")]
		public static DomainKeyPair MultaJuros
		{
			get{ return _MultaJuros; }
		}
		[FunctionalPoint("Value[05];DisplayName[Transferência de crédito de sucessão]")]
		public static DomainKeyPair TransferenciaDeCreditoDeSucessao
		{
			get{ return _TransferenciaDeCreditoDeSucessao; }
		}
		[FunctionalPoint("Value[06];DisplayName[Pagamento antecipado]")]
		public static DomainKeyPair PagamentoAntecipado
		{
			get{ return _PagamentoAntecipado; }
		}
		[FunctionalPoint("Value[07];DisplayName[Perda em estoque ]")]
		public static DomainKeyPair PerdaEstoque
		{
			get{ return _PerdaEstoque; }
		}
		[FunctionalPoint("Value[08];DisplayName[Desenquadramento do SN]")]
		public static DomainKeyPair DesenquadramentoDoSN
		{
			get{ return _DesenquadramentoDoSN; }
		}
	}
}
