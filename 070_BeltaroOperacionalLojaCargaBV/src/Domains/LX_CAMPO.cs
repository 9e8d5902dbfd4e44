/*
 * Publishes a fixed set of thirteen field codes in three forms. GetValues returns a cached
 * dictionary from code to display text, GetNames builds a fresh dictionary from code to identifier
 * name, and one static DomainKeyPair property per code carries the same Value and DisplayName.
 * Every code here is also its own identifier name, so GetNames maps each key to itself, while
 * GetValues maps it to spaced, accented text such as "Valor Unitário". The three forms repeat the
 * same strings separately, so adding, renaming or removing a code means editing GetValues,
 * GetNames, the backing field, the property and its FunctionalPoint text together.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_CAMPO {
        
        /// <summary>
        /// Stays null until the first GetValues call fills it. After that, the same instance is
        /// handed to every caller for the rest of the process.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        
        /// <summary>
        /// A private lock object, so only this class can lock on it, and only the first-call build
        /// in GetValues waits on it.
        /// </summary>
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Returns the map from code to display text. The first call builds it under the lock, and
        /// later calls find it non-null and return the cached dictionary. Lookups use the default
        /// string comparer, so they are case-sensitive: "ValorTotal" finds "Valor Total", but
        /// "valortotal" makes the indexer throw KeyNotFoundException and makes TryGetValue return
        /// false.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            // The null check sits inside the lock. If two threads make the first call together,
            // the second waits and then sees the filled dictionary instead of starting a second
            // build.
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Add throws ArgumentException on a repeated key, so each code may appear only
                // once. Entries are added in alphabetical order of their identifier name.
                domainValues.Add("BaseImposto", "Base Imposto");
                domainValues.Add("EntradaNumerica", "Entrada Numérica");
                domainValues.Add("PorcAliquota", "Porcentagem Alíquota");
                domainValues.Add("PorcDiferimento", "Porcentagem Diferimento");
                domainValues.Add("PorcMva", "Porcentagem Mva");
                domainValues.Add("PorcReducaoBase", "Porcentagem Redução Base");
                domainValues.Add("ValorDesconto", "Valor Desconto");
                domainValues.Add("ValorFrete", "Valor Frete");
                domainValues.Add("ValorImposto", "Valor Imposto");
                domainValues.Add("ValorOutrasDespesas", "Valor Outras Despesas");
                domainValues.Add("ValorSeguro", "Valor Seguro");
                domainValues.Add("ValorTotal", "Valor Total");
                domainValues.Add("ValorUnitario", "Valor Unitário");
            }
            }
            // The field is never set back to null, so once filled it stays filled for every later
            // read.
            return domainValues;
        }
        
        /// <summary>
        /// Builds a new dictionary on every call, so a caller can change its copy without affecting
        /// anyone else. The keys match the GetValues keys, and each value is the name of the
        /// property that exposes the same code, which in this class is identical to the key.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("BaseImposto", "BaseImposto");
            domainNames.Add("EntradaNumerica", "EntradaNumerica");
            domainNames.Add("PorcAliquota", "PorcAliquota");
            domainNames.Add("PorcDiferimento", "PorcDiferimento");
            domainNames.Add("PorcMva", "PorcMva");
            domainNames.Add("PorcReducaoBase", "PorcReducaoBase");
            domainNames.Add("ValorDesconto", "ValorDesconto");
            domainNames.Add("ValorFrete", "ValorFrete");
            domainNames.Add("ValorImposto", "ValorImposto");
            domainNames.Add("ValorOutrasDespesas", "ValorOutrasDespesas");
            domainNames.Add("ValorSeguro", "ValorSeguro");
            domainNames.Add("ValorTotal", "ValorTotal");
            domainNames.Add("ValorUnitario", "ValorUnitario");
            return domainNames;
        }
        
        /// <summary>
        /// Each backing field pairs a code with the same display text that GetValues gives for it,
        /// so a property and the dictionary agree. For example, _ValorUnitario holds
        /// "ValorUnitario" with "Valor Unitário".
        /// </summary>
        private static DomainKeyPair _BaseImposto = new DomainKeyPair() {Value = "BaseImposto", DisplayName = "Base Imposto"};
        
        private static DomainKeyPair _EntradaNumerica = new DomainKeyPair() {Value = "EntradaNumerica", DisplayName = "Entrada Numérica"};
        
        private static DomainKeyPair _PorcAliquota = new DomainKeyPair() {Value = "PorcAliquota", DisplayName = "Porcentagem Alíquota"};
        
        private static DomainKeyPair _PorcDiferimento = new DomainKeyPair() {Value = "PorcDiferimento", DisplayName = "Porcentagem Diferimento"};
        
        private static DomainKeyPair _PorcMva = new DomainKeyPair() {Value = "PorcMva", DisplayName = "Porcentagem Mva"};
        
        private static DomainKeyPair _PorcReducaoBase = new DomainKeyPair() {Value = "PorcReducaoBase", DisplayName = "Porcentagem Redução Base"};
        
        private static DomainKeyPair _ValorDesconto = new DomainKeyPair() {Value = "ValorDesconto", DisplayName = "Valor Desconto"};
        
        private static DomainKeyPair _ValorFrete = new DomainKeyPair() {Value = "ValorFrete", DisplayName = "Valor Frete"};
        
        private static DomainKeyPair _ValorImposto = new DomainKeyPair() {Value = "ValorImposto", DisplayName = "Valor Imposto"};
        
        private static DomainKeyPair _ValorOutrasDespesas = new DomainKeyPair() {Value = "ValorOutrasDespesas", DisplayName = "Valor Outras Despesas"};
        
        private static DomainKeyPair _ValorSeguro = new DomainKeyPair() {Value = "ValorSeguro", DisplayName = "Valor Seguro"};
        
        private static DomainKeyPair _ValorTotal = new DomainKeyPair() {Value = "ValorTotal", DisplayName = "Valor Total"};
        
        private static DomainKeyPair _ValorUnitario = new DomainKeyPair() {Value = "ValorUnitario", DisplayName = "Valor Unitário"};
        
        /// <summary>
        /// The attribute text repeats the pair's Value and DisplayName in the form
        /// Value[...];DisplayName[...], so it has to be edited whenever the backing field changes.
        /// </summary>
        [FunctionalPoint("Value[BaseImposto];DisplayName[Base Imposto]")]
        public static DomainKeyPair BaseImposto {
            get {
                return _BaseImposto;
            }
        }
        
        [FunctionalPoint("Value[EntradaNumerica];DisplayName[Entrada Numérica]")]
        public static DomainKeyPair EntradaNumerica {
            get {
                return _EntradaNumerica;
            }
        }
        
        [FunctionalPoint("Value[PorcAliquota];DisplayName[Porcentagem Alíquota]")]
        public static DomainKeyPair PorcAliquota {
            get {
                return _PorcAliquota;
            }
        }
        
        [FunctionalPoint("Value[PorcDiferimento];DisplayName[Porcentagem Diferimento]")]
        public static DomainKeyPair PorcDiferimento {
            get {
                return _PorcDiferimento;
            }
        }
        
        [FunctionalPoint("Value[PorcMva];DisplayName[Porcentagem Mva]")]
        public static DomainKeyPair PorcMva {
            get {
                return _PorcMva;
            }
        }
        
        [FunctionalPoint("Value[PorcReducaoBase];DisplayName[Porcentagem Redução Base]")]
        public static DomainKeyPair PorcReducaoBase {
            get {
                return _PorcReducaoBase;
            }
        }
        
        [FunctionalPoint("Value[ValorDesconto];DisplayName[Valor Desconto]")]
        public static DomainKeyPair ValorDesconto {
            get {
                return _ValorDesconto;
            }
        }
        
        [FunctionalPoint("Value[ValorFrete];DisplayName[Valor Frete]")]
        public static DomainKeyPair ValorFrete {
            get {
                return _ValorFrete;
            }
        }
        
        [FunctionalPoint("Value[ValorImposto];DisplayName[Valor Imposto]")]
        public static DomainKeyPair ValorImposto {
            get {
                return _ValorImposto;
            }
        }
        
        [FunctionalPoint("Value[ValorOutrasDespesas];DisplayName[Valor Outras Despesas]")]
        public static DomainKeyPair ValorOutrasDespesas {
            get {
                return _ValorOutrasDespesas;
            }
        }
        
        [FunctionalPoint("Value[ValorSeguro];DisplayName[Valor Seguro]")]
        public static DomainKeyPair ValorSeguro {
            get {
                return _ValorSeguro;
            }
        }
        
        [FunctionalPoint("Value[ValorTotal];DisplayName[Valor Total]")]
        public static DomainKeyPair ValorTotal {
            get {
                return _ValorTotal;
            }
        }
        
        [FunctionalPoint("Value[ValorUnitario];DisplayName[Valor Unitário]")]
        public static DomainKeyPair ValorUnitario {
            get {
                return _ValorUnitario;
            }
        }
    }
}
