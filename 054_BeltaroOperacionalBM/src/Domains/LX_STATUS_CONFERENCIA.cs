/*
 * Lists the four conference statuses, codes "1" to "4". GetValues returns code-to-display-text
 * pairs and GetNames returns code-to-property-name pairs, each as a new dictionary per call. The
 * static properties return shared DomainKeyPair instances built from the private fields at type
 * initialization.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM.Domains
{
    public class LX_STATUS_CONFERENCIA
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Em Contagem");
            vals.Add("2", "Aguardando Confronto");
            vals.Add("3", "Conferência em Análise");
            vals.Add("4", "Conferência Finalizada");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "EmContagem");
            names.Add("2", "AguardandoConfronto");
            // Code "3" is exposed under the name EmConfronto, but its display text is "Conferência
            // em Análise". A search by name and a search by text therefore use different words for
            // the same code.
            names.Add("3", "EmConfronto");
            names.Add("4", "Finalizada");
            return names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Em Contagem]")]
        public static DomainKeyPair EmContagem
        {
            get
            {
                return _EmContagem;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Aguardando Confronto]")]
        public static DomainKeyPair AguardandoConfronto
        {
            get
            {
                return _AguardandoConfronto;
            }
        }
        
        [FunctionalPoint("Value[3];DisplayName[Conferência em Análise]")]
        public static DomainKeyPair EmConfronto
        {
            get
            {
                return _EmConfronto;
            }
        }
        
        [FunctionalPoint("Value[4];DisplayName[Conferência Finalizada]")]
        public static DomainKeyPair Finalizada
        {
            get
            {
                return _Finalizada;
            }
        }
        /// <summary>
        /// Each field's Value must match the key used for it in GetValues, in GetNames and in its
        /// attribute. The properties return these same objects, never copies.
        /// </summary>
        private static DomainKeyPair _EmContagem = new DomainKeyPair() { Value = "1", DisplayName = "Em Contagem" };
        private static DomainKeyPair _AguardandoConfronto = new DomainKeyPair() { Value = "2", DisplayName = "Aguardando Confronto" };
        private static DomainKeyPair _EmConfronto = new DomainKeyPair() { Value = "3", DisplayName = "Conferência em Análise" };
        private static DomainKeyPair _Finalizada = new DomainKeyPair() { Value = "4", DisplayName = "Conferência Finalizada" };
    }

}
