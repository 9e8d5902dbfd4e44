/*
 * Maps fifteen string status codes to display labels and to identifier-style names, and exposes
 * each code as a shared key/label pair. GetValues builds its map once under a lock and returns
 * that cached instance to every caller, while GetNames builds a new map on each call. The two maps
 * and the static pairs repeat the same codes by hand, so adding, removing or relabelling a code
 * means editing GetValues, GetNames, the matching field and its FunctionalPoint text together. No
 * call order is needed: the pairs are set by field initializers and GetValues builds on demand.
 */
using Beltaro.Tools;
using System.Collections.Generic;



namespace    Beltaro.Adm.Fin.Consulta.BV.Domains
{ 
    public class LX_CC_STATUS_FINANCEIRO 
    {

        /// <summary>
        /// Null until the first GetValues call, then holds the one map handed to all later callers.
        /// Only GetValues assigns it, and only while it is null, so it is never rebuilt and entries
        /// a caller adds or removes stay for all later calls.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        /// <summary>
        /// Private and readonly, so no outside code can lock on it or replace it between two
        /// callers.
        /// </summary>
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Cached on first use and shared by every caller. A change to the returned map changes it
        /// for all callers. The check and the first build run under a lock.
        /// </summary>
        public  static Dictionary<string, string> GetValues()
        {
            // The lock is taken on every call, not only the first. Without it, two threads
            // arriving together could both see null, and one could end up calling Add twice for
            // the same key on the shared map, which throws.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys are strings and must match exactly: GetValues()["80"] gives "Conciliado",
                // but "080" finds nothing and the indexer then throws KeyNotFoundException, so use
                // TryGetValue for codes that may be absent. Add throws ArgumentException on a
                // repeated key, so each code may be listed only once.
                domainValues.Add("80", "Conciliado");  
                domainValues.Add("82", "Conciliado com a Conta Corrente");  
                domainValues.Add("81", "Conciliado Manualmente");  
                domainValues.Add("6", "Divergência de Bandeira");  
                // Labels and names are typed separately, not derived from each other: code "10"
                // has the label "Cartão Já Baixado" here but the name "DivergenciaCartaoBaixado"
                // in GetNames.
                domainValues.Add("10", "Cartão Já Baixado");  
                domainValues.Add("9", "Divergência na Fase Anterior");  
                domainValues.Add("4", "Divergência de Taxa");  
                domainValues.Add("2", "Divergência entre TEF e Rede");  
                domainValues.Add("3", "Divergência de Transação");  
                domainValues.Add("7", "Divergência de Valor");  
                domainValues.Add("8", "Divergência de Vencimento");  
                domainValues.Add("99", "Erro");  
                domainValues.Add("90", "Estabelecimento não Encontrado");  
                domainValues.Add("91", "Histórico");  
                domainValues.Add("1", "Não Conciliado");  
                
            }
            }

