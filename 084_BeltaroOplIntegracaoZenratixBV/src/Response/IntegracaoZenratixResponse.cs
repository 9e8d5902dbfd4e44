/*
 * Defines plain data shapes for integration payloads and for the result of an integration run.
 * Root is the top of the tree and holds sale, customer and product roots. The constructors shown
 * set every list property to an empty list, so callers can add rows or serialize without null
 * checks. Sale child rows repeat their sale's store and sale-number fields instead of nesting
 * under it. IntegracaoZenratixResponse carries a success flag, blocking messages, non-blocking
 * notes, the trace and an in-progress indicator.
 */
using System;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Newtonsoft.Json;


namespace Beltaro.Opl.Integracao.Zenratix.BV.Response
{
    /// <summary>
    /// ProductCode ties the variation to its product. Order is a byte, so it can only hold 0 to
    /// 255.
    /// </summary>
    public class ProductVariation
    {
        public string ProductCode { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public byte Order { get; set; }
    }

    public class Barcode
    {
        public string ProductCode { get; set; }
        public string ProductBarcode { get; set; }
        public string Variation1 { get; set; }
        public string Variation2 { get; set; }
        /// <summary>
        /// BarcodeOrder and Inactive are nullable, so an absent value stays null instead of reading
        /// as 0 or false.
        /// </summary>
        public byte? BarcodeOrder { get; set; }
        public bool? Inactive { get; set; }
    }

    public class StoreTerminal
    {
        public string StoreCode { get; set; }
        public string HostName { get; set; }
        public string HostAddress { get; set; }
        public string TerminalCode { get; set; }
        public byte? StoreTerminalType { get; set; }
    }

    /// <summary>
    /// The constructor sets all eleven lists to empty, so a new instance serializes with empty
    /// arrays rather than nulls.
    /// </summary>
    public class RootProduct
    {
        public List<Category> Category1 { get; set; }
        public List<Category> Category2 { get; set; }
        public List<Category> Category3 { get; set; }
        public List<Category> Category4 { get; set; }
        public List<Category> Category5 { get; set; }
        public List<Product> Product { get; set; }
        public List<ProductVariation> ProductVariation { get; set; }
        public List<Barcode> Barcode { get; set; }
        public List<Store> Store { get; set; }
        public List<StoreTerminal> StoreTerminal { get; set; }
        public List<Salesman> Salesman { get; set; }
        public RootProduct()
        {
            Category1 = new List<Response.Category>();
            Category2 = new List<Response.Category>();
            Category3 = new List<Response.Category>();
            Category4 = new List<Response.Category>();
            Category5 = new List<Response.Category>();
            Product = new List<Product>();
            ProductVariation = new List<ProductVariation>();
            Barcode = new List<Barcode>();
            Store = new List<Store>();
            StoreTerminal = new List<StoreTerminal>();
            Salesman = new List<Salesman>();
        }
    }

    public class SaleCategory
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class Sale
    {
        /// <summary>
        /// SaleType is a non-nullable byte, so a sale built or deserialized without it reads as 0.
        /// </summary>
        public byte SaleType { get; set; }

        public string StoreCode { get; set; }

        public string StoreDocument { get; set; }

        public string SaleCategoryCode { get; set; }

        public string CustomerDocument { get; set; }

        /// <summary>
        /// SaleDate is nullable, but DateTime below is not. An unset DateTime reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime? SaleDate { get; set; }

        public string SaleNumber { get; set; }

        public string SaleNumberDevolucao { get; set; }

        public decimal TotalQuantity { get; set; }

        public decimal Subtotal { get; set; }

        public bool Cancel { get; set; }

        public DateTime DateTime { get; set; }

        public decimal Discount { get; set; }

        public decimal Increase { get; set; }

        public decimal Total { get; set; }

        public decimal LoyaltyTotal { get; set; }

        public bool? UnicoVitrineSale { get; set; }

        public string TerminalCode { get; set; }

        public string SalesmanCode { get; set; }

        public bool? UpSell { get; set; }

    }

