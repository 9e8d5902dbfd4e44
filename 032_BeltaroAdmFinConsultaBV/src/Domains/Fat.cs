/*
 * Eight code tables map short numeric strings to Portuguese display text, and each table is a
 * class with the same three parts. GetValues builds the code-to-display-text dictionary once,
 * caches it in a static field and hands that same instance to every later caller. GetNames builds
 * a fresh code-to-identifier dictionary on each call, and its identifiers match the class's static
 * property names. Each static property returns a preset pair whose Value and DisplayName repeat
 * one GetValues entry, with the attribute string above restating both; nothing in the code ties
 * these parts together, so adding or renumbering a code means editing all of them in the same
 * class.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    /// <summary>
    /// Item-type codes "1" through "14", each number in that range present exactly once; the class
    /// has no instance members, so it is used only through its statics.
    /// </summary>
    public class LX_TIPO_ITEM
    {
        #region ** Factory **

        /// <summary>
        /// Null until the first GetValues call; after that it holds the one filled table, since
        /// nothing in this class sets it back to null.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Guards only the lazy build of domainValues; being readonly and static, it is the same
        /// lock object for every thread.
        /// </summary>
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Returns code-to-display-text pairs, e.g. GetValues()["12"] gives "Doação Arredondar".
        /// Keys are strings, so " 12" or "012" will not match "12"; the indexer throws
        /// KeyNotFoundException for an absent code, while TryGetValue returns false.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // The check and the build run under one lock, so no caller sees the table before it
            // is filled.
            lock (LX_TIPO_ITEM.domainValuesLock)
            {
            if (LX_TIPO_ITEM.domainValues == null)
            {
                // The field is set before the entries are added, and Dictionary.Add throws
                // ArgumentException on a repeated key; such a throw would leave this partly filled
                // table cached for every later call, so each key in the list must stay distinct.
                LX_TIPO_ITEM.domainValues = new Dictionary<string, string>();

                // Entries are added in alphabetical order of their GetNames identifiers, not in
                // key order, so the position of an entry says nothing about its code.
                LX_TIPO_ITEM.domainValues.Add("12", "Doação Arredondar");

                LX_TIPO_ITEM.domainValues.Add("6", "Correspondente Bancário");

                LX_TIPO_ITEM.domainValues.Add("1", "Mercadoria");

                LX_TIPO_ITEM.domainValues.Add("7", "Outros Recebimentos Financeiros");

                LX_TIPO_ITEM.domainValues.Add("3", "Pedido");

                LX_TIPO_ITEM.domainValues.Add("5", "Recarga Celular");

                LX_TIPO_ITEM.domainValues.Add("2", "Serviço");

                // The four showrooming codes are "8", "10", "11" and "9"; their texts sort
                // together but the numbers do not run in that order.
                LX_TIPO_ITEM.domainValues.Add("8", "Showrooming");

                LX_TIPO_ITEM.domainValues.Add("10", "Showrooming Delivery");

                LX_TIPO_ITEM.domainValues.Add("11", "Showrooming Oficina");

                LX_TIPO_ITEM.domainValues.Add("9", "Showrooming Vitrine");

                LX_TIPO_ITEM.domainValues.Add("13", "Vale Omni");

                LX_TIPO_ITEM.domainValues.Add("4", "Vale Presente");

                LX_TIPO_ITEM.domainValues.Add("14", "Vale Produto");
            }
            }

            // Read after the lock is released; by then this thread has either built the table or
            // found it non-null inside the lock, so the reference is not null here. It is the
            // cached dictionary itself, so an Add, Remove or value change made by any caller is
            // seen by every later caller.
            return LX_TIPO_ITEM.domainValues;
        }

        /// <summary>
        /// Builds a new dictionary on every call from the same keys as GetValues, with
        /// identifier-style values that match this class's property names; nothing is cached or
        /// shared, so it needs no lock and a caller may change the result freely. Example: key "12"
        /// gives "Arredondar" here, "Doação Arredondar" from GetValues, and the Arredondar property
        /// holds both.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("12", "Arredondar");

            domainVlas.Add("6", "CorrespondenteBancario");

            domainVlas.Add("1", "Mercadoria");

            domainVlas.Add("7", "OutrosRecebimentosFinanceiros");

            domainVlas.Add("3", "Pedido");

            domainVlas.Add("5", "RecargaCelular");

            domainVlas.Add("2", "Servico");

            // The identifiers write "ShowRooming" with a capital R, as the property names do,
            // while GetValues writes "Showrooming"; a case-sensitive comparison between the two
            // tables will not line up.
            domainVlas.Add("8", "ShowRooming");

            domainVlas.Add("10", "ShowRoomingDelivery");

            domainVlas.Add("11", "ShowRoomingOficina");

            domainVlas.Add("9", "ShowRoomingVitrine");

            domainVlas.Add("13", "ValeOmni");

            domainVlas.Add("4", "ValePresente");

            domainVlas.Add("14", "ValeProduto");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        /// <summary>
        /// The attribute text repeats the Value and DisplayName of the pair below in the form
        /// Value[..];DisplayName[..]; when a code or label changes, this string, the pair and both
        /// dictionaries all need the same edit.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[12];DisplayName[Doação Arredondar]")]
        public static Beltaro.Tools.DomainKeyPair Arredondar { get { return _Arredondar; } }
        /// <summary>
        /// Set once when the class's statics initialize; the property hands back this stored field
        /// on every read, with no lookup in domainValues.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Arredondar = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "12",
            DisplayName = "Doação Arredondar"
        };

        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Correspondente Bancário]")]
        public static Beltaro.Tools.DomainKeyPair CorrespondenteBancario { get { return _CorrespondenteBancario; } }
        private static Beltaro.Tools.DomainKeyPair _CorrespondenteBancario = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "6",
            DisplayName = "Correspondente Bancário"
        };

        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Mercadoria]")]
        public static Beltaro.Tools.DomainKeyPair Mercadoria { get { return _Mercadoria; } }
        private static Beltaro.Tools.DomainKeyPair _Mercadoria = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Mercadoria"
        };

        [Beltaro.Tools.FunctionalPoint("Value[7];DisplayName[Outros Recebimentos Financeiros]")]
        public static Beltaro.Tools.DomainKeyPair OutrosRecebimentosFinanceiros { get { return _OutrosRecebimentosFinanceiros; } }
        private static Beltaro.Tools.DomainKeyPair _OutrosRecebimentosFinanceiros = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "7",
            DisplayName = "Outros Recebimentos Financeiros"
        };

        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Pedido]")]
        public static Beltaro.Tools.DomainKeyPair Pedido { get { return _Pedido; } }
        private static Beltaro.Tools.DomainKeyPair _Pedido = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "3",
            DisplayName = "Pedido"
        };

        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Recarga Celular]")]
        public static Beltaro.Tools.DomainKeyPair RecargaCelular { get { return _RecargaCelular; } }
        private static Beltaro.Tools.DomainKeyPair _RecargaCelular = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "5",
            DisplayName = "Recarga Celular"
        };

        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Serviço]")]
        public static Beltaro.Tools.DomainKeyPair Servico { get { return _Servico; } }
        private static Beltaro.Tools.DomainKeyPair _Servico = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "Serviço"
        };

        /// <summary>
        /// Display text "Showrooming" also appears in LX_PEDIDO_ORIGEM under code "5", so a code
        /// means something only together with its class: "8" here, "5" there.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[8];DisplayName[Showrooming]")]
        public static Beltaro.Tools.DomainKeyPair ShowRooming { get { return _ShowRooming; } }
        private static Beltaro.Tools.DomainKeyPair _ShowRooming = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "8",
            DisplayName = "Showrooming"
        };

        [Beltaro.Tools.FunctionalPoint("Value[10];DisplayName[Showrooming Delivery]")]
        public static Beltaro.Tools.DomainKeyPair ShowRoomingDelivery { get { return _ShowRoomingDelivery; } }
        private static Beltaro.Tools.DomainKeyPair _ShowRoomingDelivery = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "10",
            DisplayName = "Showrooming Delivery"
        };

        [Beltaro.Tools.FunctionalPoint("Value[11];DisplayName[Showrooming Oficina]")]
        public static Beltaro.Tools.DomainKeyPair ShowRoomingOficina { get { return _ShowRoomingOficina; } }
        private static Beltaro.Tools.DomainKeyPair _ShowRoomingOficina = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "11",
            DisplayName = "Showrooming Oficina"
        };

        [Beltaro.Tools.FunctionalPoint("Value[9];DisplayName[Showrooming Vitrine]")]
        public static Beltaro.Tools.DomainKeyPair ShowRoomingVitrine { get { return _ShowRoomingVitrine; } }
        private static Beltaro.Tools.DomainKeyPair _ShowRoomingVitrine = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "9",
            DisplayName = "Showrooming Vitrine"
        };

        [Beltaro.Tools.FunctionalPoint("Value[13];DisplayName[Vale Omni]")]
        public static Beltaro.Tools.DomainKeyPair ValeOmni { get { return _ValeOmni; } }
        private static Beltaro.Tools.DomainKeyPair _ValeOmni = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "13",
            DisplayName = "Vale Omni"
        };

        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Vale Presente]")]
        public static Beltaro.Tools.DomainKeyPair ValePresente { get { return _ValePresente; } }
        private static Beltaro.Tools.DomainKeyPair _ValePresente = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "4",
            DisplayName = "Vale Presente"
        };

        /// <summary>
        /// The last of fourteen constants, one for each GetValues entry; in this class the count of
        /// constants equals the count of dictionary entries.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[14];DisplayName[Vale Produto]")]
        public static Beltaro.Tools.DomainKeyPair ValeProduto { get { return _ValeProduto; } }
        private static Beltaro.Tools.DomainKeyPair _ValeProduto = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "14",
            DisplayName = "Vale Produto"
        };
        #endregion
    }

    /// <summary>
    /// Order-origin codes "0" through "6", each present once; "0" is the INDEFINIDO entry.
    /// </summary>
    public class LX_PEDIDO_ORIGEM
    {
        #region ** Factory **

        /// <summary>
        /// Same cache pattern as LX_TIPO_ITEM: null until the first GetValues call and never reset
        /// here.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Example: GetValues()["0"] returns "Não Identificado", while GetNames()["0"] returns
        /// "INDEFINIDO"; the display text and the identifier are different words, so neither can be
        /// derived from the other.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (LX_PEDIDO_ORIGEM.domainValuesLock)
            {
            if (LX_PEDIDO_ORIGEM.domainValues == null)
            {
                LX_PEDIDO_ORIGEM.domainValues = new Dictionary<string, string>();

                // Lazy caching under a lock. The returned table is shared by
                // all callers.
                LX_PEDIDO_ORIGEM.domainValues.Add("1", "Caixa");

                // Added second although its key is the lowest; the order of the Add calls carries
                // no meaning.
                LX_PEDIDO_ORIGEM.domainValues.Add("0", "Não Identificado");

                LX_PEDIDO_ORIGEM.domainValues.Add("2", "Microterminal");

                LX_PEDIDO_ORIGEM.domainValues.Add("3", "Mobile");

                // The text "OMS" is keyed "4" in this table but "2" in LX_TIPO_OMS, so a code read
                // from one table gives a different entry when looked up in the other.
                LX_PEDIDO_ORIGEM.domainValues.Add("4", "OMS");

                LX_PEDIDO_ORIGEM.domainValues.Add("5", "Showrooming");

                LX_PEDIDO_ORIGEM.domainValues.Add("6", "Smart Sales");
            }
            }

            return LX_PEDIDO_ORIGEM.domainValues;
        }

        /// <summary>
        /// Builds a fresh table on each call; its upper-case identifiers match this class's
        /// property names, e.g. "6" gives "SMARTSALES", the name of the property whose display text
        /// is "Smart Sales".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("1", "CAIXA");

            domainVlas.Add("0", "INDEFINIDO");

            domainVlas.Add("2", "MICROTERMINAL");

            domainVlas.Add("3", "MOBILE");

            domainVlas.Add("4", "OMS");

            domainVlas.Add("5", "SHOWROOMING");

            domainVlas.Add("6", "SMARTSALES");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Caixa]")]
        public static Beltaro.Tools.DomainKeyPair CAIXA { get { return _CAIXA; } }
        private static Beltaro.Tools.DomainKeyPair _CAIXA = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Caixa"
        };

        /// <summary>
        /// Code "0" pairs the identifier INDEFINIDO with the display text "Não Identificado";
        /// searching either table for one of these words will not find the other.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Não Identificado]")]
        public static Beltaro.Tools.DomainKeyPair INDEFINIDO { get { return _INDEFINIDO; } }
        private static Beltaro.Tools.DomainKeyPair _INDEFINIDO = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "0",
            DisplayName = "Não Identificado"
        };

        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Microterminal]")]
        public static Beltaro.Tools.DomainKeyPair MICROTERMINAL { get { return _MICROTERMINAL; } }
        private static Beltaro.Tools.DomainKeyPair _MICROTERMINAL = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "Microterminal"
        };

        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Mobile]")]
        public static Beltaro.Tools.DomainKeyPair MOBILE { get { return _MOBILE; } }
        private static Beltaro.Tools.DomainKeyPair _MOBILE = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "3",
            DisplayName = "Mobile"
        };

        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[OMS]")]
        public static Beltaro.Tools.DomainKeyPair OMS { get { return _OMS; } }
        private static Beltaro.Tools.DomainKeyPair _OMS = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "4",
            DisplayName = "OMS"
        };

        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Showrooming]")]
        public static Beltaro.Tools.DomainKeyPair SHOWROOMING { get { return _SHOWROOMING; } }
        private static Beltaro.Tools.DomainKeyPair _SHOWROOMING = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "5",
            DisplayName = "Showrooming"
        };

        /// <summary>
        /// The display text "Smart Sales" has a space, while the property and its GetNames
        /// identifier are the single word SMARTSALES.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Smart Sales]")]
        public static Beltaro.Tools.DomainKeyPair SMARTSALES { get { return _SMARTSALES; } }
        private static Beltaro.Tools.DomainKeyPair _SMARTSALES = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "6",
            DisplayName = "Smart Sales"
        };
        #endregion
    }

    /// <summary>
    /// Order-status codes "1" through "7", "9" and "30", nine in all; the keys do not form a
    /// continuous range, since "8" is absent and "30" stands apart.
    /// </summary>
    public class LX_STATUS_PEDIDO
    {
        #region ** Factory **

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Example: GetValues()["30"] gives "Mobile Montando", while GetValues()["8"] throws
        /// KeyNotFoundException because that key is never added.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Same lazy caching under a lock as the other domains. The cached table is shared.
            lock (LX_STATUS_PEDIDO.domainValuesLock)
            {
            if (LX_STATUS_PEDIDO.domainValues == null)
            {
                LX_STATUS_PEDIDO.domainValues = new Dictionary<string, string>();

                LX_STATUS_PEDIDO.domainValues.Add("4", "Cancelado");

                LX_STATUS_PEDIDO.domainValues.Add("5", "Encerrado");

                LX_STATUS_PEDIDO.domainValues.Add("3", "Encerrando");

                // "Faturamento iniciado" keeps its second word in lower case, and GetNames turns
                // it into "FaturamentoIniciado"; code "30" changes the same way, from "Mobile
                // Montando" to "MobileMontando".
                LX_STATUS_PEDIDO.domainValues.Add("6", "Faturamento iniciado");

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
        /// Differs from GetValues only at "6" and "30", where the identifier drops the space and
        /// capitalizes; the other seven identifiers equal their display text exactly.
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

        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Cancelado]")]
        public static Beltaro.Tools.DomainKeyPair Cancelado { get { return _Cancelado; } }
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

        /// <summary>
        /// The display text "Mobile" is keyed "9" here and "3" in LX_PEDIDO_ORIGEM; they are
        /// separate codes in separate tables.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[9];DisplayName[Mobile]")]
        public static Beltaro.Tools.DomainKeyPair Mobile { get { return _Mobile; } }
        private static Beltaro.Tools.DomainKeyPair _Mobile = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "9",
            DisplayName = "Mobile"
        };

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

    /// <summary>
    /// Delivery-type codes "1" and "2"; here GetValues and GetNames hold the same strings, "Pickup"
    /// and "Shipment", so either table turns a code into a property name.
    /// </summary>
    public class LX_TIPO_ENTREGA
    {
        #region ** Factory **

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Same lazy caching under a lock. The shared table is returned to every caller.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // A second thread that reaches this lock waits until the first has added both entries,
            // then finds the field non-null and returns the same table.
            lock (LX_TIPO_ENTREGA.domainValuesLock)
            {
            if (LX_TIPO_ENTREGA.domainValues == null)
            {
                LX_TIPO_ENTREGA.domainValues = new Dictionary<string, string>();

                LX_TIPO_ENTREGA.domainValues.Add("1", "Pickup");

                LX_TIPO_ENTREGA.domainValues.Add("2", "Shipment");
            }
            }

            return LX_TIPO_ENTREGA.domainValues;
        }

        /// <summary>
        /// A new dictionary with the same two entries as GetValues; it is not cached, so each call
        /// allocates again.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("1", "Pickup");

            domainVlas.Add("2", "Shipment");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        /// <summary>
        /// Value "1" and DisplayName "Pickup" here must equal the "1" entry of both dictionaries
        /// above.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Pickup]")]
        public static Beltaro.Tools.DomainKeyPair Pickup { get { return _Pickup; } }
        private static Beltaro.Tools.DomainKeyPair _Pickup = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Pickup"
        };

        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Shipment]")]
        public static Beltaro.Tools.DomainKeyPair Shipment { get { return _Shipment; } }
        private static Beltaro.Tools.DomainKeyPair _Shipment = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "Shipment"
        };
        #endregion
    }

    /// <summary>
    /// Order-type codes "1" through "4", where "1" is the PreVenda pair and "4" the ListaDesejos
    /// pair.
    /// </summary>
    public class LX_TIPO_PEDIDO
    {
        #region ** Factory **

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Same lazy caching under a lock. The shared table is returned to every caller.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (LX_TIPO_PEDIDO.domainValuesLock)
            {
            if (LX_TIPO_PEDIDO.domainValues == null)
            {
                LX_TIPO_PEDIDO.domainValues = new Dictionary<string, string>();

                // The display texts differ in capitalization: "Lista de Desejos" capitalizes its
                // last word and "Lista de presente" does not, so an exact string comparison
                // against these labels must match that case.
                LX_TIPO_PEDIDO.domainValues.Add("4", "Lista de Desejos");

                LX_TIPO_PEDIDO.domainValues.Add("3", "Lista de presente");

                LX_TIPO_PEDIDO.domainValues.Add("2", "Pedido ecommerce");

                LX_TIPO_PEDIDO.domainValues.Add("1", "Pré venda");
            }
            }

            return LX_TIPO_PEDIDO.domainValues;
        }

        /// <summary>
        /// The identifiers drop accents, spaces and the word "de"; e.g. "1" gives "Pré venda" from
        /// GetValues but "PreVenda" here, and "4" gives "ListaDesejos".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("4", "ListaDesejos");

            domainVlas.Add("3", "ListaPresente");

            domainVlas.Add("2", "PedidoEcommerce");

            domainVlas.Add("1", "PreVenda");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Lista de Desejos]")]
        public static Beltaro.Tools.DomainKeyPair ListaDesejos { get { return _ListaDesejos; } }
        private static Beltaro.Tools.DomainKeyPair _ListaDesejos = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "4",
            DisplayName = "Lista de Desejos"
        };

        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Lista de presente]")]
        public static Beltaro.Tools.DomainKeyPair ListaPresente { get { return _ListaPresente; } }
        private static Beltaro.Tools.DomainKeyPair _ListaPresente = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "3",
            DisplayName = "Lista de presente"
        };

        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Pedido ecommerce]")]
        public static Beltaro.Tools.DomainKeyPair PedidoEcommerce { get { return _PedidoEcommerce; } }
        private static Beltaro.Tools.DomainKeyPair _PedidoEcommerce = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "Pedido ecommerce"
        };

        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Pré venda]")]
        public static Beltaro.Tools.DomainKeyPair PreVenda { get { return _PreVenda; } }
        private static Beltaro.Tools.DomainKeyPair _PreVenda = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Pré venda"
        };
        #endregion
    }

    /// <summary>
    /// OMS-type codes "0" through "2", with "0" as the Nenhum entry; as in LX_TIPO_ENTREGA, the
    /// identifiers and display texts are identical.
    /// </summary>
    public class LX_TIPO_OMS
    {
        #region ** Factory **

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Same lazy caching under a lock. The shared table is returned to every caller.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (LX_TIPO_OMS.domainValuesLock)
            {
            if (LX_TIPO_OMS.domainValues == null)
            {
                LX_TIPO_OMS.domainValues = new Dictionary<string, string>();

                LX_TIPO_OMS.domainValues.Add("0", "Nenhum");

                LX_TIPO_OMS.domainValues.Add("2", "OMS");

                LX_TIPO_OMS.domainValues.Add("1", "Zenratix");
            }
            }

            return LX_TIPO_OMS.domainValues;
        }

        /// <summary>
        /// Same keys and strings as GetValues, but a new dictionary on each call.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("0", "Nenhum");

            domainVlas.Add("2", "OMS");

            domainVlas.Add("1", "Zenratix");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Nenhum]")]
        public static Beltaro.Tools.DomainKeyPair Nenhum { get { return _Nenhum; } }
        private static Beltaro.Tools.DomainKeyPair _Nenhum = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "0",
            DisplayName = "Nenhum"
        };

        /// <summary>
        /// This OMS pair holds Value "2", while LX_PEDIDO_ORIGEM.OMS holds "4"; the two properties
        /// share a name but not a code.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[OMS]")]
        public static Beltaro.Tools.DomainKeyPair OMS { get { return _OMS; } }
        private static Beltaro.Tools.DomainKeyPair _OMS = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "OMS"
        };

        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Zenratix]")]
        public static Beltaro.Tools.DomainKeyPair Zenratix { get { return _Zenratix; } }
        private static Beltaro.Tools.DomainKeyPair _Zenratix = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Zenratix"
        };
        #endregion
    }

    /// <summary>
    /// Default-valuation codes "1" through "3", mapped to TabelaPreco, CustoMedio and
    /// UltimaEntrada.
    /// </summary>
    public class LX_VALORIZACAO_PADRAO
    {
        #region ** Factory **

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Same lazy caching under a lock. The shared table is returned to every caller.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (LX_VALORIZACAO_PADRAO.domainValuesLock)
            {
            if (LX_VALORIZACAO_PADRAO.domainValues == null)
            {
                LX_VALORIZACAO_PADRAO.domainValues = new Dictionary<string, string>();

                LX_VALORIZACAO_PADRAO.domainValues.Add("2", "Custo Médio");

                LX_VALORIZACAO_PADRAO.domainValues.Add("1", "Tabela de Preço");

                // "Ultima Entrada" is written without an accent here, in GetNames, in the
                // attribute and in the pair, so text compared against an accented spelling will
                // not match.
                LX_VALORIZACAO_PADRAO.domainValues.Add("3", "Ultima Entrada");
            }
            }

            return LX_VALORIZACAO_PADRAO.domainValues;
        }

        /// <summary>
        /// The identifiers drop accents, spaces and the word "de": "2" gives "CustoMedio" and "1"
        /// gives "TabelaPreco".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("2", "CustoMedio");

            domainVlas.Add("1", "TabelaPreco");

            domainVlas.Add("3", "UltimaEntrada");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Custo Médio]")]
        public static Beltaro.Tools.DomainKeyPair CustoMedio { get { return _CustoMedio; } }
        private static Beltaro.Tools.DomainKeyPair _CustoMedio = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "Custo Médio"
        };

        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Tabela de Preço]")]
        public static Beltaro.Tools.DomainKeyPair TabelaPreco { get { return _TabelaPreco; } }
        private static Beltaro.Tools.DomainKeyPair _TabelaPreco = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Tabela de Preço"
        };

        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Ultima Entrada]")]
        public static Beltaro.Tools.DomainKeyPair UltimaEntrada { get { return _UltimaEntrada; } }
        private static Beltaro.Tools.DomainKeyPair _UltimaEntrada = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "3",
            DisplayName = "Ultima Entrada"
        };
        #endregion
    }

    /// <summary>
    /// Two codes telling whether a sale went through an intermediary: "1" for a third-party site or
    /// marketplace and "0" for the seller's own site or platform.
    /// </summary>
    public class LX_INDICADOR_INTERMEDIADOR
    {
        #region ** Factory **

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Same lazy caching under a lock. The shared table is returned to every caller.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (LX_INDICADOR_INTERMEDIADOR.domainValuesLock)
            {
            if (LX_INDICADOR_INTERMEDIADOR.domainValues == null)
            {
                LX_INDICADOR_INTERMEDIADOR.domainValues = new Dictionary<string, string>();

                // These are the longest labels here; the parenthesized part belongs to the display
                // text and appears again in the attribute and pair below, so every copy must
                // change together.
                LX_INDICADOR_INTERMEDIADOR.domainValues.Add("1", "Operação em site ou plataforma de terceiros (intermediadores/marketplace)");

                LX_INDICADOR_INTERMEDIADOR.domainValues.Add("0", "Operação sem intermediador (em site ou plataforma própria)");
            }
            }

            return LX_INDICADOR_INTERMEDIADOR.domainValues;
        }

        /// <summary>
        /// The identifiers are shortened forms without the parenthesized part, e.g. "0" gives
        /// "OperacaoSemIntermediador" and "1" gives "OperacaoEmSiteOuPlataformaDeTerceiros".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("1", "OperacaoEmSiteOuPlataformaDeTerceiros");

            domainVlas.Add("0", "OperacaoSemIntermediador");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Operação em site ou plataforma de terceiros (intermediadores/marketplace)]")]
        public static Beltaro.Tools.DomainKeyPair OperacaoEmSiteOuPlataformaDeTerceiros { get { return _OperacaoEmSiteOuPlataformaDeTerceiros; } }
        private static Beltaro.Tools.DomainKeyPair _OperacaoEmSiteOuPlataformaDeTerceiros = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Operação em site ou plataforma de terceiros (intermediadores/marketplace)"
        };

        /// <summary>
        /// Value "0" is the lowest code here and marks an operation with no intermediary; like
        /// every pair in these classes, it is exposed through a property with only a getter, so
        /// callers cannot replace the stored pair.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Operação sem intermediador (em site ou plataforma própria)]")]
        public static Beltaro.Tools.DomainKeyPair OperacaoSemIntermediador { get { return _OperacaoSemIntermediador; } }
        private static Beltaro.Tools.DomainKeyPair _OperacaoSemIntermediador = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "0",
            DisplayName = "Operação sem intermediador (em site ou plataforma própria)"
        };
        #endregion
    }
}
