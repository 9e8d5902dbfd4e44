/*
 * Holds two order models: Order with its items, shipping, payment and customer, as the PDV
 * integration receives it, and BeltaroUxOrder with its nested BeltaroUx types, whose
 * Newtonsoft.Json attributes fix the OMS field names. Order works out its amount from its items on
 * each read. Payment works out a card brand from the PAN on each call, so neither value is stored.
 * BeltaroUxItem likewise rebuilds its totals from price, discount and quantity. Defaults set at
 * construction (creation time, complement, country, currency, one installment, empty exceptions)
 * fill whatever the caller leaves unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models
{
    /// <summary>A paid store order as the PDV integration receives it (header, items, shipping, payment and customer).</summary>
    public class Order
    {
        public string Reference { get; set; }
        public string StoreCode { get; set; }
        public int OrderTypeId { get; set; }
        public DateTime OrderedAt { get; set; }
        /// <summary>
        /// Set from the local clock when the object is constructed, so an order built without a
        /// value keeps its construction time. Any later assignment replaces it, including one made
        /// by a deserializer.
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// Starts as an empty list, so a new order totals 0. The total methods also treat Items set
        /// to null as empty instead of throwing.
        /// </summary>
        public List<OrderItem> Items { get; set; } = new List<OrderItem>();
        public OrderShipping Shipping { get; set; }
        public Payment Payment { get; set; }
        public Customer Customer { get; set; }

        /// <summary>The amount the customer pays: the items' net total.</summary>
        public decimal Value { get { return GetNetTotal(); } }

        /// <summary>Sum of units times unit price.</summary>
        public decimal GetGrossTotal() { return (Items ?? new List<OrderItem>()).Sum(i => i.UnitPrice * i.Units); }

        /// <summary>Sum of units times unit discount.</summary>
        public decimal GetDiscounts() { return (Items ?? new List<OrderItem>()).Sum(i => (i.UnitDiscount ?? 0) * i.Units); }

        /// <summary>
        /// Two units at 50.00 with a unit discount of 5.00, plus one unit at 20.00 with no
        /// discount, give gross 120.00, discounts 10.00 and net 110.00, which Value also returns.
        /// Nothing here keeps the result from going negative when discounts exceed prices.
        /// </summary>
        public decimal GetNetTotal() { return GetGrossTotal() - GetDiscounts(); }
    }

    /// <summary>
    /// One line of an Order: Units multiplies both UnitPrice and UnitDiscount in the order totals,
    /// and a null UnitDiscount counts as 0.
    /// </summary>
    public class OrderItem
    {
        public string Reference { get; set; }
        public string ProductName { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal? UnitDiscount { get; set; }
        public Product Product { get; set; }
    }

    public class Product
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal Value { get; set; }
    }

    public class OrderShipping
    {
        public Address Address { get; set; }
    }

    /// <summary>
    /// Postal address of the shipment; Complement and CountryName start with defaults, so they hold
    /// a value even when the source omits them.
    /// </summary>
    public class Address
    {
        public string ZipCode { get; set; }
        public string StreetName { get; set; }
        public string StreetNumber { get; set; }
        /// <summary>
        /// Empty string rather than null when no complement is given.
        /// </summary>
        public string Complement { get; set; } = "";
        public string DistrictName { get; set; }
        public string CityName { get; set; }
        public string StateName { get; set; }
        /// <summary>
        /// Brasil unless a value is assigned.
        /// </summary>
        public string CountryName { get; set; } = "Brasil";
    }

    /// <summary>
    /// Card payment data of an Order; the brand is not stored but derived from Pan on each
    /// GetCardBrand call.
    /// </summary>
    public class Payment
    {
        public string PaymentType { get; set; }
        /// <summary>The card number (PAN), when paid by card.</summary>
        public string Pan { get; set; }
        /// <summary>Amount in cents.</summary>
        public decimal Amount { get; set; }
        public string Currency { get; set; } = "BRL";
        /// <summary>
        /// One installment unless set; note it is a decimal here, while
        /// BeltaroUxPayments.Installments is an int, so copying between them needs a conversion.
        /// </summary>
        public decimal Installments { get; set; } = 1;

        /// <summary>The card brand from the PAN's issuer prefix.</summary>
        public CardBrandEnum GetCardBrand()
        {
            // A null PAN becomes empty and surrounding spaces are removed, so null, empty or blank
            // input falls through every check to Uknown.
            var pan = (Pan ?? "").Trim();
            // Checks run in this order and the first match wins; any PAN starting with 4, such as
            // 4111…, is Visa whatever follows.
            if (pan.StartsWith("4")) return CardBrandEnum.Visa;
            // The first two digits are compared as strings with 51 and 55, which for two digits
            // acts as a numeric range: 51, 53 and 55 give Mastercard, while 50 or 56 fall through.
            // The length guard keeps Substring from throwing on a one-character PAN such as 5.
            if (pan.Length >= 2 && (pan.Substring(0, 2).CompareTo("51") >= 0 && pan.Substring(0, 2).CompareTo("55") <= 0)) return CardBrandEnum.Mastercard;
            // 34 and 37 are American Express; other prefixes starting with 3 go on to the next
            // checks.
            if (pan.StartsWith("34") || pan.StartsWith("37")) return CardBrandEnum.AmericanExpress;
            // 3530… returns Jcb, while 36 or 38 match no rule and end as Uknown.
            if (pan.StartsWith("35")) return CardBrandEnum.Jcb;
            // 6011… and 65… give Discover; other prefixes starting with 6, such as 6012, end as
            // Uknown.
            if (pan.StartsWith("6011") || pan.StartsWith("65")) return CardBrandEnum.Discover;
            // Also the result for a PAN whose leading characters are not digits.
            return CardBrandEnum.Uknown;
        }
    }

    /// <summary>
    /// Buyer data of an Order, kept as plain strings with no format checks on CPF, RG, phone or
    /// e-mail.
    /// </summary>
    public class Customer
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Gender { get; set; }
        public string Phone { get; set; }
        public string Cpf { get; set; }
        public string Rg { get; set; }
    }

    public class CatalogCustomer
    {
        public string Name { get; set; }
        public string Cpf { get; set; }
        public string Email { get; set; }
    }

    /// <summary>An address of the PDV order (billing or delivery).</summary>
    public class Endereco
    {
        public string cep { get; set; }
        public string rua { get; set; }
        public string numero { get; set; }
        public string compl { get; set; }
        public string bairro { get; set; }
        public string cidade { get; set; }
        public string uf { get; set; }
    }

    /// <summary>The order in the shape of the order management system (OMS).</summary>
    public class BeltaroUxOrder
    {
        /// <summary>
        /// Each JsonProperty attribute fixes the JSON name, so a C# property can be renamed without
        /// changing the wire field. The attribute string itself must match the payload name
        /// exactly.
        /// </summary>
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("clientId")] public string ClientId { get; set; }
        [JsonProperty("channelId")] public string ChannelId { get; set; }
        [JsonProperty("pointOfSaleId")] public string PointOfSaleId { get; set; }
        [JsonProperty("source")] public string Source { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        /// <summary>
        /// PlacedAt, CreatedAt and UpdatedAt are non-nullable, so a date absent from the JSON stays
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("placedAt")] public DateTime PlacedAt { get; set; }
        [JsonProperty("createdAt")] public DateTime CreatedAt { get; set; }
        [JsonProperty("updatedAt")] public DateTime UpdatedAt { get; set; }
        /// <summary>
        /// Set by whoever fills the object; unlike BeltaroUxItem.Totals, it is not computed from
        /// the items.
        /// </summary>
        [JsonProperty("total")] public decimal Total { get; set; }
        [JsonProperty("billingAddress")] public BeltaroUxBillingAddress BillingAddress { get; set; }
        [JsonProperty("customer")] public BeltaroUxOrderCustomer Customer { get; set; }
        [JsonProperty("items")] public BeltaroUxItem[] Items { get; set; }
        /// <summary>
        /// The C# name BeltaroUxTotals differs from its JSON name totals.
        /// </summary>
        [JsonProperty("totals")] public BeltaroUxTotals BeltaroUxTotals { get; set; }
        [JsonProperty("payments")] public BeltaroUxPayments[] Payments { get; set; }
        /// <summary>
        /// Keyed by a string the payload supplies; each fulfilment carries its own items, shipment
        /// and totals.
        /// </summary>
        [JsonProperty("fulfillments")] public Dictionary<string, BeltaroUxFulllfilment> Fulfillments { get; set; }
    }

    public class BeltaroUxOrderCustomer
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("firstName")] public string FirstName { get; set; }
        [JsonProperty("lastName")] public string LastName { get; set; }
        [JsonProperty("fullName")] public string FullName { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("gender")] public string Gender { get; set; }
        [JsonProperty("socialNumber")] public string SocialNumber { get; set; }
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("documents")] public BeltaroUxDocument[] Documents { get; set; }
        [JsonProperty("telephones")] public BeltaroUxTelephone[] Telephones { get; set; }
        [JsonProperty("addresses")] public BeltaroUxAddresses Addresses { get; set; }
    }

    public class BeltaroUxTelephone
    {
        [JsonProperty("number")] public string Number { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("countryCode")] public string CountryCode { get; set; }
    }

    /// <summary>
    /// Also used as the shipment address of a fulfilment through BeltaroUxShipment.Address, so a
    /// change here affects both shapes.
    /// </summary>
    public class BeltaroUxBillingAddress
    {
        [JsonProperty("address1")] public string Address1 { get; set; }
        [JsonProperty("address2")] public string Address2 { get; set; }
        [JsonProperty("zip")] public string Zip { get; set; }
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("state")] public string State { get; set; }
        [JsonProperty("country")] public string Country { get; set; }
        [JsonProperty("number")] public string Number { get; set; }
        [JsonProperty("neighbourhood")] public string Neighbourhood { get; set; }
        [JsonProperty("firstName")] public string FirstName { get; set; }
        [JsonProperty("lastName")] public string LastName { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        /// <summary>
        /// Both flags read false when absent from the JSON.
        /// </summary>
        [JsonProperty("defaultBilling")] public bool DefaultBilling { get; set; }
        [JsonProperty("defaultShipping")] public bool DefaultShipping { get; set; }
        [JsonProperty("telephone")] public BeltaroUxTelephone Telephone { get; set; }
    }

    /// <summary>
    /// Totals is rebuilt on every read. Price 100.00, Discount 10.00 and Quantity 3 give
    /// PriceDiscounted 90.00 and TotalAmount 270.00, while TotalDiscount stays the per-unit 10.00
    /// and the shipping, proportional and gift fields stay 0. ShippingPrice does not enter it.
    /// </summary>
    public class BeltaroUxItem
    {
        [JsonProperty("sku")] public string Sku { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("url")] public string Url { get; set; }
        [JsonProperty("gtin")] public string Gtin { get; set; }
        [JsonProperty("image")] public string Image { get; set; }
        [JsonProperty("price")] public decimal Price { get; set; }
        [JsonProperty("discount")] public decimal Discount { get; set; }
        [JsonProperty("basePrice")] public decimal BasePrice { get; set; }
        [JsonProperty("quantity")] public int Quantity { get; set; }
        [JsonProperty("acquisitionType")] public string AcquisitionType { get; set; }
        [JsonProperty("height")] public decimal Height { get; set; }
        [JsonProperty("weight")] public decimal Weight { get; set; }
        [JsonProperty("width")] public decimal Width { get; set; }
        [JsonProperty("length")] public decimal Length { get; set; }
        [JsonProperty("stockType")] public string StockType { get; set; }
        /// <summary>
        /// Ordered, returned and canceled quantities are independent fields; nothing here checks
        /// them against Quantity.
        /// </summary>
        [JsonProperty("orderedQuantity")] public int OrderedQuantity { get; set; }
        [JsonProperty("returnedQuantity")] public int ReturnedQuantity { get; set; }
        [JsonProperty("canceledQuantity")] public int CanceledQuantity { get; set; }
        [JsonProperty("itemType")] public string ItemType { get; set; }
        [JsonProperty("shippingPrice")] public decimal ShippingPrice { get; set; }
        /// <summary>The line's totals, from its unit price, unit discount and quantity.</summary>
        [JsonProperty("totals")] public BeltaroUxTotals Totals { get { return new BeltaroUxTotals { Price = Price, TotalDiscount = Discount, PriceDiscounted = Price - Discount, TotalAmount = (Price - Discount) * Quantity }; } }
    }

    /// <summary>
    /// Totals shape shared by orders, items and fulfilments; fields left unset stay 0.
    /// </summary>
    public class BeltaroUxTotals
    {
        [JsonProperty("totalAmount")] public decimal TotalAmount { get; set; }
        [JsonProperty("price")] public decimal Price { get; set; }
        [JsonProperty("priceDiscounted")] public decimal PriceDiscounted { get; set; }
        [JsonProperty("totalDiscount")] public decimal TotalDiscount { get; set; }
        [JsonProperty("shippingAmount")] public decimal ShippingAmount { get; set; }
        [JsonProperty("proportionalDiscount")] public decimal ProportionalDiscount { get; set; }
        [JsonProperty("giftPackagePrice")] public decimal GiftPackagePrice { get; set; }
        [JsonProperty("priceShippingAmount")] public decimal PriceShippingAmount { get; set; }
    }

    public class BeltaroUxPayments
    {
        [JsonProperty("amount")] public decimal Amount { get; set; }
        [JsonProperty("currency")] public string Currency { get; set; }
        [JsonProperty("brand")] public string Brand { get; set; }
        [JsonProperty("installments")] public int Installments { get; set; }
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("transactionNumber")] public string TransactionNumber { get; set; }
        /// <summary>
        /// Non-nullable, so a missing billing date reads as DateTime.MinValue.
        /// </summary>
        [JsonProperty("billingDate")] public DateTime BillingDate { get; set; }
        [JsonProperty("isCaptured")] public bool IsCaptured { get; set; }
        [JsonProperty("paymentNumber")] public int PaymentNumber { get; set; }
    }

    /// <summary>
    /// Items are keyed by a string, while Volumes list items again per package; nothing in this
    /// type keeps the two in step.
    /// </summary>
    public class BeltaroUxFulllfilment
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("orderId")] public string OrderId { get; set; }
        [JsonProperty("ownership")] public string Ownership { get; set; }
        [JsonProperty("channelId")] public string ChannelId { get; set; }
        [JsonProperty("clientId")] public string ClientId { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("presale")] public bool Presale { get; set; }
        /// <summary>
        /// These dates are non-nullable too, so any the payload omits stay DateTime.MinValue.
        /// </summary>
        [JsonProperty("billingDeadlineAt")] public DateTime BillingDeadlineAt { get; set; }
        [JsonProperty("deadlineAt")] public DateTime DeadlineAt { get; set; }
        [JsonProperty("createdAt")] public DateTime CreatedAt { get; set; }
        [JsonProperty("updatedAt")] public DateTime UpdatedAt { get; set; }
        [JsonProperty("processedAt")] public DateTime ProcessedAt { get; set; }
        [JsonProperty("enableBilling")] public bool EnableBilling { get; set; }
        [JsonProperty("enablePicking")] public bool EnablePicking { get; set; }
        [JsonProperty("enableShipping")] public bool EnableShipping { get; set; }
        [JsonProperty("enablePrePicking")] public bool EnablePrePicking { get; set; }
        [JsonProperty("prePickingFinished")] public bool PrePickingFinished { get; set; }
        [JsonProperty("shippingAmount")] public decimal ShippingAmount { get; set; }
        [JsonProperty("totals")] public BeltaroUxTotals Totals { get; set; }
        [JsonProperty("items")] public Dictionary<string, BeltaroUxItem> Items { get; set; }
        [JsonProperty("shipment")] public BeltaroUxShipment Shipment { get; set; }
        [JsonProperty("freightCosts")] public BeltaroUxFreightCosts FreightCosts { get; set; }
        [JsonProperty("volumes")] public BeltaroUxVolumes[] Volumes { get; set; }
        [JsonProperty("locationType")] public string LocationType { get; set; }
        [JsonProperty("locationId")] public string LocationId { get; set; }
        [JsonProperty("reservationId")] public string ReservationId { get; set; }
        [JsonProperty("statusHistory")] public BeltaroUxStatusHistory[] StatusHistory { get; set; }
        /// <summary>The fulfilment's exceptions (items canceled); a new order has none.</summary>
        [JsonProperty("exceptions")] public object[] Exceptions { get; set; } = new object[0];
    }

    public class BeltaroUxShipment
    {
        [JsonProperty("method")] public string Method { get; set; }
        [JsonProperty("address")] public BeltaroUxBillingAddress Address { get; set; }
    }

    /// <summary>
    /// Volume is a field of its own and is not derived from height, length and width.
    /// </summary>
    public class BeltaroUxVolumes
    {
        [JsonProperty("height")] public decimal Height { get; set; }
        [JsonProperty("length")] public decimal Length { get; set; }
        [JsonProperty("volume")] public decimal Volume { get; set; }
        [JsonProperty("quantity")] public int Quantity { get; set; }
        [JsonProperty("weight")] public decimal Weight { get; set; }
        [JsonProperty("width")] public decimal Width { get; set; }
        [JsonProperty("items")] public BeltaroUxItem[] Items { get; set; }
    }

    public class BeltaroUxStatusHistory
    {
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("state")] public string State { get; set; }
        [JsonProperty("createdAt")] public DateTime CreatedAt { get; set; }
        [JsonProperty("processedAt")] public DateTime ProcessedAt { get; set; }
        [JsonProperty("timeInStatus")] public int TimeInStatus { get; set; }
    }
}
