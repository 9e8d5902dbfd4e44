/*
 * Lists the reduction statuses "1", "2", "3" and "9" with their display texts and property names.
 * Each GetValues or GetNames call returns a new dictionary, and each static property returns a
 * shared DomainKeyPair.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM.Domains
{
    public class LX_STATUS_REDUCAO
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Não Processado");
            vals.Add("2", "Validado");
            vals.Add("3", "Ausência de Redução Anterior");
            // Error uses code "9", which leaves "4" to "8" unassigned. A lookup of any of those
            // keys with the indexer throws KeyNotFoundException, so callers that handle unknown
            // codes need TryGetValue or ContainsKey.
            vals.Add("9", "Erro");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            // Keys here must stay identical to those in GetValues, because the two dictionaries
            // are linked only by their keys.
            names.Add("1", "NaoProcessado");
            names.Add("2", "Validado");
            names.Add("3", "AusenciaReducaoAnterior");
            names.Add("9", "Erro");
            return names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Não Processado]")]
        public static DomainKeyPair NaoProcessado
        {
            get
            {
                return _NaoProcessado;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Validado]")]
        public static DomainKeyPair Validado
        {
            get
            {
                return _Validado;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Ausência de Redução Anterior]")]
        public static DomainKeyPair AusenciaReducaoAnterior
        {
            get
            {
                return _AusenciaReducaoAnterior;
            }
        }

        [FunctionalPoint("Value[9];DisplayName[Erro]")]
        public static DomainKeyPair Erro
        {
            get
            {
                return _Erro;
            }
        }
        /// <summary>
        /// Value strings duplicate the dictionary keys and the FunctionalPoint text; for example,
        /// _Erro holds "9" in all three places.
        /// </summary>
        private static DomainKeyPair _NaoProcessado = new DomainKeyPair() { Value = "1", DisplayName = "Não Processado" };
        private static DomainKeyPair _Validado = new DomainKeyPair() { Value = "2", DisplayName = "Validado" };
        private static DomainKeyPair _AusenciaReducaoAnterior = new DomainKeyPair() { Value = "3", DisplayName = "Ausência de Redução Anterior" };
        private static DomainKeyPair _Erro = new DomainKeyPair() { Value = "9", DisplayName = "Erro" };
    }

}
