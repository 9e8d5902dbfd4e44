/*
 * Tracks nine receipt-status codes, "1" to "9", each with a Portuguese label, a code name and a
 * DomainKeyPair. GetValues builds its label map on the first call and returns that same map
 * afterwards. GetNames builds a new map on each call, and each static property returns a private
 * field created at type initialization. Keys, labels and names are written out separately in each
 * place, so adding a status means editing all of them.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_STATUS_RECEBIMENTO
    {
        /// <summary>
        /// After the first GetValues call this refers to the one map every caller receives. Because
        /// a reference is returned, an entry one caller adds or removes changes what all later
        /// callers see.
        /// </summary>
        static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            // The fill runs under a lock, so the map is built once.
            lock (domainValuesLock)
            {
            // The null test sits inside the lock, so a second thread that waited on the lock finds
            // the filled map and skips the rebuild.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Entries are added in the alphabetical order of their GetNames names, not by
                // code. Lookups by key do not depend on this order.
                domainValues.Add("5", "NF Cancelada");
                domainValues.Add("9", "Em Transito");
                domainValues.Add("4", "Erro no Vínculo com o Pedido de Compra");
                domainValues.Add("2", "Erro nos Dados Cadastrais");
                domainValues.Add("3", "Processo Finalizado");
                domainValues.Add("1", "Pendente de Análise");
                domainValues.Add("8", "Pendente de Vínculo de SKU");
                domainValues.Add("7", "Problema na Integridade do XML");
                domainValues.Add("6", "NF Recusada");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Returns a new dictionary on each call, keyed by the same nine codes as GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var names = new Dictionary<string, string>();
            names.Add("5", "Cancelada");
            names.Add("9", "EmTransito");
            names.Add("4", "ErroPedidoCompra");
            // The name for "2" is ErroRecebimento while its label reads "Erro nos Dados
            // Cadastrais", and the property of that name returns this pair. Search by code "2"
            // rather than by label text.
            names.Add("2", "ErroRecebimento");
            names.Add("3", "Finalizado");
            names.Add("1", "Pendente");
            names.Add("8", "PendenteVinculoSKU");
            names.Add("7", "ProblemaIntegridadeXML");
            names.Add("6", "Recusada");
            return names;
        }

        private static DomainKeyPair _Cancelada = new DomainKeyPair { Value = "5", DisplayName = "NF Cancelada" };
        private static DomainKeyPair _EmTransito = new DomainKeyPair { Value = "9", DisplayName = "Em Transito" };
        private static DomainKeyPair _ErroPedidoCompra = new DomainKeyPair { Value = "4", DisplayName = "Erro no Vínculo com o Pedido de Compra" };
        /// <summary>
        /// The field values repeat entry "2" of GetValues. Value is the string "2", so comparing it
        /// with a numeric status needs a conversion first.
        /// </summary>
        private static DomainKeyPair _ErroRecebimento = new DomainKeyPair { Value = "2", DisplayName = "Erro nos Dados Cadastrais" };
        private static DomainKeyPair _Finalizado = new DomainKeyPair { Value = "3", DisplayName = "Processo Finalizado" };
        private static DomainKeyPair _Pendente = new DomainKeyPair { Value = "1", DisplayName = "Pendente de Análise" };
        private static DomainKeyPair _PendenteVinculoSKU = new DomainKeyPair { Value = "8", DisplayName = "Pendente de Vínculo de SKU" };
        private static DomainKeyPair _ProblemaIntegridadeXML = new DomainKeyPair { Value = "7", DisplayName = "Problema na Integridade do XML" };
        private static DomainKeyPair _Recusada = new DomainKeyPair { Value = "6", DisplayName = "NF Recusada" };

        /// <summary>
        /// The attribute string is a literal copy of the field's Value and DisplayName and is not
        /// linked to _Cancelada, so an edit to one must be made to the other by hand.
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[NF Cancelada]")]
        public static DomainKeyPair Cancelada
        {
            get
            {

                return _Cancelada;
            }
        }

        [FunctionalPoint("Value[9];DisplayName[Em Transito]")]
        public static DomainKeyPair EmTransito
        {
            get
            {

                return _EmTransito;
            }
        }

        [FunctionalPoint("Value[4];DisplayName[Erro no Vínculo com o Pedido de Compra]")]
        public static DomainKeyPair ErroPedidoCompra
        {
            get
            {

                return _ErroPedidoCompra;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Erro nos Dados Cadastrais]")]
        public static DomainKeyPair ErroRecebimento
        {
            get
            {

                return _ErroRecebimento;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Processo Finalizado]")]
        public static DomainKeyPair Finalizado
        {
            get
            {

                return _Finalizado;
            }
        }

        [FunctionalPoint("Value[1];DisplayName[Pendente de Análise]")]
        public static DomainKeyPair Pendente
        {
            get
            {

                return _Pendente;
            }
        }

        [FunctionalPoint("Value[8];DisplayName[Pendente de Vínculo de SKU]")]
        public static DomainKeyPair PendenteVinculoSKU
        {
            get
            {

                return _PendenteVinculoSKU;
            }
        }

        [FunctionalPoint("Value[7];DisplayName[Problema na Integridade do XML]")]
        public static DomainKeyPair ProblemaIntegridadeXML
        {
            get
            {

                return _ProblemaIntegridadeXML;
            }
        }

        [FunctionalPoint("Value[6];DisplayName[NF Recusada]")]
        public static DomainKeyPair Recusada
        {
            get
            {

                return _Recusada;
            }
        }

    }
}
