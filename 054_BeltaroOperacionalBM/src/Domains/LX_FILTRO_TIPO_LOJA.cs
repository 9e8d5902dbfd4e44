/*
 * Defines a fixed three-entry store filter domain with codes "1" to "3". Each entry is exposed as
 * a shared DomainKeyPair and also appears in two lookup dictionaries keyed by the same code
 * strings. The static properties return instances that the field initializers build once, while
 * GetValues and GetNames build new dictionaries on every call.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_FILTRO_TIPO_LOJA
    {
        /// <summary>
        /// The attribute string repeats the Value and DisplayName of the backing field, so keep the
        /// two in step whenever either one changes.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Lojas participantes]")]
        public static DomainKeyPair LojasSelecionadas
        {
            get
            {
                return _LojasSelecionadas;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Lojas não participantes]")]
        public static DomainKeyPair LojasNaoSelecionadas
        {
            get
            {
                return _LojasNaoSelecionadas;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Todas as lojas]")]
        public static DomainKeyPair TodasLojas
        {
            get
            {
                return _TodasLojas;
            }
        }

        /// <summary>
        /// Each call returns a new dictionary from code to display text, so a caller that edits its
        /// copy does not affect any other caller.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add("1", "Lojas participantes");
            values.Add("2", "Lojas não participantes");
            values.Add("3", "Todas as lojas");

            return values;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();

            names.Add("1", "LojasSelecionadas");
            names.Add("2", "LojasNaoSelecionadas");
            names.Add("3", "TodasLojas");

            return names;
        }

        private static DomainKeyPair _LojasSelecionadas = new DomainKeyPair { Value = "1", DisplayName = "Lojas participantes" };

        private static DomainKeyPair _LojasNaoSelecionadas = new DomainKeyPair { Value = "2", DisplayName = "Lojas não participantes" };

        private static DomainKeyPair _TodasLojas = new DomainKeyPair { Value = "3", DisplayName = "Todas as lojas" };

    }
}
