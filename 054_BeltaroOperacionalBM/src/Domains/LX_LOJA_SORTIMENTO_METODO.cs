/*
 * Enumerates six methods for a store assortment, kept as shared DomainKeyPair instances. GetValues
 * and GetNames rebuild code-to-text and code-to-property-name dictionaries on each call. The codes
 * are "1" to "4", then "8" and "9", with nothing in between.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_LOJA_SORTIMENTO_METODO
    {
        /// <summary>
        /// Each field is created once, when the class is first used, and its property returns it
        /// unchanged, so every caller sees the same object.
        /// </summary>
        private static DomainKeyPair _VendaPeriodo = new DomainKeyPair { Value = "1", DisplayName = "Venda Período" };
        private static DomainKeyPair _EstoqueMinimo = new DomainKeyPair { Value = "2", DisplayName = "Estoque Mínimo" };
        private static DomainKeyPair _EstoqueIdeal = new DomainKeyPair { Value = "3", DisplayName = "Estoque Ideal" };
        /// <summary>
        /// The display text "Calcular Estoque Ideal" uses a different word order from the property
        /// name EstoqueIdealCalculado, and GetNames returns the property name.
        /// </summary>
        private static DomainKeyPair _EstoqueIdealCalculado = new DomainKeyPair { Value = "4", DisplayName = "Calcular Estoque Ideal" };
        private static DomainKeyPair _Importacao = new DomainKeyPair { Value = "8", DisplayName = "Importação" };
        private static DomainKeyPair _Digitacao = new DomainKeyPair { Value = "9", DisplayName = "Digitação Mínimo, Máximo e Ideal" };

        /// <summary>
        /// Returns six entries. Looking up an absent code such as "5" with the indexer throws
        /// KeyNotFoundException, so TryGetValue is the call to use when the code comes from stored
        /// data.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "Venda Período");
            returnValue.Add("2", "Estoque Mínimo");
            returnValue.Add("3", "Estoque Ideal");
            returnValue.Add("4", "Calcular Estoque Ideal");
            returnValue.Add("8", "Importação");
            returnValue.Add("9", "Digitação Mínimo, Máximo e Ideal");
            return returnValue;
        }

        /// <summary>
        /// GetNames()["9"] returns "Digitacao", the short property name, not the longer display
        /// text "Digitação Mínimo, Máximo e Ideal".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "VendaPeriodo");
            returnValue.Add("2", "EstoqueMinimo");
            returnValue.Add("3", "EstoqueIdeal");
            returnValue.Add("4", "EstoqueIdealCalculado");
            returnValue.Add("8", "Importacao");
            returnValue.Add("9", "Digitacao");
            return returnValue;
        }

        ///<summary>
        /// Venda Período
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Venda Período]")]
        public static DomainKeyPair VendaPeriodo { get { return _VendaPeriodo; } }

        ///<summary>
        /// Estoque Mínimo
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[Estoque Mínimo]")]
        public static DomainKeyPair EstoqueMinimo { get { return _EstoqueMinimo; } }

        ///<summary>
        /// Estoque Ideal
        ///</summary>
        [FunctionalPoint("Value[3];DisplayName[Estoque Ideal]")]
        public static DomainKeyPair EstoqueIdeal { get { return _EstoqueIdeal; } }

        ///<summary>
        /// Calcular Estoque Ideal
        ///</summary>
        [FunctionalPoint("Value[4];DisplayName[Calcular Estoque Ideal]")]
        public static DomainKeyPair EstoqueIdealCalculado { get { return _EstoqueIdealCalculado; } }

        ///<summary>
        /// Importação
        ///</summary>
        [FunctionalPoint("Value[8];DisplayName[Importação]")]
        public static DomainKeyPair Importacao { get { return _Importacao; } }

        ///<summary>
        /// Digitação Mínimo, Máximo e Ideal
        ///</summary>
        [FunctionalPoint("Value[9];DisplayName[Digitação Mínimo, Máximo e Ideal]")]
        public static DomainKeyPair Digitacao { get { return _Digitacao; } }
    }
}
