/*
 * Maps the string codes of electronic address types to display labels and to upper-case names, and
 * exposes each code as a static DomainKeyPair. GetValues builds one dictionary on its first call
 * and returns that same instance from then on. GetNames builds a new dictionary on every call.
 * Both dictionaries use the same seven keys, and each static property carries the same code and
 * label as the matching GetValues entry.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
    public class DmvLxTipoEnderecoEletronico
    {
        /// <summary>
        /// Stays null until the first GetValues call and is never replaced after that, so every
        /// caller gets this one shared dictionary.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Every call takes the lock, so two threads that arrive before the dictionary exists
            // cannot both build it.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys are text, so a lookup must use the exact string: "99" matches, but "099"
                // does not. Add throws on a repeated key, so each code can appear only once.
                domainValues.Add("99", "Outros");
                domainValues.Add("20", "Rede Social");
                domainValues.Add("10", "Site");
                domainValues.Add("4", "E-mail NF-e");
                domainValues.Add("3", "E-mail Geral");
                domainValues.Add("2", "E-mail Pessoal");
                domainValues.Add("1", "E-mail Profissional");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // A new dictionary is built on each call, so a caller can change it without affecting
            // others. For example, key "4" gives "EMAIL_NFE" here and "E-mail NF-e" from
            // GetValues.
            Dictionary<string, string> nameValues = new Dictionary<string, string>();
            nameValues.Add("99", "OUTROS");
            nameValues.Add("20", "REDE_SOCIAL");
            nameValues.Add("10", "SITE");
            nameValues.Add("4", "EMAIL_NFE");
            nameValues.Add("3", "EMAIL_GERAL");
            nameValues.Add("2", "EMAIL_PESSOAL");
            nameValues.Add("1", "EMAIL_PROFISSIONAL");
            return nameValues;
        }

        /// <summary>
        /// Created once when the class is initialized; the getter returns this same object every
        /// time, and the attribute text repeats its code and label.
        /// </summary>
        private static DomainKeyPair _OUTROS = new DomainKeyPair() { Value = "99", DisplayName = "Outros"  };
        [FunctionalPoint("Value[99];DisplayName[Outros]")]
        public static DomainKeyPair OUTROS
        {
            get
            {
                return _OUTROS;
            }
        }

        private static DomainKeyPair _REDE_SOCIAL = new DomainKeyPair() { Value = "20", DisplayName = "Rede Social"  };
        [FunctionalPoint("Value[20];DisplayName[Rede Social]")]
        public static DomainKeyPair REDE_SOCIAL
        {
            get
            {
                return _REDE_SOCIAL;
            }
        }

        private static DomainKeyPair _SITE = new DomainKeyPair() { Value = "10", DisplayName = "Site"  };
        [FunctionalPoint("Value[10];DisplayName[Site]")]
        public static DomainKeyPair SITE
        {
            get
            {
                return _SITE;
            }
        }

        private static DomainKeyPair _EMAIL_NFE = new DomainKeyPair() { Value = "4", DisplayName = "E-mail NF-e"  };
        [FunctionalPoint("Value[4];DisplayName[E-mail NF-e]")]
        public static DomainKeyPair EMAIL_NFE
        {
            get
            {
                return _EMAIL_NFE;
            }
        }

        private static DomainKeyPair _EMAIL_GERAL = new DomainKeyPair() { Value = "3", DisplayName = "E-mail Geral"  };
        [FunctionalPoint("Value[3];DisplayName[E-mail Geral]")]
        public static DomainKeyPair EMAIL_GERAL
        {
            get
            {
                return _EMAIL_GERAL;
            }
        }

        private static DomainKeyPair _EMAIL_PESSOAL = new DomainKeyPair() { Value = "2", DisplayName = "E-mail Pessoal"  };
        [FunctionalPoint("Value[2];DisplayName[E-mail Pessoal]")]
        public static DomainKeyPair EMAIL_PESSOAL
        {
            get
            {
                return _EMAIL_PESSOAL;
            }
        }

        private static DomainKeyPair _EMAIL_PROFISSIONAL = new DomainKeyPair() { Value = "1", DisplayName = "E-mail Profissional"  };
        [FunctionalPoint("Value[1];DisplayName[E-mail Profissional]")]
        public static DomainKeyPair EMAIL_PROFISSIONAL
        {
            get
            {
                return _EMAIL_PROFISSIONAL;
            }
        }
    }
}
