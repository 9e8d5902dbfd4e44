/*
 * Lists nine operation type codes, keys "1" to "7" plus "50" and "60", each mapped to Portuguese
 * display text. GetValues fills one shared dictionary under a lock on first use and returns it
 * from then on. GetNames returns a new key-to-identifier dictionary on each call. Every code is
 * also a static DomainKeyPair property whose FunctionalPoint string repeats its key and text.
 * Entries follow the alphabetical order of the identifiers, so the keys appear out of numeric
 * order.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains
{
    public class LX_TIPO_OPERACAO
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Lazy cache, built under a lock and shared by all callers.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // Keys are sparse, with nothing between "7" and "50" or between "50" and "60", so
                // GetValues()["8"] throws KeyNotFoundException while GetValues()["50"] returns
                // "Financeiro a Pagar".
                domainValues = new Dictionary<string, string>();
                domainValues.Add("5", "Ajuste de Estoque");
                // Placed by its identifier, DevoluçãoVarejo, so its display text "Loja Devolução"
                // sits out of alphabetical order among the texts.
                domainValues.Add("7", "Loja Devolução");
                domainValues.Add("3", "Entrada no Estoque");
                domainValues.Add("1", "Entrada de Nota Fiscal");
                domainValues.Add("50", "Financeiro a Pagar");
                domainValues.Add("60", "Financeiro a Receber");
                domainValues.Add("4", "Saída do Estoque");
                // The texts for "2" and "4" spell the word differently, "Saida" and "Saída", so
                // code that matches on display text must use each one exactly as written.
                domainValues.Add("2", "Saida de Nota Fiscal");
                domainValues.Add("6", "Loja Venda");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Built fresh on each call, so the caller owns it.
            var enumNames = new Dictionary<string, string>();
            enumNames.Add("5", "AjusteEstoque");
            // This identifier contains accented letters, unlike the other eight, so a caller
            // matching names must compare these characters exactly.
            enumNames.Add("7", "DevoluçãoVarejo");
            enumNames.Add("3", "EntradaEstoque");
            enumNames.Add("1", "EntradaNotaFiscal");
            enumNames.Add("50", "FinanceiroPagar");
            enumNames.Add("60", "FinanceiroReceber");
            enumNames.Add("4", "SaidaEstoque");
            enumNames.Add("2", "SaidaNotaFiscal");
            enumNames.Add("6", "VendaVarejo");
            return enumNames;
        }

        [FunctionalPoint("Value[5];DisplayName[Ajuste de Estoque]")]
        public static DomainKeyPair AjusteEstoque
        {
            get { return _AjusteEstoque; }
        }

        /// <summary>
        /// The property name, like its GetNames entry, contains accented letters, which C# allows
        /// in identifiers.
        /// </summary>
        [FunctionalPoint("Value[7];DisplayName[Loja Devolução]")]
        public static DomainKeyPair DevoluçãoVarejo
        {
            get { return _DevoluçãoVarejo; }
        }

        [FunctionalPoint("Value[3];DisplayName[Entrada no Estoque]")]
        public static DomainKeyPair EntradaEstoque
        {
            get { return _EntradaEstoque; }
        }

        [FunctionalPoint("Value[1];DisplayName[Entrada de Nota Fiscal]")]
        public static DomainKeyPair EntradaNotaFiscal
        {
            get { return _EntradaNotaFiscal; }
        }

        [FunctionalPoint("Value[50];DisplayName[Financeiro a Pagar]")]
        public static DomainKeyPair FinanceiroPagar
        {
            get { return _FinanceiroPagar; }
        }

        [FunctionalPoint("Value[60];DisplayName[Financeiro a Receber]")]
        public static DomainKeyPair FinanceiroReceber
        {
            get { return _FinanceiroReceber; }
        }

        [FunctionalPoint("Value[4];DisplayName[Saída do Estoque]")]
        public static DomainKeyPair SaidaEstoque
        {
            get { return _SaidaEstoque; }
        }

        [FunctionalPoint("Value[2];DisplayName[Saida de Nota Fiscal]")]
        public static DomainKeyPair SaidaNotaFiscal
        {
            get { return _SaidaNotaFiscal; }
        }

        [FunctionalPoint("Value[6];DisplayName[Loja Venda]")]
        public static DomainKeyPair VendaVarejo
        {
            get { return _VendaVarejo; }
        }

        /// <summary>
        /// Set during type initialisation, before any getter reads them, so the properties above
        /// never return null.
        /// </summary>
        private static DomainKeyPair _AjusteEstoque = new DomainKeyPair() { Value = "5", DisplayName = "Ajuste de Estoque" };
        private static DomainKeyPair _DevoluçãoVarejo = new DomainKeyPair() { Value = "7", DisplayName = "Loja Devolução" };
        private static DomainKeyPair _EntradaEstoque = new DomainKeyPair() { Value = "3", DisplayName = "Entrada no Estoque" };
        private static DomainKeyPair _EntradaNotaFiscal = new DomainKeyPair() { Value = "1", DisplayName = "Entrada de Nota Fiscal" };
        private static DomainKeyPair _FinanceiroPagar = new DomainKeyPair() { Value = "50", DisplayName = "Financeiro a Pagar" };
        private static DomainKeyPair _FinanceiroReceber = new DomainKeyPair() { Value = "60", DisplayName = "Financeiro a Receber" };
        private static DomainKeyPair _SaidaEstoque = new DomainKeyPair() { Value = "4", DisplayName = "Saída do Estoque" };
        private static DomainKeyPair _SaidaNotaFiscal = new DomainKeyPair() { Value = "2", DisplayName = "Saida de Nota Fiscal" };
        /// <summary>
        /// Each field's Value must match its GetValues and GetNames key, because these are three
        /// independent copies of the same list.
        /// </summary>
        private static DomainKeyPair _VendaVarejo = new DomainKeyPair() { Value = "6", DisplayName = "Loja Venda" };
    }
}
