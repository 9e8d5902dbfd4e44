/*
 * Maps the string codes of phone types to display labels and to upper-case names, and exposes each
 * code as a static DomainKeyPair. GetValues fills one shared dictionary under a lock on its first
 * call and returns that instance on every later call. GetNames allocates a new dictionary on each
 * call. The eleven keys are the same in both dictionaries and in the static properties, so a code
 * taken from one of them resolves in the others.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
    public class DmvLxTipoTelefone
    {
        /// <summary>
        /// Stays null until GetValues first runs. It is then reused for the life of the process, so
        /// a change made through the returned reference is seen by all later callers.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Each call waits on this lock, even after the dictionary exists. The return reads the
            // reference after the lock is released.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Codes are grouped in ranges: 1 to 3 are mobile, 10 to 12 are landline, then 20,
                // 30, 40 and 50 are single types, and 99 is the catch-all. A new code must be a
                // string key that is not already used, or Add throws.
                domainValues.Add("1", "Celular Pessoal");
                domainValues.Add("2", "Celular Comercial");
                domainValues.Add("3", "Celular Corporativo");
                domainValues.Add("10", "Fixo Residencial");
                domainValues.Add("11", "Fixo Comercial");
                domainValues.Add("12", "Fixo Corporativo");
                domainValues.Add("20", "FAX");
                domainValues.Add("30", "Pager");
                // The label keeps its accent, while GetNames gives "RADIO" for the same key "40".
                // Compare on the key, not the label.
                domainValues.Add("40", "Rádio");
                domainValues.Add("50", "VOIP - Skype");
                domainValues.Add("99", "Outros");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Built anew each call. Its names drop accents and turn spaces and hyphens into
            // underscores, for example "50" becomes "VOIP_SKYPE" here but has a spaced, hyphenated
            // label in GetValues.
            Dictionary<string, string> nameValues = new Dictionary<string, string>();
            nameValues.Add("1", "CELULAR_PESSOAL");
            nameValues.Add("2", "CELULAR_COMERCIAL");
            nameValues.Add("3", "CELULAR_CORPORATIVO");
            nameValues.Add("10", "FIXO_RESIDENCIAL");
            nameValues.Add("11", "FIXO_COMERCIAL");
            nameValues.Add("12", "FIXO_CORPORATIVO");
            nameValues.Add("20", "FAX");
            nameValues.Add("30", "PAGER");
            nameValues.Add("40", "RADIO");
            nameValues.Add("50", "VOIP_SKYPE");
            nameValues.Add("99", "OUTROS");
            return nameValues;
        }

        /// <summary>
        /// Set once during static initialization and returned unchanged by the getter. The
        /// attribute string repeats the code and label in the Value[..];DisplayName[..] form.
        /// </summary>
        private static DomainKeyPair _CELULAR_PESSOAL = new DomainKeyPair() { Value = "1", DisplayName = "Celular Pessoal"  };
        [FunctionalPoint("Value[1];DisplayName[Celular Pessoal]")]
        public static DomainKeyPair CELULAR_PESSOAL
        {
            get
            {
                return _CELULAR_PESSOAL;
            }
        }

        private static DomainKeyPair _CELULAR_COMERCIAL = new DomainKeyPair() { Value = "2", DisplayName = "Celular Comercial"  };
        [FunctionalPoint("Value[2];DisplayName[Celular Comercial]")]
        public static DomainKeyPair CELULAR_COMERCIAL
        {
            get
            {
                return _CELULAR_COMERCIAL;
            }
        }

        private static DomainKeyPair _CELULAR_CORPORATIVO = new DomainKeyPair() { Value = "3", DisplayName = "Celular Corporativo"  };
        [FunctionalPoint("Value[3];DisplayName[Celular Corporativo]")]
        public static DomainKeyPair CELULAR_CORPORATIVO
        {
            get
            {
                return _CELULAR_CORPORATIVO;
            }
        }

        private static DomainKeyPair _FIXO_RESIDENCIAL = new DomainKeyPair() { Value = "10", DisplayName = "Fixo Residencial"  };
        [FunctionalPoint("Value[10];DisplayName[Fixo Residencial]")]
        public static DomainKeyPair FIXO_RESIDENCIAL
        {
            get
            {
                return _FIXO_RESIDENCIAL;
            }
        }

        private static DomainKeyPair _FIXO_COMERCIAL = new DomainKeyPair() { Value = "11", DisplayName = "Fixo Comercial"  };
        [FunctionalPoint("Value[11];DisplayName[Fixo Comercial]")]
        public static DomainKeyPair FIXO_COMERCIAL
        {
            get
            {
                return _FIXO_COMERCIAL;
            }
        }

        private static DomainKeyPair _FIXO_CORPORATIVO = new DomainKeyPair() { Value = "12", DisplayName = "Fixo Corporativo"  };
        [FunctionalPoint("Value[12];DisplayName[Fixo Corporativo]")]
        public static DomainKeyPair FIXO_CORPORATIVO
        {
            get
            {
                return _FIXO_CORPORATIVO;
            }
        }

        /// <summary>
        /// The label is upper case here, so it is the same text as its GetNames entry.
        /// </summary>
        private static DomainKeyPair _FAX = new DomainKeyPair() { Value = "20", DisplayName = "FAX"  };
        [FunctionalPoint("Value[20];DisplayName[FAX]")]
        public static DomainKeyPair FAX
        {
            get
            {
                return _FAX;
            }
        }

        private static DomainKeyPair _PAGER = new DomainKeyPair() { Value = "30", DisplayName = "Pager"  };
        [FunctionalPoint("Value[30];DisplayName[Pager]")]
        public static DomainKeyPair PAGER
        {
            get
            {
                return _PAGER;
            }
        }

        private static DomainKeyPair _RADIO = new DomainKeyPair() { Value = "40", DisplayName = "Rádio"  };
        [FunctionalPoint("Value[40];DisplayName[Rádio]")]
        public static DomainKeyPair RADIO
        {
            get
            {
                return _RADIO;
            }
        }

        private static DomainKeyPair _VOIP_SKYPE = new DomainKeyPair() { Value = "50", DisplayName = "VOIP - Skype"  };
        [FunctionalPoint("Value[50];DisplayName[VOIP - Skype]")]
        public static DomainKeyPair VOIP_SKYPE
        {
            get
            {
                return _VOIP_SKYPE;
            }
        }

        /// <summary>
        /// Same code and label as the catch-all "99" entry of GetValues.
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
    }
}
