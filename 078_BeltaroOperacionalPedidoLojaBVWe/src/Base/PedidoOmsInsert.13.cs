/*
 * Builds the JSON-ready refund or exchange payload for one return, using a return record
 * (ItemDevolucao), a salesperson (VendedorOMS), the item list and an optional payment list.
 * PreencheJSONDeRetorno picks one of five anonymous shapes based on the payment type. Only the
 * Coupon/Promocional branch touches the database: it loads the customer through Entity Framework
 * and calls GetDescSkuExterno, which runs a parameterised raw SQL query on the same context. The
 * other nested classes only carry data. GetSqlConnection picks the connection string either from
 * the config file or from a cache helper, depending on LocalServiceBus.Enabled.
 */
using Breeze.ContextProvider;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Data.Entity.Core;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Net.Mail;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;
using System.Xml.Serialization;
using System.Web.Hosting;
using System.Data;
using System.Data.Entity;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {
        /// <summary>
        /// Holds a SKU, a value named ff and the item's sequence number, with no logic of its own.
        /// </summary>
        public class SkusFF
        {
            public string sku { get; set; }
            public string ff { get; set; }
            public int seqItem { get; set; }
        }

        /// <summary>
        /// Pairs one LJV_PEDIDO_PGTO entity with one LJV_PEDIDO_PGTO_RATEIO entity so both can be
        /// handled as one unit.
        /// </summary>
        public class Pagamento
        {
            public LJV_PEDIDO_PGTO pPgto { get; set; }
            public LJV_PEDIDO_PGTO_RATEIO pPgtoRateio { get; set; }
        }

        /// <summary>
        /// Flat row for a returned item that repeats the header fields of its attendance;
        /// PreencheJSONDeRetorno reads ClientID, CHANNEL_ID, ECOMMERCE_ORDER_ID, COD_LOJA,
        /// ECOMMERCE_ORDER_GROUP, HORA_INICIO, VENCIMENTO, ID_CRM_PFJ, ID_ATENDIMENTO and
        /// ID_ATENDIMENTO_PGTO_DESTINO from it.
        /// </summary>
        public class ItemDevolucao
        {
            public long ID_ATENDIMENTO { get; set; }
            public long? ID_CRM_PFJ { get; set; }
            public long? ID_PEDIDO { get; set; }
            public decimal? VALOR_FRETE { get; set; }
            public DateTime DATA_ATENDIMENTO { get; set; }
            /// <summary>
            /// Must be set for Coupon/Promocional returns, because GetDescSkuExterno throws when it
            /// is null.
            /// </summary>
            public long? ID_ATENDIMENTO_PGTO_DESTINO { get; set; }
            public DateTime VENCIMENTO { get; set; }
            public long ID_ATENDIMENTO_ITEM { get; set; }
            public string ClientID { get; set; }
            public string CHANNEL_ID { get; set; }
            public string ECOMMERCE_ORDER_ID { get; set; }
            public byte LX_ID_TIPO_PGTO { get; set; }
            public string DESC_TIPO_PGTO { get; set; }
            /// <summary>
            /// Must not be null when passed to PreencheJSONDeRetorno, since every branch calls Trim
            /// on it.
            /// </summary>
            public string COD_LOJA { get; set; }
            public string ECOMMERCE_ORDER_GROUP { get; set; }
            /// <summary>
            /// Nullable; when it has no value, orderDate is sent as null instead of a converted
            /// time.
            /// </summary>
            public DateTime? HORA_INICIO { get; set; }
            public string COD_SKU { get; set; }
            public decimal QTDE_ITEM { get; set; }
            public decimal? VALOR_ITEM { get; set; }
            public string ID_SKU_OMS { get; set; }
            public decimal? VALOR_ACRESCIMO_SUBTOTAL_RATEIO { get; set; }
            public decimal? VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }
        }

        /// <summary>
        /// Carries invoice fields for a return; every member is a string or nullable, so a partly
        /// filled invoice is representable.
        /// </summary>
        public class NotaDevolucaoOMS
        {
            public long? NF_NUMERO { get; set; }
            public string XML_GERADO { get; set; }
            public string NF_DANFE_CHAVE { get; set; }
            public string NF_SERIE { get; set; }
            public string PROTOCOLO_AUTORIZACAO { get; set; }
            public DateTime? DATA_EMISSAO { get; set; }
            public string DESC_OPERACAO_FINALIDADE { get; set; }
            public string MODELO_DOCUMENTO { get; set; }
        }

        /// <summary>
        /// Describes one SKU and quantity together with a reason text, with no behaviour attached.
        /// </summary>
        public class ItensException
        {
            public string Sku { get; set; }
            public int Qtde { get; set; }
            public string Reason { get; set; }
        }
        /// <summary>
        /// Returns a different anonymous type per branch, so callers only get object and must not
        /// assume a common shape. CreditoDebitoGiftCardLoja, CreditoDebito and Coupon/Promocional
        /// send operationType REFUND; TEF and every other value send EXCHANGE. A non-empty refund
        /// is added as payments only in the first four branches. pai, vend and pai.COD_LOJA must be
        /// non-null.
        /// </summary>
        public static object PreencheJSONDeRetorno(int tipoPgto, object refund, ItemDevolucao pai, VendedorOMS vend, object items)
        {
            // Creates a new context on every call, although only the Coupon/Promocional branch
            // queries it.
            BeltaroOperacional bm = new BeltaroOperacional();
            object _vRetorno = null;

            // This is the only branch that sends orderSavedInOmniPdv as 0; every other branch
            // sends 1.
            if (tipoPgto == (int)TipoPgto.CreditoDebitoGiftCardLoja)
            {
                // When refund is empty, the payments key is left out of the object entirely rather
                // than sent as null.
                if (!refund.IsNullOrEmpty())
                {
                    // orderDate uses TimeZoneInfo.ConvertTimeToUtc, which treats a value of
                    // Unspecified or Local kind as server-local time. For example, 10:00 on a
                    // server at UTC-3 becomes 13:00 UTC.
                    _vRetorno = new
                    {
                        clientId = pai.ClientID,
                        channelId = pai.CHANNEL_ID,
                        ecommerceOrderId = pai.ECOMMERCE_ORDER_ID,
                        storeExternalId = pai.COD_LOJA.Trim(),
                        ecommerceOrderGroup = pai.ECOMMERCE_ORDER_GROUP,
                        orderDate = pai.HORA_INICIO.IsNullOrEmpty() ? pai.HORA_INICIO : TimeZoneInfo.ConvertTimeToUtc(pai.HORA_INICIO.Value),
                        operationType = "REFUND",
                        items,
                        logisticsNodeExternalId = new
                        {
                            user_ext_id = vend.CodVendedor,
                            user_name = vend.NomeVendedor,
                            location_ext_id = "OmniPOS"
                        },
                        isChannelMarketPlace = 1,
                        orderSavedInOmniPdv = 0,
                        payments = refund
                    };
                }
                else
                {
                    _vRetorno = new
                    {
                        clientId = pai.ClientID,
                        channelId = pai.CHANNEL_ID,
                        ecommerceOrderId = pai.ECOMMERCE_ORDER_ID,
                        storeExternalId = pai.COD_LOJA.Trim(),
                        ecommerceOrderGroup = pai.ECOMMERCE_ORDER_GROUP,
                        orderDate = pai.HORA_INICIO.IsNullOrEmpty() ? pai.HORA_INICIO : TimeZoneInfo.ConvertTimeToUtc(pai.HORA_INICIO.Value),
                        operationType = "REFUND",
                        items,
                        logisticsNodeExternalId = new
                        {
                            user_ext_id = vend.CodVendedor,
                            user_name = vend.NomeVendedor,
                            location_ext_id = "OmniPOS"
                        },
                        isChannelMarketPlace = 1,
                        orderSavedInOmniPdv = 0
                    };
                }
            }
            else if (tipoPgto == (int)TipoPgto.CreditoDebito)
            {
                // Identical to the gift-card branch except that orderSavedInOmniPdv is 1.
                if (!refund.IsNullOrEmpty())
                {
                    _vRetorno = new
                    {
                        clientId = pai.ClientID,
                        channelId = pai.CHANNEL_ID,
                        ecommerceOrderId = pai.ECOMMERCE_ORDER_ID,
                        storeExternalId = pai.COD_LOJA.Trim(),
                        ecommerceOrderGroup = pai.ECOMMERCE_ORDER_GROUP,
                        orderDate = pai.HORA_INICIO.IsNullOrEmpty() ? pai.HORA_INICIO : TimeZoneInfo.ConvertTimeToUtc(pai.HORA_INICIO.Value),
                        operationType = "REFUND",
                        items,
                        logisticsNodeExternalId = new
                        {
                            user_ext_id = vend.CodVendedor,
                            user_name = vend.NomeVendedor,
                            location_ext_id = "OmniPOS"
                        },
                        isChannelMarketPlace = 1,
                        orderSavedInOmniPdv = 1,
                        payments = refund
                    };
                }
                else
                {
                    _vRetorno = new
                    {
                        clientId = pai.ClientID,
                        channelId = pai.CHANNEL_ID,
                        ecommerceOrderId = pai.ECOMMERCE_ORDER_ID,
                        storeExternalId = pai.COD_LOJA.Trim(),
                        ecommerceOrderGroup = pai.ECOMMERCE_ORDER_GROUP,
                        orderDate = pai.HORA_INICIO.IsNullOrEmpty() ? pai.HORA_INICIO : TimeZoneInfo.ConvertTimeToUtc(pai.HORA_INICIO.Value),
                        operationType = "REFUND",
                        items,
                        logisticsNodeExternalId = new
                        {
                            user_ext_id = vend.CodVendedor,
                            user_name = vend.NomeVendedor,
                            location_ext_id = "OmniPOS"
                        },
                        isChannelMarketPlace = 1,
                        orderSavedInOmniPdv = 1
                    };
                }
            }
            else if (tipoPgto == (int)TipoPgto.Coupon || tipoPgto == (int)TipoPgto.Promocional)
            {
                // Starts as an empty string so that the Split below always has something to split.
                string descSkuExt = "";
                // Looks up the customer for the attendance. If several rows match, FirstOrDefault
                // without ordering takes whichever one the database returns first.
                CRM_PFJ cliente = bm.CRM_PFJ.Where(x => x.ID_CRM_PFJ == pai.ID_CRM_PFJ).FirstOrDefault();

                // A missing customer aborts the whole payload; the attendance ID is appended to
                // the message to identify the record.
                if (cliente.IsNullOrEmpty())
                    throw new Exception("Não foi possivel encontrar cliente com o ID_CRM_PFJ do Atendimento: {}" + pai.ID_ATENDIMENTO);

                // A null description (no matching row) is turned into an empty string, so Split
                // returns a single empty element and arr[0] stays valid.
                descSkuExt = GetDescSkuExterno(bm, pai.ID_ATENDIMENTO_PGTO_DESTINO) ?? string.Empty;
                // With a refund, the description is read as two '|'-separated parts: "A | B" gives
                // id_type "A" and subscription_id "B". Without a '|', subscription_id is sent
                // empty.
                var arr = descSkuExt.Split('|');
                // customer.birth_date is VENCIMENTO plus one year. AddYears clamps the day, so a
                // 29 February VENCIMENTO becomes 28 February of the following year.
                if (!refund.IsNullOrEmpty())
                {
                    // id_type and subscription_id come from the split parts, while id is the
                    // customer's CODIGO_PFJ, not the numeric ID_CRM_PFJ.
                    _vRetorno = new
                    {
                        clientId = pai.ClientID,
                        channelId = pai.CHANNEL_ID,
                        ecommerceOrderId = pai.ECOMMERCE_ORDER_ID,
                        storeExternalId = pai.COD_LOJA.Trim(),
                        ecommerceOrderGroup = pai.ECOMMERCE_ORDER_GROUP,
                        orderDate = pai.HORA_INICIO.IsNullOrEmpty() ? pai.HORA_INICIO : TimeZoneInfo.ConvertTimeToUtc(pai.HORA_INICIO.Value),
                        operationType = "REFUND",
                        logisticsNodeExternalId = new
                        {
                            user_ext_id = vend.CodVendedor,
                            user_name = vend.NomeVendedor,
                            location_ext_id = "OmniPOS"
                        },
                        items,

                        customer = new
                        {
                            birth_date = pai.VENCIMENTO.AddYears(1),
                            id = cliente.CODIGO_PFJ,
                            id_type = arr[0].Trim(),
                            status = "ACTIVE",
                            subscription_id = arr.Length > 1 ? arr[1].Trim() : string.Empty
                        },
                        isChannelMarketPlace = 1,
                        orderSavedInOmniPdv = 1,
                        payments = refund
                    };
                }
                else
                {
                    // Without a refund the description is not split: "A | B" is sent, trimmed, as
                    // both id_type and subscription_id.
                    _vRetorno = new
                    {
                        clientId = pai.ClientID,
                        channelId = pai.CHANNEL_ID,
                        ecommerceOrderId = pai.ECOMMERCE_ORDER_ID,
                        storeExternalId = pai.COD_LOJA.Trim(),
                        ecommerceOrderGroup = pai.ECOMMERCE_ORDER_GROUP,
                        orderDate = pai.HORA_INICIO.IsNullOrEmpty() ? pai.HORA_INICIO : TimeZoneInfo.ConvertTimeToUtc(pai.HORA_INICIO.Value),
                        operationType = "REFUND",
                        items,
                        logisticsNodeExternalId = new
                        {
                            user_ext_id = vend.CodVendedor,
                            user_name = vend.NomeVendedor,
                            location_ext_id = "OmniPOS"
                        },
                        customer = new
                        {
                            birth_date = pai.VENCIMENTO.AddYears(1),
                            id = cliente.CODIGO_PFJ,
                            id_type = descSkuExt.Trim(),
                            status = "ACTIVE",
                            subscription_id = descSkuExt.Trim()
                        },
                        isChannelMarketPlace = 1,
                        orderSavedInOmniPdv = 1
                    };
                }
            }
            else if (tipoPgto == (int)TipoPgto.TEF)
            {
                // Same fields as the refund branches, but operationType is EXCHANGE, and the
                // gift-card branch is the only one with a different saved flag.
                if (!refund.IsNullOrEmpty())
                {
                    _vRetorno = new
                    {
                        clientId = pai.ClientID,
                        channelId = pai.CHANNEL_ID,
                        ecommerceOrderId = pai.ECOMMERCE_ORDER_ID,
                        storeExternalId = pai.COD_LOJA.Trim(),
                        ecommerceOrderGroup = pai.ECOMMERCE_ORDER_GROUP,
                        orderDate = pai.HORA_INICIO.IsNullOrEmpty() ? pai.HORA_INICIO : TimeZoneInfo.ConvertTimeToUtc(pai.HORA_INICIO.Value),
                        operationType = "EXCHANGE",
                        logisticsNodeExternalId = new
                        {
                            user_ext_id = vend.CodVendedor,
                            user_name = vend.NomeVendedor,
                            location_ext_id = "OmniPOS"
                        },
                        isChannelMarketPlace = 1,
                        orderSavedInOmniPdv = 1,
                        items,
                        payments = refund
                    };
                }
                else
                {
                    _vRetorno = new
                    {
                        clientId = pai.ClientID,
                        channelId = pai.CHANNEL_ID,
                        ecommerceOrderId = pai.ECOMMERCE_ORDER_ID,
                        storeExternalId = pai.COD_LOJA.Trim(),
                        ecommerceOrderGroup = pai.ECOMMERCE_ORDER_GROUP,
                        orderDate = pai.HORA_INICIO.IsNullOrEmpty() ? pai.HORA_INICIO : TimeZoneInfo.ConvertTimeToUtc(pai.HORA_INICIO.Value),
                        operationType = "EXCHANGE",
                        logisticsNodeExternalId = new
                        {
                            user_ext_id = vend.CodVendedor,
                            user_name = vend.NomeVendedor,
                            location_ext_id = "OmniPOS"
                        },
                        isChannelMarketPlace = 1,
                        orderSavedInOmniPdv = 1,
                        items
                    };
                }
            }
            else
            {
                // Every other payment type ends here. It never adds payments, even when refund is
                // non-empty.
                _vRetorno = new
                {
                    clientId = pai.ClientID,
                    channelId = pai.CHANNEL_ID,
                    ecommerceOrderId = pai.ECOMMERCE_ORDER_ID,
                    storeExternalId = pai.COD_LOJA.Trim(),
                    ecommerceOrderGroup = pai.ECOMMERCE_ORDER_GROUP,
                    orderDate = pai.HORA_INICIO.IsNullOrEmpty() ? pai.HORA_INICIO : TimeZoneInfo.ConvertTimeToUtc(pai.HORA_INICIO.Value),
                    operationType = "EXCHANGE",
                    logisticsNodeExternalId = new
                    {
                        user_ext_id = vend.CodVendedor,
                        user_name = vend.NomeVendedor,
                        location_ext_id = "OmniPOS"
                    },
                    isChannelMarketPlace = 1,
                    orderSavedInOmniPdv = 1,
                    items
                };
            }

            // Null is impossible here because every branch assigns _vRetorno or throws.
            return _vRetorno;

        }

        /// <summary>
        /// The Column attributes map the COD_VENDEDOR and NOME_VENDEDOR result columns onto the
        /// properties, for use by a query that fills this type.
        /// </summary>
        [Serializable]
        public class VendedorOMS
        {
            [Column("COD_VENDEDOR")]
            public string CodVendedor { get; set; }
            [Column("NOME_VENDEDOR")]
            public string NomeVendedor { get; set; }
        }

        /// <summary>
        /// Starts from the payment rows that point to the given destination, follows to that
        /// destination payment, then to the items of its attendance, and returns DESC_SKU_EXTERNO
        /// from the first row. Throws when the ID is null.
        /// </summary>
        public static string GetDescSkuExterno(BeltaroOperacional bm, long? idAtendimentoPgtoDestino)
        {
            string _vRetorno;

            if (!idAtendimentoPgtoDestino.IsNullOrEmpty())
            {
                StringBuilder _vSqlDesc = new StringBuilder();
                // Empty placeholder array; it is replaced before use.
                SqlParameter[] _vParamDesc = new SqlParameter[] { };

                _vSqlDesc.AppendLine("SELECT       AI2.DESC_SKU_EXTERNO");
                _vSqlDesc.AppendLine("FROM         LX_LJV.LJV_ATENDIMENTO_PGTO PGTO");
                // LEFT JOINs keep the source row even when no destination payment or item exists,
                // so the selected column can come back null.
                _vSqlDesc.AppendLine("LEFT JOIN    LX_LJV.LJV_ATENDIMENTO_PGTO PGTO2 WITH(NOLOCK) ON PGTO2.ID_ATENDIMENTO_PGTO = PGTO.ID_ATENDIMENTO_PGTO_DESTINO");
                _vSqlDesc.AppendLine("LEFT JOIN    LX_LJV.LJV_ATENDIMENTO_ITEM AI2 WITH(NOLOCK) ON AI2.ID_ATENDIMENTO = PGTO2.ID_ATENDIMENTO");
                // The value is bound as a parameter, not concatenated into the SQL text. There is
                // no ORDER BY, so when the attendance has several items, which description is
                // returned is not fixed.
                _vSqlDesc.AppendLine("WHERE        PGTO.ID_ATENDIMENTO_PGTO_DESTINO = @ID_ATENDIMENTO_PGTO_DESTINO");
                _vParamDesc = new SqlParameter[]
                {
                            new SqlParameter("@ID_ATENDIMENTO_PGTO_DESTINO",idAtendimentoPgtoDestino)
                };

                // SqlQuery<string> maps the single selected column. FirstOrDefault returns null
                // when there are no rows or when the first row's value is null.
                _vRetorno = bm.Database.SqlQuery<string>(_vSqlDesc.ToString(), _vParamDesc).FirstOrDefault();
            }
            else
                throw new Exception("O campo ID_ATENDIMENTO_PGTO_DESTINO deve estar preenchido na tabela LX_LJV.LJV_ATENDIMENTO_PGTO");

            return _vRetorno;
        }

        /// <summary>
        /// Resolves the connection string named connBeltaroOperacional from one of two sources.
        /// </summary>
        private static string GetSqlConnection()
        {
            string conStr = string.Empty;

            // When the local service bus is enabled, the string comes from the application config
            // file.
            if (Beltaro.Tools.LocalServiceBus.Enabled)
            {
                // ConnectionStrings returns null for an unknown name, so reading .ConnectionString
                // would throw NullReferenceException if the entry is missing.
                conStr = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
            }
            else
            {
                // Otherwise the string is fetched through CacheAccessHelper under the same name.
                conStr = Beltaro.Business.Tools.CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
            }

            return conStr;
        }
    }
}
