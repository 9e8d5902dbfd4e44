/*
 * Gives three intermediary-type codes, "1" to "3", a display label, a code name and a
 * DomainKeyPair. GetValues fills a static map once under a lock and returns that same object on
 * later calls. GetNames returns a fresh map each time. The private fields are created at type
 * initialization, and every property getter returns its field unchanged.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_DI_TIPO_INTERMEDIO
    {
        static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // Keys must stay distinct, because Dictionary.Add throws ArgumentException on a
                // repeated key.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Importação por Conta e Ordem");
                domainValues.Add("1", "Importação por Conta Própria");
                domainValues.Add("3", "Importação por Encomenda;");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            var names = new Dictionary<string, string>();
            names.Add("2", "ContaOrdem");
            names.Add("1", "ContaPropria");
            names.Add("3", "Encomenda");
            return names;
        }

        private static DomainKeyPair _ContaOrdem = new DomainKeyPair { Value = "2", DisplayName = "Importação por Conta e Ordem" };
        private static DomainKeyPair _ContaPropria = new DomainKeyPair { Value = "1", DisplayName = "Importação por Conta Própria" };
        /// <summary>
        /// Value and DisplayName here repeat the entry for "3" in GetValues and the text of the
        /// attribute above Encomenda. Changing one without the others lets the three disagree.
        /// </summary>
        private static DomainKeyPair _Encomenda = new DomainKeyPair { Value = "3", DisplayName = "Importação por Encomenda;" };

        [FunctionalPoint("Value[2];DisplayName[Importação por Conta e Ordem]")]
        public static DomainKeyPair ContaOrdem
        {
            get
            {

                return _ContaOrdem;
            }
        }

        [FunctionalPoint("Value[1];DisplayName[Importação por Conta Própria]")]
        public static DomainKeyPair ContaPropria
        {
            get
            {

                return _ContaPropria;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Importação por Encomenda;]")]
        public static DomainKeyPair Encomenda
        {
            get
            {

                return _Encomenda;
            }
        }

    }
}
