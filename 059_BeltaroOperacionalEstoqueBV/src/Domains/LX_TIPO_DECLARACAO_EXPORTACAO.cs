/*
 * Maps export-declaration codes "0" and "1" to display labels and publishes each code as a static
 * DomainKeyPair property backed by a static field. GetValues returns one cached dictionary for all
 * callers. GetNames builds a new one on each call, whose values are the property names. A key
 * missing from any of the three lists leaves them out of step.
 */
namespace Beltaro.Operacional.Estoque.BV.Domains
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    public class LX_TIPO_DECLARACAO_EXPORTACAO {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues() {
            // This is a lazy, shared cache built under a lock. Every caller gets the same instance.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Dictionary.Add throws ArgumentException on a repeated key, so each code may
                // appear only once in this block.
                domainValues.Add("0", "Declaração de Exportação");
                domainValues.Add("1", "Declaração Simplificada");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Names drop the accents and the word "de" found in the labels; for example,
            // "Declaração de Exportação" becomes DeclaracaoExportacao.
            d.Add("0", "DeclaracaoExportacao");
            d.Add("1", "DeclaracaoSimplificada");
            return d;
        }
        [FunctionalPoint("Value[0];DisplayName[Declaração de Exportação]")]
        public static DomainKeyPair DeclaracaoExportacao {
            get {
                return _DeclaracaoExportacao;
            }
        }
        [FunctionalPoint("Value[1];DisplayName[Declaração Simplificada]")]
        public static DomainKeyPair DeclaracaoSimplificada {
            get {
                return _DeclaracaoSimplificada;
            }
        }
        
        private static DomainKeyPair _DeclaracaoExportacao = new DomainKeyPair() { Value = "0", DisplayName = "Declaração de Exportação" };
        private static DomainKeyPair _DeclaracaoSimplificada = new DomainKeyPair() { Value = "1", DisplayName = "Declaração Simplificada" };
    }
}
