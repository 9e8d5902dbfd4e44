namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Fixed list of transport modes. Each code string appears in four places that must agree:
    /// GetValues, GetNames, the FunctionalPoint attribute and the private DomainKeyPair field.
    /// Changing a code in only one of them makes lookups by that code disagree.
    /// </summary>
    public class LX_VIA_TRANSPORTE {
        
        /// <summary>
        /// Filled on the first call to GetValues and then kept for the life of the process. Every
        /// later call returns this same instance.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // Only the first call builds the map. Later calls skip straight to the return, so an
            // entry added here shows up only in a process started after the change.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                // Dictionary.Add throws ArgumentException on a repeated key, so a duplicated code
                // fails on the first call rather than silently replacing an entry.
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Keys are strings, so a lookup with "04" or the number 4 finds nothing. Only the
                // exact text "4" matches. Entries are added in display-text order, not code order.
                domainValues.Add("4", "Aérea");
		domainValues.Add("8", "Conduto rede transmissão");
		domainValues.Add("11", "Courier");
		domainValues.Add("10", "Entrada e Saida ficta");
		domainValues.Add("6", "Ferroviária");
		domainValues.Add("2", "Fluvial");
		domainValues.Add("12", "Hand Carry");
		domainValues.Add("3", "Lacustre");
		domainValues.Add("1", "Marítima");
		domainValues.Add("9", "Meios Próprios");
		domainValues.Add("5", "Postal");
		domainValues.Add("7", "Rodoviária");
            }
            }
            // Callers receive the shared instance, not a copy. An entry a caller adds or removes
            // is seen by every later caller.
            return domainValues;
        }
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o Name do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetNames() {
            // Unlike GetValues, this builds a new dictionary on every call, so callers may change
            // the result without affecting anyone else.
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            // Values here are member names without accents or spaces, e.g. "4" maps to "Aerea"
            // while GetValues maps "4" to "Aérea". Use this map to find the property for a code.
            names.Add("4", "Aerea");
	 	 	names.Add("8", "Conduto_rede_transmissao");
	 	 	names.Add("11", "Courier");
	 	 	// This name drops the connecting word that the display text has: "10" maps to
	 	 	// "EntradaSaidaficta" here and to "Entrada e Saida ficta" in GetValues.
	 	 	names.Add("10", "EntradaSaidaficta");
	 	 	names.Add("6", "Ferroviaria");
	 	 	names.Add("2", "Fluvial");
	 	 	names.Add("12", "HandCarry");
	 	 	names.Add("3", "Lacustre");
	 	 	names.Add("1", "Maritima");
	 	 	names.Add("9", "MeiosProprios");
	 	 	names.Add("5", "Postal");
	 	 	names.Add("7", "Rodoviaria");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Aerea associado.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Aérea]")]
         public static DomainKeyPair Aerea {
            get {
                return _Aerea;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Conduto_rede_transmissao associado.
        /// </summary>
        [FunctionalPoint("Value[8];DisplayName[Conduto rede transmissão]")]
         public static DomainKeyPair Conduto_rede_transmissao {
            get {
                return _Conduto_rede_transmissao;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Courier associado.
        /// </summary>
        [FunctionalPoint("Value[11];DisplayName[Courier]")]
         public static DomainKeyPair Courier {
            get {
                return _Courier;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor EntradaSaidaficta associado.
        /// </summary>
        [FunctionalPoint("Value[10];DisplayName[Entrada e Saida ficta]")]
         public static DomainKeyPair EntradaSaidaficta {
            get {
                return _EntradaSaidaficta;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Ferroviaria associado.
        /// </summary>
        [FunctionalPoint("Value[6];DisplayName[Ferroviária]")]
         public static DomainKeyPair Ferroviaria {
            get {
                return _Ferroviaria;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Fluvial associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Fluvial]")]
         public static DomainKeyPair Fluvial {
            get {
                return _Fluvial;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor HandCarry associado.
        /// </summary>
        [FunctionalPoint("Value[12];DisplayName[Hand Carry]")]
         public static DomainKeyPair HandCarry {
            get {
                return _HandCarry;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Lacustre associado.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Lacustre]")]
         public static DomainKeyPair Lacustre {
            get {
                return _Lacustre;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Maritima associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Marítima]")]
         public static DomainKeyPair Maritima {
            get {
                return _Maritima;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor MeiosProprios associado.
        /// </summary>
        [FunctionalPoint("Value[9];DisplayName[Meios Próprios]")]
         public static DomainKeyPair MeiosProprios {
            get {
                return _MeiosProprios;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Postal associado.
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Postal]")]
         public static DomainKeyPair Postal {
            get {
                return _Postal;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Rodoviaria associado.
        /// </summary>
        [FunctionalPoint("Value[7];DisplayName[Rodoviária]")]
         public static DomainKeyPair Rodoviaria {
            get {
                return _Rodoviaria;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Aerea associado.
        /// </summary>
        private static DomainKeyPair _Aerea = new DomainKeyPair {
            Value="4",
            DisplayName="Aérea"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Conduto_rede_transmissao associado.
        /// </summary>
        private static DomainKeyPair _Conduto_rede_transmissao = new DomainKeyPair {
            Value="8",
            DisplayName="Conduto rede transmissão"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Courier associado.
        /// </summary>
        private static DomainKeyPair _Courier = new DomainKeyPair {
            Value="11",
            DisplayName="Courier"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor EntradaSaidaficta associado.
        /// </summary>
        private static DomainKeyPair _EntradaSaidaficta = new DomainKeyPair {
            Value="10",
            DisplayName="Entrada e Saida ficta"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Ferroviaria associado.
        /// </summary>
        private static DomainKeyPair _Ferroviaria = new DomainKeyPair {
            Value="6",
            DisplayName="Ferroviária"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Fluvial associado.
        /// </summary>
        private static DomainKeyPair _Fluvial = new DomainKeyPair {
            Value="2",
            DisplayName="Fluvial"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor HandCarry associado.
        /// </summary>
        private static DomainKeyPair _HandCarry = new DomainKeyPair {
            Value="12",
            DisplayName="Hand Carry"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Lacustre associado.
        /// </summary>
        private static DomainKeyPair _Lacustre = new DomainKeyPair {
            Value="3",
            DisplayName="Lacustre"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Maritima associado.
        /// </summary>
        private static DomainKeyPair _Maritima = new DomainKeyPair {
            Value="1",
            DisplayName="Marítima"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor MeiosProprios associado.
        /// </summary>
        private static DomainKeyPair _MeiosProprios = new DomainKeyPair {
            Value="9",
            DisplayName="Meios Próprios"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Postal associado.
        /// </summary>
        private static DomainKeyPair _Postal = new DomainKeyPair {
            Value="5",
            DisplayName="Postal"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Rodoviaria associado.
        /// </summary>
        private static DomainKeyPair _Rodoviaria = new DomainKeyPair {
            Value="7",
            DisplayName="Rodoviária"
        }
        ;
    }
}
