namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Fixed list of electronic contact types. The codes in GetValues, GetNames, the attributes and
    /// the private fields must stay in step.
    /// </summary>
    public class LX_TIPO_END_ELETRONICO {
        
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // The map is built once and cached. Later calls return the same instance, so changes a
            // caller makes to it are shared.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Keys are string codes "1" to "5". Add throws on a duplicate code the first time
                // the map is built.
                domainValues.Add("1", "E-mail");
		domainValues.Add("3", "FaceBook");
		domainValues.Add("4", "LinkedIn");
		domainValues.Add("2", "Site");
		domainValues.Add("5", "Skype");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o Name do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetNames() {
            // A new dictionary on each call. Its values are the upper-case member names, e.g. "1"
            // maps to "EMAIL" while the display text is "E-mail".
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("1", "EMAIL");
	 	 	names.Add("3", "FACEBOOK");
	 	 	names.Add("4", "LINKEDIN");
	 	 	names.Add("2", "SITE");
	 	 	names.Add("5", "SKYPE");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor EMAIL associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[E-mail]")]
         public static DomainKeyPair EMAIL {
            get {
                return _EMAIL;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor FACEBOOK associado.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[FaceBook]")]
         public static DomainKeyPair FACEBOOK {
            get {
                return _FACEBOOK;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LINKEDIN associado.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[LinkedIn]")]
         public static DomainKeyPair LINKEDIN {
            get {
                return _LINKEDIN;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor SITE associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Site]")]
         public static DomainKeyPair SITE {
            get {
                return _SITE;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor SKYPE associado.
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Skype]")]
         public static DomainKeyPair SKYPE {
            get {
                return _SKYPE;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor EMAIL associado.
        /// </summary>
        private static DomainKeyPair _EMAIL = new DomainKeyPair {
            Value="1",
            DisplayName="E-mail"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor FACEBOOK associado.
        /// </summary>
        private static DomainKeyPair _FACEBOOK = new DomainKeyPair {
            Value="3",
            DisplayName="FaceBook"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LINKEDIN associado.
        /// </summary>
        private static DomainKeyPair _LINKEDIN = new DomainKeyPair {
            Value="4",
            DisplayName="LinkedIn"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor SITE associado.
        /// </summary>
        private static DomainKeyPair _SITE = new DomainKeyPair {
            Value="2",
            DisplayName="Site"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor SKYPE associado.
        /// </summary>
        private static DomainKeyPair _SKYPE = new DomainKeyPair {
            Value="5",
            DisplayName="Skype"
        }
        ;
    }
}
