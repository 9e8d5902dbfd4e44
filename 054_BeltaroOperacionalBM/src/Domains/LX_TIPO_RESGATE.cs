/*
 * Defines a two-entry redemption type domain, with "1" for Desconto and "2" for Pagamento. Each
 * entry is a shared DomainKeyPair exposed by a static property. GetValues and GetNames rebuild
 * code-keyed dictionaries on each call.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_TIPO_RESGATE
    {
        [FunctionalPoint("Value[1];DisplayName[Desconto]")]
        public static DomainKeyPair Desconto
        {
            get
            {
                return _Desconto;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Pagamento]")]
        public static DomainKeyPair Pagamento
        {
            get
            {
                return _Pagamento;
            }
        }

        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add("1", "Desconto");
            values.Add("2", "Pagamento");

            return values;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();

            names.Add("1", "Desconto");
            names.Add("2", "Pagamento");

            return names;
        }

        /// <summary>
        /// These fields are initialized before any static member of the class is first used, so
        /// Desconto and Pagamento never return null when read.
        /// </summary>
        private static DomainKeyPair _Desconto = new DomainKeyPair { Value = "1", DisplayName = "Desconto" };

        private static DomainKeyPair _Pagamento = new DomainKeyPair { Value = "2", DisplayName = "Pagamento" };

    }
}
