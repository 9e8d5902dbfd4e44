// Domain list of the Operacional.PedidoLoja views and use cases (missing from the first commit; they name it), the same list
// as the copy in another module's Domains folder.
#pragma warning disable 1591
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.Domains
{

    /// <summary>
    /// Code list of order statuses, with the string codes "1" to "7", "9" and "30". PedidoLoja
    /// DomainHelper reaches it by class name through reflection, and
    /// GetDomainsInfo("LX_STATUS_PEDIDO") yields lines such as "LX_STATUS_PEDIDO#30#Mobile
    /// Montando".
    /// </summary>
    public class LX_STATUS_PEDIDO
    {
        #region ** Factory **

        /// <summary>
        /// Null until GetValues first runs, then the table that every call returns.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Keys are strings, so an int status must be converted before lookup: status 30 is found
        /// as GetValues()["30"], giving "Mobile Montando".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Same lazy caching, under a lock, as the other domains. The cached table is shared.
            lock (LX_STATUS_PEDIDO.domainValuesLock)
            {
            // Only the first caller sees null here; a caller arriving meanwhile blocks on the lock
            // and then finds the filled table.
            if (LX_STATUS_PEDIDO.domainValues == null)
            {
                // Assigned before the entries are added; other callers reach the field only after
                // the lock is released, when all nine entries are in.
                LX_STATUS_PEDIDO.domainValues = new Dictionary<string, string>();

                // Entries follow the alphabetical order of the labels, not the codes; each key
                // must be new, because Dictionary.Add throws on a duplicate.
                LX_STATUS_PEDIDO.domainValues.Add("4", "Cancelado");

                LX_STATUS_PEDIDO.domainValues.Add("5", "Encerrado");

                LX_STATUS_PEDIDO.domainValues.Add("3", "Encerrando");

                LX_STATUS_PEDIDO.domainValues.Add("6", "Faturamento iniciado");

                // Label and identifier are both Mobile here; codes "9" and "30" must stay
                // distinct, because the list is keyed by code.
                LX_STATUS_PEDIDO.domainValues.Add("9", "Mobile");

                LX_STATUS_PEDIDO.domainValues.Add("30", "Mobile Montando");

                LX_STATUS_PEDIDO.domainValues.Add("1", "Montando");

                LX_STATUS_PEDIDO.domainValues.Add("2", "Pronto");

                LX_STATUS_PEDIDO.domainValues.Add("7", "Separado");
            }
            }

            return LX_STATUS_PEDIDO.domainValues;
        }

        /// <summary>
        /// Maps each code to the name of its constant property below, for example "6" to
        /// FaturamentoIniciado where the label has a space; a fresh dictionary is built on every
        /// call, unlike GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("4", "Cancelado");

            domainVlas.Add("5", "Encerrado");

            domainVlas.Add("3", "Encerrando");

            domainVlas.Add("6", "FaturamentoIniciado");

            domainVlas.Add("9", "Mobile");

            domainVlas.Add("30", "MobileMontando");

            domainVlas.Add("1", "Montando");

            domainVlas.Add("2", "Pronto");

            domainVlas.Add("7", "Separado");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        /// <summary>
        /// Each constant's Value and DisplayName repeat a GetValues entry and the FunctionalPoint
        /// text, so a change to a code or label must be made in GetValues, GetNames, the attribute
        /// and the initializer alike.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Cancelado]")]
        public static Beltaro.Tools.DomainKeyPair Cancelado { get { return _Cancelado; } }
        /// <summary>
        /// Built once at type initialization; every read of Cancelado returns this same instance.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Cancelado = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "4",
            DisplayName = "Cancelado"
        };

        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Encerrado]")]
        public static Beltaro.Tools.DomainKeyPair Encerrado { get { return _Encerrado; } }
        private static Beltaro.Tools.DomainKeyPair _Encerrado = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "5",
            DisplayName = "Encerrado"
        };

        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Encerrando]")]
        public static Beltaro.Tools.DomainKeyPair Encerrando { get { return _Encerrando; } }
        private static Beltaro.Tools.DomainKeyPair _Encerrando = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "3",
            DisplayName = "Encerrando"
        };

        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Faturamento iniciado]")]
        public static Beltaro.Tools.DomainKeyPair FaturamentoIniciado { get { return _FaturamentoIniciado; } }
        private static Beltaro.Tools.DomainKeyPair _FaturamentoIniciado = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "6",
            DisplayName = "Faturamento iniciado"
        };

        [Beltaro.Tools.FunctionalPoint("Value[9];DisplayName[Mobile]")]
        public static Beltaro.Tools.DomainKeyPair Mobile { get { return _Mobile; } }
        private static Beltaro.Tools.DomainKeyPair _Mobile = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "9",
            DisplayName = "Mobile"
        };

        /// <summary>
        /// Value is the string "30", so a text sort puts it before "4" rather than after the
        /// single-digit codes.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[30];DisplayName[Mobile Montando]")]
        public static Beltaro.Tools.DomainKeyPair MobileMontando { get { return _MobileMontando; } }
        private static Beltaro.Tools.DomainKeyPair _MobileMontando = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "30",
            DisplayName = "Mobile Montando"
        };

        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Montando]")]
        public static Beltaro.Tools.DomainKeyPair Montando { get { return _Montando; } }
        private static Beltaro.Tools.DomainKeyPair _Montando = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Montando"
        };

        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Pronto]")]
        public static Beltaro.Tools.DomainKeyPair Pronto { get { return _Pronto; } }
        private static Beltaro.Tools.DomainKeyPair _Pronto = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "Pronto"
        };

        [Beltaro.Tools.FunctionalPoint("Value[7];DisplayName[Separado]")]
        public static Beltaro.Tools.DomainKeyPair Separado { get { return _Separado; } }
        private static Beltaro.Tools.DomainKeyPair _Separado = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "7",
            DisplayName = "Separado"
        };
        #endregion
    }
}
