/*
 * Defines a three-state record status domain with codes "1" for Pendente, "2" for Enviando and "3"
 * for Enviado. Each state is a shared DomainKeyPair that a private field creates once and a static
 * property exposes. GetValues and GetNames build new code-keyed dictionaries on every call.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{

    public class LX_STATUS_REGISTRO
    {

        [FunctionalPoint("Value[1];DisplayName[Pendente]")]
        public static DomainKeyPair Pendente
        {
            get
            {
                return _Pendente;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Enviando]")]
        public static DomainKeyPair Enviando
        {
            get
            {
                return _Enviando;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Enviado]")]
        public static DomainKeyPair Enviado
        {
            get
            {
                return _Enviado;
            }
        }

        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add("1", "Pendente");
            values.Add("2", "Enviando");
            values.Add("3", "Enviado");

            return values;
        }

        /// <summary>
        /// Each property name equals its display text, so this returns the same pairs as GetValues,
        /// though the two dictionaries are separate objects.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();

            names.Add("1", "Pendente");
            names.Add("2", "Enviando");
            names.Add("3", "Enviado");

            return names;
        }



        /// <summary>
        /// The codes run from "1" to "3" in the order the properties are declared.
        /// </summary>
        private static DomainKeyPair _Pendente = new DomainKeyPair { Value = "1", DisplayName = "Pendente" };

        private static DomainKeyPair _Enviando = new DomainKeyPair { Value = "2", DisplayName = "Enviando" };

        private static DomainKeyPair _Enviado = new DomainKeyPair { Value = "3", DisplayName = "Enviado" };
    }
}
