/*
 * Maps the six string codes "1" to "6" of this classification to Portuguese display texts, to
 * identifier-style names, and to one static key-pair object per code. GetValues fills a shared
 * dictionary once, under a lock, and returns that same instance on later calls. GetNames builds a
 * fresh dictionary on each call. The key-pair properties return objects created when the type is
 * initialized. All three views use the same keys, so a code read from one can be looked up in the
 * others: "3" gives "Cheque com Irregularidade" from GetValues and "ChequeIrregular" from
 * GetNames.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_CLASSIFICACAO_ALINEA
    {
        /// <summary>
        /// Stays null until the first GetValues call fills it. After that it is never reassigned,
        /// so every later caller receives the same instance.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The null test and the fill both run inside the lock, so two threads calling at once
            // cannot both create and fill the dictionary.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();

                // Each code may appear only once here, because Dictionary.Add throws
                // ArgumentException on a repeated key. Keys are strings, so a lookup must pass
                // "4", not the number 4.
                domainValues.Add("4", "Apresentação Indevida");
                domainValues.Add("3", "Cheque com Irregularidade");
                domainValues.Add("1", "Cheque sem Provisão de Fundos");
                domainValues.Add("5", "Emissão Indevida");
                domainValues.Add("6", "A Serem Empregados pela Instituição Financeira");
                domainValues.Add("2", "Impedimento ao Pagamento");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Unlike GetValues, this returns a new dictionary on each call. Changes a caller makes to
        /// it are not seen by other callers.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { 
			{ "4", "ApresentacaoIndevida" }
			, { "3", "ChequeIrregular" }
			, { "1", "ChequeSemProvisaoFundo" }
			, { "5", "EmissaoIndevida" }
			, { "6", "EmpregadoPelaInstituicaoFinanceira" }
			, { "2", "ImpedimentoPagamento" }
			 };
        }

		 /// <summary>
		 /// The attribute text repeats the Value and DisplayName of the pair built just below it.
		 /// Every pair in this class follows this same layout.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[4];DisplayName[Apresentação Indevida]")]
		public static Tools.DomainKeyPair ApresentacaoIndevida { get { return _ApresentacaoIndevida; } }
		 /// <summary>
		 /// Built once during type initialization. The property above returns this same object on
		 /// each read.
		 /// </summary>
		 private static Tools.DomainKeyPair _ApresentacaoIndevida = new Tools.DomainKeyPair() { Value = "4", DisplayName = "Apresentação Indevida" };
		 [Tools.FunctionalPoint("Value[3];DisplayName[Cheque com Irregularidade]")]
		public static Tools.DomainKeyPair ChequeIrregular { get { return _ChequeIrregular; } }
		 private static Tools.DomainKeyPair _ChequeIrregular = new Tools.DomainKeyPair() { Value = "3", DisplayName = "Cheque com Irregularidade" };
		 [Tools.FunctionalPoint("Value[1];DisplayName[Cheque sem Provisão de Fundos]")]
		public static Tools.DomainKeyPair ChequeSemProvisaoFundo { get { return _ChequeSemProvisaoFundo; } }
		 private static Tools.DomainKeyPair _ChequeSemProvisaoFundo = new Tools.DomainKeyPair() { Value = "1", DisplayName = "Cheque sem Provisão de Fundos" };
		 [Tools.FunctionalPoint("Value[5];DisplayName[Emissão Indevida]")]
		public static Tools.DomainKeyPair EmissaoIndevida { get { return _EmissaoIndevida; } }
		 private static Tools.DomainKeyPair _EmissaoIndevida = new Tools.DomainKeyPair() { Value = "5", DisplayName = "Emissão Indevida" };
		 [Tools.FunctionalPoint("Value[6];DisplayName[A Serem Empregados pela Instituição Financeira]")]
		public static Tools.DomainKeyPair EmpregadoPelaInstituicaoFinanceira { get { return _EmpregadoPelaInstituicaoFinanceira; } }
		 private static Tools.DomainKeyPair _EmpregadoPelaInstituicaoFinanceira = new Tools.DomainKeyPair() { Value = "6", DisplayName = "A Serem Empregados pela Instituição Financeira" };
		 [Tools.FunctionalPoint("Value[2];DisplayName[Impedimento ao Pagamento]")]
		public static Tools.DomainKeyPair ImpedimentoPagamento { get { return _ImpedimentoPagamento; } }
		 private static Tools.DomainKeyPair _ImpedimentoPagamento = new Tools.DomainKeyPair() { Value = "2", DisplayName = "Impedimento ao Pagamento" };
    }
}
