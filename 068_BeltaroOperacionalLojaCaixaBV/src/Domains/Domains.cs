namespace Beltaro.Operacional.Loja.Caixa.BV.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>
    /// Valores do Domínio da classificação do contrato de crédito
    /// </summary>
    public class LX_CLASSIFICAO_CONTRATO_CREDITO
    {
        /// <summary>
        /// O valor e rótulo da propriedade conforme GetValues().
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Retorna a lista de chaves e valores da classe.
        /// </summary>
        /// <returns>Chaves e valores da classe.</returns>
        public static Dictionary<string, string> GetValues()
        {
            // The dictionary is built once on first call and the same instance is returned
            // afterwards, so a caller that adds or removes entries changes it for every later
            // caller. Initialization runs under a lock, so only one copy is built.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys are the stored codes as strings, not integers; insertion order here is the
                // enumeration order callers see, listed by label rather than by code.
                domainValues.Add("2", "Filial");
                domainValues.Add("1", "Grupo Econômico");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Retorna a lista de chaves e nomes da classe.
        /// </summary>
        /// <returns>Chaves e nomes da classe.</returns>
        public static Dictionary<string, string> GetNames()
        {
            // A new dictionary on every call, so callers may change it freely. Its keys must stay
            // the same as in GetValues, and the names must match the static properties below.
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("2", "Filial");
            result.Add("1", "GrupoEconomico");
            return result;
        }

        /// <summary>
        /// Get para a chave: Filial
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Filial]")]
        public static DomainKeyPair Filial
        {
            get
            {
                // Every read returns the same shared DomainKeyPair instance, so setting Value or
                // DisplayName on it affects every other user of Filial.
                return _Filial;
            }
        }

        /// <summary>
        /// Variável para a chave: Filial
        /// </summary>
        private static DomainKeyPair _Filial = new DomainKeyPair() { Value = "2", DisplayName = "Filial" };

        /// <summary>
        /// Get para a chave: Grupo Econômico
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Grupo Econômico]")]
        public static DomainKeyPair GrupoEconomico
        {
            get
            {
                return _GrupoEconomico;
            }
        }

        /// <summary>
        /// Variável para a chave: Grupo Econômico
        /// </summary>
        private static DomainKeyPair _GrupoEconomico = new DomainKeyPair() { Value = "1", DisplayName = "Grupo Econômico" };
    }

    /// <summary>
    /// Valores do Domínio da coluna STATUS_LX_MOV da tabela LX_STATUS_CONTRATO_CREDITO_MOV
    /// </summary>
    public class LX_STATUS_CONTRATO_CREDITO_MOV
    {
        /// <summary>
        /// O valor e rótulo da propriedade conforme GetValues().
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Retorna a lista de chaves e valores da classe.
        /// </summary>
        /// <returns>Chaves e valores da classe.</returns>
        public static Dictionary<string, string> GetValues()
        {
            // Same lazy, shared, locked cache as the other domain classes; codes go from 1 to 3,
            // and "1" (Em Processamento) is listed last because order follows the label.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Autorizado");
                domainValues.Add("3", "Cancelado");
                domainValues.Add("1", "Em Processamento");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Retorna a lista de chaves e nomes da classe.
        /// </summary>
        /// <returns>Chaves e nomes da classe.</returns>
        public static Dictionary<string, string> GetNames()
        {
            // The names are the property identifiers, e.g. "1" maps to "EmProcessamento" without
            // the space, while GetValues keeps the display text "Em Processamento".
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("2", "Autorizado");
            result.Add("3", "Cancelado");
            result.Add("1", "EmProcessamento");
            return result;
        }

        /// <summary>
        /// Get para a chave: Autorizado
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Autorizado]")]
        public static DomainKeyPair Autorizado
        {
            get
            {
                return _Autorizado;
            }
        }

        /// <summary>
        /// Variável para a chave: Autorizado
        /// </summary>
        private static DomainKeyPair _Autorizado = new DomainKeyPair() { Value = "2", DisplayName = "Autorizado" };

        /// <summary>
        /// Get para a chave: Cancelado
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Cancelado]")]
        public static DomainKeyPair Cancelado
        {
            get
            {
                return _Cancelado;
            }
        }

        /// <summary>
        /// Variável para a chave: Cancelado
        /// </summary>
        private static DomainKeyPair _Cancelado = new DomainKeyPair() { Value = "3", DisplayName = "Cancelado" };

        /// <summary>
        /// Get para a chave: Em Processamento
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
        public static DomainKeyPair EmProcessamento
        {
            get
            {
                return _EmProcessamento;
            }
        }

        /// <summary>
        /// Variável para a chave: Em Processamento
        /// </summary>
        private static DomainKeyPair _EmProcessamento = new DomainKeyPair() { Value = "1", DisplayName = "Em Processamento" };
    }

    /// <summary>
    /// Valores do Domínio da coluna STATUS da tabela LX_STATUS_CONTRATO_CREDITO
    /// </summary>
    public class LX_STATUS_CONTRATO_CREDITO
    {
        /// <summary>
        /// O valor e rótulo da propriedade conforme GetValues().
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Retorna a lista de chaves e valores da classe.
        /// </summary>
        /// <returns>Chaves e valores da classe.</returns>
        public static Dictionary<string, string> GetValues()
        {
            // Five status codes, 1 to 5, listed alphabetically by label, so enumeration order is
            // neither code order nor workflow order.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Bloqueado");
                domainValues.Add("1", "Em Elaboração");
                domainValues.Add("4", "Finalizado");
                domainValues.Add("5", "Inativo");
                domainValues.Add("2", "Liberado");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Retorna a lista de chaves e nomes da classe.
        /// </summary>
        /// <returns>Chaves e nomes da classe.</returns>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("3", "Bloqueado");
            // Identifier form of the label, without the accent or space, so the pair lines up with
            // the EmElaboracao property.
            result.Add("1", "EmElaboracao");
            result.Add("4", "Finalizado");
            result.Add("5", "Inativo");
            result.Add("2", "Liberado");
            return result;
        }

        /// <summary>
        /// Get para a chave: Bloqueado
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Bloqueado]")]
        public static DomainKeyPair Bloqueado
        {
            get
            {
                return _Bloqueado;
            }
        }

        /// <summary>
        /// Variável para a chave: Bloqueado
        /// </summary>
        private static DomainKeyPair _Bloqueado = new DomainKeyPair() { Value = "3", DisplayName = "Bloqueado" };

        /// <summary>
        /// Get para a chave: Em Elaboração
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static DomainKeyPair EmElaboracao
        {
            get
            {
                return _EmElaboracao;
            }
        }

        /// <summary>
        /// Variável para a chave: Em Elaboração
        /// </summary>
        private static DomainKeyPair _EmElaboracao = new DomainKeyPair() { Value = "1", DisplayName = "Em Elaboração" };

        /// <summary>
        /// Get para a chave: Finalizado
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Finalizado]")]
        public static DomainKeyPair Finalizado
        {
            get
            {
                return _Finalizado;
            }
        }

        /// <summary>
        /// Variável para a chave: Finalizado
        /// </summary>
        private static DomainKeyPair _Finalizado = new DomainKeyPair() { Value = "4", DisplayName = "Finalizado" };

        /// <summary>
        /// Get para a chave: Inativo
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Inativo]")]
        public static DomainKeyPair Inativo
        {
            get
            {
                return _Inativo;
            }
        }

        /// <summary>
        /// Variável para a chave: Inativo
        /// </summary>
        private static DomainKeyPair _Inativo = new DomainKeyPair() { Value = "5", DisplayName = "Inativo" };

        /// <summary>
        /// Get para a chave: Liberado
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Liberado]")]
        public static DomainKeyPair Liberado
        {
            get
            {
                return _Liberado;
            }
        }

        /// <summary>
        /// Variável para a chave: Liberado
        /// </summary>
        private static DomainKeyPair _Liberado = new DomainKeyPair() { Value = "2", DisplayName = "Liberado" };
    }

    /// <summary>
    /// Valores do Domínio do parâmetro de Tipo de Data de Vencimento
    /// </summary>
    public class LX_TIPO_VENCIMENTO
    {
        /// <summary>
        /// O valor e rótulo da propriedade conforme GetValues().
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Retorna a lista de chaves e valores da classe.
        /// </summary>
        /// <returns>Chaves e valores da classe.</returns>
        public static Dictionary<string, string> GetValues()
        {
            // Only codes "1" and "2" are known here; a code outside this set is not found in the
            // dictionary, and the indexer throws KeyNotFoundException for it.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Vencimento Fixo");
                domainValues.Add("2", "Vencimento Variável");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Retorna a lista de chaves e nomes da classe.
        /// </summary>
        /// <returns>Chaves e nomes da classe.</returns>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("1", "VencimentoFixo");
            result.Add("2", "VencimentoVariavel");
            return result;
        }

        /// <summary>
        /// Get para a chave: Vencimento Fixo
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Vencimento Fixo]")]
        public static DomainKeyPair VencimentoFixo
        {
            get
            {
                return _VencimentoFixo;
            }
        }

        /// <summary>
        /// Variável para a chave: Vencimento Fixo
        /// </summary>
        private static DomainKeyPair _VencimentoFixo = new DomainKeyPair() { Value = "1", DisplayName = "Vencimento Fixo" };

        /// <summary>
        /// Get para a chave: Vencimento Variável
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Vencimento Variável]")]
        public static DomainKeyPair VencimentoVariavel
        {
            get
            {
                return _VencimentoVariavel;
            }
        }

        /// <summary>
        /// Variável para a chave: Vencimento Variável
        /// </summary>
        private static DomainKeyPair _VencimentoVariavel = new DomainKeyPair() { Value = "2", DisplayName = "Vencimento Variável" };
    }

    /// <summary>
    /// Valores do Domínio do status de importação
    /// </summary>
    public class LX_STATUS_IMPORTACAO
    {
        /// <summary>
        /// O valor e rótulo da propriedade conforme GetValues().
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Retorna a lista de chaves e valores da classe.
        /// </summary>
        /// <returns>Chaves e valores da classe.</returns>
        public static Dictionary<string, string> GetValues()
        {
            // Codes are not contiguous: 1 to 5 plus "99" for the error state, so code checks must
            // not assume a 1..N range.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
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
        /// Retorna a lista de chaves e nomes da classe.
        /// </summary>
        /// <returns>Chaves e nomes da classe.</returns>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // In this class the names are not derived from the labels: "99" is named
            // ErroImportacao although its label is "Erro ao Gerar Financeiro", and "1" is
            // NaoImportado with the label "Pendente de Validação". Use these names only to match
            // the properties.
            result.Add("99", "ErroImportacao");
            result.Add("5", "FinanceiroDuplicado");
            result.Add("4", "FinanceiroGerado");
            result.Add("2", "ImportacaoDivergente");
            result.Add("3", "ImportacaoFinalizada");
            result.Add("1", "NaoImportado");
            return result;
        }

        /// <summary>
        /// Get para a chave: Erro ao Gerar Financeiro
        /// </summary>
        [FunctionalPoint("Value[99];DisplayName[Erro ao Gerar Financeiro]")]
        public static DomainKeyPair ErroImportacao
        {
            get
            {
                return _ErroImportacao;
            }
        }

        /// <summary>
        /// Variável para a chave: Erro ao Gerar Financeiro
        /// </summary>
        private static DomainKeyPair _ErroImportacao = new DomainKeyPair() { Value = "99", DisplayName = "Erro ao Gerar Financeiro" };

        /// <summary>
        /// Get para a chave: Financeiro Duplicado
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Financeiro Duplicado]")]
        public static DomainKeyPair FinanceiroDuplicado
        {
            get
            {
                return _FinanceiroDuplicado;
            }
        }

        /// <summary>
        /// Variável para a chave: Financeiro Duplicado
        /// </summary>
        private static DomainKeyPair _FinanceiroDuplicado = new DomainKeyPair() { Value = "5", DisplayName = "Financeiro Duplicado" };

        /// <summary>
        /// Get para a chave: Financeiro Gerado
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Financeiro Gerado]")]
        public static DomainKeyPair FinanceiroGerado
        {
            get
            {
                return _FinanceiroGerado;
            }
        }

        /// <summary>
        /// Variável para a chave: Financeiro Gerado
        /// </summary>
        private static DomainKeyPair _FinanceiroGerado = new DomainKeyPair() { Value = "4", DisplayName = "Financeiro Gerado" };

        /// <summary>
        /// Get para a chave: Divergência na Importação
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Divergência na Importação]")]
        public static DomainKeyPair ImportacaoDivergente
        {
            get
            {
                return _ImportacaoDivergente;
            }
        }

        /// <summary>
        /// Variável para a chave: Divergência na Importação
        /// </summary>
        private static DomainKeyPair _ImportacaoDivergente = new DomainKeyPair() { Value = "2", DisplayName = "Divergência na Importação" };

        /// <summary>
        /// Get para a chave: Importação Finalizada
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Importação Finalizada]")]
        public static DomainKeyPair ImportacaoFinalizada
        {
            get
            {
                return _ImportacaoFinalizada;
            }
        }

        /// <summary>
        /// Variável para a chave: Importação Finalizada
        /// </summary>
        private static DomainKeyPair _ImportacaoFinalizada = new DomainKeyPair() { Value = "3", DisplayName = "Importação Finalizada" };

        /// <summary>
        /// Get para a chave: Pendente de Validação
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Pendente de Validação]")]
        public static DomainKeyPair NaoImportado
        {
            get
            {
                return _NaoImportado;
            }
        }

        /// <summary>
        /// Variável para a chave: Pendente de Validação
        /// </summary>
        private static DomainKeyPair _NaoImportado = new DomainKeyPair() { Value = "1", DisplayName = "Pendente de Validação" };
    }
    
    /// <summary>
    /// Domain of cash shortage (Quebra) and surplus (Sobra). Unlike the other domains it starts at
    /// code "0".
    /// </summary>
    public class TipoQuebraSobra
    {
        /// <summary>
        /// O valor e rótulo da propriedade conforme GetValues().
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Retorna a lista de chaves e valores da classe.
        /// </summary>
        /// <returns>Chaves e valores da classe.</returns>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // "0" is a valid code here, so code that treats "0" as an empty value would
                // mistake Quebra for a missing value.
                domainValues.Add("0", "Quebra");
                domainValues.Add("1", "Sobra");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Retorna a lista de chaves e nomes da classe.
        /// </summary>
        /// <returns>Chaves e nomes da classe.</returns>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("0", "Quebra");
            result.Add("1", "Sobra");
            return result;
        }

        /// <summary>
        /// Get para a chave: Quebra
        /// </summary>
        [FunctionalPoint("Value[0];DisplayName[Quebra]")]
        public static DomainKeyPair Quebra
        {
            get
            {
                return _Quebra;
            }
        }

        /// <summary>
        /// Variável para a chave: Quebra
        /// </summary>
        private static DomainKeyPair _Quebra = new DomainKeyPair() { Value = "0", DisplayName = "Quebra" };

        /// <summary>
        /// Get para a chave: Sobra
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Sobra]")]
        public static DomainKeyPair Sobra
        {
            get
            {
                return _Sobra;
            }
        }

        /// <summary>
        /// Variável para a chave: Sobra
        /// </summary>
        private static DomainKeyPair _Sobra = new DomainKeyPair() { Value = "1", DisplayName = "Sobra" };
    }
}
