/*
 * Maps two export-nature codes, "0" and "1", to display labels and exposes each code as a static
 * DomainKeyPair property. GetValues hands out one cached label dictionary, GetNames builds a fresh
 * dictionary of identifier-style names, and the static fields back the properties. All three lists
 * must carry the same keys or lookups across them will disagree.
 */
namespace Beltaro.Operacional.Estoque.BV.Domains
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    public class LX_NATUREZA_EXPORTACAO {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues() {
            // This is a lazy, shared cache built under a lock. Every caller gets the same instance.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Keys are strings, so a lookup with "00" or with an int misses; only "0" finds
                // Exportação Direta.
                domainValues.Add("0", "Exportação Direta");
                domainValues.Add("1", "Exportação Indireta");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames() {
            // A new dictionary is built on every call, so a caller may edit it freely; its values
            // equal the property names below.
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("0", "ExportacaoDireta");
            d.Add("1", "ExportacaoIndireta");
            return d;
        }
        [FunctionalPoint("Value[0];DisplayName[Exportação Direta]")]
        public static DomainKeyPair ExportacaoDireta {
            get {
                return _ExportacaoDireta;
            }
        }
        [FunctionalPoint("Value[1];DisplayName[Exportação Indireta]")]
        public static DomainKeyPair ExportacaoIndireta {
            get {
                return _ExportacaoIndireta;
            }
        }
        
        private static DomainKeyPair _ExportacaoDireta = new DomainKeyPair() { Value = "0", DisplayName = "Exportação Direta" };
        private static DomainKeyPair _ExportacaoIndireta = new DomainKeyPair() { Value = "1", DisplayName = "Exportação Indireta" };
    }
}
