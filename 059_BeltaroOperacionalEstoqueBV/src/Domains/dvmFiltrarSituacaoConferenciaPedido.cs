/*
 * Offers the same five filter codes, "1" to "5", and the same property names as
 * dvmFiltrarSituacaoConferencia, but the labels for "4" and "5" speak of pedidos instead of
 * romaneios. Labels come from a cached dictionary in GetValues, and names from a dictionary that
 * GetNames rebuilds on each call. Each code also has a static DomainKeyPair property.
 */
namespace Beltaro.Operacional.Estoque.BV.Domains
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    public class dvmFiltrarSituacaoConferenciaPedido {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// The codes match those of dvmFiltrarSituacaoConferencia, so a stored code alone does not
        /// tell which of the two classes produced it; the caller must know which list applies.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            // This is a lazy, shared cache built under a lock. Every caller gets the same instance.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Only "4" and "5" differ in wording from the romaneio filter; "1", "2" and "3"
                // carry identical text, trailing spaces included.
                domainValues.Add("4", "Exibir pedido a conferir");
                domainValues.Add("2", "Exibir conferências em andamento - Somente itens pendentes ");
                domainValues.Add("3", "Exibir conferências em andamento - Todos os itens ");
                domainValues.Add("1", "Exibir conferências finalizadas");
                domainValues.Add("5", "Exibir pedidos - Todos os status (Inclusive a Conferir)");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // For codes "1" to "4" the name equals the property name; for example, "2" gives
            // emAndamentoPendentes.
            d.Add("4", "aConferir");
            d.Add("2", "emAndamentoPendentes");
            d.Add("3", "emAndamentoTodos");
            d.Add("1", "finalizadas");
            d.Add("5", "independeStatus ");
            return d;
        }
        /// <summary>
        /// The attribute string and the backing field both repeat Value "4" and its label. A change
        /// to any one of the three copies must be made in all of them.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Exibir pedido a conferir]")]
        public static DomainKeyPair aConferir {
            get {
                return _aConferir;
            }
        }
        [FunctionalPoint("Value[2];DisplayName[Exibir conferências em andamento - Somente itens pendentes ]")]
        public static DomainKeyPair emAndamentoPendentes {
            get {
                return _emAndamentoPendentes;
            }
        }
        [FunctionalPoint("Value[3];DisplayName[Exibir conferências em andamento - Todos os itens ]")]
        public static DomainKeyPair emAndamentoTodos {
            get {
                return _emAndamentoTodos;
            }
        }
        [FunctionalPoint("Value[1];DisplayName[Exibir conferências finalizadas]")]
        public static DomainKeyPair finalizadas {
            get {
                return _finalizadas;
            }
        }
        [FunctionalPoint("Value[5];DisplayName[Exibir pedidos - Todos os status (Inclusive a Conferir)]")]
        public static DomainKeyPair independeStatus {
            get {
                return _independeStatus;
            }
        }
        
        /// <summary>
        /// Static initializers create these pairs once on first use of the class, and the
        /// properties return those same instances on every read.
        /// </summary>
        private static DomainKeyPair _aConferir = new DomainKeyPair() { Value = "4", DisplayName = "Exibir pedido a conferir" };
        private static DomainKeyPair _emAndamentoPendentes = new DomainKeyPair() { Value = "2", DisplayName = "Exibir conferências em andamento - Somente itens pendentes " };
        private static DomainKeyPair _emAndamentoTodos = new DomainKeyPair() { Value = "3", DisplayName = "Exibir conferências em andamento - Todos os itens " };
        private static DomainKeyPair _finalizadas = new DomainKeyPair() { Value = "1", DisplayName = "Exibir conferências finalizadas" };
        private static DomainKeyPair _independeStatus = new DomainKeyPair() { Value = "5", DisplayName = "Exibir pedidos - Todos os status (Inclusive a Conferir)" };
    }
}
