/*
 * Defines a three-entry payment-type filter domain with codes "1" to "3". Each entry appears as a
 * static DomainKeyPair property backed by a private field built once. The same codes also appear
 * in two dictionaries that are rebuilt per call: code to display text from GetValues, and code to
 * property name from GetNames.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_FILTRO_TIPO_PGTO
    {
        [FunctionalPoint("Value[1];DisplayName[Tipos participantes]")]
        public static DomainKeyPair TiposSelecionados
        {
            get
            {
                return _TiposSelecionados;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Tipos não participantes]")]
        public static DomainKeyPair TiposNaoSelecionados
        {
            get
            {
                return _TiposNaoSelecionados;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Todos os tipos]")]
        public static DomainKeyPair TodoTipos
        {
            get
            {
                return _TodoTipos;
            }
        }

        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add("1", "Tipos participantes");
            values.Add("2", "Tipos não participantes");
            values.Add("3", "Todos os tipos");

            return values;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();

            names.Add("1", "TiposSelecionados");
            names.Add("2", "TiposNaoSelecionados");
            names.Add("3", "TodoTipos");

            return names;
        }

        /// <summary>
        /// These instances are created once, and the properties return the same objects on every
        /// access, so a change to Value or DisplayName on a returned object would be seen by every
        /// caller.
        /// </summary>
        private static DomainKeyPair _TiposSelecionados = new DomainKeyPair { Value = "1", DisplayName = "Tipos participantes" };

        private static DomainKeyPair _TiposNaoSelecionados = new DomainKeyPair { Value = "2", DisplayName = "Tipos não participantes" };

        private static DomainKeyPair _TodoTipos = new DomainKeyPair { Value = "3", DisplayName = "Todos os tipos" };

    }
}
