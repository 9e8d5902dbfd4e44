/*
 * Maps seven codes for means such as card, cheque and cash to labels and identifier-style names,
 * and exposes each as a shared key/label pair. GetValues fills a cached map once under a lock,
 * while GetNames returns a new map on every call. Codes are repeated by hand across both maps, the
 * fields and their FunctionalPoint strings, so they must be edited together.
 */
using Beltaro.Tools;
using System.Collections.Generic;



namespace    Beltaro.Adm.Fin.Consulta.BV.Domains
{ 
    public class LX_PGTO 
    {

        /// <summary>
        /// Assigned only inside GetValues and only while null, so it is built once and never
        /// replaced.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Built once, under a lock, and cached. Callers share the instance.
        /// </summary>
        public  static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Codes are not consecutive: they run "1" to "6" plus "99" for "Outros", so code
                // must not assume a range. A missing key such as "7" makes the indexer throw.
                domainValues.Add("2", "Cartão");  
                domainValues.Add("3", "Cheque");  
                domainValues.Add("1", "Dinheiro");  
                domainValues.Add("4", "DOC");  
                domainValues.Add("99", "Outros");  
                domainValues.Add("5", "TED");  
                domainValues.Add("6", "Transferência");  
                
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Builds a new map on each call, keyed like GetValues. Each name is its label without
        /// accents, for example "2" gives "Cartao" against the label "Cartão".
        /// </summary>
        public  static Dictionary<string, string> GetNames()
        {
            var namesValues = new Dictionary<string, string>();
            namesValues.Add("2","Cartao");
            namesValues.Add("3","Cheque");
            namesValues.Add("1","Dinheiro");
            namesValues.Add("4","DOC");
            namesValues.Add("99","Outros");
            namesValues.Add("5","TED");
            namesValues.Add("6","Transferencia");
            
            return namesValues;
        }

        /// <summary>
        /// The field initializer creates the pair once, and the getter returns this same object on
        /// each read. Its strings must stay equal to the FunctionalPoint text above the property.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Cartao = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Cartão" };

        [FunctionalPoint("Value[2];DisplayName[Cartão]")]
        public static Beltaro.Tools.DomainKeyPair Cartao
        {
            get { return _Cartao;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Cheque = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Cheque" };

        [FunctionalPoint("Value[3];DisplayName[Cheque]")]
        public static Beltaro.Tools.DomainKeyPair Cheque
        {
            get { return _Cheque;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Dinheiro = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Dinheiro" };

        [FunctionalPoint("Value[1];DisplayName[Dinheiro]")]
        public static Beltaro.Tools.DomainKeyPair Dinheiro
        {
            get { return _Dinheiro;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DOC = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "DOC" };

        [FunctionalPoint("Value[4];DisplayName[DOC]")]
        public static Beltaro.Tools.DomainKeyPair DOC
        {
            get { return _DOC;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Outros = new Beltaro.Tools.DomainKeyPair() { Value = "99", DisplayName = "Outros" };

        [FunctionalPoint("Value[99];DisplayName[Outros]")]
        public static Beltaro.Tools.DomainKeyPair Outros
        {
            get { return _Outros;  }
        }

        private static Beltaro.Tools.DomainKeyPair _TED = new Beltaro.Tools.DomainKeyPair() { Value = "5", DisplayName = "TED" };

        [FunctionalPoint("Value[5];DisplayName[TED]")]
        public static Beltaro.Tools.DomainKeyPair TED
        {
            get { return _TED;  }
        }

        /// <summary>
        /// Code "6" is used here, while LX_OPERACAO_CAIXA_CORRENTE uses "4" and LX_TIPO_PAGAR_DOC
        /// uses "3" for the same name, so codes are only meaningful together with their class.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Transferencia = new Beltaro.Tools.DomainKeyPair() { Value = "6", DisplayName = "Transferência" };

        [FunctionalPoint("Value[6];DisplayName[Transferência]")]
        public static Beltaro.Tools.DomainKeyPair Transferencia
        {
            get { return _Transferencia;  }
        }
    }

}
