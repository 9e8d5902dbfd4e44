/*
 * Maps thirteen store payment-type codes, "1" to "13", to display texts, to names and to static
 * key-pair objects. GetValues lazily builds one dictionary under a lock and returns that instance
 * on every later call. GetNames allocates a new dictionary per call. The properties return pairs
 * created once when the type is initialized. Names and display texts do not always read alike, so
 * callers converting between them should go through the shared code key.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_TIPO_PGTO_LOJA
    {
        /// <summary>
        /// Null until GetValues runs once. From then on it is the shared instance handed to every
        /// caller.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The lock spans the null check and all thirteen Adds, so a second caller waits and
            // then sees the complete dictionary.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();

                // Entries follow display-text order rather than code order. Each key must be
                // unique, or Add throws when the dictionary is first built.
                domainValues.Add("5", "Aviso de Débito");
                domainValues.Add("6", "Aviso de Crédito");
                domainValues.Add("1", "Cartão de Crédito");
                domainValues.Add("2", "Cartão de Débito");
                domainValues.Add("13", "Cartão Presente");
                domainValues.Add("4", "Cheque a Receber");
                domainValues.Add("11", "Convênio");
                domainValues.Add("10", "Crediário");
                // "8" and "7" both describe cash but stay separate codes, so code that groups cash
                // payments needs to test for both keys.
                domainValues.Add("8", "Dinheiro (Mov. de Caixa)");
                domainValues.Add("7", "Dinheiro (Venda)");
                domainValues.Add("9", "Outras Movimentações");
                // Code "3" shows "Duplicata-Boleto" here, while GetNames and the matching property
                // call it "TituloReceber". Only the key ties the two together.
                domainValues.Add("3", "Duplicata-Boleto");
                domainValues.Add("12", "Troca");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Returns a new dictionary on each call. Its keys match GetValues, and its names are the
        /// property identifiers used below.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { 
			{ "5", "AvidoDebito" }
			, { "6", "AvisoCredito" }
			, { "1", "CartaoCredito" }
			, { "2", "CartaoDebito" }
			, { "13", "CartaoPresente" }
			, { "4", "ChequeReceber" }
			, { "11", "Convenio" }
			, { "10", "Crediario" }
			, { "8", "DinheiroMovCaixa" }
			, { "7", "DinheiroVenda" }
			, { "9", "OutrasMovimentacoes" }
			, { "3", "TituloReceber" }
			, { "12", "Troca" }
			 };
        }

		 /// <summary>
		 /// The attribute string repeats the Value and DisplayName of the pair declared below. The
		 /// name "AvidoDebito" is the one also used in GetNames for code "5".
		 /// </summary>
		 [Tools.FunctionalPoint("Value[5];DisplayName[Aviso de Débito]")]
		public static Tools.DomainKeyPair AvidoDebito { get { return _AvidoDebito; } }
		 private static Tools.DomainKeyPair _AvidoDebito = new Tools.DomainKeyPair() { Value = "5", DisplayName = "Aviso de Débito" };
		 [Tools.FunctionalPoint("Value[6];DisplayName[Aviso de Crédito]")]
		public static Tools.DomainKeyPair AvisoCredito { get { return _AvisoCredito; } }
		 private static Tools.DomainKeyPair _AvisoCredito = new Tools.DomainKeyPair() { Value = "6", DisplayName = "Aviso de Crédito" };
		 [Tools.FunctionalPoint("Value[1];DisplayName[Cartão de Crédito]")]
		public static Tools.DomainKeyPair CartaoCredito { get { return _CartaoCredito; } }
		 private static Tools.DomainKeyPair _CartaoCredito = new Tools.DomainKeyPair() { Value = "1", DisplayName = "Cartão de Crédito" };
		 [Tools.FunctionalPoint("Value[2];DisplayName[Cartão de Débito]")]
		public static Tools.DomainKeyPair CartaoDebito { get { return _CartaoDebito; } }
		 private static Tools.DomainKeyPair _CartaoDebito = new Tools.DomainKeyPair() { Value = "2", DisplayName = "Cartão de Débito" };
		 [Tools.FunctionalPoint("Value[13];DisplayName[Cartão Presente]")]
		public static Tools.DomainKeyPair CartaoPresente { get { return _CartaoPresente; } }
		 private static Tools.DomainKeyPair _CartaoPresente = new Tools.DomainKeyPair() { Value = "13", DisplayName = "Cartão Presente" };
		 [Tools.FunctionalPoint("Value[4];DisplayName[Cheque a Receber]")]
		public static Tools.DomainKeyPair ChequeReceber { get { return _ChequeReceber; } }
		 private static Tools.DomainKeyPair _ChequeReceber = new Tools.DomainKeyPair() { Value = "4", DisplayName = "Cheque a Receber" };
		 [Tools.FunctionalPoint("Value[11];DisplayName[Convênio]")]
		public static Tools.DomainKeyPair Convenio { get { return _Convenio; } }
		 private static Tools.DomainKeyPair _Convenio = new Tools.DomainKeyPair() { Value = "11", DisplayName = "Convênio" };
		 [Tools.FunctionalPoint("Value[10];DisplayName[Crediário]")]
		public static Tools.DomainKeyPair Crediario { get { return _Crediario; } }
		 private static Tools.DomainKeyPair _Crediario = new Tools.DomainKeyPair() { Value = "10", DisplayName = "Crediário" };
		 [Tools.FunctionalPoint("Value[8];DisplayName[Dinheiro (Mov. de Caixa)]")]
		public static Tools.DomainKeyPair DinheiroMovCaixa { get { return _DinheiroMovCaixa; } }
		 private static Tools.DomainKeyPair _DinheiroMovCaixa = new Tools.DomainKeyPair() { Value = "8", DisplayName = "Dinheiro (Mov. de Caixa)" };
		 [Tools.FunctionalPoint("Value[7];DisplayName[Dinheiro (Venda)]")]
		public static Tools.DomainKeyPair DinheiroVenda { get { return _DinheiroVenda; } }
		 private static Tools.DomainKeyPair _DinheiroVenda = new Tools.DomainKeyPair() { Value = "7", DisplayName = "Dinheiro (Venda)" };
		 [Tools.FunctionalPoint("Value[9];DisplayName[Outras Movimentações]")]
		public static Tools.DomainKeyPair OutrasMovimentacoes { get { return _OutrasMovimentacoes; } }
		 private static Tools.DomainKeyPair _OutrasMovimentacoes = new Tools.DomainKeyPair() { Value = "9", DisplayName = "Outras Movimentações" };
		 /// <summary>
		 /// Property TituloReceber holds Value "3" with DisplayName "Duplicata-Boleto", the same
		 /// pairing as key "3" in GetValues.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[3];DisplayName[Duplicata-Boleto]")]
		public static Tools.DomainKeyPair TituloReceber { get { return _TituloReceber; } }
		 private static Tools.DomainKeyPair _TituloReceber = new Tools.DomainKeyPair() { Value = "3", DisplayName = "Duplicata-Boleto" };
		 /// <summary>
		 /// The last pair, code "12". Like the others, it is assigned once at type initialization
		 /// and returned unchanged by its property.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[12];DisplayName[Troca]")]
		public static Tools.DomainKeyPair Troca { get { return _Troca; } }
		 private static Tools.DomainKeyPair _Troca = new Tools.DomainKeyPair() { Value = "12", DisplayName = "Troca" };
    }
}
