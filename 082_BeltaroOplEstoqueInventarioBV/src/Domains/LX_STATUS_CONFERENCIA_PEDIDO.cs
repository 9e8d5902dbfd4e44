/*
 * Defines four status codes: "1" Em Contagem, "2" Aguardando Confronto, "3" Conferência em Análise
 * and "4" Conferência Finalizada. Each is reachable as a static DomainKeyPair, through the cached
 * display-text dictionary from GetValues, or through the member-name dictionary from GetNames. The
 * code string is the shared key that ties these three views together.
 */
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Description: DOM_STATUS_CONFERENCIA_PEDIDO
    /// </summary>
    public class LX_STATUS_CONFERENCIA_PEDIDO
    {
        /// <summary>
        /// Created and filled on the first GetValues call, then returned unchanged to every later
        /// caller, so all callers share this one instance.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        private static Beltaro.Tools.DomainKeyPair _AguardandoConfronto = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Aguardando Confronto" };
        
        private static Beltaro.Tools.DomainKeyPair _EmConfronto = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Conferência em Análise" };
        
        private static Beltaro.Tools.DomainKeyPair _EmContagem = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Em Contagem" };
        
        private static Beltaro.Tools.DomainKeyPair _Finalizada = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Conferência Finalizada" };

        #region Domain methods
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            // The null check runs under a lock, so only one dictionary is built.
            lock (domainValuesLock)
            {
            if ((domainValues == null))
            {
                // Dictionary.Add throws on a repeated key, so each code may be listed only once
                // here and in GetNames.
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("2", "Aguardando Confronto");
                domainValues.Add("3", "Conferência em Análise");
                domainValues.Add("1", "Em Contagem");
                domainValues.Add("4", "Conferência Finalizada");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Returns a new dictionary on each call, so callers may change it freely. For code "3" it
        /// gives "EmConfronto" while GetValues gives "Conferência em Análise", because member names
        /// and display texts differ.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("2", "AguardandoConfronto");
            names.Add("3", "EmConfronto");
            names.Add("1", "EmContagem");
            names.Add("4", "Finalizada");
            return names;
        }

        #endregion
        
        #region Domain values properties

        [FunctionalPoint("Value[2];DisplayName[Aguardando Confronto]")]
        public static Beltaro.Tools.DomainKeyPair AguardandoConfronto
        {
            get { return _AguardandoConfronto; }
        }

        /// <summary>
        /// The attribute text repeats the Value and DisplayName set on _EmConfronto; the two are
        /// separate literals.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Conferência em Análise]")]
        public static Beltaro.Tools.DomainKeyPair EmConfronto
        {
            get { return _EmConfronto; }
        }

        [FunctionalPoint("Value[1];DisplayName[Em Contagem]")]
        public static Beltaro.Tools.DomainKeyPair EmContagem
        {
            get { return _EmContagem; }
        }

        [FunctionalPoint("Value[4];DisplayName[Conferência Finalizada]")]
        public static Beltaro.Tools.DomainKeyPair Finalizada
        {
            get { return _Finalizada; }
        }
        #endregion
    }
}
