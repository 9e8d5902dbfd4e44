/*
 * Defines eight unrelated static lookup classes. Each maps string codes to status or type labels
 * in three parallel forms. The first is a lazily built dictionary from code to display text,
 * guarded by a lock. The second is a dictionary from code to an identifier-style name, built fresh
 * on every call. The third is one DomainKeyPair per code, exposed through a read-only property
 * tagged with a FunctionalPoint attribute. No call order is needed, because GetValues fills its
 * table on first use and the other members need no setup. The three forms are separate literals,
 * so a code that is added, removed or renamed must be changed in all of them.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Financeiro.View.BM;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    #region LX_STATUS_GALRALIO_PEDIDO
    /// <summary>
    /// Codes for this status domain are "1" to "7" and "9", with no "8". A lookup of "8" therefore
    /// finds nothing in GetValues, GetNames or among the pairs.
    /// </summary>
    public class LX_STATUS_GALRALIO_PEDIDO {
        /// <summary>
        /// Cache for GetValues. It stays null until the first call, then holds the one dictionary
        /// that every later call returns.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        /// <summary>
        /// Used only by GetValues, so the null check and the filling run on one thread at a time,
        /// and two concurrent first calls cannot both build the table.
        /// </summary>
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Returns the shared code-to-label table. For example, GetValues()["5"] gives "Já Faturado
        /// e em trânsito", while GetValues()["8"] throws KeyNotFoundException. The same instance is
        /// returned each time, so an entry a caller adds or removes is seen by every later caller.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            // Only the first call fills the table; every later call finds the field set and goes
            // straight to the return.
            if (domainValues == null) {
                // The field is assigned before the Add calls. Keys must stay unique, because a
                // repeated key would throw partway through and leave a partly filled, non-null
                // dictionary cached for later calls.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("4", "Aguardando Recebimento");
                domainValues.Add("3", "Aprovação Externa");
                domainValues.Add("2", "Aprovação Interna");
                domainValues.Add("9", "Cancelado");
                domainValues.Add("1", "Em Elaboração");
                domainValues.Add("5", "Já Faturado e em trânsito");
                domainValues.Add("6", "Encerrado");
                domainValues.Add("7", "Não Aprovado Internamente");
            }
            }
            
            // Read outside the lock. Once set, the field is never reassigned, so every call
            // returns the same reference.
            return domainValues;
        }

        /// <summary>
        /// Builds a new dictionary on each call, with no cache or lock, over the same keys as
        /// GetValues. Each key maps to the name of its matching property rather than its label.
        /// Callers can change the result without affecting anyone else, at the cost of one
        /// allocation per call.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("4", "AguardandoRecebimento");
            _domainNames.Add("3", "AprovacaoExterna");
            _domainNames.Add("2", "AprovacaoInterna");
            _domainNames.Add("9", "Cancelado");
            _domainNames.Add("1", "EmElaboracao");
            // The name "EmTransito" follows the property name, not the label "Já Faturado e em
            // trânsito", so the two dictionaries cannot be derived from each other.
            _domainNames.Add("5", "EmTransito");
            _domainNames.Add("6", "Encerrado");
            _domainNames.Add("7", "NaoAprovadoInternamente");
            return _domainNames;
        }
        
        /// <summary>
        /// Created once by the static initializer. Value and DisplayName must equal key "4" and its
        /// label in GetValues, since nothing in the code ties the two together.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _AguardandoRecebimento = new Beltaro.Tools.DomainKeyPair{ Value="4", DisplayName="Aguardando Recebimento" };
        /// <summary>
        /// The attribute text restates Value and DisplayName in Value[...];DisplayName[...] form as
        /// its own literal, so it has to be edited together with the field above.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Aguardando Recebimento]")]
        public static Beltaro.Tools.DomainKeyPair AguardandoRecebimento { 
            // Returns the same instance on every read, so two reads of this property refer to one
            // object.
            get {return _AguardandoRecebimento;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _AprovacaoExterna = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Aprovação Externa" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Aprovação Externa]")]
        public static Beltaro.Tools.DomainKeyPair AprovacaoExterna { 
            get {return _AprovacaoExterna;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _AprovacaoInterna = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Aprovação Interna" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Aprovação Interna]")]
        public static Beltaro.Tools.DomainKeyPair AprovacaoInterna { 
            get {return _AprovacaoInterna;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Cancelado = new Beltaro.Tools.DomainKeyPair{ Value="9", DisplayName="Cancelado" };
        [Beltaro.Tools.FunctionalPoint("Value[9];DisplayName[Cancelado]")]
        public static Beltaro.Tools.DomainKeyPair Cancelado { 
            get {return _Cancelado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmElaboracao = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Em Elaboração" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static Beltaro.Tools.DomainKeyPair EmElaboracao { 
            get {return _EmElaboracao;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmTransito = new Beltaro.Tools.DomainKeyPair{ Value="5", DisplayName="Já Faturado e em trânsito" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Já Faturado e em trânsito]")]
        public static Beltaro.Tools.DomainKeyPair EmTransito { 
            get {return _EmTransito;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Encerrado = new Beltaro.Tools.DomainKeyPair{ Value="6", DisplayName="Encerrado" };
        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Encerrado]")]
        public static Beltaro.Tools.DomainKeyPair Encerrado { 
            get {return _Encerrado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _NaoAprovadoInternamente = new Beltaro.Tools.DomainKeyPair{ Value="7", DisplayName="Não Aprovado Internamente" };
        [Beltaro.Tools.FunctionalPoint("Value[7];DisplayName[Não Aprovado Internamente]")]
        public static Beltaro.Tools.DomainKeyPair NaoAprovadoInternamente { 
            get {return _NaoAprovadoInternamente;}  
        }
        
    }
    #endregion

    #region LX_STATUS_ATENDIMENTO
    /// <summary>
    /// Four contiguous codes, "0" to "3". Unlike the other classes, this one has a pair and entries
    /// for "0".
    /// </summary>
    public class LX_STATUS_ATENDIMENTO {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Follows the same lazy, locked build and shared-instance rule as the other classes.
        /// GetValues()["2"] yields "Atendimento Suspenso".
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Atendimento Concluído");
                domainValues.Add("1", "Atendimento em Andamento");
                domainValues.Add("2", "Atendimento Suspenso");
                // "0" is an ordinary entry here, so a zero code resolves to "Indefinido" instead
                // of failing the lookup.
                domainValues.Add("0", "Indefinido");
            }
            }
            
            // Every call hands back this one cached table, including the entry for "0".
            return domainValues;
        }

        /// <summary>
        /// Fresh four-entry dictionary per call. For example, "1" maps to "AtendimentoEmAndamento",
        /// the same text as the property name.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("3", "AtendimentoConcluido");
            _domainNames.Add("1", "AtendimentoEmAndamento");
            _domainNames.Add("2", "AtendimentoSuspenso");
            _domainNames.Add("0", "Indefinido");
            return _domainNames;
        }
        
        /// <summary>
        /// The pair for "3" must keep Value and DisplayName equal to the GetValues entry "3" →
        /// "Atendimento Concluído".
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _AtendimentoConcluido = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Atendimento Concluído" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Atendimento Concluído]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoConcluido { 
            get {return _AtendimentoConcluido;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _AtendimentoEmAndamento = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Atendimento em Andamento" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Atendimento em Andamento]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoEmAndamento { 
            get {return _AtendimentoEmAndamento;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _AtendimentoSuspenso = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Atendimento Suspenso" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Atendimento Suspenso]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoSuspenso { 
            get {return _AtendimentoSuspenso;}  
        }
        
        /// <summary>
        /// Pair for "0", built once like the others. Its DisplayName "Indefinido" matches both the
        /// label and the name for that key.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Indefinido = new Beltaro.Tools.DomainKeyPair{ Value="0", DisplayName="Indefinido" };
        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static Beltaro.Tools.DomainKeyPair Indefinido { 
            get {return _Indefinido;}  
        }
        
    }
    #endregion

    #region LX_FATOR_STK_MOV
    /// <summary>
    /// Two codes held as strings, "1" and "-1". Lookups need the exact text, so "-1" finds "Saída",
    /// while "+1", " 1" or "01" find nothing.
    /// </summary>
    public class LX_FATOR_STK_MOV {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Builds a two-entry table on first use under the lock. GetValues()["1"] gives "Entrada".
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Entrada");
                // The key is the two-character string "-1", not a number. A caller holding a
                // signed value must turn it into exactly this text before looking it up.
                domainValues.Add("-1", "Saída");
            }
            }
            
            // Returns the same two-entry dictionary to every caller once it has been built.
            return domainValues;
        }

        /// <summary>
        /// New dictionary per call with the same two keys. "-1" maps to "Saida" here.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("1", "Entrada");
            // The name drops the accent: "Saida" here, against "Saída" in GetValues and in the
            // pair's DisplayName.
            _domainNames.Add("-1", "Saida");
            return _domainNames;
        }
        
        private static Beltaro.Tools.DomainKeyPair _Entrada = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Entrada" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Entrada]")]
        public static Beltaro.Tools.DomainKeyPair Entrada { 
            get {return _Entrada;}  
        }
        
        /// <summary>
        /// Value "-1" must match the GetValues key character for character for the pair and the
        /// table to agree.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Saida = new Beltaro.Tools.DomainKeyPair{ Value="-1", DisplayName="Saída" };
        [Beltaro.Tools.FunctionalPoint("Value[-1];DisplayName[Saída]")]
        public static Beltaro.Tools.DomainKeyPair Saida { 
            get {return _Saida;}  
        }
        
    }
    #endregion

    #region LX_COND_PAGTO_STATUS
    /// <summary>
    /// Five contiguous codes, "1" to "5". The cache and the lock belong to this class alone.
    /// </summary>
    public class LX_COND_PAGTO_STATUS {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Lazily fills five entries under the lock on first use. For example, GetValues()["5"]
        /// returns "Reprovada".
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("4", "Aprovada");
                domainValues.Add("3", "Em Aprovação Externa");
                domainValues.Add("2", "Em Aprovação Interna");
                // "1" → "Em Elaboração" is the same pair as in LX_STATUS_GALRALIO_PEDIDO. The two
                // classes still keep separate dictionaries, caches and locks, and nothing in the
                // code keeps them in step.
                domainValues.Add("1", "Em Elaboração");
                domainValues.Add("5", "Reprovada");
            }
            }
            
            return domainValues;
        }

        /// <summary>
        /// Rebuilt on each call. Names keep the "Em" prefix of the labels in identifier form, so
        /// "3" maps to "EmAprovacaoExterna".
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("4", "Aprovada");
            _domainNames.Add("3", "EmAprovacaoExterna");
            _domainNames.Add("2", "EmAprovacaoInterna");
            _domainNames.Add("1", "EmElaboracao");
            _domainNames.Add("5", "Reprovada");
            return _domainNames;
        }
        
        /// <summary>
        /// The pair for "4" carries the label "Aprovada", the same text as its name.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Aprovada = new Beltaro.Tools.DomainKeyPair{ Value="4", DisplayName="Aprovada" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Aprovada]")]
        public static Beltaro.Tools.DomainKeyPair Aprovada { 
            get {return _Aprovada;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmAprovacaoExterna = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Em Aprovação Externa" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Em Aprovação Externa]")]
        public static Beltaro.Tools.DomainKeyPair EmAprovacaoExterna { 
            get {return _EmAprovacaoExterna;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmAprovacaoInterna = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Em Aprovação Interna" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Em Aprovação Interna]")]
        public static Beltaro.Tools.DomainKeyPair EmAprovacaoInterna { 
            get {return _EmAprovacaoInterna;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmElaboracao = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Em Elaboração" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static Beltaro.Tools.DomainKeyPair EmElaboracao { 
            get {return _EmElaboracao;}  
        }
        
        /// <summary>
        /// The pair for "5" must stay in step with the "5" entry in both GetValues and GetNames.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Reprovada = new Beltaro.Tools.DomainKeyPair{ Value="5", DisplayName="Reprovada" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Reprovada]")]
        public static Beltaro.Tools.DomainKeyPair Reprovada { 
            get {return _Reprovada;}  
        }
        
    }
    #endregion

    #region LX_TIPO_COND_PAGTO
    /// <summary>
    /// Three contiguous codes, "1" to "3". Its own cache and lock are shared only within this
    /// class.
    /// </summary>
    public class LX_TIPO_COND_PAGTO {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Lazily builds a three-entry table on first use. GetValues()["3"] yields "Parcela
        /// Variável".
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<string, string>();
                // The label begins with "À". Its name in GetNames is "AVista", without the accent,
                // matching the property name.
                domainValues.Add("1", "À Vista");
                domainValues.Add("2", "Parcela Fixa");
                domainValues.Add("3", "Parcela Variável");
            }
            }
            
            return domainValues;
        }

        /// <summary>
        /// Fresh three-entry dictionary on each call, for example "2" → "ParcelaFixa".
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("1", "AVista");
            _domainNames.Add("2", "ParcelaFixa");
            _domainNames.Add("3", "ParcelaVariavel");
            return _domainNames;
        }
        
        /// <summary>
        /// The pair for "1" holds the accented DisplayName "À Vista". A comparison against
        /// unaccented text would not match it.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _AVista = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="À Vista" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[À Vista]")]
        public static Beltaro.Tools.DomainKeyPair AVista { 
            get {return _AVista;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _ParcelaFixa = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Parcela Fixa" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Parcela Fixa]")]
        public static Beltaro.Tools.DomainKeyPair ParcelaFixa { 
            get {return _ParcelaFixa;}  
        }
        
        /// <summary>
        /// The pair for "3" must equal the GetValues entry "3" → "Parcela Variável" in both value
        /// and label.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _ParcelaVariavel = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Parcela Variável" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Parcela Variável]")]
        public static Beltaro.Tools.DomainKeyPair ParcelaVariavel { 
            get {return _ParcelaVariavel;}  
        }
        
    }
    #endregion

    #region LX_STATUS_NFE
    /// <summary>
    /// Codes are "1" to "16" plus "18", with no "17". "17" therefore misses in GetValues, GetNames
    /// and among the properties.
    /// </summary>
    public class LX_STATUS_NFE {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues() {
            // Shared lazy table with seventeen entries, built under a lock. Each key must appear
            // exactly once, since a repeat throws on the first call and leaves the static field
            // already assigned to a partly filled dictionary.
            lock (domainValuesLock) {
            if (domainValues == null) {
                // Assigned before the entries are added, which is why the key uniqueness rule
                // above matters for the cached state.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("14", "Aguardando Informações");
                domainValues.Add("8", "Autorizado");
                domainValues.Add("5", "Autorizando");
                domainValues.Add("11", "Cancelado");
                domainValues.Add("7", "Consultando");
                domainValues.Add("13", "Denegado");
                // Keys are unpadded strings. A numeric code must be converted without leading
                // zeros, since "09" would miss the entry for "9".
                domainValues.Add("9", "Erro na Comunicação com o MID-e");
                domainValues.Add("10", "Erro da SEFAZ");
                domainValues.Add("2", "Erro na Solicitação do XML");
                domainValues.Add("12", "Inutilizado");
                domainValues.Add("16", "NF não Eletrônica");
                domainValues.Add("18", "Nota Espelho");
                domainValues.Add("4", "Pendente de Autorização");
                domainValues.Add("6", "Pendente de Consulta");
                domainValues.Add("15", "Recebimento de NF-e de Entrada");
                domainValues.Add("3", "Solicitando XML");
                domainValues.Add("1", "Solicitar XML");
            }
            }
            
            // Returns the cached table, so GetValues()["10"] gives "Erro da SEFAZ" on this and
            // every later call.
            return domainValues;
        }

        /// <summary>
        /// Rebuilt on every call without the lock. Its keys match GetValues one for one, for
        /// example "18" → "NotaEspelho".
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("14", "AguardandoInformacoes");
            _domainNames.Add("8", "Autorizado");
            _domainNames.Add("5", "Autorizando");
            _domainNames.Add("11", "Cancelado");
            _domainNames.Add("7", "Consultando");
            _domainNames.Add("13", "Denegado");
            // The name "ErroComunicacaoMID" shortens its label and drops the "-e"; it matches the
            // property name below.
            _domainNames.Add("9", "ErroComunicacaoMID");
            _domainNames.Add("10", "ErroSEFAZ");
            _domainNames.Add("2", "ErroSolicitarXML");
            _domainNames.Add("12", "Inutilizado");
            _domainNames.Add("16", "NfNaoEletronica");
            _domainNames.Add("18", "NotaEspelho");
            _domainNames.Add("4", "PendenteAutorizacao");
            _domainNames.Add("6", "PendenteConsulta");
            _domainNames.Add("15", "RecebimentoNFeEntrada");
            _domainNames.Add("3", "SolicitandoXML");
            _domainNames.Add("1", "SolicitarXML");
            return _domainNames;
        }
        
        /// <summary>
        /// Pair for "14". Like every pair in this class, it is built once by the static initializer
        /// and returned unchanged by its getter.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _AguardandoInformacoes = new Beltaro.Tools.DomainKeyPair{ Value="14", DisplayName="Aguardando Informações" };
        [Beltaro.Tools.FunctionalPoint("Value[14];DisplayName[Aguardando Informações]")]
        public static Beltaro.Tools.DomainKeyPair AguardandoInformacoes { 
            get {return _AguardandoInformacoes;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Autorizado = new Beltaro.Tools.DomainKeyPair{ Value="8", DisplayName="Autorizado" };
        [Beltaro.Tools.FunctionalPoint("Value[8];DisplayName[Autorizado]")]
        public static Beltaro.Tools.DomainKeyPair Autorizado { 
            get {return _Autorizado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Autorizando = new Beltaro.Tools.DomainKeyPair{ Value="5", DisplayName="Autorizando" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Autorizando]")]
        public static Beltaro.Tools.DomainKeyPair Autorizando { 
            get {return _Autorizando;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Cancelado = new Beltaro.Tools.DomainKeyPair{ Value="11", DisplayName="Cancelado" };
        [Beltaro.Tools.FunctionalPoint("Value[11];DisplayName[Cancelado]")]
        public static Beltaro.Tools.DomainKeyPair Cancelado { 
            get {return _Cancelado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Consultando = new Beltaro.Tools.DomainKeyPair{ Value="7", DisplayName="Consultando" };
        [Beltaro.Tools.FunctionalPoint("Value[7];DisplayName[Consultando]")]
        public static Beltaro.Tools.DomainKeyPair Consultando { 
            get {return _Consultando;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Denegado = new Beltaro.Tools.DomainKeyPair{ Value="13", DisplayName="Denegado" };
        [Beltaro.Tools.FunctionalPoint("Value[13];DisplayName[Denegado]")]
        public static Beltaro.Tools.DomainKeyPair Denegado { 
            get {return _Denegado;}  
        }
        
        /// <summary>
        /// Value "9" and DisplayName must match the GetValues entry exactly, hyphen and accents
        /// included.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _ErroComunicacaoMID = new Beltaro.Tools.DomainKeyPair{ Value="9", DisplayName="Erro na Comunicação com o MID-e" };
        [Beltaro.Tools.FunctionalPoint("Value[9];DisplayName[Erro na Comunicação com o MID-e]")]
        public static Beltaro.Tools.DomainKeyPair ErroComunicacaoMID { 
            get {return _ErroComunicacaoMID;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _ErroSEFAZ = new Beltaro.Tools.DomainKeyPair{ Value="10", DisplayName="Erro da SEFAZ" };
        [Beltaro.Tools.FunctionalPoint("Value[10];DisplayName[Erro da SEFAZ]")]
        public static Beltaro.Tools.DomainKeyPair ErroSEFAZ { 
            get {return _ErroSEFAZ;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _ErroSolicitarXML = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Erro na Solicitação do XML" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Erro na Solicitação do XML]")]
        public static Beltaro.Tools.DomainKeyPair ErroSolicitarXML { 
            get {return _ErroSolicitarXML;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Inutilizado = new Beltaro.Tools.DomainKeyPair{ Value="12", DisplayName="Inutilizado" };
        [Beltaro.Tools.FunctionalPoint("Value[12];DisplayName[Inutilizado]")]
        public static Beltaro.Tools.DomainKeyPair Inutilizado { 
            get {return _Inutilizado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _NfNaoEletronica = new Beltaro.Tools.DomainKeyPair{ Value="16", DisplayName="NF não Eletrônica" };
        [Beltaro.Tools.FunctionalPoint("Value[16];DisplayName[NF não Eletrônica]")]
        public static Beltaro.Tools.DomainKeyPair NfNaoEletronica { 
            get {return _NfNaoEletronica;}  
        }
        
        /// <summary>
        /// Pair for "18", the highest key. No pair exists for "17", so anything that steps through
        /// the codes in order must skip that number.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _NotaEspelho = new Beltaro.Tools.DomainKeyPair{ Value="18", DisplayName="Nota Espelho" };
        [Beltaro.Tools.FunctionalPoint("Value[18];DisplayName[Nota Espelho]")]
        public static Beltaro.Tools.DomainKeyPair NotaEspelho { 
            get {return _NotaEspelho;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _PendenteAutorizacao = new Beltaro.Tools.DomainKeyPair{ Value="4", DisplayName="Pendente de Autorização" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Pendente de Autorização]")]
        public static Beltaro.Tools.DomainKeyPair PendenteAutorizacao { 
            get {return _PendenteAutorizacao;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _PendenteConsulta = new Beltaro.Tools.DomainKeyPair{ Value="6", DisplayName="Pendente de Consulta" };
        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Pendente de Consulta]")]
        public static Beltaro.Tools.DomainKeyPair PendenteConsulta { 
            get {return _PendenteConsulta;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _RecebimentoNFeEntrada = new Beltaro.Tools.DomainKeyPair{ Value="15", DisplayName="Recebimento de NF-e de Entrada" };
        [Beltaro.Tools.FunctionalPoint("Value[15];DisplayName[Recebimento de NF-e de Entrada]")]
        public static Beltaro.Tools.DomainKeyPair RecebimentoNFeEntrada { 
            get {return _RecebimentoNFeEntrada;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _SolicitandoXML = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Solicitando XML" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Solicitando XML]")]
        public static Beltaro.Tools.DomainKeyPair SolicitandoXML { 
            get {return _SolicitandoXML;}  
        }
        
        /// <summary>
        /// Pair for "1", the lowest key. Its DisplayName "Solicitar XML" differs from the "3" label
        /// "Solicitando XML" by one word only.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _SolicitarXML = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Solicitar XML" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Solicitar XML]")]
        public static Beltaro.Tools.DomainKeyPair SolicitarXML { 
            get {return _SolicitarXML;}  
        }
        
    }
    #endregion

    #region LX_TIPO_PARCEIRO
    /// <summary>
    /// Six contiguous codes, "1" to "6", in this class's own cache.
    /// </summary>
    public class LX_TIPO_PARCEIRO {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Lazily builds the six-entry table under the lock. GetValues()["2"] returns "Envio de
        /// SMS".
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Envio de e-mails");
                domainValues.Add("3", "Envio de mala direta");
                domainValues.Add("2", "Envio de SMS");
                domainValues.Add("6", "Fornecedor de Brinde");
                // This label has two spaces after "de". The FornecedorGiftCard pair and its
                // attribute carry the same text, so a comparison against a single-spaced string
                // would not match.
                domainValues.Add("4", "Fornecedor de  Gift Card de conteúdo");
                domainValues.Add("5", "Limpeza de dados");
            }
            }
            
            return domainValues;
        }

        /// <summary>
        /// Fresh six-entry dictionary per call. "4" maps to "FornecedorGiftCard", which drops the
        /// label's extra words.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("1", "EnvioEmail");
            _domainNames.Add("3", "EnvioMalaDireta");
            _domainNames.Add("2", "EnvioSMS");
            _domainNames.Add("6", "FornecedorBrinde");
            _domainNames.Add("4", "FornecedorGiftCard");
            _domainNames.Add("5", "LimpezaDados");
            return _domainNames;
        }
        
        private static Beltaro.Tools.DomainKeyPair _EnvioEmail = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Envio de e-mails" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Envio de e-mails]")]
        public static Beltaro.Tools.DomainKeyPair EnvioEmail { 
            get {return _EnvioEmail;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EnvioMalaDireta = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Envio de mala direta" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Envio de mala direta]")]
        public static Beltaro.Tools.DomainKeyPair EnvioMalaDireta { 
            get {return _EnvioMalaDireta;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EnvioSMS = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Envio de SMS" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Envio de SMS]")]
        public static Beltaro.Tools.DomainKeyPair EnvioSMS { 
            get {return _EnvioSMS;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _FornecedorBrinde = new Beltaro.Tools.DomainKeyPair{ Value="6", DisplayName="Fornecedor de Brinde" };
        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Fornecedor de Brinde]")]
        public static Beltaro.Tools.DomainKeyPair FornecedorBrinde { 
            get {return _FornecedorBrinde;}  
        }
        
        /// <summary>
        /// DisplayName repeats the double space from GetValues. Editing only one of the three
        /// literals would make them disagree.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _FornecedorGiftCard = new Beltaro.Tools.DomainKeyPair{ Value="4", DisplayName="Fornecedor de  Gift Card de conteúdo" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Fornecedor de  Gift Card de conteúdo]")]
        public static Beltaro.Tools.DomainKeyPair FornecedorGiftCard { 
            get {return _FornecedorGiftCard;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _LimpezaDados = new Beltaro.Tools.DomainKeyPair{ Value="5", DisplayName="Limpeza de dados" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Limpeza de dados]")]
        public static Beltaro.Tools.DomainKeyPair LimpezaDados { 
            get {return _LimpezaDados;}  
        }
        
    }
    #endregion

    #region LX_STATUS_INTEGRACAO_FISCAL
    /// <summary>
    /// Four codes, "1" to "3" and "9", with nothing from "4" to "8".
    /// </summary>
    public class LX_STATUS_INTEGRACAO_FISCAL {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Builds the four-entry table once under the lock. GetValues()["1"] returns "Não
        /// Integrado".
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Integrado");
                domainValues.Add("1", "Não Integrado");
                domainValues.Add("3", "Reintegrar");
                // "9" sits apart from "1" to "3", so a range check on these codes has to allow for
                // the gap.
                domainValues.Add("9", "Trânsito Integração");
            }
            }
            
            return domainValues;
        }

        /// <summary>
        /// New dictionary on each call. "9" maps to "TransitoIntegracao", which matches the
        /// property name.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("2", "Integrado");
            _domainNames.Add("1", "NaoIntegrado");
            _domainNames.Add("3", "Reintegrar");
            _domainNames.Add("9", "TransitoIntegracao");
            return _domainNames;
        }
        
        private static Beltaro.Tools.DomainKeyPair _Integrado = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Integrado" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Integrado]")]
        public static Beltaro.Tools.DomainKeyPair Integrado { 
            get {return _Integrado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _NaoIntegrado = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Não Integrado" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Não Integrado]")]
        public static Beltaro.Tools.DomainKeyPair NaoIntegrado { 
            get {return _NaoIntegrado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Reintegrar = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Reintegrar" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Reintegrar]")]
        public static Beltaro.Tools.DomainKeyPair Reintegrar { 
            get {return _Reintegrar;}  
        }
        
        /// <summary>
        /// Pair for "9". Its Value must equal the separated key in GetValues and GetNames for
        /// lookups by code to agree.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _TransitoIntegracao = new Beltaro.Tools.DomainKeyPair{ Value="9", DisplayName="Trânsito Integração" };
        [Beltaro.Tools.FunctionalPoint("Value[9];DisplayName[Trânsito Integração]")]
        public static Beltaro.Tools.DomainKeyPair TransitoIntegracao { 
            get {return _TransitoIntegracao;}  
        }
        
    }
    #endregion

}
