/*
 * Maps five status codes to labels and identifier-style names, with a shared key/label pair for
 * each. GetValues caches its map under a lock and returns that instance, while GetNames builds a
 * new one per call. Codes are repeated by hand in the maps, fields and FunctionalPoint strings, so
 * they must be changed together.
 */
using Beltaro.Tools;
using System.Collections.Generic;



namespace    Beltaro.Adm.Fin.Consulta.BV.Domains
{ 
    public class LX_STATUS_EXTRATO 
    {

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Builds the code-to-label map on first call and caches it, so later callers share and can
        /// change the same instance. The null check and the build run under a lock.
        /// </summary>
        public  static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Codes run "1" to "4" plus "9". Codes "5" to "8" are absent, so looking them up
                // with the indexer throws KeyNotFoundException.
                domainValues.Add("3", "Conciliado");  
                domainValues.Add("9", "Conciliado Manualmente");  
                domainValues.Add("4", "Erro na Conciliação");  
                domainValues.Add("1", "Não Conciliado");  
                domainValues.Add("2", "Não Localizado");  
                
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Builds a new map on each call. The value for "4" is "ErroConciliacao", the name of the
        /// property whose Value is "4", while its label is "Erro na Conciliação".
        /// </summary>
        public  static Dictionary<string, string> GetNames()
        {
            var namesValues = new Dictionary<string, string>();
            namesValues.Add("3","Conciliado");
            namesValues.Add("9","ConciliadoManualmente");
            namesValues.Add("4","ErroConciliacao");
            namesValues.Add("1","NaoConciliado");
            namesValues.Add("2","NaoLocalizado");
            
            return namesValues;
        }

        /// <summary>
        /// "Conciliado" has code "3" here but "80" in LX_CC_STATUS_FINANCEIRO and "90" in
        /// LX_CC_STATUS_VENDA, so the label alone does not identify a code.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Conciliado = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Conciliado" };

        [FunctionalPoint("Value[3];DisplayName[Conciliado]")]
        public static Beltaro.Tools.DomainKeyPair Conciliado
        {
            get { return _Conciliado;  }
        }

        private static Beltaro.Tools.DomainKeyPair _ConciliadoManualmente = new Beltaro.Tools.DomainKeyPair() { Value = "9", DisplayName = "Conciliado Manualmente" };

        [FunctionalPoint("Value[9];DisplayName[Conciliado Manualmente]")]
        public static Beltaro.Tools.DomainKeyPair ConciliadoManualmente
        {
            get { return _ConciliadoManualmente;  }
        }

        private static Beltaro.Tools.DomainKeyPair _ErroConciliacao = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Erro na Conciliação" };

        [FunctionalPoint("Value[4];DisplayName[Erro na Conciliação]")]
        public static Beltaro.Tools.DomainKeyPair ErroConciliacao
        {
            get { return _ErroConciliacao;  }
        }

        private static Beltaro.Tools.DomainKeyPair _NaoConciliado = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Não Conciliado" };

        [FunctionalPoint("Value[1];DisplayName[Não Conciliado]")]
        public static Beltaro.Tools.DomainKeyPair NaoConciliado
        {
            get { return _NaoConciliado;  }
        }

        /// <summary>
        /// Created once by its initializer, so every read of NaoLocalizado returns this object with
        /// Value "2".
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _NaoLocalizado = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Não Localizado" };

        [FunctionalPoint("Value[2];DisplayName[Não Localizado]")]
        public static Beltaro.Tools.DomainKeyPair NaoLocalizado
        {
            get { return _NaoLocalizado;  }
        }
    }

}
