/*
 * Maps four operation-type codes, "1" to "4", to display texts, to names and to static key-pair
 * objects. GetValues builds one shared dictionary under a lock on first use. GetNames returns a
 * new dictionary each call. The properties expose one pair per code, built at type initialization.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_TIPO_OPERACAO
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Both the test for null and the Adds run under the lock, so the dictionary is filled
            // exactly once even under concurrent first calls.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();

                // Entries are listed by display text, so "2" comes before "1". Keys, not
                // positions, identify an entry.
                domainValues.Add("2", "Baixa de Aviso de Crédito");
                domainValues.Add("1", "Baixa de Título a Pagar");
                domainValues.Add("3", "Entrada de Conta Despesa");
                domainValues.Add("4", "Transferência");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Returns a new dictionary on each call, for example "1" maps to "BaixaTituloPagar" here
        /// and to "Baixa de Título a Pagar" in GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { 
			{ "2", "BaixaAvisoCredito" }
			, { "1", "BaixaTituloPagar" }
			, { "3", "EntradaContaDespesa" }
			, { "4", "Transferencia" }
			 };
        }

		 /// <summary>
		 /// The attribute text mirrors the pair's Value and DisplayName. The pattern repeats for
		 /// all four pairs.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[2];DisplayName[Baixa de Aviso de Crédito]")]
		public static Tools.DomainKeyPair BaixaAvisoCredito { get { return _BaixaAvisoCredito; } }
		 private static Tools.DomainKeyPair _BaixaAvisoCredito = new Tools.DomainKeyPair() { Value = "2", DisplayName = "Baixa de Aviso de Crédito" };
		 [Tools.FunctionalPoint("Value[1];DisplayName[Baixa de Título a Pagar]")]
		public static Tools.DomainKeyPair BaixaTituloPagar { get { return _BaixaTituloPagar; } }
		 private static Tools.DomainKeyPair _BaixaTituloPagar = new Tools.DomainKeyPair() { Value = "1", DisplayName = "Baixa de Título a Pagar" };
		 [Tools.FunctionalPoint("Value[3];DisplayName[Entrada de Conta Despesa]")]
		public static Tools.DomainKeyPair EntradaContaDespesa { get { return _EntradaContaDespesa; } }
		 private static Tools.DomainKeyPair _EntradaContaDespesa = new Tools.DomainKeyPair() { Value = "3", DisplayName = "Entrada de Conta Despesa" };
		 [Tools.FunctionalPoint("Value[4];DisplayName[Transferência]")]
		public static Tools.DomainKeyPair Transferencia { get { return _Transferencia; } }
		 private static Tools.DomainKeyPair _Transferencia = new Tools.DomainKeyPair() { Value = "4", DisplayName = "Transferência" };
    }
}
