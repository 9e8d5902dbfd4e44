/*
 * Holds fixed code tables. Each class maps short numeric string codes to display text and to
 * identifier-style names, and exposes each code as a static DomainKeyPair property. Within a
 * class, every code appears in four places that must agree: the dictionary from GetValues (code to
 * display text), which is built once under a lock and then cached; the dictionary that GetNames
 * builds fresh on every call (code to the name of the matching static property); one private
 * static DomainKeyPair field with its property; and that property's FunctionalPoint attribute
 * string. The classes share no state, and no call order is needed because GetValues builds its
 * cache on first use. Codes are unique only within one class, so "Inativo" is "5" in
 * LX_STATUS_CONTRATO_CREDITO but "1" in LX_STATUS_ARTIGO.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    /// <summary>
    /// Six account-type codes, "1" through "6" with no gaps. The entries below are added in
    /// alphabetical order of their names rather than by code, and every class here follows that
    /// pattern.
    /// </summary>
    public class LX_CONTA_TIPO
    {
        /// <summary>
        /// Cache for GetValues. It is null until the first call and then holds the same dictionary
        /// for the life of the process, since nothing resets it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        /// <summary>
        /// Private lock object owned by this class, so its one-time build never waits on another
        /// class's cache or on outside code that locks on the type.
        /// </summary>
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Returns code-to-display-text pairs, e.g. GetValues()["1"] gives "Conta Corrente".
        /// Callers receive the cached field itself, so an entry a caller adds or removes is seen by
        /// every later caller. Indexing with a code outside "1".."6" throws KeyNotFoundException,
        /// so callers unsure of a code should use TryGetValue. Keys are strings, so "01" or " 1"
        /// will not match "1".
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            // Both the null check and the Adds run under the lock. Two threads arriving together
            // therefore cannot both build the table, and the one that waits reads the field only
            // after the other has finished filling it.
            lock (domainValuesLock)
            {
            // Only the first call fills the table; every later call goes straight to the return.
            if(domainValues == null)
            {
                // The field is assigned before the entries are added, so codes must stay distinct.
                // Dictionary.Add throws ArgumentException on a repeated key; that exception would
                // reach the first caller and leave a partly filled dictionary cached for every
                // call after it.
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("5", "Ativo");
                domainValues.Add("2", "Caixa");
                domainValues.Add("1", "Conta Corrente");
                domainValues.Add("3", "Despesa");
                domainValues.Add("6", "Passivo");
                domainValues.Add("4", "Receita");
            }
            }

            // Read outside the lock; by this point the field is non-null because this thread
            // either built it or saw it set under the lock.
            return domainValues;
        }

        /// <summary>
        /// Maps each code to the name of its static property, e.g. "1" to "ContaCorrente" without
        /// the space that GetValues shows in "Conta Corrente". A new dictionary is built on every
        /// call, so it needs no lock, and a caller may change its copy without affecting anyone
        /// else.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("5", "Ativo");
            domainValues.Add("2", "Caixa");
            domainValues.Add("1", "ContaCorrente");
            domainValues.Add("3", "Despesa");
            domainValues.Add("6", "Passivo");
            domainValues.Add("4", "Receita");
            return domainValues;
        }

        /// <summary>
        /// The initializer sets Value to the code and DisplayName to the exact text GetValues holds
        /// for that code. It runs once, when the type is initialized.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Ativo = new Beltaro.Tools.DomainKeyPair { Value = "5", DisplayName = "Ativo" };
        /// <summary>
        /// The attribute string repeats the same pair in the form "Value[code];DisplayName[text]".
        /// Changing a code or label means editing it here as well as in the field, GetValues and
        /// GetNames.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Ativo]")]
        public static Beltaro.Tools.DomainKeyPair Ativo { get { return LX_CONTA_TIPO._Ativo; } }

        private static Beltaro.Tools.DomainKeyPair _Caixa = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Caixa" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Caixa]")]
        public static Beltaro.Tools.DomainKeyPair Caixa { get { return LX_CONTA_TIPO._Caixa; } }

        private static Beltaro.Tools.DomainKeyPair _ContaCorrente = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Conta Corrente" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Conta Corrente]")]
        public static Beltaro.Tools.DomainKeyPair ContaCorrente { get { return LX_CONTA_TIPO._ContaCorrente; } }

        private static Beltaro.Tools.DomainKeyPair _Despesa = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Despesa" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Despesa]")]
        public static Beltaro.Tools.DomainKeyPair Despesa { get { return LX_CONTA_TIPO._Despesa; } }

        private static Beltaro.Tools.DomainKeyPair _Passivo = new Beltaro.Tools.DomainKeyPair { Value = "6", DisplayName = "Passivo" };
        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Passivo]")]
        public static Beltaro.Tools.DomainKeyPair Passivo { get { return LX_CONTA_TIPO._Passivo; } }

        private static Beltaro.Tools.DomainKeyPair _Receita = new Beltaro.Tools.DomainKeyPair { Value = "4", DisplayName = "Receita" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Receita]")]
        public static Beltaro.Tools.DomainKeyPair Receita { get { return LX_CONTA_TIPO._Receita; } }
    }

    /// <summary>
    /// Three portfolio codes, "1" to "3". Here the display text and the property name are the same
    /// single words, so GetValues and GetNames return equal contents.
    /// </summary>
    public class LX_TIPO_CARTEIRA_COBRANCA
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same lazy, locked build as LX_CONTA_TIPO. The returned dictionary is the shared cache,
        /// so callers must not modify it.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("3", "Caucionada");
                domainValues.Add("2", "Descontada");
                domainValues.Add("1", "Simples");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            // Built fresh on each call; entry for entry it matches what GetValues returns, e.g.
            // "2" gives "Descontada" in both.
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("3", "Caucionada");
            domainValues.Add("2", "Descontada");
            domainValues.Add("1", "Simples");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _Caucionada = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Caucionada" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Caucionada]")]
        public static Beltaro.Tools.DomainKeyPair Caucionada { get { return LX_TIPO_CARTEIRA_COBRANCA._Caucionada; } }

        private static Beltaro.Tools.DomainKeyPair _Descontada = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Descontada" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Descontada]")]
        public static Beltaro.Tools.DomainKeyPair Descontada { get { return LX_TIPO_CARTEIRA_COBRANCA._Descontada; } }

        /// <summary>
        /// Simples is code "1", although it is added last, after "3" and "2", because of the
        /// alphabetical order.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Simples = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Simples" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Simples]")]
        public static Beltaro.Tools.DomainKeyPair Simples { get { return LX_TIPO_CARTEIRA_COBRANCA._Simples; } }
    }

    /// <summary>
    /// Two contract codes. The display text keeps accents ("Convênio", "Crediário"), while GetNames
    /// and the property names use the unaccented forms.
    /// </summary>
    public class LX_TIPO_CONTRATO_CREDITO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// GetValues()["2"] returns "Convênio"; the accented character is part of the value, so an
        /// ordinal comparison against "Convenio" fails.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("2", "Convênio");
                domainValues.Add("1", "Crediário");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            // "Convenio" here differs from the "Convênio" value in GetValues. A name taken from
            // GetNames therefore cannot be used to find an entry by value in the GetValues
            // dictionary.
            domainValues.Add("2", "Convenio");
            domainValues.Add("1", "Crediario");
            return domainValues;
        }

        /// <summary>
        /// DisplayName holds the accented form from GetValues, while the property that returns it
        /// is named Convenio.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Convenio = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Convênio" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Convênio]")]
        public static Beltaro.Tools.DomainKeyPair Convenio { get { return LX_TIPO_CONTRATO_CREDITO._Convenio; } }

        private static Beltaro.Tools.DomainKeyPair _Crediario = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Crediário" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Crediário]")]
        public static Beltaro.Tools.DomainKeyPair Crediario { get { return LX_TIPO_CONTRATO_CREDITO._Crediario; } }
    }

    /// <summary>
    /// Two classification codes. "1" is displayed as "Grupo Econômico" and named GrupoEconomico,
    /// while "2" is Filial in every form.
    /// </summary>
    public class LX_CLASSIFICAO_CONTRATO_CREDITO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// First call builds the two-entry table; later calls return it unchanged, e.g. ["1"] gives
        /// "Grupo Econômico".
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("2", "Filial");
                domainValues.Add("1", "Grupo Econômico");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("2", "Filial");
            // Both the space and the accent are removed, so this name equals the property name
            // GrupoEconomico.
            domainValues.Add("1", "GrupoEconomico");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _Filial = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Filial" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Filial]")]
        public static Beltaro.Tools.DomainKeyPair Filial { get { return LX_CLASSIFICAO_CONTRATO_CREDITO._Filial; } }

        private static Beltaro.Tools.DomainKeyPair _GrupoEconomico = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Grupo Econômico" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Grupo Econômico]")]
        public static Beltaro.Tools.DomainKeyPair GrupoEconomico { get { return LX_CLASSIFICAO_CONTRATO_CREDITO._GrupoEconomico; } }
    }

    /// <summary>
    /// Three movement statuses, "1" to "3". Code "1" is displayed with a space as "Em
    /// Processamento" and named EmProcessamento in GetNames.
    /// </summary>
    public class LX_STATUS_CONTRATO_CREDITO_MOV
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same locked, cached build. GetValues()["3"] gives "Cancelado", and any code other than
        /// "1", "2" or "3" throws on the indexer.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // "2" is added before "1" because Autorizado sorts before EmProcessamento; the
                // order of Adds follows names, not codes.
                domainValues.Add("2", "Autorizado");
                domainValues.Add("3", "Cancelado");
                domainValues.Add("1", "Em Processamento");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("2", "Autorizado");
            domainValues.Add("3", "Cancelado");
            domainValues.Add("1", "EmProcessamento");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _Autorizado = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Autorizado" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Autorizado]")]
        public static Beltaro.Tools.DomainKeyPair Autorizado { get { return LX_STATUS_CONTRATO_CREDITO_MOV._Autorizado; } }

        private static Beltaro.Tools.DomainKeyPair _Cancelado = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Cancelado" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Cancelado]")]
        public static Beltaro.Tools.DomainKeyPair Cancelado { get { return LX_STATUS_CONTRATO_CREDITO_MOV._Cancelado; } }

        private static Beltaro.Tools.DomainKeyPair _EmProcessamento = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Em Processamento" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
        public static Beltaro.Tools.DomainKeyPair EmProcessamento { get { return LX_STATUS_CONTRATO_CREDITO_MOV._EmProcessamento; } }
    }

    /// <summary>
    /// Five contract statuses, "1" to "5". Inativo and Liberado carry codes "5" and "2" here but
    /// different codes in LX_STATUS_ARTIGO, so a code only has meaning together with its class.
    /// </summary>
    public class LX_STATUS_CONTRATO_CREDITO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Builds and caches five entries; e.g. GetValues()["4"] gives "Finalizado".
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("3", "Bloqueado");
                // "Em Elaboração" is the display text for code "1"; GetNames gives "EmElaboracao"
                // for the same key.
                domainValues.Add("1", "Em Elaboração");
                domainValues.Add("4", "Finalizado");
                domainValues.Add("5", "Inativo");
                domainValues.Add("2", "Liberado");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("3", "Bloqueado");
            domainValues.Add("1", "EmElaboracao");
            domainValues.Add("4", "Finalizado");
            domainValues.Add("5", "Inativo");
            domainValues.Add("2", "Liberado");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _Bloqueado = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Bloqueado" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Bloqueado]")]
        public static Beltaro.Tools.DomainKeyPair Bloqueado { get { return LX_STATUS_CONTRATO_CREDITO._Bloqueado; } }

        private static Beltaro.Tools.DomainKeyPair _EmElaboracao = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Em Elaboração" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static Beltaro.Tools.DomainKeyPair EmElaboracao { get { return LX_STATUS_CONTRATO_CREDITO._EmElaboracao; } }

        private static Beltaro.Tools.DomainKeyPair _Finalizado = new Beltaro.Tools.DomainKeyPair { Value = "4", DisplayName = "Finalizado" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Finalizado]")]
        public static Beltaro.Tools.DomainKeyPair Finalizado { get { return LX_STATUS_CONTRATO_CREDITO._Finalizado; } }

        /// <summary>
        /// Value "5" and DisplayName "Inativo" here; LX_STATUS_ARTIGO.Inativo has the same
        /// DisplayName with Value "1".
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Inativo = new Beltaro.Tools.DomainKeyPair { Value = "5", DisplayName = "Inativo" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Inativo]")]
        public static Beltaro.Tools.DomainKeyPair Inativo { get { return LX_STATUS_CONTRATO_CREDITO._Inativo; } }

        private static Beltaro.Tools.DomainKeyPair _Liberado = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Liberado" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Liberado]")]
        public static Beltaro.Tools.DomainKeyPair Liberado { get { return LX_STATUS_CONTRATO_CREDITO._Liberado; } }
    }

    /// <summary>
    /// Two codes: "1" is VencimentoFixo and "2" is VencimentoVariavel. The GetNames forms drop both
    /// the space and the accent.
    /// </summary>
    public class LX_TIPO_VENCIMENTO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same lazy, locked build. The cache holds only "1" and "2", so any other code throws
        /// KeyNotFoundException on the indexer.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("1", "Vencimento Fixo");
                // GetValues()["2"] returns "Vencimento Variável", while GetNames()["2"] returns
                // "VencimentoVariavel".
                domainValues.Add("2", "Vencimento Variável");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("1", "VencimentoFixo");
            domainValues.Add("2", "VencimentoVariavel");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _VencimentoFixo = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Vencimento Fixo" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Vencimento Fixo]")]
        public static Beltaro.Tools.DomainKeyPair VencimentoFixo { get { return LX_TIPO_VENCIMENTO._VencimentoFixo; } }

        private static Beltaro.Tools.DomainKeyPair _VencimentoVariavel = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Vencimento Variável" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Vencimento Variável]")]
        public static Beltaro.Tools.DomainKeyPair VencimentoVariavel { get { return LX_TIPO_VENCIMENTO._VencimentoVariavel; } }
    }

    /// <summary>
    /// Six import statuses: codes "1" to "5" plus "99". The set is not contiguous, so a range check
    /// such as 1 to 5 misses "99". The GetNames entries are not simply the display text without
    /// spaces: "1" is named NaoImportado but displayed as "Pendente de Validação", and "99" is
    /// named ErroImportacao but displayed as "Erro ao Gerar Financeiro".
    /// </summary>
    public class LX_STATUS_IMPORTACAO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Builds the six-entry cache once; GetValues()["99"] gives "Erro ao Gerar Financeiro".
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // "99" is added first because the order follows the names, starting with
                // ErroImportacao, not the codes.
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

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            // These strings equal the static property names, so GetNames()[code] names the
            // property that matches a stored code, e.g. "2" gives ImportacaoDivergente.
            domainValues.Add("99", "ErroImportacao");
            domainValues.Add("5", "FinanceiroDuplicado");
            domainValues.Add("4", "FinanceiroGerado");
            domainValues.Add("2", "ImportacaoDivergente");
            domainValues.Add("3", "ImportacaoFinalizada");
            domainValues.Add("1", "NaoImportado");
            return domainValues;
        }

        /// <summary>
        /// Value is the two-character string "99"; a padded form such as "099" misses every lookup
        /// in both dictionaries.
        /// </summary>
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

        /// <summary>
        /// Property NaoImportado holds code "1" with DisplayName "Pendente de Validação", the same
        /// text GetValues returns for "1".
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _NaoImportado = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Pendente de Validação" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Pendente de Validação]")]
        public static Beltaro.Tools.DomainKeyPair NaoImportado { get { return LX_STATUS_IMPORTACAO._NaoImportado; } }
    }

    /// <summary>
    /// Three occurrence kinds, "1" to "3". Code "3" is named ExclusaoInativacao in GetNames and in
    /// its property, but it is displayed only as "Exclusão".
    /// </summary>
    public class LX_TIPO_OCORRENCIA
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Cached on the first call; e.g. GetValues()["2"] gives "Manutenção".
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("3", "Exclusão");
                domainValues.Add("1", "Inclusão");
                domainValues.Add("2", "Manutenção");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            // The name here is longer than the display text for "3"; GetValues gives "Exclusão"
            // for the same key.
            domainValues.Add("3", "ExclusaoInativacao");
            domainValues.Add("1", "Inclusao");
            domainValues.Add("2", "Manutencao");
            return domainValues;
        }

        /// <summary>
        /// DisplayName "Exclusão" matches the GetValues entry for "3"; the longer wording exists
        /// only in the identifier.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _ExclusaoInativacao = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Exclusão" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Exclusão]")]
        public static Beltaro.Tools.DomainKeyPair ExclusaoInativacao { get { return LX_TIPO_OCORRENCIA._ExclusaoInativacao; } }

        private static Beltaro.Tools.DomainKeyPair _Inclusao = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Inclusão" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Inclusão]")]
        public static Beltaro.Tools.DomainKeyPair Inclusao { get { return LX_TIPO_OCORRENCIA._Inclusao; } }

        private static Beltaro.Tools.DomainKeyPair _Manutencao = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Manutenção" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Manutenção]")]
        public static Beltaro.Tools.DomainKeyPair Manutencao { get { return LX_TIPO_OCORRENCIA._Manutencao; } }
    }

    /// <summary>
    /// Four article statuses, "1" to "4", where "1" is Inativo and "4" is Liberado.
    /// </summary>
    public class LX_STATUS_ARTIGO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same locked build. The cache is shared, and GetValues()["3"] gives "Aguardando
        /// Liberação".
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // The first Add is code "3" because AguardandoLiberacao sorts first by name.
                domainValues.Add("3", "Aguardando Liberação");
                domainValues.Add("2", "Em Desenvolvimento");
                domainValues.Add("1", "Inativo");
                domainValues.Add("4", "Liberado");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("3", "AguardandoLiberacao");
            domainValues.Add("2", "EmDesenvolvimento");
            domainValues.Add("1", "Inativo");
            domainValues.Add("4", "Liberado");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _AguardandoLiberacao = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Aguardando Liberação" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Aguardando Liberação]")]
        public static Beltaro.Tools.DomainKeyPair AguardandoLiberacao { get { return LX_STATUS_ARTIGO._AguardandoLiberacao; } }

        private static Beltaro.Tools.DomainKeyPair _EmDesenvolvimento = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Em Desenvolvimento" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Em Desenvolvimento]")]
        public static Beltaro.Tools.DomainKeyPair EmDesenvolvimento { get { return LX_STATUS_ARTIGO._EmDesenvolvimento; } }

        private static Beltaro.Tools.DomainKeyPair _Inativo = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Inativo" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Inativo]")]
        public static Beltaro.Tools.DomainKeyPair Inativo { get { return LX_STATUS_ARTIGO._Inativo; } }

        /// <summary>
        /// Liberado is code "4" here but "2" in LX_STATUS_CONTRATO_CREDITO, so check the class when
        /// comparing codes.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Liberado = new Beltaro.Tools.DomainKeyPair { Value = "4", DisplayName = "Liberado" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Liberado]")]
        public static Beltaro.Tools.DomainKeyPair Liberado { get { return LX_STATUS_ARTIGO._Liberado; } }
    }

    /// <summary>
    /// Three codes. Each display text starts with "Por ", which GetNames and the property names
    /// drop; e.g. "3" is shown as "Por GTIN" and named GTIN.
    /// </summary>
    public class LX_CODIGO_ITEM_FISCAL
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Builds the cache once; GetValues()["2"] gives "Por Sku".
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("1", "Por Artigo");
                domainValues.Add("3", "Por GTIN");
                domainValues.Add("2", "Por Sku");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            // Names lack the "Por " prefix, so they cannot be compared directly with GetValues
            // text.
            domainValues.Add("1", "Artigo");
            domainValues.Add("3", "GTIN");
            domainValues.Add("2", "Sku");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _Artigo = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Por Artigo" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Por Artigo]")]
        public static Beltaro.Tools.DomainKeyPair Artigo { get { return LX_CODIGO_ITEM_FISCAL._Artigo; } }

        private static Beltaro.Tools.DomainKeyPair _GTIN = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Por GTIN" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Por GTIN]")]
        public static Beltaro.Tools.DomainKeyPair GTIN { get { return LX_CODIGO_ITEM_FISCAL._GTIN; } }

        private static Beltaro.Tools.DomainKeyPair _Sku = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Por Sku" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Por Sku]")]
        public static Beltaro.Tools.DomainKeyPair Sku { get { return LX_CODIGO_ITEM_FISCAL._Sku; } }
    }

    /// <summary>
    /// Eight relation-group codes spaced by 5, from "10" to "45", so codes such as "11" are not
    /// members. Property and GetNames names do not follow the display text: "45" is
    /// ComercialEntrada but displayed as "Comercial Compra", and "40" is ComercialSaida but
    /// displayed as "Comercial Venda".
    /// </summary>
    public class LX_GRUPO_RELACAO_TIPO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same lazy, locked build over eight entries; e.g. GetValues()["25"] gives "Relação
        /// Financeira".
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("45", "Comercial Compra");
                domainValues.Add("40", "Comercial Venda");
                domainValues.Add("20", "Relação Empresarial");
                domainValues.Add("25", "Relação Financeira");
                domainValues.Add("15", "Relação Funcional");
                // The display text for "30" ends with a space, and the same text appears in
                // _Logistica and its attribute; a trimmed label compared with this value does not
                // match.
                domainValues.Add("30", "Relação Logística ");
                domainValues.Add("10", "Relação Pessoal");
                domainValues.Add("35", "Relação Transporte");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            // The names here are the property names, e.g. "35" gives Transportador even though its
            // display text is "Relação Transporte".
            domainValues.Add("45", "ComercialEntrada");
            domainValues.Add("40", "ComercialSaida");
            domainValues.Add("20", "Empresarial");
            domainValues.Add("25", "Financeira");
            domainValues.Add("15", "Funcional");
            domainValues.Add("30", "Logistica");
            domainValues.Add("10", "Pessoal");
            domainValues.Add("35", "Transportador");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _ComercialEntrada = new Beltaro.Tools.DomainKeyPair { Value = "45", DisplayName = "Comercial Compra" };
        [Beltaro.Tools.FunctionalPoint("Value[45];DisplayName[Comercial Compra]")]
        public static Beltaro.Tools.DomainKeyPair ComercialEntrada { get { return LX_GRUPO_RELACAO_TIPO._ComercialEntrada; } }

        private static Beltaro.Tools.DomainKeyPair _ComercialSaida = new Beltaro.Tools.DomainKeyPair { Value = "40", DisplayName = "Comercial Venda" };
        [Beltaro.Tools.FunctionalPoint("Value[40];DisplayName[Comercial Venda]")]
        public static Beltaro.Tools.DomainKeyPair ComercialSaida { get { return LX_GRUPO_RELACAO_TIPO._ComercialSaida; } }

        private static Beltaro.Tools.DomainKeyPair _Empresarial = new Beltaro.Tools.DomainKeyPair { Value = "20", DisplayName = "Relação Empresarial" };
        [Beltaro.Tools.FunctionalPoint("Value[20];DisplayName[Relação Empresarial]")]
        public static Beltaro.Tools.DomainKeyPair Empresarial { get { return LX_GRUPO_RELACAO_TIPO._Empresarial; } }

        private static Beltaro.Tools.DomainKeyPair _Financeira = new Beltaro.Tools.DomainKeyPair { Value = "25", DisplayName = "Relação Financeira" };
        [Beltaro.Tools.FunctionalPoint("Value[25];DisplayName[Relação Financeira]")]
        public static Beltaro.Tools.DomainKeyPair Financeira { get { return LX_GRUPO_RELACAO_TIPO._Financeira; } }

        private static Beltaro.Tools.DomainKeyPair _Funcional = new Beltaro.Tools.DomainKeyPair { Value = "15", DisplayName = "Relação Funcional" };
        [Beltaro.Tools.FunctionalPoint("Value[15];DisplayName[Relação Funcional]")]
        public static Beltaro.Tools.DomainKeyPair Funcional { get { return LX_GRUPO_RELACAO_TIPO._Funcional; } }

        /// <summary>
        /// DisplayName has the same trailing space as the GetValues entry for "30", so the two
        /// compare equal.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Logistica = new Beltaro.Tools.DomainKeyPair { Value = "30", DisplayName = "Relação Logística " };
        [Beltaro.Tools.FunctionalPoint("Value[30];DisplayName[Relação Logística ]")]
        public static Beltaro.Tools.DomainKeyPair Logistica { get { return LX_GRUPO_RELACAO_TIPO._Logistica; } }

        private static Beltaro.Tools.DomainKeyPair _Pessoal = new Beltaro.Tools.DomainKeyPair { Value = "10", DisplayName = "Relação Pessoal" };
        [Beltaro.Tools.FunctionalPoint("Value[10];DisplayName[Relação Pessoal]")]
        public static Beltaro.Tools.DomainKeyPair Pessoal { get { return LX_GRUPO_RELACAO_TIPO._Pessoal; } }

        /// <summary>
        /// Code "35", named Transportador and displayed as "Relação Transporte"; it sorts last by
        /// name, so it is the last Add in both dictionaries.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Transportador = new Beltaro.Tools.DomainKeyPair { Value = "35", DisplayName = "Relação Transporte" };
        [Beltaro.Tools.FunctionalPoint("Value[35];DisplayName[Relação Transporte]")]
        public static Beltaro.Tools.DomainKeyPair Transportador { get { return LX_GRUPO_RELACAO_TIPO._Transportador; } }
    }

    /// <summary>
    /// Four store statuses, "1" to "4". Codes do not follow the alphabetical order of the names:
    /// FechamentoTemporario is "3" and LojaAberta is "2".
    /// </summary>
    public class LX_STATUS_LOJA
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same locked, cached build. GetValues()["4"] gives "Loja Fechada", and codes outside
        /// "1".."4" throw on the indexer.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Code "1" is shown as "Em fase de Abertura"; GetNames shortens it to
                // "FaseAbertura", dropping the leading "Em" as well as the spaces.
                domainValues.Add("1", "Em fase de Abertura");
                domainValues.Add("3", "Fechamento Temporário");
                domainValues.Add("2", "Loja Aberta");
                domainValues.Add("4", "Loja Fechada");
            }
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            // Each name equals its property name, e.g. "3" gives FechamentoTemporario.
            domainValues.Add("1", "FaseAbertura");
            domainValues.Add("3", "FechamentoTemporario");
            domainValues.Add("2", "LojaAberta");
            domainValues.Add("4", "LojaFechada");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _FaseAbertura = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Em fase de Abertura" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Em fase de Abertura]")]
        public static Beltaro.Tools.DomainKeyPair FaseAbertura { get { return LX_STATUS_LOJA._FaseAbertura; } }

        private static Beltaro.Tools.DomainKeyPair _FechamentoTemporario = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Fechamento Temporário" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Fechamento Temporário]")]
        public static Beltaro.Tools.DomainKeyPair FechamentoTemporario { get { return LX_STATUS_LOJA._FechamentoTemporario; } }

        private static Beltaro.Tools.DomainKeyPair _LojaAberta = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Loja Aberta" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Loja Aberta]")]
        public static Beltaro.Tools.DomainKeyPair LojaAberta { get { return LX_STATUS_LOJA._LojaAberta; } }

        /// <summary>
        /// LojaFechada is code "4", the highest code in this class.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _LojaFechada = new Beltaro.Tools.DomainKeyPair { Value = "4", DisplayName = "Loja Fechada" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Loja Fechada]")]
        public static Beltaro.Tools.DomainKeyPair LojaFechada { get { return LX_STATUS_LOJA._LojaFechada; } }
    }
}
