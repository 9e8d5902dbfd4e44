/*
 * Maps five codes to labels and identifier-style names and exposes each as a shared key/label
 * pair. GetValues caches its map under a lock and returns that one instance, while GetNames builds
 * a new map per call. Each code is written by hand in both maps, in its field and in its
 * FunctionalPoint string, so all must be edited together.
 */
using Beltaro.Tools;
using System.Collections.Generic;



namespace    Beltaro.Adm.Fin.Consulta.BV.Domains
{ 
    public class LX_TIPO_PAGAR_DOC 
    {

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Lazily cached under a lock and shared by all callers.
        /// </summary>
        public  static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Labels pair a type with a channel, and codes are not grouped by type: DOC uses
                // "1" and "4", TED uses "2" and "5", so the type cannot be read from the code's
                // order.
                domainValues.Add("1", "DOC - Eletrônico");  
                domainValues.Add("4", "DOC - Presencial");  
                domainValues.Add("2", "TED - Eletrônico");  
                domainValues.Add("5", "TED - Presencial");  
                domainValues.Add("3", "Transferência");  
                
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Builds a new map per call. Names are labels without spaces, dashes or accents, for
        /// example "4" gives "DOCPresencial" for "DOC - Presencial".
        /// </summary>
        public  static Dictionary<string, string> GetNames()
        {
            var namesValues = new Dictionary<string, string>();
            namesValues.Add("1","DOCEletronico");
            namesValues.Add("4","DOCPresencial");
            namesValues.Add("2","TEDEletronico");
            namesValues.Add("5","TEDPresencial");
            namesValues.Add("3","Transferencia");
            
            return namesValues;
        }

        /// <summary>
        /// Created once by its initializer, and the getter returns this same object each time.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _DOCEletronico = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "DOC - Eletrônico" };

        [FunctionalPoint("Value[1];DisplayName[DOC - Eletrônico]")]
        public static Beltaro.Tools.DomainKeyPair DOCEletronico
        {
            get { return _DOCEletronico;  }
        }

        private static Beltaro.Tools.DomainKeyPair _DOCPresencial = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "DOC - Presencial" };

        [FunctionalPoint("Value[4];DisplayName[DOC - Presencial]")]
        public static Beltaro.Tools.DomainKeyPair DOCPresencial
        {
            get { return _DOCPresencial;  }
        }

        private static Beltaro.Tools.DomainKeyPair _TEDEletronico = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "TED - Eletrônico" };

        [FunctionalPoint("Value[2];DisplayName[TED - Eletrônico]")]
        public static Beltaro.Tools.DomainKeyPair TEDEletronico
        {
            get { return _TEDEletronico;  }
        }

        private static Beltaro.Tools.DomainKeyPair _TEDPresencial = new Beltaro.Tools.DomainKeyPair() { Value = "5", DisplayName = "TED - Presencial" };

        [FunctionalPoint("Value[5];DisplayName[TED - Presencial]")]
        public static Beltaro.Tools.DomainKeyPair TEDPresencial
        {
            get { return _TEDPresencial;  }
        }

        /// <summary>
        /// Code "3" is used here, unlike "6" for Transferencia in LX_PGTO, so codes must be matched
        /// with their own class.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Transferencia = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Transferência" };

        [FunctionalPoint("Value[3];DisplayName[Transferência]")]
        public static Beltaro.Tools.DomainKeyPair Transferencia
        {
            get { return _Transferencia;  }
        }
    }

}
