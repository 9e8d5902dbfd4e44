/*
 * Defines a three-entry operation filter domain with codes "1" to "3". Each entry is available as
 * a shared DomainKeyPair through a static property. Each is also available as a code-to-text pair
 * from GetValues or a code-to-property-name pair from GetNames. The properties hand back objects
 * created once by the private field initializers, and both methods build fresh dictionaries on
 * each call.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_FILTRO_TIPO_OPERACAO
    {
        [FunctionalPoint("Value[1];DisplayName[Operações participantes]")]
        public static DomainKeyPair OperacoesSelecionadas
        {
            get
            {
                return _OperacoesSelecionadas;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Operações não participantes]")]
        public static DomainKeyPair OperacoesNaoSelecionadas
        {
            get
            {
                return _OperacoesNaoSelecionadas;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Todas as operações]")]
        public static DomainKeyPair TodasOperacoes
        {
            get
            {
                return _TodasOperacoes;
            }
        }

        /// <summary>
        /// The codes and texts here mirror the three backing fields below. Dictionary.Add throws
        /// ArgumentException on a repeated key, so any new entry needs a fresh code.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add("1", "Operações participantes");
            values.Add("2", "Operações não participantes");
            values.Add("3", "Todas as operações");

            return values;
        }

        /// <summary>
        /// Maps each code to the name of the property that exposes it, so "2" gives
        /// "OperacoesNaoSelecionadas".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();

            names.Add("1", "OperacoesSelecionadas");
            names.Add("2", "OperacoesNaoSelecionadas");
            names.Add("3", "TodasOperacoes");

            return names;
        }

        private static DomainKeyPair _OperacoesSelecionadas = new DomainKeyPair { Value = "1", DisplayName = "Operações participantes" };

        private static DomainKeyPair _OperacoesNaoSelecionadas = new DomainKeyPair { Value = "2", DisplayName = "Operações não participantes" };

        private static DomainKeyPair _TodasOperacoes = new DomainKeyPair { Value = "3", DisplayName = "Todas as operações" };

    }
}
