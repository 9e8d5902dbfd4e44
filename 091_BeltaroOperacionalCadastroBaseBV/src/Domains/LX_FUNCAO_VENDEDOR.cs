/*
 * Maps the three seller-role codes to labels and exposes each code as a static DomainKeyPair.
 * GetValues lazily builds one shared dictionary under a lock, and GetNames builds a new one per
 * call. For this domain the names equal the labels, so both methods return the same pairs; only
 * the sharing differs.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
    public class LX_FUNCAO_VENDEDOR
    {
        /// <summary>
        /// Filled on the first GetValues call and then returned as the same instance forever.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys are strings added in descending order. Looking up "3" yields "Caixa", and a
                // repeated key would make Add throw.
                domainValues.Add("3", "Caixa");
                domainValues.Add("2", "Gerente");
                domainValues.Add("1", "Vendedor");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Because a new dictionary is built on each call, callers may change the result
            // freely.
            Dictionary<string, string> nameValues = new Dictionary<string, string>();
            nameValues.Add("3", "Caixa");
            nameValues.Add("2", "Gerente");
            nameValues.Add("1", "Vendedor");
            return nameValues;
        }

        /// <summary>
        /// Shared instance returned by the Caixa getter, created during static initialization.
        /// </summary>
        private static DomainKeyPair _Caixa = new DomainKeyPair() { Value = "3", DisplayName = "Caixa"  };
        [FunctionalPoint("Value[3];DisplayName[Caixa]")]
        public static DomainKeyPair Caixa
        {
            get
            {
                return _Caixa;
            }
        }

        private static DomainKeyPair _Gerente = new DomainKeyPair() { Value = "2", DisplayName = "Gerente"  };
        [FunctionalPoint("Value[2];DisplayName[Gerente]")]
        public static DomainKeyPair Gerente
        {
            get
            {
                return _Gerente;
            }
        }

        private static DomainKeyPair _Vendedor = new DomainKeyPair() { Value = "1", DisplayName = "Vendedor"  };
        [FunctionalPoint("Value[1];DisplayName[Vendedor]")]
        public static DomainKeyPair Vendedor
        {
            get
            {
                return _Vendedor;
            }
        }
    }
}
