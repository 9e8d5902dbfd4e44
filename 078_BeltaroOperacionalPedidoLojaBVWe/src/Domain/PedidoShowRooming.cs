/*
 * Property classes, nested in PedidoShowRooming, that describe an order with a single fulfillment.
 * Rootobject is the root and reaches the others through customer, payments, billingAddress, items
 * and fulfillments. The nested types share names with those in PedidoOms but are distinct types
 * with partly different fields, so a value of one cannot be assigned to the other. Here
 * Fulfillments has one F1 slot and a fulfillment's items is a single Skuid rather than a
 * dictionary. Several numbers use int or a nullable decimal where PedidoOms uses float or a plain
 * decimal.
 */
using System;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain
{
    public class PedidoShowRooming
    {
        /// <summary>
        /// The Serializable attribute is on Rootobject only and does not extend to the nested types
        /// its properties refer to.
        /// </summary>
        [System.SerializableAttribute()]
        public class Rootobject
        {

            public string id { get; set; }

            public string channelId { get; set; }

            public string clientId { get; set; }

            public string status { get; set; }

            public string placedAt { get; set; }

            public string pointOfSaleId { get; set; }

            public decimal? total { get; set; }

            public decimal? discount { get; set; }

            public Customer customer { get; set; }

            public Payment[] payments { get; set; }

            public Billingaddress billingAddress { get; set; }

            public Item[] items { get; set; }

            /// <summary>
            /// Unlike PedidoOms.RootOms, there is no source field, and fulfillments is typed.
            /// </summary>
            public Fulfillments fulfillments { get; set; }
        }

        /// <summary>
        /// Same fields as PedidoOms.Customer in a different order; addresses holds only billing.
        /// </summary>
        public class Customer
        {

            public string id { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string email { get; set; }
            public string birthdate { get; set; }
            public Addresses addresses { get; set; }
            public string gender { get; set; }
            public Telephone1[] telephones { get; set; }
            public Document[] documents { get; set; }
            public string type { get; set; }
        }

        public class Addresses
        {
            public Billing billing { get; set; }
        }

        /// <summary>
        /// Billing and Billingaddress have the same fields but different telephone types, Telephone
        /// and Telephone2.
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
            public Telephone telephone { get; set; }
            public string zip { get; set; }
            public string status { get; set; }
        }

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
            public Telephone2 telephone { get; set; }
            public string zip { get; set; }
            public string status { get; set; }
        }

        public class Telephone2
        {
            public string number { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// Only one fulfillment fits, in the property F1; a second one has no place in this shape.
        /// </summary>
        public class Fulfillments
        {
            public F1 F1 { get; set; }
        }

        /// <summary>
        /// One fulfillment. freightCosts and shipment are typed here, and items holds one Skuid
        /// rather than a collection.
        /// </summary>
        public class F1
        {
            public string id { get; set; }
            public string orderId { get; set; }
            public string reservationId { get; set; }
            public string channelId { get; set; }
            public string clientId { get; set; }
            public string locationId { get; set; }
            public string type { get; set; }
            public string ownership { get; set; }
            public Freightcosts freightCosts { get; set; }
            public Shipment shipment { get; set; }
            public string status { get; set; }
            public Items items { get; set; }
        }

        /// <summary>
        /// Times are ints here and default to 0; prices are nullable decimals.
        /// </summary>
        public class Freightcosts
        {
            public decimal? handlingPrice { get; set; }
            public decimal? totalPrice { get; set; }
            public int handlingTime { get; set; }
            public int totalTime { get; set; }
        }

        /// <summary>
        /// shippingTime is a non-nullable int, so it reads as 0 when unset.
        /// </summary>
        public class Shipment
        {
            public string method { get; set; }
            public decimal? shippingPrice { get; set; }
            public int shippingTime { get; set; }
            public string carrierId { get; set; }
            public string contractId { get; set; }
            public Address address { get; set; }
        }

        /// <summary>
        /// Shipping address without the neighbourhood or status fields that the billing shapes
        /// carry.
        /// </summary>
        public class Address
        {
            public string address1 { get; set; }
            public string address2 { get; set; }
            public string city { get; set; }
            public string country { get; set; }
            public string description { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string number { get; set; }
            public string state { get; set; }
            public Telephone3 telephone { get; set; }
            public string zip { get; set; }
        }

        /// <summary>
        /// The only telephone shape here with a countryCode field.
        /// </summary>
        public class Telephone3
        {
            public string countryCode { get; set; }
            public string number { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// Holds a single Skuid under skuId, so more than one sku per fulfillment cannot be held.
        /// </summary>
        public class Items
        {
            public Skuid skuId { get; set; }
        }

        /// <summary>
        /// quantity is an int that defaults to 0, unlike Item.quantity, which is a nullable
        /// decimal.
        /// </summary>
        public class Skuid
        {
            public string sku { get; set; }
            public int quantity { get; set; }
            public decimal? shippingPrice { get; set; }
        }

        /// <summary>
        /// Payment with boleto code, bank and expiry as strings; paymentNumber defaults to 0.
        /// </summary>
        public class Payment
        {
            public int paymentNumber { get; set; }
            public string type { get; set; }
            public decimal? amount { get; set; }
            public string currency { get; set; }
            public string boletoCode { get; set; }
            public string boletoBank { get; set; }
            public string boletoExpiresAt { get; set; }
        }

        /// <summary>
        /// Order line where quantity and the dimensions are nullable decimals, so a missing value
        /// stays null.
        /// </summary>
        public class Item
        {
            public string sku { get; set; }
            public decimal? quantity { get; set; }
            public decimal? discount { get; set; }
            public decimal? basePrice { get; set; }
            public decimal? price { get; set; }
            public string name { get; set; }
            public string color { get; set; }
            public string brand { get; set; }
            public string size { get; set; }
            public string[] categories { get; set; }
            public string image { get; set; }
            public string url { get; set; }
            public decimal? weight { get; set; }
            public decimal? length { get; set; }
            public decimal? width { get; set; }
            public decimal? height { get; set; }
        }
    }
}
