/*
 * Maps the codes "1", "2" and "3" to display texts. GetValues and GetNames build a new dictionary
 * on each call, with GetNames writing "Devolucao" without the accent, and the static properties
 * return one shared key pair per code.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Domains
{
    /// <summary>
    /// Description: Indicador do Tipo de Atendimento para Integração
    /// </summary>
    public class LX_TIPO_ATENDIMENTO_INTEGRACAO
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            map.Add("1", "Venda");
            map.Add("2", "Devolução");
            map.Add("3", "Todos");

            return map;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            map.Add("1", "Venda");
            map.Add("2", "Devolucao");
            map.Add("3", "Todos");

            return map;
        }

        /// <summary>
        /// Each key pair is created once, when the class is first used, and its property returns
        /// this same instance every time; its Value and DisplayName match the GetValues entry for
        /// that code.
        /// </summary>
        private static DomainKeyPair _Venda = new DomainKeyPair { Value = "1", DisplayName = "Venda" };

        [FunctionalPoint(@"Value[1];DisplayName[Venda]")]
        public static DomainKeyPair Venda { get { return _Venda; } }

        private static DomainKeyPair _Devolucao = new DomainKeyPair { Value = "2", DisplayName = "Devolução" };

        [FunctionalPoint(@"Value[2];DisplayName[Devolução]")]
        public static DomainKeyPair Devolucao { get { return _Devolucao; } }

        private static DomainKeyPair _Todos = new DomainKeyPair { Value = "3", DisplayName = "Todos" };

        [FunctionalPoint(@"Value[3];DisplayName[Todos]")]
        public static DomainKeyPair Todos { get { return _Todos; } }
    }
}
