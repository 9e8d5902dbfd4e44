/*
 * Plain property classes with no behavior, nested in PedidoOms, that describe an order with its
 * customer, billing address, items, payments and fulfillments. RootOms and
 * RootOmsMultiplosFulfillments carry the same fields except fulfillments: the first leaves it
 * dynamic, and the second types it as Fulfillments, a fixed set of ten F1 slots. Nullable decimals
 * let a missing amount stay null instead of reading as zero. The non-nullable numbers, bools and
 * Totals fields fall back to their defaults when unset. Several classes repeat one shape under
 * different names, such as the telephone classes, and are not interchangeable types.
 */
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain
{
    public class PedidoOms
    {
        public class RootOms
        {
            public string id { get; set; }
            public string channelId { get; set; }
            public string clientId { get; set; }
            public string status { get; set; }
            public string placedAt { get; set; }
            public string pointOfSaleId { get; set; }
            public decimal? total { get; set; }
            public decimal? discount { get; set; }
            public string source { get; set; }
            public Customer customer { get; set; }
            public Billingaddress billingAddress { get; set; }
            public Item[] items { get; set; }
            public Payment[] payments { get; set; }
            /// <summary>
            /// Because fulfillments is dynamic, member access on it is bound at run time. A wrong
            /// member name fails when that line runs, not at compile time.
            /// </summary>
            public dynamic fulfillments { get; set; }
        }

        /// <summary>
        /// Same fields as RootOms, but fulfillments is the typed Fulfillments, which only has room
        /// for the slots f1 to f10.
        /// </summary>
        public class RootOmsMultiplosFulfillments
        {
            public string id { get; set; }
            public string channelId { get; set; }
            public string clientId { get; set; }
            public string status { get; set; }
            public string placedAt { get; set; }
            public string pointOfSaleId { get; set; }
            public decimal? total { get; set; }
            public decimal? discount { get; set; }
            public string source { get; set; }
            public Customer customer { get; set; }
            public Billingaddress billingAddress { get; set; }
            public Item[] items { get; set; }
            public Payment[] payments { get; set; }
            public Fulfillments fulfillments { get; set; }
        }

        /// <summary>
        /// Customer data, where addresses holds only a billing entry. The telephones and documents
        /// arrays stay null when nothing is assigned.
        /// </summary>
        public class Customer
        {
            public string id { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string email { get; set; }
            public string birthdate { get; set; }
            public string gender { get; set; }
            public string type { get; set; }
            public Addresses addresses { get; set; }
            public Telephone1[] telephones { get; set; }
            public Document[] documents { get; set; }
        }

        public class Addresses
        {
            public Billing billing { get; set; }
        }

        /// <summary>
        /// Billing has the same fields as Billingaddress, but its telephone is a Telephone rather
        /// than a Telephone2. One cannot be assigned to the other without copying field by field.
        /// </summary>
        public class Billing
        {
            public string address1 { get; set; }
            public string address2 { get; set; }
            public string city { get; set; }
            public string country { get; set; }
            public string description { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string neighbourhood { get; set; }
            public string number { get; set; }
            public string state { get; set; }
            public string status { get; set; }
            public string zip { get; set; }
            public Telephone telephone { get; set; }
        }

        /// <summary>
        /// Telephone, Telephone1, Telephone2 and Telephone3 each hold number and type as strings;
        /// each is used by a different parent class.
        /// </summary>
        public class Telephone
        {
            public string number { get; set; }
            public string type { get; set; }
        }

        public class Telephone1
        {
            public string number { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// Document number and type are kept as text, and no format is checked here.
        /// </summary>
        public class Document
        {
            public string number { get; set; }
            public string type { get; set; }
        }

        public class Billingaddress
        {
            public string address1 { get; set; }
            public string address2 { get; set; }
            public string city { get; set; }
            public string country { get; set; }
            public string description { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string neighbourhood { get; set; }
            public string number { get; set; }
            public string state { get; set; }
            public string status { get; set; }
            public string zip { get; set; }
            public Telephone2 telephone { get; set; }
        }

        public class Telephone2
        {
            public string number { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// Ten named F1 slots take the place of a collection. A consumer has to check f1 to f10 one
        /// by one, and any unused slot is null. An eleventh fulfillment has no property to land in.
        /// </summary>
        public class Fulfillments
        {
            public F1 f1 { get; set; }
            public F1 f2 { get; set; }
            public F1 f3 { get; set; }
            public F1 f4 { get; set; }
            public F1 f5 { get; set; }
            public F1 f6 { get; set; }
            public F1 f7 { get; set; }
            public F1 f8 { get; set; }
            public F1 f9 { get; set; }
            public F1 f10 { get; set; }
        }

        /// <summary>
        /// One fulfillment. items maps a string key to a FulItem, so each key appears at most once.
        /// freightCosts is dynamic, while shipment and totals are typed.
        /// </summary>
        public class F1
        {
            public string id { get; set; }
            public string type { get; set; }
            public string channelId { get; set; }
            public string clientId { get; set; }
            public string locationId { get; set; }
            public string locationType { get; set; }
            /// <summary>
            /// shippingAmount is a nullable decimal, while price and time are strings, so
            /// arithmetic on them needs parsing first.
            /// </summary>
            public decimal? shippingAmount { get; set; }
            public string reservationId { get; set; }
            public string orderId { get; set; }
            public string status { get; set; }
            public string ownership { get; set; }
            public Dictionary<string, FulItem> items { get; set; }
            public dynamic freightCosts { get; set; }
            public Shipment shipment { get; set; }
            public string idReserve { get; set; }
            public string method { get; set; }
            public string price { get; set; }
            public string time { get; set; }
            public Totals totals { get; set; }
            public TransactionIntermediary transactionIntermediary { get; set; }
        }

        /// <summary>
        /// Intermediary id, cnpj and salesPersonId, all kept as strings; the whole object is null
        /// on a fulfillment that has none.
        /// </summary>
        public class TransactionIntermediary
        {
            public string id { get; set; }
            public string cnpj { get; set; }
            public string salesPersonId { get; set; }
        }
        /// <summary>
        /// Per-fulfillment item. quantity is nullable here, unlike Item.quantity, which reads as 0
        /// when absent.
        /// </summary>
        public class FulItem
        {
            public string sku { get; set; }
            public decimal? quantity { get; set; }
            public decimal? shippingPrice { get; set; }
            public ExtensionAttributesItem extensionAttributes { get; set; }
        }

        /// <summary>
        /// The times use float, so they default to 0 and carry binary rounding. The prices are
        /// nullable decimals.
        /// </summary>
        public class Freightcosts
        {
            public decimal? handlingPrice { get; set; }
            public decimal? totalPrice { get; set; }
            public float handlingTime { get; set; }
            public float totalTime { get; set; }
            public decimal? transferPrice { get; set; }
            public float transferTime { get; set; }
            public float stockArrivalTime { get; set; }
            public float waitingTransferTime { get; set; }
        }

        /// <summary>
        /// shippingTime is a non-nullable int, so a missing value reads as 0, while shippingPrice
        /// and shippingAmount are nullable. The carrier is described by id, name, CNPJ, CPF,
        /// company name and state registration, all strings.
        /// </summary>
        public class Shipment
        {
            public decimal? shippingPrice { get; set; }
            public decimal? shippingAmount { get; set; }
            public int shippingTime { get; set; }
            public string carrierId { get; set; }
            public string carrierName { get; set; }
            public string contractId { get; set; }
            public string methodId { get; set; }
            public string method { get; set; }
            public string carrierCnpj { get; set; }
            public string carrierCpf { get; set; }
            public string carrierCompanyName { get; set; }
            public string carrierStateRegistration { get; set; }
            public Address address { get; set; }
        }

        public class Address
        {
            public string address1 { get; set; }
            public string address2 { get; set; }
            public string city { get; set; }
            public string country { get; set; }
            public string description { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string neighbourhood { get; set; }
            public string number { get; set; }
            public string state { get; set; }
            public string status { get; set; }
            public string zip { get; set; }
            public Telephone3 telephone { get; set; }
        }

        public class Telephone3
        {
            public string number { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// Order line. quantity is a plain decimal, so an absent value becomes 0, and the price
        /// fields and weight are nullable. length, width and height are floats that default to 0.
        /// </summary>
        public class Item
        {
            public string sku { get; set; }
            public decimal quantity { get; set; }
            public decimal? discount { get; set; }
            public decimal? basePrice { get; set; }
            public decimal? price { get; set; }
            public string name { get; set; }
            public string color { get; set; }
            public string brand { get; set; }
            public string size { get; set; }
            public string[] categories { get; set; }
            public string gtin { get; set; }
            public string image { get; set; }
            public string url { get; set; }
            public decimal? weight { get; set; }
            public float length { get; set; }
            public float width { get; set; }
            public float height { get; set; }
            public string acquisitionType { get; set; }
            public ExtensionAttributesItem extensionAttributes { get; set; }
        }

        /// <summary>
        /// boletoExpiresAt, method and extensionAttributes are dynamic, so their content is
        /// whatever was assigned. installments is a string, paymentNumber is an int that defaults
        /// to 0, and isCaptured defaults to false.
        /// </summary>
        public class Payment
        {
            public dynamic boletoExpiresAt { get; set; }
            public string type { get; set; }
            public string brand { get; set; }
            public decimal? amount { get; set; }
            public dynamic method { get; set; }
            public string currency { get; set; }
            public bool isCaptured { get; set; }
            public string installments { get; set; }
            public int paymentNumber { get; set; }
            public string fraudCheckStatus { get; set; }
            public string transactionNumber { get; set; }
            public string code { get; set; }
            public dynamic extensionAttributes { get; set; }
            public string billingDate { get; set; }
        }

        /// <summary>
        /// Every amount is a non-nullable decimal, so an unset total reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        public class Totals
        {
            public decimal giftPackageAmount { get; set; }
            public decimal itemsAmount { get; set; }
            public decimal originalAmount { get; set; }
            public decimal priceShippingAmount { get; set; }
            public decimal shippingAmount { get; set; }
            public decimal totalAmount { get; set; }
            public decimal totalFreightRefunds { get; set; }
            public decimal totalgiftPackageRefunds { get; set; }
            public decimal totalItemsRefunds { get; set; }
            public decimal totalRefunds { get; set; }
        }

        public class ExtensionAttributesPayment
        {
            public string acquirer { get; set; }
            public int acquirerId { get; set; }
            public string brandId { get; set; }
            public string transactionDate { get; set; }
            public string transactionAuthorization { get; set; }
        }

        /// <summary>
        /// Extra item attributes, shared by Item and FulItem. isFreeGift defaults to false, and the
        /// two vtex prices are nullable.
        /// </summary>
        public class ExtensionAttributesItem
        {
            public string ean { get; set; }
            public string ncm { get; set; }
            public string origem { get; set; }
            public string vtexSku { get; set; }
            public decimal? vtexPrice { get; set; }
            public bool isFreeGift { get; set; }
            public decimal? vtexListPrice { get; set; }
            public string measurementUnit { get; set; }
            public string skuUx { get; set; }
            public string id { get; set; }
        }

        /// <summary>
        /// Holds a list of ids in FfIds; the list is null until assigned.
        /// </summary>
        public class Fulfilm
        {
            public List<string> FfIds { get; set; }
        }

        /// <summary>
        /// Flat record with uppercase field names. The int fields default to 0 and INATIVO defaults
        /// to false when unset.
        /// </summary>
        public class Intemediador
        {
            public int ID_BELTARO { get; set; }
            public string ID_CAD_INTERMEDIADOR { get; set; }
            public string CNPJ_INTERMEDIADOR { get; set; }
            public string NOME_INTERMEDIADOR { get; set; }
            public bool INATIVO { get; set; }
            public string ID_INTERMEDIADOR_TRANSACAO { get; set; }
            public int ID_GPECON_FILTRO { get; set; }
            public int ID_FILIAL_PFJ { get; set; }
            public int ID_LOJA { get; set; }
        }
    }
}
