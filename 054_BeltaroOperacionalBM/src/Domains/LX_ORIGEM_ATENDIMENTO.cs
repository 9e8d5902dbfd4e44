/*
 * Names four sales-origin options with codes "1" to "4", each a shared DomainKeyPair exposed
 * through a static property. GetValues and GetNames return new dictionaries from code to display
 * text and from code to property name.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_ORIGEM_ATENDIMENTO
    {
        private static DomainKeyPair _VendaLojaFisica = new DomainKeyPair { Value = "1", DisplayName = "Venda Loja Física" };
        private static DomainKeyPair _VendaDireta = new DomainKeyPair { Value = "2", DisplayName = "Venda Direta" };
        private static DomainKeyPair _Ecommerce = new DomainKeyPair { Value = "3", DisplayName = "Ecommerce" };
        private static DomainKeyPair _Televenda = new DomainKeyPair { Value = "4", DisplayName = "Televenda" };

        /// <summary>
        /// Each call allocates a new four-entry dictionary. GetValues()["1"] gives "Venda Loja
        /// Física" with its accent, while GetNames()["1"] gives "VendaLojaFisica" without it.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "Venda Loja Física");
            returnValue.Add("2", "Venda Direta");
            returnValue.Add("3", "Ecommerce");
            returnValue.Add("4", "Televenda");
            return returnValue;
        }

        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "VendaLojaFisica");
            returnValue.Add("2", "VendaDireta");
            // For "3" and "4" the property name and the display text are the same string, so both
            // dictionaries return "Ecommerce" and "Televenda".
            returnValue.Add("3", "Ecommerce");
            returnValue.Add("4", "Televenda");
            return returnValue;
        }

        ///<summary>
        /// Venda Loja Física
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Venda Loja Física]")]
        public static DomainKeyPair VendaLojaFisica { get { return _VendaLojaFisica; } }

        ///<summary>
        /// Venda Direta
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[Venda Direta]")]
        public static DomainKeyPair VendaDireta { get { return _VendaDireta; } }

        ///<summary>
        /// Ecommerce
        ///</summary>
        [FunctionalPoint("Value[3];DisplayName[Ecommerce]")]
        public static DomainKeyPair Ecommerce { get { return _Ecommerce; } }

        ///<summary>
        /// Televenda
        ///</summary>
        [FunctionalPoint("Value[4];DisplayName[Televenda]")]
        public static DomainKeyPair Televenda { get { return _Televenda; } }
    }
}
