/*
 * Defines three coded purchase-generation states as shared DomainKeyPair instances. GetValues and
 * GetNames rebuild dictionaries of display text and property name, keyed by those codes, on each
 * call.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_STATUS_GERACAO_COMPRA
    {
        private static DomainKeyPair _GerarCompra = new DomainKeyPair { Value = "1", DisplayName = "Gerar Compra" };
        private static DomainKeyPair _NaoGerarCompra = new DomainKeyPair { Value = "2", DisplayName = "Não Gerar Compra" };
        private static DomainKeyPair _CompraGerada = new DomainKeyPair { Value = "3", DisplayName = "Compra Gerada" };

        /// <summary>
        /// Returns a new three-entry dictionary per call, so adding to it at a call site never
        /// changes the static fields or later results.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "Gerar Compra");
            returnValue.Add("2", "Não Gerar Compra");
            returnValue.Add("3", "Compra Gerada");
            return returnValue;
        }

        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "GerarCompra");
            // The names match the property names letter for letter, so "2" gives "NaoGerarCompra"
            // without the tilde found in the display text.
            returnValue.Add("2", "NaoGerarCompra");
            returnValue.Add("3", "CompraGerada");
            return returnValue;
        }

        ///<summary>
        /// Gerar Compra
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Gerar Compra]")]
        public static DomainKeyPair GerarCompra { get { return _GerarCompra; } }

        ///<summary>
        /// Não Gerar Compra
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[Não Gerar Compra]")]
        public static DomainKeyPair NaoGerarCompra { get { return _NaoGerarCompra; } }

        ///<summary>
        /// Compra Gerada
        ///</summary>
        [FunctionalPoint("Value[3];DisplayName[Compra Gerada]")]
        public static DomainKeyPair CompraGerada { get { return _CompraGerada; } }
    }
}
