/*
 * Maps commission-type codes "1" and "2" to labels and exposes each as a static DomainKeyPair.
 * GetValues lazily creates one shared dictionary under a lock; GetNames returns a new dictionary
 * per call with the same pairs, accents included.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
    public class LX_TIPO_COMISSAO
    {
        /// <summary>
        /// Assigned only inside the lock and never reset afterwards.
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
                // Keys are strings, and each may be added once or Add throws.
                domainValues.Add("1", "Oficial");
                domainValues.Add("2", "Simulação");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> nameValues = new Dictionary<string, string>();
            nameValues.Add("1", "Oficial");
            nameValues.Add("2", "Simulação");
            return nameValues;
        }

        private static DomainKeyPair _Oficial = new DomainKeyPair() { Value = "1", DisplayName = "Oficial"  };
        [FunctionalPoint("Value[1];DisplayName[Oficial]")]
        public static DomainKeyPair Oficial
        {
            get
            {
                return _Oficial;
            }
        }

        /// <summary>
        /// The identifier keeps the accented letters, which C# allows. Code must refer to it with
        /// that exact spelling.
        /// </summary>
        private static DomainKeyPair _Simulação = new DomainKeyPair() { Value = "2", DisplayName = "Simulação"  };
        [FunctionalPoint("Value[2];DisplayName[Simulação]")]
        public static DomainKeyPair Simulação
        {
            get
            {
                return _Simulação;
            }
        }
    }
}
