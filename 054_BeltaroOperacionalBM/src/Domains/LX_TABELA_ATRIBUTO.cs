/*
 * Enumerates four table kinds by the codes "1" to "4": article, customer, SKU variant and store.
 * GetValues returns the display text and GetNames the uppercase identifiers, each as a fresh
 * dictionary per call. The four properties return fixed DomainKeyPair objects initialized below.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_TABELA_ATRIBUTO
    {
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Artigo");
            values.Add("2", "Cliente");
            values.Add("3", "Variante Sku");
            values.Add("4", "LOJA");
            return values;
        }
        /// <summary>
        /// Names are the property identifiers, so VARIANTE_SKU keeps its underscore where the
        /// display text "Variante Sku" has a space.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "ARTIGO");
            values.Add("2", "CLIENTE");
            values.Add("3", "VARIANTE_SKU");
            values.Add("4", "LOJA");
            return values;
        }

        [FunctionalPoint("Value[1];DisplayName[Artigo]")]
        public static DomainKeyPair ARTIGO { get { return _ARTIGO; } }

        [FunctionalPoint("Value[2];DisplayName[Cliente]")]
        public static DomainKeyPair CLIENTE { get { return _CLIENTE; } }

        [FunctionalPoint("Value[3];DisplayName[Variante Sku]")]
        public static DomainKeyPair VARIANTE_SKU { get { return _VARIANTE_SKU; } }

        [FunctionalPoint("Value[4];DisplayName[LOJA]")]
        public static DomainKeyPair LOJA { get { return _LOJA; } }

        #region Variaveis Auxiliares
        private static DomainKeyPair _ARTIGO = new DomainKeyPair() { Value = "1", DisplayName = "Artigo" };
        private static DomainKeyPair _CLIENTE = new DomainKeyPair() { Value = "2", DisplayName = "Cliente" };
        private static DomainKeyPair _VARIANTE_SKU = new DomainKeyPair() { Value = "3", DisplayName = "Variante Sku" };
        /// <summary>
        /// LOJA is the one entry whose display text is all uppercase, so display text and name
        /// coincide for code "4".
        /// </summary>
        private static DomainKeyPair _LOJA = new DomainKeyPair() { Value = "4", DisplayName = "LOJA" };
        #endregion Variaveis Auxiliares

    }
}
