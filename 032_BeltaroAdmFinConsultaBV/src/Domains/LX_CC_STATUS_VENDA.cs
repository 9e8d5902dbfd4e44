/*
 * Maps eight status codes to labels that carry the code as a prefix, and to identifier-style names
 * matching the static pair properties. GetValues caches its map under a lock and returns the same
 * instance to all callers, while GetNames returns a fresh map per call. Codes, labels and names
 * are repeated by hand in both maps, in each field and in its FunctionalPoint text, so they must
 * be edited together.
 */
using Beltaro.Tools;
using System.Collections.Generic;



namespace    Beltaro.Adm.Fin.Consulta.BV.Domains
{ 
    public class LX_CC_STATUS_VENDA 
    {

        /// <summary>
        /// Null until the first GetValues call. After that it holds the single shared map and is
        /// not rebuilt.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Cached on the first call and shared by all callers. The first build runs under a lock.
        /// </summary>
        public  static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Labels embed their code: GetValues()["90"] returns "90 - Conciliado", so code
                // that shows both code and label should not prefix the code again.
                domainValues.Add("90", "90 - Conciliado");  
                domainValues.Add("91", "91 - Conciliado Manualmente");  
                domainValues.Add("10", "10 - Divergência Arquivo");  
                domainValues.Add("30", "30 - Divergência - Arquivo X Cartão - Venda");  
                domainValues.Add("99", "99 - Erro");  
                domainValues.Add("92", "92 - Histórico");  
                domainValues.Add("20", "20 - Liberado - Conciliação de Venda");  
                // The key is "1" while the label reads "01 - Não Conciliado". Looking up "01"
                // finds nothing, so the code must not be parsed back from the label's prefix.
                domainValues.Add("1", "01 - Não Conciliado");  
                
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Builds a new map per call, keyed like GetValues but holding property names without the
        /// code prefix: "20" maps to "LiberadoCCVenda" while its label is "20 - Liberado -
        /// Conciliação de Venda".
        /// </summary>
        public  static Dictionary<string, string> GetNames()
        {
            var namesValues = new Dictionary<string, string>();
            namesValues.Add("90","Conciliado");
            namesValues.Add("91","ConciliadoManualmente");
            namesValues.Add("10","DivergenciaArquivo");
            namesValues.Add("30","DivergenciaCartaoVenda");
            namesValues.Add("99","Erro");
            namesValues.Add("92","Historico");
            namesValues.Add("20","LiberadoCCVenda");
            namesValues.Add("1","NaoConciliado");
            
            return namesValues;
        }

        /// <summary>
        /// The field initializer builds the pair once, and the getter returns this same object each
        /// time. Its DisplayName keeps the same code prefix as the GetValues label.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Conciliado = new Beltaro.Tools.DomainKeyPair() { Value = "90", DisplayName = "90 - Conciliado" };

        [FunctionalPoint("Value[90];DisplayName[90 - Conciliado]")]
        public static Beltaro.Tools.DomainKeyPair Conciliado
        {
            get { return _Conciliado;  }
        }

        private static Beltaro.Tools.DomainKeyPair _ConciliadoManualmente = new Beltaro.Tools.DomainKeyPair() { Value = "91", DisplayName = "91 - Conciliado Manualmente" };

        [FunctionalPoint("Value[91];DisplayName[91 - Conciliado Manualmente]")]
        public static Beltaro.Tools.DomainKeyPair ConciliadoManualmente
        {
            get { return _ConciliadoManualmente;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DivergenciaArquivo = new Beltaro.Tools.DomainKeyPair() { Value = "10", DisplayName = "10 - Divergência Arquivo" };

        [FunctionalPoint("Value[10];DisplayName[10 - Divergência Arquivo]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaArquivo
        {
            get { return _DivergenciaArquivo;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DivergenciaCartaoVenda = new Beltaro.Tools.DomainKeyPair() { Value = "30", DisplayName = "30 - Divergência - Arquivo X Cartão - Venda" };

        /// <summary>
        /// The attribute text must repeat the initializer's Value and DisplayName character for
        /// character, including the code prefix, because nothing ties the two strings together.
        /// </summary>
        [FunctionalPoint("Value[30];DisplayName[30 - Divergência - Arquivo X Cartão - Venda]")]
        public static Beltaro.Tools.DomainKeyPair DivergenciaCartaoVenda
        {
            get { return _DivergenciaCartaoVenda;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Erro = new Beltaro.Tools.DomainKeyPair() { Value = "99", DisplayName = "99 - Erro" };

        [FunctionalPoint("Value[99];DisplayName[99 - Erro]")]
        public static Beltaro.Tools.DomainKeyPair Erro
        {
            get { return _Erro;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Historico = new Beltaro.Tools.DomainKeyPair() { Value = "92", DisplayName = "92 - Histórico" };

        [FunctionalPoint("Value[92];DisplayName[92 - Histórico]")]
        public static Beltaro.Tools.DomainKeyPair Historico
        {
            get { return _Historico;  }
        }

        private static Beltaro.Tools.DomainKeyPair _LiberadoCCVenda = new Beltaro.Tools.DomainKeyPair() { Value = "20", DisplayName = "20 - Liberado - Conciliação de Venda" };

        [FunctionalPoint("Value[20];DisplayName[20 - Liberado - Conciliação de Venda]")]
        public static Beltaro.Tools.DomainKeyPair LiberadoCCVenda
        {
            get { return _LiberadoCCVenda;  }
        }

        /// <summary>
        /// DisplayName is zero-padded to "01" but Value is "1", matching the GetValues key.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _NaoConciliado = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "01 - Não Conciliado" };

        [FunctionalPoint("Value[1];DisplayName[01 - Não Conciliado]")]
        public static Beltaro.Tools.DomainKeyPair NaoConciliado
        {
            get { return _NaoConciliado;  }
        }
    }

}
