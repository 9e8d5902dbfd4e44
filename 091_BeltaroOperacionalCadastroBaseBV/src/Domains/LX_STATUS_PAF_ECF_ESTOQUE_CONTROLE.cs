/*
 * Maps the two status codes, "1" and "2", to labels and exposes each one as a static
 * DomainKeyPair. GetValues creates its dictionary once under a lock and returns it to every
 * caller. GetNames returns a new dictionary with identical pairs on each call.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
    public class LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE
    {
        /// <summary>
        /// Null until the first GetValues call, then kept and shared.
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
                // Keys are strings, so "2" resolves to "Aprovado" but the integer 2 cannot be used
                // for the lookup.
                domainValues.Add("2", "Aprovado");
                domainValues.Add("1", "Gerado");
            }
            }

            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> nameValues = new Dictionary<string, string>();
            nameValues.Add("2", "Aprovado");
            nameValues.Add("1", "Gerado");
            return nameValues;
        }

        /// <summary>
        /// Built once during static initialization; the getter returns this same object.
        /// </summary>
        private static DomainKeyPair _Aprovado = new DomainKeyPair() { Value = "2", DisplayName = "Aprovado"  };
        [FunctionalPoint("Value[2];DisplayName[Aprovado]")]
        public static DomainKeyPair Aprovado
        {
            get
            {
                return _Aprovado;
            }
        }

        private static DomainKeyPair _Gerado = new DomainKeyPair() { Value = "1", DisplayName = "Gerado"  };
        [FunctionalPoint("Value[1];DisplayName[Gerado]")]
        public static DomainKeyPair Gerado
        {
            get
            {
                return _Gerado;
            }
        }
    }
}