            // Returns the cached reference, not a copy. A caller that needs to edit entries can
            // copy it first with new Dictionary<string, string>(GetValues()) so other callers keep
            // the original view.
            return domainValues;
        }

        /// <summary>
        /// Builds a new map on each call, so a caller may change it without affecting others. Each
        /// value is the name of the static property for that code: "82" maps to
        /// "ConciliadoContaCorrente", and ConciliadoContaCorrente.Value is "82".
        /// </summary>
        public  static Dictionary<string, string> GetNames()
        {
            var namesValues = new Dictionary<string, string>();
            namesValues.Add("80","Conciliado");
            namesValues.Add("82","ConciliadoContaCorrente");
            namesValues.Add("81","ConciliadoManualmente");
            namesValues.Add("6","DivergenciaBandeira");
            namesValues.Add("10","DivergenciaCartaoBaixado");
            namesValues.Add("9","DivergenciaFaseAnterior");
            namesValues.Add("4","DivergenciaTaxa");
            namesValues.Add("2","DivergenciaTefRede");
            namesValues.Add("3","DivergenciaTransacao");
            namesValues.Add("7","DivergenciaValor");
            namesValues.Add("8","DivergenciaVencimento");
            namesValues.Add("99","Erro");
            namesValues.Add("90","EstabelecimentoNaoEncontrado");
            namesValues.Add("91","Historico");
            namesValues.Add("1","NaoConciliado");
            
            return namesValues;
        }

        /// <summary>
        /// Created once by its field initializer before the field is first read, and the getter
        /// below returns this same object on every call. Value and DisplayName repeat the GetValues
        /// entry for "80".
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Conciliado = new Beltaro.Tools.DomainKeyPair() { Value = "80", DisplayName = "Conciliado" };

        /// <summary>
        /// The attribute string repeats the pair as Value[..];DisplayName[..]. Because it is plain
        /// text, nothing checks it against the initializer above, so both must be edited together.
        /// </summary>
        [FunctionalPoint("Value[80];DisplayName[Conciliado]")]
        public static Beltaro.Tools.DomainKeyPair Conciliado
        {
            get { return _Conciliado;  }
        }

        private static Beltaro.Tools.DomainKeyPair _ConciliadoContaCorrente = new Beltaro.Tools.DomainKeyPair() { Value = "82", DisplayName = "Conciliado com a Conta Corrente" };

        [FunctionalPoint("Value[82];DisplayName[Conciliado com a Conta Corrente]")]
        public static Beltaro.Tools.DomainKeyPair ConciliadoContaCorrente
        {
            get { return _ConciliadoContaCorrente;  }
        }

        private static Beltaro.Tools.DomainKeyPair _ConciliadoManualmente = new Beltaro.Tools.DomainKeyPair() { Value = "81", DisplayName = "Conciliado Manualmente" };

        [FunctionalPoint("Value[81];DisplayName[Conciliado Manualmente]")]
        public static Beltaro.Tools.DomainKeyPair ConciliadoManualmente
        {
            get { return _ConciliadoManualmente;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DivergenciaBandeira = new Beltaro.Tools.DomainKeyPair() { Value = "6", DisplayName = "Divergência de Bandeira" };

        [FunctionalPoint("Value[6];DisplayName[Divergência de Bandeira]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaBandeira
        {
            get { return _DivergenciaBandeira;  }
        }

        /// <summary>
        /// The property name follows GetNames while DisplayName follows GetValues, so a change to
        /// code "10" must be checked in both maps.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _DivergenciaCartaoBaixado = new Beltaro.Tools.DomainKeyPair() { Value = "10", DisplayName = "Cartão Já Baixado" };

        [FunctionalPoint("Value[10];DisplayName[Cartão Já Baixado]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaCartaoBaixado
        {
            get { return _DivergenciaCartaoBaixado;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DivergenciaFaseAnterior = new Beltaro.Tools.DomainKeyPair() { Value = "9", DisplayName = "Divergência na Fase Anterior" };

        [FunctionalPoint("Value[9];DisplayName[Divergência na Fase Anterior]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaFaseAnterior
        {
            get { return _DivergenciaFaseAnterior;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DivergenciaTaxa = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Divergência de Taxa" };

        [FunctionalPoint("Value[4];DisplayName[Divergência de Taxa]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaTaxa
        {
            get { return _DivergenciaTaxa;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DivergenciaTefRede = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Divergência entre TEF e Rede" };

        [FunctionalPoint("Value[2];DisplayName[Divergência entre TEF e Rede]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaTefRede
        {
            get { return _DivergenciaTefRede;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DivergenciaTransacao = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Divergência de Transação" };

        [FunctionalPoint("Value[3];DisplayName[Divergência de Transação]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaTransacao
        {
            get { return _DivergenciaTransacao;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DivergenciaValor = new Beltaro.Tools.DomainKeyPair() { Value = "7", DisplayName = "Divergência de Valor" };

        [FunctionalPoint("Value[7];DisplayName[Divergência de Valor]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaValor
        {
            get { return _DivergenciaValor;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DivergenciaVencimento = new Beltaro.Tools.DomainKeyPair() { Value = "8", DisplayName = "Divergência de Vencimento" };

        [FunctionalPoint("Value[8];DisplayName[Divergência de Vencimento]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaVencimento
        {
            get { return _DivergenciaVencimento;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Erro = new Beltaro.Tools.DomainKeyPair() { Value = "99", DisplayName = "Erro" };

        [FunctionalPoint("Value[99];DisplayName[Erro]")]
        public static Beltaro.Tools.DomainKeyPair Erro
        {
            get { return _Erro;  }
        }

        private static Beltaro.Tools.DomainKeyPair _EstabelecimentoNaoEncontrado = new Beltaro.Tools.DomainKeyPair() { Value = "90", DisplayName = "Estabelecimento não Encontrado" };

        [FunctionalPoint("Value[90];DisplayName[Estabelecimento não Encontrado]")]
        public static Beltaro.Tools.DomainKeyPair EstabelecimentoNaoEncontrado
        {
            get { return _EstabelecimentoNaoEncontrado;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Historico = new Beltaro.Tools.DomainKeyPair() { Value = "91", DisplayName = "Histórico" };

        [FunctionalPoint("Value[91];DisplayName[Histórico]")]
        public static Beltaro.Tools.DomainKeyPair Historico
        {
            get { return _Historico;  }
        }

        /// <summary>
        /// Code "1" has no leading zero, matching the key used in both maps, so "01" would not find
        /// it.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _NaoConciliado = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Não Conciliado" };

        [FunctionalPoint("Value[1];DisplayName[Não Conciliado]")]
        public static Beltaro.Tools.DomainKeyPair NaoConciliado
        {
            get { return _NaoConciliado;  }
        }
    }

}
