/*
 * Holds twelve fixed lookup lists, each one a class that maps short string codes to Portuguese
 * display texts and to member names. Every class gives three views of its list. GetValues returns
 * a code-to-display-text dictionary that is built once and cached in a static field behind that
 * class's own lock. GetNames builds a fresh code-to-member-name dictionary on each call. One
 * static property per code returns a DomainKeyPair whose Value and DisplayName match a GetValues
 * entry. In every class the two dictionaries and the properties use the same set of codes, and
 * each GetNames text is the name of the property for that code; the classes share no state and
 * need no call order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    #region Domain LX_DOCTO_RELACIONADO
    /// <summary>
    /// Lists eight codes that pair an entrada or saída note with another note, Cadastrada or não
    /// Cadastrada. Each code from 11 to 14 is the code of the matching Cadastrada case plus 10. For
    /// example, "NF-Entrada com NF-Entrada Cadastrada" is 1 and its não Cadastrada form is 11, and
    /// the saída pairs go from 4 to 14 and from 3 to 13.
    /// </summary>
    public class LX_DOCTO_RELACIONADO
    {
         #region "Properties"

        /// <summary>
        /// Cache for GetValues. It stays null until the first call fills it, and from then on it
        /// holds that one dictionary for every caller in the process.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Lock object private to this class, so filling this cache never waits on the cache of any
        /// other domain class in this namespace.
        /// </summary>
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Returns code-to-display-text entries; for example, GetValues()["14"] gives "NF-Saída com
        /// NF-Entrada não Cadastrada". A code that is not listed makes the indexer throw
        /// KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // The list is built on the first call, under a lock, and kept in a static field.
            lock (domainValuesLock)
            {
            // Only the first caller to take the lock sees null and fills the dictionary; every
            // later caller goes straight to the return with the existing entries.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                // Keys are strings, so a lookup must pass "1", not the number 1, and "01" finds
                // nothing. Dictionary.Add throws ArgumentException on a key that is already
                // present, so each code may appear only once in this list.
                domainValues.Add("1", "NF-Entrada com NF-Entrada Cadastrada");
                
                domainValues.Add("2", "NF-Entrada com NF-Saída Cadastrada");
                
                domainValues.Add("11", "NF-Entrada com NF-Entrada não Cadastrada");
                
                domainValues.Add("12", "NF-Entrada com NF-Saída não Cadastrada");
                
                // Code "4" is added before "3" because the saída-with-entrada case is 4 and
                // saída-with-saída is 3, the reverse of the entrada pairs, where
                // entrada-with-entrada is 1 and entrada-with-saída is 2.
                domainValues.Add("4", "NF-Saída com NF-Entrada Cadastrada");
                
                domainValues.Add("3", "NF-Saída com NF-Saída Cadastrada");
                
                domainValues.Add("14", "NF-Saída com NF-Entrada não Cadastrada");
                
                domainValues.Add("13", "NF-Saída com NF-Saída não Cadastrada");
                
            }
            }
            // Gives back the cached instance itself, so an entry that one caller adds or removes
            // is seen by all later callers of GetValues.
            return domainValues; 
        }

        /// <summary>
        /// Returns code-to-member-name entries, where each name is the name of the static property
        /// below that has the same Value; for example, "13" maps to "IdNFSxNFS". Unlike GetValues,
        /// it builds a new dictionary on every call and keeps nothing, so it needs no lock and a
        /// caller may change the copy it gets.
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
        /// The type initializer sets these static fields once, before any property below is first
        /// read. Each pair's Value and DisplayName repeat a GetValues entry and have to be kept
        /// equal to it by hand.
        /// </summary>
        private static DomainKeyPair _IdNFExIdNFE = new DomainKeyPair { Value = "1", DisplayName = "NF-Entrada com NF-Entrada Cadastrada" };

        /// <summary>
        /// The attribute text repeats the pair's Value and DisplayName in the form
        /// Value[x];DisplayName[y], so a change to either in the field above also has to be made
        /// here.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[NF-Entrada com NF-Entrada Cadastrada]")]
        public static DomainKeyPair IdNFExIdNFE
        {             
            // Returns whatever the static field holds. The property has no setter, so callers
            // cannot replace the pair through it.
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
        
        /// <summary>
        /// Saída pairs start at "4" here, not "3": this is the entry whose não Cadastrada form is
        /// "14".
        /// </summary>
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
        
        /// <summary>
        /// Last of the eight pairs; its Value "13" is "3" plus 10, the não Cadastrada form of
        /// IdNFSxIdNFS.
        /// </summary>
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
    #endregion

    #region Domain LX_TIPO_COMPLEMENTAR
    /// <summary>
    /// Lists three complementar kinds, codes "1" to "3", for impostos, preço and quantidade. It has
    /// its own cache and lock, separate from every other class here.
    /// </summary>
    public class LX_TIPO_COMPLEMENTAR
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// For example, GetValues()["2"] returns "Complementar de Preço". The dictionary is filled
        /// on the first call and shared after that.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            // A second caller that waits on the lock finds the field already set and adds nothing,
            // so no code is added twice.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("1", "Complementar de Impostos");
                
                domainValues.Add("2", "Complementar de Preço");
                
                domainValues.Add("3", "Complementar de Quantidade");
                
            }
            }
            return domainValues; 
        }

        /// <summary>
        /// Maps codes to property names, which are shorter than the display texts; for example, "3"
        /// gives "ComplementarQtde" while GetValues gives "Complementar de Quantidade".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("1", "ComplementarImposto");
            
            retld.Add("2", "ComplementarPreco");
            
            retld.Add("3", "ComplementarQtde");
            
            return retld;
        }

        #region "Values"
        
        /// <summary>
        /// Value "1" here is unrelated to Value "1" in other domain classes; a code only has
        /// meaning together with the class it comes from.
        /// </summary>
        private static DomainKeyPair _ComplementarImposto = new DomainKeyPair { Value = "1", DisplayName = "Complementar de Impostos" };

        [FunctionalPoint("Value[1];DisplayName[Complementar de Impostos]")]
        public static DomainKeyPair ComplementarImposto
        {             
            get
            {
                return _ComplementarImposto;
            }
        }
        
        private static DomainKeyPair _ComplementarPreco = new DomainKeyPair { Value = "2", DisplayName = "Complementar de Preço" };

        [FunctionalPoint("Value[2];DisplayName[Complementar de Preço]")]
        public static DomainKeyPair ComplementarPreco
        {             
            get
            {
                return _ComplementarPreco;
            }
        }
        
        private static DomainKeyPair _ComplementarQtde = new DomainKeyPair { Value = "3", DisplayName = "Complementar de Quantidade" };

        [FunctionalPoint("Value[3];DisplayName[Complementar de Quantidade]")]
        public static DomainKeyPair ComplementarQtde
        {             
            get
            {
                return _ComplementarQtde;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_FORMA_IMPORTACAO
    /// <summary>
    /// Lists three import forms. Their codes are added out of numeric order, with "2" first, but
    /// each code stays tied to its own text, so the order of the Add calls does not change any
    /// lookup.
    /// </summary>
    public class LX_FORMA_IMPORTACAO
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// For example, GetValues()["1"] returns "Importação por Conta Própria" and
        /// GetValues()["2"] returns "Importação por Conta e Ordem".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("2", "Importação por Conta e Ordem");
                
                domainValues.Add("1", "Importação por Conta Própria");
                
                domainValues.Add("3", "Importação por Encomenda");
                
            }
            }
            return domainValues; 
        }

        /// <summary>
        /// Adds the codes in the same order as GetValues, so both dictionaries list "2", "1", "3".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("2", "ContaOrdem");
            
            retld.Add("1", "ContaPropria");
            
            retld.Add("3", "Encomenda");
            
            return retld;
        }

        #region "Values"
        
        /// <summary>
        /// ContaOrdem holds code "2" even though it is declared first; callers should compare on
        /// Value and not rely on declaration position.
        /// </summary>
        private static DomainKeyPair _ContaOrdem = new DomainKeyPair { Value = "2", DisplayName = "Importação por Conta e Ordem" };

        [FunctionalPoint("Value[2];DisplayName[Importação por Conta e Ordem]")]
        public static DomainKeyPair ContaOrdem
        {             
            get
            {
                return _ContaOrdem;
            }
        }
        
        private static DomainKeyPair _ContaPropria = new DomainKeyPair { Value = "1", DisplayName = "Importação por Conta Própria" };

        [FunctionalPoint("Value[1];DisplayName[Importação por Conta Própria]")]
        public static DomainKeyPair ContaPropria
        {             
            get
            {
                return _ContaPropria;
            }
        }
        
        private static DomainKeyPair _Encomenda = new DomainKeyPair { Value = "3", DisplayName = "Importação por Encomenda" };

        [FunctionalPoint("Value[3];DisplayName[Importação por Encomenda]")]
        public static DomainKeyPair Encomenda
        {             
            get
            {
                return _Encomenda;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_TIPO_DECLARACAO_IMPORTACAO
    /// <summary>
    /// This is the only domain here whose codes start at "0": "0" is "Declaração de Importação" and
    /// "1" is "Declaração Simplificada". A "0" read from data is therefore a real member and not an
    /// absent value.
    /// </summary>
    public class LX_TIPO_DECLARACAO_IMPORTACAO
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Returns two entries, "0" and "1". TryGetValue with any other code returns false.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("0", "Declaração de Importação");
                
                domainValues.Add("1", "Declaração Simplificada");
                
            }
            }
            return domainValues; 
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("0", "DeclaracaoImportacao");
            
            retld.Add("1", "DeclaracaoSimplificada");
            
            return retld;
        }

        #region "Values"
        
        /// <summary>
        /// Value is the string "0", so comparing it with a numeric zero or an empty string does not
        /// match.
        /// </summary>
        private static DomainKeyPair _DeclaracaoImportacao = new DomainKeyPair { Value = "0", DisplayName = "Declaração de Importação" };

        [FunctionalPoint("Value[0];DisplayName[Declaração de Importação]")]
        public static DomainKeyPair DeclaracaoImportacao
        {             
            get
            {
                return _DeclaracaoImportacao;
            }
        }
        
        private static DomainKeyPair _DeclaracaoSimplificada = new DomainKeyPair { Value = "1", DisplayName = "Declaração Simplificada" };

        [FunctionalPoint("Value[1];DisplayName[Declaração Simplificada]")]
        public static DomainKeyPair DeclaracaoSimplificada
        {             
            get
            {
                return _DeclaracaoSimplificada;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_VIA_TRANSPORTE_INTERNACIONAL
    /// <summary>
    /// The largest list here: twelve codes, "1" to "12", added in alphabetical order of their texts
    /// rather than by number. For example, "4" (Aérea) comes first and "7" (Rodoviária) comes last.
    /// </summary>
    public class LX_VIA_TRANSPORTE_INTERNACIONAL
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// For example, GetValues()["1"] returns "Marítima" and GetValues()["12"] returns "Hand
        /// Carry".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("4", "Aérea");
                
                domainValues.Add("8", "CondutoRedeTransmissao");
                
                domainValues.Add("11", "Courier");
                
                domainValues.Add("10", "EntradaSaidaFicta");
                
                domainValues.Add("6", "Ferroviária");
                
                domainValues.Add("2", "Fluvial");
                
                // Code "12" is the only one in this class whose texts differ between the two
                // dictionaries: "Hand Carry" has a space here but appears as "HandCarry" in
                // GetNames and the property name.
                domainValues.Add("12", "Hand Carry");
                
                domainValues.Add("3", "Lacustre");
                
                domainValues.Add("1", "Marítima");
                
                domainValues.Add("9", "MeiosProprios");
                
                domainValues.Add("5", "Postal");
                
                domainValues.Add("7", "Rodoviária");
                
            }
            }
            return domainValues; 
        }

        /// <summary>
        /// For most codes the name equals the display text, including accented ones such as
        /// "Aérea"; only "12" drops the space.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("4", "Aérea");
            
            retld.Add("8", "CondutoRedeTransmissao");
            
            retld.Add("11", "Courier");
            
            retld.Add("10", "EntradaSaidaFicta");
            
            retld.Add("6", "Ferroviária");
            
            retld.Add("2", "Fluvial");
            
            retld.Add("12", "HandCarry");
            
            retld.Add("3", "Lacustre");
            
            retld.Add("1", "Marítima");
            
            retld.Add("9", "MeiosProprios");
            
            retld.Add("5", "Postal");
            
            retld.Add("7", "Rodoviária");
            
            return retld;
        }

        #region "Values"
        
        /// <summary>
        /// The property names keep accented letters, such as Aérea, Ferroviária, Marítima and
        /// Rodoviária, which C# accepts in identifiers, so code that refers to them must spell the
        /// accents.
        /// </summary>
        private static DomainKeyPair _Aérea = new DomainKeyPair { Value = "4", DisplayName = "Aérea" };

        [FunctionalPoint("Value[4];DisplayName[Aérea]")]
        public static DomainKeyPair Aérea
        {             
            get
            {
                return _Aérea;
            }
        }
        
        /// <summary>
        /// DisplayName here is written like an identifier, the same as its name in GetNames. The
        /// same holds for EntradaSaidaFicta and MeiosProprios.
        /// </summary>
        private static DomainKeyPair _CondutoRedeTransmissao = new DomainKeyPair { Value = "8", DisplayName = "CondutoRedeTransmissao" };

        [FunctionalPoint("Value[8];DisplayName[CondutoRedeTransmissao]")]
        public static DomainKeyPair CondutoRedeTransmissao
        {             
            get
            {
                return _CondutoRedeTransmissao;
            }
        }
        
        private static DomainKeyPair _Courier = new DomainKeyPair { Value = "11", DisplayName = "Courier" };

        [FunctionalPoint("Value[11];DisplayName[Courier]")]
        public static DomainKeyPair Courier
        {             
            get
            {
                return _Courier;
            }
        }
        
        private static DomainKeyPair _EntradaSaidaFicta = new DomainKeyPair { Value = "10", DisplayName = "EntradaSaidaFicta" };

        [FunctionalPoint("Value[10];DisplayName[EntradaSaidaFicta]")]
        public static DomainKeyPair EntradaSaidaFicta
        {             
            get
            {
                return _EntradaSaidaFicta;
            }
        }
        
        private static DomainKeyPair _Ferroviária = new DomainKeyPair { Value = "6", DisplayName = "Ferroviária" };

        [FunctionalPoint("Value[6];DisplayName[Ferroviária]")]
        public static DomainKeyPair Ferroviária
        {             
            get
            {
                return _Ferroviária;
            }
        }
        
        private static DomainKeyPair _Fluvial = new DomainKeyPair { Value = "2", DisplayName = "Fluvial" };

        [FunctionalPoint("Value[2];DisplayName[Fluvial]")]
        public static DomainKeyPair Fluvial
        {             
            get
            {
                return _Fluvial;
            }
        }
        
        /// <summary>
        /// The property name HandCarry and the attribute's DisplayName "Hand Carry" differ by one
        /// space, matching the split between GetNames and GetValues.
        /// </summary>
        private static DomainKeyPair _HandCarry = new DomainKeyPair { Value = "12", DisplayName = "Hand Carry" };

        [FunctionalPoint("Value[12];DisplayName[Hand Carry]")]
        public static DomainKeyPair HandCarry
        {             
            get
            {
                return _HandCarry;
            }
        }
        
        private static DomainKeyPair _Lacustre = new DomainKeyPair { Value = "3", DisplayName = "Lacustre" };

        [FunctionalPoint("Value[3];DisplayName[Lacustre]")]
        public static DomainKeyPair Lacustre
        {             
            get
            {
                return _Lacustre;
            }
        }
        
        private static DomainKeyPair _Marítima = new DomainKeyPair { Value = "1", DisplayName = "Marítima" };

        [FunctionalPoint("Value[1];DisplayName[Marítima]")]
        public static DomainKeyPair Marítima
        {             
            get
            {
                return _Marítima;
            }
        }
        
        private static DomainKeyPair _MeiosProprios = new DomainKeyPair { Value = "9", DisplayName = "MeiosProprios" };

        [FunctionalPoint("Value[9];DisplayName[MeiosProprios]")]
        public static DomainKeyPair MeiosProprios
        {             
            get
            {
                return _MeiosProprios;
            }
        }
        
        private static DomainKeyPair _Postal = new DomainKeyPair { Value = "5", DisplayName = "Postal" };

        [FunctionalPoint("Value[5];DisplayName[Postal]")]
        public static DomainKeyPair Postal
        {             
            get
            {
                return _Postal;
            }
        }
        
        private static DomainKeyPair _Rodoviária = new DomainKeyPair { Value = "7", DisplayName = "Rodoviária" };

        [FunctionalPoint("Value[7];DisplayName[Rodoviária]")]
        public static DomainKeyPair Rodoviária
        {             
            get
            {
                return _Rodoviária;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_TIPO_DADO
    /// <summary>
    /// Codes are single uppercase letters rather than numbers, and a letter is not always the first
    /// letter of its text: "N" maps to "Double". The default string comparer of Dictionary is
    /// case-sensitive, so "b" does not find "B".
    /// </summary>
    public class LX_TIPO_DADO
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// For example, GetValues()["I"] returns "Integer". The display texts and the GetNames
        /// texts are the same five words.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("B", "Boolean");
                
                domainValues.Add("D", "Date");
                
                domainValues.Add("N", "Double");
                
                domainValues.Add("I", "Integer");
                
                domainValues.Add("S", "String");
                
            }
            }
            return domainValues; 
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("B", "Boolean");
            
            retld.Add("D", "Date");
            
            retld.Add("N", "Double");
            
            retld.Add("I", "Integer");
            
            retld.Add("S", "String");
            
            return retld;
        }

        #region "Values"
        
        private static DomainKeyPair _Boolean = new DomainKeyPair { Value = "B", DisplayName = "Boolean" };

        [FunctionalPoint("Value[B];DisplayName[Boolean]")]
        public static DomainKeyPair Boolean
        {             
            get
            {
                return _Boolean;
            }
        }
        
        private static DomainKeyPair _Date = new DomainKeyPair { Value = "D", DisplayName = "Date" };

        [FunctionalPoint("Value[D];DisplayName[Date]")]
        public static DomainKeyPair Date
        {             
            get
            {
                return _Date;
            }
        }
        
        /// <summary>
        /// Value "N" is paired with DisplayName "Double"; code that looks for "D" gets Date
        /// instead.
        /// </summary>
        private static DomainKeyPair _Double = new DomainKeyPair { Value = "N", DisplayName = "Double" };

        [FunctionalPoint("Value[N];DisplayName[Double]")]
        public static DomainKeyPair Double
        {             
            get
            {
                return _Double;
            }
        }
        
        private static DomainKeyPair _Integer = new DomainKeyPair { Value = "I", DisplayName = "Integer" };

        [FunctionalPoint("Value[I];DisplayName[Integer]")]
        public static DomainKeyPair Integer
        {             
            get
            {
                return _Integer;
            }
        }
        
        private static DomainKeyPair _String = new DomainKeyPair { Value = "S", DisplayName = "String" };

        [FunctionalPoint("Value[S];DisplayName[String]")]
        public static DomainKeyPair String
        {             
            get
            {
                return _String;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_TIPO_METODO
    /// <summary>
    /// Lists three codes, added as "2", "1", "3". GetValues keeps the accents in "Médio" and
    /// "Última Entrada", while GetNames and the property names drop them.
    /// </summary>
    public class LX_TIPO_METODO
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// For example, GetValues()["3"] returns "Última Entrada", and GetNames()["3"] returns
        /// "UltimaEntrada".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("2", "Fifo");
                
                domainValues.Add("1", "Médio");
                
                domainValues.Add("3", "Última Entrada");
                
            }
            }
            return domainValues; 
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("2", "Fifo");
            
            retld.Add("1", "Medio");
            
            retld.Add("3", "UltimaEntrada");
            
            return retld;
        }

        #region "Values"
        
        private static DomainKeyPair _Fifo = new DomainKeyPair { Value = "2", DisplayName = "Fifo" };

        [FunctionalPoint("Value[2];DisplayName[Fifo]")]
        public static DomainKeyPair Fifo
        {             
            get
            {
                return _Fifo;
            }
        }
        
        /// <summary>
        /// The property is Medio without an accent, but its DisplayName "Médio" has one; a text
        /// comparison between the two does not match.
        /// </summary>
        private static DomainKeyPair _Medio = new DomainKeyPair { Value = "1", DisplayName = "Médio" };

        [FunctionalPoint("Value[1];DisplayName[Médio]")]
        public static DomainKeyPair Medio
        {             
            get
            {
                return _Medio;
            }
        }
        
        private static DomainKeyPair _UltimaEntrada = new DomainKeyPair { Value = "3", DisplayName = "Última Entrada" };

        [FunctionalPoint("Value[3];DisplayName[Última Entrada]")]
        public static DomainKeyPair UltimaEntrada
        {             
            get
            {
                return _UltimaEntrada;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_TIPO_MOVIMENTACAO_SALDO
    /// <summary>
    /// Lists two codes, "1" Normal and "2" Estorno, with "2" added first.
    /// </summary>
    public class LX_TIPO_MOVIMENTACAO_SALDO
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Returns a two-entry dictionary whose display texts are the same words that GetNames
        /// returns.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("2", "Estorno");
                
                domainValues.Add("1", "Normal");
                
            }
            }
            return domainValues; 
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("2", "Estorno");
            
            retld.Add("1", "Normal");
            
            return retld;
        }

        #region "Values"
        
        /// <summary>
        /// Estorno holds code "2" although it is declared before Normal.
        /// </summary>
        private static DomainKeyPair _Estorno = new DomainKeyPair { Value = "2", DisplayName = "Estorno" };

        [FunctionalPoint("Value[2];DisplayName[Estorno]")]
        public static DomainKeyPair Estorno
        {             
            get
            {
                return _Estorno;
            }
        }
        
        private static DomainKeyPair _Normal = new DomainKeyPair { Value = "1", DisplayName = "Normal" };

        [FunctionalPoint("Value[1];DisplayName[Normal]")]
        public static DomainKeyPair Normal
        {             
            get
            {
                return _Normal;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_ORIGEM_ENTRADA
    /// <summary>
    /// Lists four origins with codes "1" to "4", added in alphabetical order of their texts, so "3"
    /// comes first.
    /// </summary>
    public class LX_ORIGEM_ENTRADA
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// For example, GetValues()["4"] returns "Padrão", and GetValues()["1"] returns "Importado
        /// s/ Cálculo Médio".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("3", "Carga Inicial via Arquivo");
                
                domainValues.Add("2", "Importado Cálculo Médio");
                
                domainValues.Add("1", "Importado s/ Cálculo Médio");
                
                domainValues.Add("4", "Padrão");
                
            }
            }
            return domainValues; 
        }

        /// <summary>
        /// Names are shortened forms of the texts; for example, "1" maps to "ImpSemCalcMedio" and
        /// "3" maps to "CargaIniArquivo".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("3", "CargaIniArquivo");
            
            retld.Add("2", "ImpCalcMedio");
            
            retld.Add("1", "ImpSemCalcMedio");
            
            retld.Add("4", "Padrao");
            
            return retld;
        }

        #region "Values"
        
        private static DomainKeyPair _CargaIniArquivo = new DomainKeyPair { Value = "3", DisplayName = "Carga Inicial via Arquivo" };

        [FunctionalPoint("Value[3];DisplayName[Carga Inicial via Arquivo]")]
        public static DomainKeyPair CargaIniArquivo
        {             
            get
            {
                return _CargaIniArquivo;
            }
        }
        
        private static DomainKeyPair _ImpCalcMedio = new DomainKeyPair { Value = "2", DisplayName = "Importado Cálculo Médio" };

        [FunctionalPoint("Value[2];DisplayName[Importado Cálculo Médio]")]
        public static DomainKeyPair ImpCalcMedio
        {             
            get
            {
                return _ImpCalcMedio;
            }
        }
        
        /// <summary>
        /// ImpSemCalcMedio and ImpCalcMedio differ by one word in their texts; their codes are "1"
        /// and "2".
        /// </summary>
        private static DomainKeyPair _ImpSemCalcMedio = new DomainKeyPair { Value = "1", DisplayName = "Importado s/ Cálculo Médio" };

        [FunctionalPoint("Value[1];DisplayName[Importado s/ Cálculo Médio]")]
        public static DomainKeyPair ImpSemCalcMedio
        {             
            get
            {
                return _ImpSemCalcMedio;
            }
        }
        
        private static DomainKeyPair _Padrao = new DomainKeyPair { Value = "4", DisplayName = "Padrão" };

        [FunctionalPoint("Value[4];DisplayName[Padrão]")]
        public static DomainKeyPair Padrao
        {             
            get
            {
                return _Padrao;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_INDICADOR_FORMA_PGTO
    /// <summary>
    /// Lists two codes, "1" and "100", which are not consecutive. Keys are matched as exact text,
    /// so " 100", "100.0" or "2" find nothing.
    /// </summary>
    public class LX_INDICADOR_FORMA_PGTO
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// For example, GetValues()["100"] returns "Pagamento à Vista" and GetValues()["1"] returns
        /// "Pagamento à Prazo".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("1", "Pagamento à Prazo");
                
                domainValues.Add("100", "Pagamento à Vista");
                
            }
            }
            return domainValues; 
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("1", "PagamentoAPrazo");
            
            retld.Add("100", "PagamentoAVista");
            
            return retld;
        }

        #region "Values"
        
        private static DomainKeyPair _PagamentoAPrazo = new DomainKeyPair { Value = "1", DisplayName = "Pagamento à Prazo" };

        [FunctionalPoint("Value[1];DisplayName[Pagamento à Prazo]")]
        public static DomainKeyPair PagamentoAPrazo
        {             
            get
            {
                return _PagamentoAPrazo;
            }
        }
        
        /// <summary>
        /// Value is the three-character string "100", not a number, and the attribute repeats it
        /// exactly.
        /// </summary>
        private static DomainKeyPair _PagamentoAVista = new DomainKeyPair { Value = "100", DisplayName = "Pagamento à Vista" };

        [FunctionalPoint("Value[100];DisplayName[Pagamento à Vista]")]
        public static DomainKeyPair PagamentoAVista
        {             
            get
            {
                return _PagamentoAVista;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_TIPO_NF
    /// <summary>
    /// Lists two codes, "1" Entrada and "2" Saída. The display text "Saída" has an accent, but the
    /// name "Saida" does not.
    /// </summary>
    public class LX_TIPO_NF
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// For example, GetValues()["2"] returns "Saída", while GetNames()["2"] returns "Saida".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("1", "Entrada");
                
                domainValues.Add("2", "Saída");
                
            }
            }
            return domainValues; 
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("1", "Entrada");
            
            retld.Add("2", "Saida");
            
            return retld;
        }

        #region "Values"
        
        private static DomainKeyPair _Entrada = new DomainKeyPair { Value = "1", DisplayName = "Entrada" };

        [FunctionalPoint("Value[1];DisplayName[Entrada]")]
        public static DomainKeyPair Entrada
        {             
            get
            {
                return _Entrada;
            }
        }
        
        /// <summary>
        /// The property name Saida drops the accent that DisplayName keeps.
        /// </summary>
        private static DomainKeyPair _Saida = new DomainKeyPair { Value = "2", DisplayName = "Saída" };

        [FunctionalPoint("Value[2];DisplayName[Saída]")]
        public static DomainKeyPair Saida
        {             
            get
            {
                return _Saida;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

    #region Domain LX_TIPO_OBS_FISCO_CONT
    /// <summary>
    /// Lists two codes, "1" Contribuinte and "2" Fisco. The display texts, the GetNames texts and
    /// the property names are identical here.
    /// </summary>
    public class LX_TIPO_OBS_FISCO_CONT
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Returns the shared two-entry dictionary, filled under this class's lock the first time
        /// it is called.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("1", "Contribuinte");
                
                domainValues.Add("2", "Fisco");
                
            }
            }
            return domainValues; 
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("1", "Contribuinte");
            
            retld.Add("2", "Fisco");
            
            return retld;
        }

        #region "Values"
        
        private static DomainKeyPair _Contribuinte = new DomainKeyPair { Value = "1", DisplayName = "Contribuinte" };

        [FunctionalPoint("Value[1];DisplayName[Contribuinte]")]
        public static DomainKeyPair Contribuinte
        {             
            get
            {
                return _Contribuinte;
            }
        }
        
        /// <summary>
        /// Fisco holds code "2"; the attribute text repeats that value and the display name.
        /// </summary>
        private static DomainKeyPair _Fisco = new DomainKeyPair { Value = "2", DisplayName = "Fisco" };

        [FunctionalPoint("Value[2];DisplayName[Fisco]")]
        public static DomainKeyPair Fisco
        {             
            get
            {
                return _Fisco;
            }
        }
        
        #endregion
        
        #endregion

    }
    #endregion

}