    /// <summary>
    /// StoreCode, StoreDocument, SaleDate and SaleNumber are the fields an item shares with its
    /// Sale. Together they are the only link back to that sale.
    /// </summary>
    public class SaleItem
    {
        public string StoreCode { get; set; }

        public string StoreDocument { get; set; }

        public DateTime? SaleDate { get; set; }

        public string SaleNumber { get; set; }

        public string SalesmanCode { get; set; }

        public decimal Quantity { get; set; }

        public decimal Price { get; set; }

        public bool Cancel { get; set; }

        public decimal ItemRepresentation { get; set; }

        public decimal ItemValue { get; set; }

        public decimal EffectiveValue { get; set; }

        public string ProductCode { get; set; }

        public string ProductBarcode { get; set; }

        public string ProductClassification { get; set; }

        public string ItemNumber { get; set; }
    }

    /// <summary>
    /// Uses the same four sale fields as SaleItem to tie each payment to its sale. A sale can
    /// therefore have several payment rows.
    /// </summary>
    public class SalePayment
    {
        public string StoreCode { get; set; }

        public string StoreDocument { get; set; }

        public DateTime? SaleDate { get; set; }

        public string SaleNumber { get; set; }

        public byte PaymentType { get; set; }

        public DateTime Date { get; set; }

        public decimal Value { get; set; }

        public string SourcePaymentCode { get; set; }

    }

    /// <summary>
    /// Adds ItemNumber to the four sale fields, so the row points at one specific SaleItem within a
    /// sale.
    /// </summary>
    public class SaleItemSalesman
    {
        public string StoreCode { get; set; }

        public string StoreDocument { get; set; }

        public DateTime? SaleDate { get; set; }

        public string SaleNumber { get; set; }

        public string ItemNumber { get; set; }
    }

    public class RootSale
    {
        public List<SaleCategory> SaleCategory { get; set; }
        public List<Sale> Sale { get; set; }
        public List<SaleItem> SaleItem { get; set; }
        public List<SalePayment> SalePayment { get; set; }
        public List<SaleItemSalesman> SaleItemSalesman { get; set; }

        /// <summary>
        /// The constructor starts all five lists empty, so sales, items, payments and salesman rows
        /// can be appended directly.
        /// </summary>
        public RootSale()
        {
            SaleCategory = new List<Response.SaleCategory>();
            Sale = new List<Response.Sale>();
            SaleItem = new List<Response.SaleItem>();
            SalePayment = new List<SalePayment>();
            SaleItemSalesman = new List<SaleItemSalesman>();
        }
    }

    public class Root
    {
        public RootSale RootSale { get; set; }
        public RootCustomer RootCustomer { get; set; }
        public RootProduct RootProduct { get; set; }
        /// <summary>
        /// Building the three sub-roots here means a new Root has a non-null tree down to every
        /// list that RootSale and RootProduct create.
        /// </summary>
        public Root()
        {

            RootSale = new RootSale();
            RootCustomer = new RootCustomer();
            RootProduct = new RootProduct();
        }
    }

    public class IntegracaoZenratixResponse
    {
        /// <summary>
        /// Resultado da operação: false = erro; true = sucesso.
        /// </summary>
        public bool Resultado { get; set; }

        /// <summary>        
        /// Lista de mensagens pertinentes ao erro que forcem o cancelamento da importação.
        /// </summary>
        public List<string> Mensagem { get; set; }

        /// <summary>        
        /// Lista de mensagens pertinentes a pendencias ou avisos na obtenção dos dados. Não forçam o cancelamento da integração.
        /// </summary>
        public List<string> Observacao { get; set; }
        /// <summary>
        /// Typed as object, it accepts what LogTrace.ReturnTrace returns: up to ten entries, or
        /// null when tracing is off.
        /// </summary>
        public object Trace { get; set; }
        public bool IndicaIntegracaoEmAndamento { get; set; }
    }
}
