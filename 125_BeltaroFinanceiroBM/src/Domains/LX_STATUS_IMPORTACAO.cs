namespace Beltaro.Financeiro.BM.Domains
{
    /// <summary>
    /// Import statuses. Codes 1 to 5 and 99 must stay in step across both dictionaries and the six
    /// pairs below.
    /// </summary>
    public class LX_STATUS_IMPORTACAO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock(domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // "99" stands apart from the 1 to 5 run. As a string key it matches only "99", not
                // "099" or " 99". Sorting these keys as strings does not give numeric order.
                domainValues.Add("99", "Erro ao Gerar Financeiro");
                domainValues.Add("5", "Financeiro Duplicado");
                domainValues.Add("4", "Financeiro Gerado");
                domainValues.Add("2", "Divergência na Importação");
                domainValues.Add("3", "Importação Finalizada");
                domainValues.Add("1", "Pendente de Validação");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Here the names do not follow the labels. Code "99" is named "ErroImportacao" but
        /// labelled "Erro ao Gerar Financeiro", and code "1" is named "NaoImportado" but labelled
        /// "Pendente de Validação". Code that matches by name must use these identifiers, not a
        /// label with its accents and spaces removed.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("99", "ErroImportacao");
            domainValues.Add("5", "FinanceiroDuplicado");
            domainValues.Add("4", "FinanceiroGerado");
            domainValues.Add("2", "ImportacaoDivergente");
            domainValues.Add("3", "ImportacaoFinalizada");
            domainValues.Add("1", "NaoImportado");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _ErroImportacao = new Beltaro.Tools.DomainKeyPair { Value = "99", DisplayName = "Erro ao Gerar Financeiro" };
        [Beltaro.Tools.FunctionalPoint("Value[99];DisplayName[Erro ao Gerar Financeiro]")]
        public static Beltaro.Tools.DomainKeyPair ErroImportacao { get { return LX_STATUS_IMPORTACAO._ErroImportacao; } }

        private static Beltaro.Tools.DomainKeyPair _FinanceiroDuplicado = new Beltaro.Tools.DomainKeyPair { Value = "5", DisplayName = "Financeiro Duplicado" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Financeiro Duplicado]")]
        public static Beltaro.Tools.DomainKeyPair FinanceiroDuplicado { get { return LX_STATUS_IMPORTACAO._FinanceiroDuplicado; } }

        private static Beltaro.Tools.DomainKeyPair _FinanceiroGerado = new Beltaro.Tools.DomainKeyPair { Value = "4", DisplayName = "Financeiro Gerado" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Financeiro Gerado]")]
        public static Beltaro.Tools.DomainKeyPair FinanceiroGerado { get { return LX_STATUS_IMPORTACAO._FinanceiroGerado; } }

        private static Beltaro.Tools.DomainKeyPair _ImportacaoDivergente = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Divergência na Importação" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Divergência na Importação]")]
        public static Beltaro.Tools.DomainKeyPair ImportacaoDivergente { get { return LX_STATUS_IMPORTACAO._ImportacaoDivergente; } }

        private static Beltaro.Tools.DomainKeyPair _ImportacaoFinalizada = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Importação Finalizada" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Importação Finalizada]")]
        public static Beltaro.Tools.DomainKeyPair ImportacaoFinalizada { get { return LX_STATUS_IMPORTACAO._ImportacaoFinalizada; } }

        private static Beltaro.Tools.DomainKeyPair _NaoImportado = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Pendente de Validação" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Pendente de Validação]")]
        public static Beltaro.Tools.DomainKeyPair NaoImportado { get { return LX_STATUS_IMPORTACAO._NaoImportado; } }
    }
}
