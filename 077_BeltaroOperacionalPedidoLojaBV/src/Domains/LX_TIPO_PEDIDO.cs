// Domain list of the Operacional.PedidoLoja views and use cases (missing from the first commit; they name it), the same list
// as the copy in another module's Domains folder.
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.Domains
{
    #region CRIADO AUTOMATICO
    /// <summary>
    /// Each of the four order types is kept in three matching forms: an entry of GetValues (code to
    /// display text), an entry of GetNames (code to property name) and a shared DomainKeyPair
    /// behind a static property. A new type needs the same code in all three.
    /// </summary>
    public class LX_TIPO_PEDIDO
    {
        /// <summary>
        /// Builds a new dictionary on every call, so a caller may change it without affecting other
        /// callers. Add throws on a repeated key, which keeps the codes unique. Example:
        /// GetValues()["2"] gives "Pedido ecommerce".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("1", "Pré venda");
            dictionary.Add("2", "Pedido ecommerce");
            dictionary.Add("3", "Lista de presente");
            dictionary.Add("4", "Lista de Desejos");
            return dictionary;
        }

        /// <summary>
        /// Has the same keys as GetValues, but each maps to the name of the static property that
        /// holds that type, for example "3" to "ListaPresente".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("1", "PreVenda");
            dictionary.Add("2", "PedidoEcommerce");
            dictionary.Add("3", "ListaPresente");
            dictionary.Add("4", "ListaDesejos");
            return dictionary;
        }

        /// <summary>
        /// Description: PreVenda
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Pré venda]")]
        public static DomainKeyPair PreVenda
        {
            get { return _PreVenda; }
        }

        /// <summary>
        /// Description: PedidoEcommerce
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Pedido ecommerce]")]
        public static DomainKeyPair PedidoEcommerce
        {
            get { return _PedidoEcommerce; }
        }

        /// <summary>
        /// Description: ListaPresente
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Lista de presente]")]
        public static DomainKeyPair ListaPresente
        {
            get { return _ListaPresente; }
        }

        /// <summary>
        /// Description: ListaDesejos
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Lista de Desejos]")]
        public static DomainKeyPair ListaDesejos
        {
            get { return _ListaDesejos; }
        }

        #region [Variables]

        /// <summary>
        /// Each pair is created once with the class and returned by its property on every read, so
        /// all callers share one instance. Its Value must equal the dictionary key and the value in
        /// the FunctionalPoint text.
        /// </summary>
        private static DomainKeyPair _PreVenda = new DomainKeyPair() { Value = "1", DisplayName = "Pré venda" };
        private static DomainKeyPair _PedidoEcommerce = new DomainKeyPair() { Value = "2", DisplayName = "Pedido ecommerce" };
        private static DomainKeyPair _ListaPresente = new DomainKeyPair() { Value = "3", DisplayName = "Lista de presente" };
        private static DomainKeyPair _ListaDesejos = new DomainKeyPair() { Value = "4", DisplayName = "Lista de Desejos" };


        #endregion

    }
    #endregion
}
