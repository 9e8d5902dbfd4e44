/*
 * Maps three fiscal item types ("1" non-productive, "2" productive, "3" service) to display texts
 * and member-style names. It exposes each as a static DomainKeyPair property with the matching
 * code and text.
 */
using System.Collections.Generic;

using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_TIPO_ITEM_FISCAL
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            // Only the first call under the lock fills the map; later calls return the same shared
            // instance, so edits by one caller reach all others.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Não Produtivo");
                domainValues.Add("2", "Produtivo");
                domainValues.Add("3", "Serviço");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // Built fresh on each call. The names drop accents, so "1" is "NaoProdutivo" here and
            // "Não Produtivo" in GetValues.
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "NaoProdutivo");
            names.Add("2", "Produtivo");
            names.Add("3", "Servico");
            return names;
        }
        private static DomainKeyPair _NaoProdutivo = new DomainKeyPair() { Value = "1", DisplayName = "Não Produtivo" };

        /// <summary>
        /// The attribute string repeats Value and DisplayName and must be kept equal to the
        /// initializer above.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Não Produtivo]")]
        public static DomainKeyPair NaoProdutivo
        {
            get { return _NaoProdutivo; }
        }
        private static DomainKeyPair _Produtivo = new DomainKeyPair() { Value = "2", DisplayName = "Produtivo" };

        [FunctionalPoint("Value[2];DisplayName[Produtivo]")]
        public static DomainKeyPair Produtivo
        {
            get { return _Produtivo; }
        }
        private static DomainKeyPair _Servico = new DomainKeyPair() { Value = "3", DisplayName = "Serviço" };

        [FunctionalPoint("Value[3];DisplayName[Serviço]")]
        public static DomainKeyPair Servico
        {
            get { return _Servico; }
        }
    }
}
