/*
 * Maps thirteen document-type codes to display texts, to upper-case names and to static key-pair
 * objects. The codes run from "1" to "12" plus "99". GetValues fills one dictionary on its first
 * call, inside a lock, and returns it from then on. GetNames creates a new dictionary each time.
 * Each named property returns a DomainKeyPair built once when the type initializes. A code taken
 * from one view finds its entry in the others: "10" yields "Guia de Arrecadação" and
 * "GUIADEARRECADACAO".
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_TIPO_DOC
    {
        /// <summary>
        /// Null until the first GetValues call. Afterwards it holds the single shared instance
        /// returned to all callers.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Holding the lock across the null check and all thirteen Adds stops a second thread
            // from seeing or building a half-filled dictionary.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();

                // Entries are added grouped by display text rather than by code. Lookups use the
                // key, so the order of these lines does not affect results.
                domainValues.Add("1", "Boleto Bancário");
                domainValues.Add("8", "Conta Pública");
                domainValues.Add("2", "Contrato");
                domainValues.Add("6", "Cupom");
                domainValues.Add("7", "Cupom Recebimento");
                // The display text here is the same as the name in GetNames, "DDA", unlike most
                // codes, whose names drop spaces and accents.
                domainValues.Add("9", "DDA");
                domainValues.Add("10", "Guia de Arrecadação");
                domainValues.Add("11", "Nota de Débito");
                domainValues.Add("3", "Nota Fiscal");
                // "99" stands apart from the 1 to 12 run. String keys match exactly, so "99" and
                // "9" are distinct entries and "099" would not be found.
                domainValues.Add("99", "Outros");
                domainValues.Add("4", "Previsão");
                domainValues.Add("5", "Provisão");
                domainValues.Add("12", "Tributos");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Returns a new dictionary on each call, with the same thirteen keys as GetValues and
        /// upper-case names without spaces or accents.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { 
			{ "1", "BOLETOBANCARIO" }
			, { "8", "CONTAPUBLICA" }
			, { "2", "CONTRATO" }
			, { "6", "CUPOM" }
			, { "7", "CUPOMRECEBIMENTO" }
			, { "9", "DDA" }
			, { "10", "GUIADEARRECADACAO" }
			, { "11", "NOTADEDEBITO" }
			, { "3", "NOTAFISCAL" }
			, { "99", "OUTROS" }
			, { "4", "PREVISAO" }
			, { "5", "PROVISAO" }
			, { "12", "TRIBUTOS" }
			 };
        }

		 /// <summary>
		 /// The attribute argument repeats the Value and DisplayName set on the pair below, in the
		 /// form Value[...];DisplayName[...].
		 /// </summary>
		 [Tools.FunctionalPoint("Value[1];DisplayName[Boleto Bancário]")]
		public static Tools.DomainKeyPair BOLETOBANCARIO { get { return _BOLETOBANCARIO; } }
		 private static Tools.DomainKeyPair _BOLETOBANCARIO = new Tools.DomainKeyPair() { Value = "1", DisplayName = "Boleto Bancário" };
		 [Tools.FunctionalPoint("Value[8];DisplayName[Conta Pública]")]
		public static Tools.DomainKeyPair CONTAPUBLICA { get { return _CONTAPUBLICA; } }
		 private static Tools.DomainKeyPair _CONTAPUBLICA = new Tools.DomainKeyPair() { Value = "8", DisplayName = "Conta Pública" };
		 [Tools.FunctionalPoint("Value[2];DisplayName[Contrato]")]
		public static Tools.DomainKeyPair CONTRATO { get { return _CONTRATO; } }
		 private static Tools.DomainKeyPair _CONTRATO = new Tools.DomainKeyPair() { Value = "2", DisplayName = "Contrato" };
		 [Tools.FunctionalPoint("Value[6];DisplayName[Cupom]")]
		public static Tools.DomainKeyPair CUPOM { get { return _CUPOM; } }
		 private static Tools.DomainKeyPair _CUPOM = new Tools.DomainKeyPair() { Value = "6", DisplayName = "Cupom" };
		 [Tools.FunctionalPoint("Value[7];DisplayName[Cupom Recebimento]")]
		public static Tools.DomainKeyPair CUPOMRECEBIMENTO { get { return _CUPOMRECEBIMENTO; } }
		 private static Tools.DomainKeyPair _CUPOMRECEBIMENTO = new Tools.DomainKeyPair() { Value = "7", DisplayName = "Cupom Recebimento" };
		 [Tools.FunctionalPoint("Value[9];DisplayName[DDA]")]
		public static Tools.DomainKeyPair DDA { get { return _DDA; } }
		 private static Tools.DomainKeyPair _DDA = new Tools.DomainKeyPair() { Value = "9", DisplayName = "DDA" };
		 [Tools.FunctionalPoint("Value[10];DisplayName[Guia de Arrecadação]")]
		public static Tools.DomainKeyPair GUIADEARRECADACAO { get { return _GUIADEARRECADACAO; } }
		 private static Tools.DomainKeyPair _GUIADEARRECADACAO = new Tools.DomainKeyPair() { Value = "10", DisplayName = "Guia de Arrecadação" };
		 [Tools.FunctionalPoint("Value[11];DisplayName[Nota de Débito]")]
		public static Tools.DomainKeyPair NOTADEDEBITO { get { return _NOTADEDEBITO; } }
		 private static Tools.DomainKeyPair _NOTADEDEBITO = new Tools.DomainKeyPair() { Value = "11", DisplayName = "Nota de Débito" };
		 [Tools.FunctionalPoint("Value[3];DisplayName[Nota Fiscal]")]
		public static Tools.DomainKeyPair NOTAFISCAL { get { return _NOTAFISCAL; } }
		 private static Tools.DomainKeyPair _NOTAFISCAL = new Tools.DomainKeyPair() { Value = "3", DisplayName = "Nota Fiscal" };
		 /// <summary>
		 /// The pair for code "99". Its Value must stay equal to the "99" key used in GetValues and
		 /// GetNames for lookups across the views to line up.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[99];DisplayName[Outros]")]
		public static Tools.DomainKeyPair OUTROS { get { return _OUTROS; } }
		 private static Tools.DomainKeyPair _OUTROS = new Tools.DomainKeyPair() { Value = "99", DisplayName = "Outros" };
		 [Tools.FunctionalPoint("Value[4];DisplayName[Previsão]")]
		public static Tools.DomainKeyPair PREVISAO { get { return _PREVISAO; } }
		 private static Tools.DomainKeyPair _PREVISAO = new Tools.DomainKeyPair() { Value = "4", DisplayName = "Previsão" };
		 [Tools.FunctionalPoint("Value[5];DisplayName[Provisão]")]
		public static Tools.DomainKeyPair PROVISAO { get { return _PROVISAO; } }
		 private static Tools.DomainKeyPair _PROVISAO = new Tools.DomainKeyPair() { Value = "5", DisplayName = "Provisão" };
		 /// <summary>
		 /// The last pair, code "12". The properties in this class are assigned during type
		 /// initialization and are not reassigned.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[12];DisplayName[Tributos]")]
		public static Tools.DomainKeyPair TRIBUTOS { get { return _TRIBUTOS; } }
		 private static Tools.DomainKeyPair _TRIBUTOS = new Tools.DomainKeyPair() { Value = "12", DisplayName = "Tributos" };
    }
}
