/*
 * Lists the three intermediation kinds of an import, keyed "1" to "3", as new dictionaries from
 * code to display text and to member name, and as shared DomainKeyPair instances. The attribute
 * text on each property repeats the same value and display name, so an edit to one code must be
 * made in all four places.
 */
using System.Collections.Generic;

using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_DI_TIPO_INTERMEDIO
    {
        public static Dictionary<string, string> GetValues()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "Importação por Conta Própria");
            retorno.Add("2", "Importação por Conta e Ordem");
            retorno.Add("3", "Importação por Encomenda;");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "ContaPropria");
            retorno.Add("2", "ContaOrdem");
            retorno.Add("3", "Encomenda");
            return retorno;
        }
		
        #region Listagem dos possíveis valores do campo LX_DI_TIPO_INTERMEDIO

        /// <summary>
        /// Each getter returns the instance stored in its static field, so every caller receives
        /// the same object rather than a new one.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Importação por Conta Própria]")]
        public static DomainKeyPair ContaPropria { get { return _ContaPropria; } }

        [FunctionalPoint("Value[2];DisplayName[Importação por Conta e Ordem]")]
        public static DomainKeyPair ContaOrdem { get { return _ContaOrdem; } }

        [FunctionalPoint("Value[3];DisplayName[Importação por Encomenda;]")]
        public static DomainKeyPair Encomenda { get { return _Encomenda; } }

        private static DomainKeyPair _ContaPropria = new DomainKeyPair(){ Value = "1", DisplayName = "Importação por Conta Própria"};private static DomainKeyPair _ContaOrdem = new DomainKeyPair(){ Value = "2", DisplayName = "Importação por Conta e Ordem"};private static DomainKeyPair _Encomenda = new DomainKeyPair(){ Value = "3", DisplayName = "Importação por Encomenda;"};

        #endregion
    }
}
