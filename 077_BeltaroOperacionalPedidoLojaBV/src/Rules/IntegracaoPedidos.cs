/*
 * Builds a BeltaroUxOrder object graph from an order, its items, shipping data, payment and
 * customer. CreateOrderOmsOnUX assembles everything in one object initializer and calls the static
 * helpers MakeAddress, MakeItems, MakeTotals and MakePayment. Each helper returns a new object on
 * every call. So the order's billing address, the customer's billing address and the shipment
 * address are separate instances with equal content, and the same holds for the item arrays and
 * totals. Many fields are fixed constants such as "shop01", status strings and zero placeholders
 * instead of values from the input. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.PedidoLoja.BV.Rules.Models;
using Newtonsoft.Json;



namespace Beltaro.Operacional.PedidoLoja.BV.Rules
{
    public class IntegracaoPedidos
    {
        public IntegracaoPedidos()
        {
  
        }

        /// <summary>
        /// Every argument is used without a null check, so a null order, shipping, payment,
        /// customer or items list throws before anything is returned. CreatedAt, UpdatedAt and the
        /// fulfillment deadlines come from the local clock through DateTime.Now, not from the
        /// order.
        /// </summary>
        public BeltaroUxOrder CreateOrderOmsOnUX(Order order, List<OrderItem> items, OrderShipping shipping, Payment payment, Customer customer)
        {
            // The fulfillment's Items dictionary is keyed by Sku, and MakeItems fills Sku from
            // Product.Name. If two order lines have the same product name, for example two lines
            // named "Camisa", ToDictionary throws ArgumentException and the whole call fails. A
            // null product name also throws.
            BeltaroUxOrder t_order = new BeltaroUxOrder()
            {
                PlacedAt = (order.OrderedAt),
                CreatedAt = DateTime.Now,
                UpdatedAt = DateTime.Now,
                Id = order.Reference,
                ClientId = "shop01",
                ChannelId = "shop01",
                PointOfSaleId = "shop01",
                Source = "Shopping Exemplo",
                Status = "Pedido pago",
                Total = order.Value,
                BillingAddress = MakeAddress(shipping, customer),
                Customer = new BeltaroUxOrderCustomer()
                {
                    Id = "0",
                    FirstName = customer.Name,
                    FullName = customer.Name,
                    LastName = "",
                    Email = customer.Email,
                    Gender = customer.Gender,
                    SocialNumber = customer.Phone,
                    Type = "INDIVIDUAL",
                    Documents = new BeltaroUxDocument[]{
                new BeltaroUxDocument(){
                    // Both a cpf and an rg document are always added, even when either customer
                    // value is null or empty.
                    Number= customer.Cpf,
                    Type= "cpf"
                },
                new BeltaroUxDocument(){
                    Number= customer.Rg,
                    Type= "rg"
                }
            },
                    Telephones= new BeltaroUxTelephone[]{
                new BeltaroUxTelephone(){
                    // This is the same phone number that MakeAddress puts into every address
                    // telephone.
                    Number = customer.Phone,
                    Description = "Principal",
                    Type = "billing",
                    CountryCode = ""
                }
            },
                    Addresses = new BeltaroUxAddresses(){
                Billing = MakeAddress(shipping, customer)
            }
                },
                Items = MakeItems(items),
                BeltaroUxTotals = MakeTotals(order),
                Payments = new BeltaroUxPayments[]{
            MakePayment(payment)
            },
                Fulfillments = new Dictionary<string, BeltaroUxFulllfilment> {
            {
                "01",
                    new BeltaroUxFulllfilment()
                    {
                        Id = "01",
                        OrderId = order.Reference,
                        Ownership = "Shopping Exemplo",
                        ChannelId = "shop01",
                        ClientId = "shop01",
                        Status = "PROCECED",
                        Type = "PICKUP",
                        Presale = true,
                        BillingDeadlineAt = DateTime.Now,
                        DeadlineAt = DateTime.Now,
                        CreatedAt = order.OrderedAt,
                        UpdatedAt = order.CreatedAt,
                        EnableBilling = false,
                        EnablePicking = true,
                        EnableShipping = true,
                        ShippingAmount = 0,
                        Totals = MakeTotals(order),
                        Items = MakeItems(items).ToDictionary(key => key.Sku, value=> value),
                        Shipment = new BeltaroUxShipment()
                        {
                            Method = "",
                            Address = MakeAddress(shipping, customer)
                        },
                        FreightCosts = new BeltaroUxFreightCosts()
                        {
                            TotalTime = 0,
                            HandlingPrice = 0,
                            HandlingTime = 0,
                            TotalPrice = 0,

                        },
                        Volumes = new BeltaroUxVolumes[]{
                    new BeltaroUxVolumes()
                    {
                        // All volume dimensions and the quantity are zero. The volume lists every
                        // item through one more MakeItems call.
                        Height = 0,
                        Length = 0,
                        Volume = 0,
                        Quantity = 0,
                        Weight = 0,
                        Width = 0,
                        Items = MakeItems(items),
                    }
                },
                        PrePickingFinished = false,
                        EnablePrePicking = false,
                        LocationType = "Own Store",
                        LocationId = order.StoreCode,
                        ProcessedAt = order.CreatedAt,
                        ReservationId = "",
                        StatusHistory = new BeltaroUxStatusHistory[]{
                    new BeltaroUxStatusHistory(){                        
                        // The single history entry reuses order.CreatedAt for both creation and
                        // processing time, matching the fulfillment's ProcessedAt.
                        Status= "PROCECED",
                        CreatedAt = order.CreatedAt,
                        ProcessedAt = order.CreatedAt,
                        TimeInStatus = 0,
                        State = "PROCECED",
                    }
                }
                        
                    }
            }
            }
            };
            // The object is only built and returned here. Nothing is saved or sent.
            return t_order;

        }
        /// <summary>
        /// Amount is payment.Amount divided by 100, so a stored 15000 becomes 150. Installments is
        /// cast to int. TransactionNumber is empty, PaymentNumber is 0 and IsCaptured is false,
        /// while BillingDate takes the current local time.
        /// </summary>
        static BeltaroUxPayments MakePayment(Payment payment)
        {
            var t_payment = new BeltaroUxPayments()
            {
                Amount = payment.Amount / 100,
                Currency = payment.Currency,
                Brand = payment.GetCardBrand().ToString(),
                Installments = (int)payment.Installments,
                Type = payment.PaymentType,
                TransactionNumber = "",
                BillingDate = DateTime.Now,
                IsCaptured = false,
                PaymentNumber = 0

            };
            return t_payment;

        }

        /// <summary>
        /// Produces one item per order line, in list order. Price and BasePrice both take
        /// UnitPrice, a null UnitDiscount becomes 0, and Quantity and OrderedQuantity both take
        /// Units. Dimensions, shipping price and returned or canceled quantities are zero. A null
        /// list or a line with a null Product throws.
        /// </summary>
        public static BeltaroUxItem[] MakeItems(List<OrderItem> items)
        {
            return items.Select(orderItem => new BeltaroUxItem()
            {
                Sku = orderItem.Product.Name,
                Name = orderItem.ProductName,
                Url = "",
                Gtin = "",
                Image = "",
                Price = orderItem.UnitPrice,
                Discount = orderItem.UnitDiscount ?? 0,
                BasePrice = orderItem.UnitPrice,
                Quantity = orderItem.Units,
                AcquisitionType = "PURCHASE",
                Height = 0,
                Weight = 0,
                Width = 0,
                Length = 0,
                StockType = "PHYSICAL",
                OrderedQuantity = orderItem.Units,
                ReturnedQuantity = 0,
                CanceledQuantity = 0,
                ItemType = "OTHER",
                ShippingPrice = 0
            }).ToArray();
        }

        /// <summary>
        /// TotalAmount takes the order's net total, Price the gross total and PriceDiscounted the
        /// discounts. Every shipping and gift amount is zero. CreateOrderOmsOnUX calls this twice,
        /// once for the order and once for the fulfillment, and gets two separate objects.
        /// </summary>
        public static BeltaroUxTotals MakeTotals(Order order)
        {
            return new BeltaroUxTotals()
            {
                TotalAmount = order.GetNetTotal(),
                Price = order.GetGrossTotal(),
                PriceDiscounted = order.GetDiscounts(),
                ShippingAmount = 0,
                ProportionalDiscount = 0,
                GiftPackagePrice = 0,
                PriceShippingAmount = 0
            };
        }

        /// <summary>
        /// Copies the shipping address and adds the customer's name and phone. Complement keeps at
        /// most its first 20 characters, so a 25-character complement is cut to 20. A null
        /// Complement stays null.
        /// </summary>
        public static BeltaroUxBillingAddress MakeAddress(OrderShipping shipping, Customer customer)
        {
            // A null shipping.Address throws. Description is always "shipping" and both default
            // flags are false, even when the result is used as the billing address.
            return new BeltaroUxBillingAddress()
            {
                Address1 = shipping.Address.StreetName,
                Address2 = (shipping.Address.Complement != null && shipping.Address.Complement.Length > 20 ? shipping.Address.Complement.Substring(0, 20) : shipping.Address.Complement),
                Zip = shipping.Address.ZipCode,
                City = shipping.Address.CityName,
                State = shipping.Address.StateName,
                Country = shipping.Address.CountryName,
                Number = shipping.Address.StreetNumber,
                Neighbourhood = shipping.Address.DistrictName,
                FirstName = customer.Name,
                LastName = "",
                Description = "shipping",
                DefaultBilling = false,
                DefaultShipping = false,
                Telephone = new BeltaroUxTelephone()
                {
                    Number = customer.Phone,
                    Description = "Principal",
                    Type = "billing",
                    CountryCode = ""
                }
            };
        }

       

        
    }
}
