/*
 * Gives the fixed code table for where a service is executed: code "1" for in the country and "2"
 * for abroad. It is exposed as two fresh dictionaries, one from code to display text and one from
 * code to member name, and as one shared DomainKeyPair per code.
 */
using System.Collections.Generic;

using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_DI_LOCAL_EXECUCAO
    {
        /// <summary>
        /// Builds a new dictionary on every call, so a caller may change its copy without touching
        /// other callers; Add throws on a repeated key.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "Executado no País");
            retorno.Add("2", "Executado no Exterior");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "NoPais");
            retorno.Add("2", "NoExterior");
            return retorno;
        }
		
        #region Listagem dos possíveis valores do campo LX_DI_LOCAL_EXECUCAO

        [FunctionalPoint("Value[1];DisplayName[Executado no País]")]
        public static DomainKeyPair NoPais { get { return _NoPais; } }

        [FunctionalPoint("Value[2];DisplayName[Executado no Exterior]")]
        public static DomainKeyPair NoExterior { get { return _NoExterior; } }

        private static DomainKeyPair _NoPais = new DomainKeyPair(){ Value = "1", DisplayName = "Executado no País"};private static DomainKeyPair _NoExterior = new DomainKeyPair(){ Value = "2", DisplayName = "Executado no Exterior"};

        #endregion
    }
}
