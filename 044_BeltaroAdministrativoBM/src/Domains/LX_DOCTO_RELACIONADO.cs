/*
 * Defines a fixed set of eight codes that pair an inbound (NF-Entrada) or outbound (NF-Saída)
 * invoice with another inbound or outbound invoice, either registered or not. The same eight codes
 * appear in three places that must stay in step. GetValues maps each code to its display text.
 * GetNames maps each code to the name of its static property. Each static property exposes one
 * code and its text as a DomainKeyPair. For example, code "1" pairs with IdNFExIdNFE and
 * "NF-Entrada com NF-Entrada Cadastrada".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_DOCTO_RELACIONADO
    {
         #region "Properties"

        /// <summary>
        /// Null until the first GetValues call; after that it holds one shared dictionary that
        /// every later caller receives, so any change a caller makes to it is seen by all callers.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The list is built on the first call, under a lock, and kept in a static field.
            lock (domainValuesLock)
            {
            // Because this check sits inside the lock, only the first caller builds the list;
            // later callers skip straight to the return.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                // Each unregistered pairing's code is its registered pairing's code plus 10: 1→11,
                // 2→12, 3→13, 4→14. Outbound with outbound is 3 and outbound with inbound is 4,
                // the reverse of the inbound order. Keys must be unique, since Dictionary.Add
                // throws on a duplicate.
                domainValues.Add("1", "NF-Entrada com NF-Entrada Cadastrada");
                
                domainValues.Add("2", "NF-Entrada com NF-Saída Cadastrada");
                
                domainValues.Add("11", "NF-Entrada com NF-Entrada não Cadastrada");
                
                domainValues.Add("12", "NF-Entrada com NF-Saída não Cadastrada");
                
                domainValues.Add("4", "NF-Saída com NF-Entrada Cadastrada");
                
                domainValues.Add("3", "NF-Saída com NF-Saída Cadastrada");
                
                domainValues.Add("14", "NF-Saída com NF-Entrada não Cadastrada");
                
                domainValues.Add("13", "NF-Saída com NF-Saída não Cadastrada");
                
            }
            }
            return domainValues; 
        }

        /// <summary>
        /// Unlike GetValues, this builds a new dictionary on every call, so callers may change the
        /// result without affecting each other. Its keys must match GetValues key for key.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("1", "IdNFExIdNFE");
            
            retld.Add("2", "IdNFExIdNFS");
            
            retld.Add("11", "IdNFExNFE");
            
            retld.Add("12", "IdNFExNFS");
            
            retld.Add("4", "IdNFSxIdNFE");
            
            retld.Add("3", "IdNFSxIdNFS");
            
            retld.Add("14", "IdNFSxNFE");
            
            retld.Add("13", "IdNFSxNFS");
            
            return retld;
        }

        #region "Values"
        
        /// <summary>
        /// Created once when the class is initialised; the getter hands out this same instance
        /// every time rather than a copy.
        /// </summary>
        private static DomainKeyPair _IdNFExIdNFE = new DomainKeyPair { Value = "1", DisplayName = "NF-Entrada com NF-Entrada Cadastrada" };

        /// <summary>
        /// The attribute repeats the pair's Value and DisplayName as text, so a change to the code
        /// or text has to be made here, in the field above and in both dictionaries.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[NF-Entrada com NF-Entrada Cadastrada]")]
        public static DomainKeyPair IdNFExIdNFE
        {             
            get
            {
                return _IdNFExIdNFE;
            }
        }
        
        private static DomainKeyPair _IdNFExIdNFS = new DomainKeyPair { Value = "2", DisplayName = "NF-Entrada com NF-Saída Cadastrada" };

        [FunctionalPoint("Value[2];DisplayName[NF-Entrada com NF-Saída Cadastrada]")]
        public static DomainKeyPair IdNFExIdNFS
        {             
            get
            {
                return _IdNFExIdNFS;
            }
        }
        
        private static DomainKeyPair _IdNFExNFE = new DomainKeyPair { Value = "11", DisplayName = "NF-Entrada com NF-Entrada não Cadastrada" };

        [FunctionalPoint("Value[11];DisplayName[NF-Entrada com NF-Entrada não Cadastrada]")]
        public static DomainKeyPair IdNFExNFE
        {             
            get
            {
                return _IdNFExNFE;
            }
        }
        
        private static DomainKeyPair _IdNFExNFS = new DomainKeyPair { Value = "12", DisplayName = "NF-Entrada com NF-Saída não Cadastrada" };

        [FunctionalPoint("Value[12];DisplayName[NF-Entrada com NF-Saída não Cadastrada]")]
        public static DomainKeyPair IdNFExNFS
        {             
            get
            {
                return _IdNFExNFS;
            }
        }
        
        private static DomainKeyPair _IdNFSxIdNFE = new DomainKeyPair { Value = "4", DisplayName = "NF-Saída com NF-Entrada Cadastrada" };

        [FunctionalPoint("Value[4];DisplayName[NF-Saída com NF-Entrada Cadastrada]")]
        public static DomainKeyPair IdNFSxIdNFE
        {             
            get
            {
                return _IdNFSxIdNFE;
            }
        }
        
        private static DomainKeyPair _IdNFSxIdNFS = new DomainKeyPair { Value = "3", DisplayName = "NF-Saída com NF-Saída Cadastrada" };

        [FunctionalPoint("Value[3];DisplayName[NF-Saída com NF-Saída Cadastrada]")]
        public static DomainKeyPair IdNFSxIdNFS
        {             
            get
            {
                return _IdNFSxIdNFS;
            }
        }
        
        private static DomainKeyPair _IdNFSxNFE = new DomainKeyPair { Value = "14", DisplayName = "NF-Saída com NF-Entrada não Cadastrada" };

        [FunctionalPoint("Value[14];DisplayName[NF-Saída com NF-Entrada não Cadastrada]")]
        public static DomainKeyPair IdNFSxNFE
        {             
            get
            {
                return _IdNFSxNFE;
            }
        }
        
        private static DomainKeyPair _IdNFSxNFS = new DomainKeyPair { Value = "13", DisplayName = "NF-Saída com NF-Saída não Cadastrada" };

        [FunctionalPoint("Value[13];DisplayName[NF-Saída com NF-Saída não Cadastrada]")]
        public static DomainKeyPair IdNFSxNFS
        {             
            get
            {
                return _IdNFSxNFS;
            }
        }
        
        #endregion
        
        #endregion

    }
}
