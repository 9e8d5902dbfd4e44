/*
 * Carries one stock-balance record keyed by branch, store, sales channel, warehouse, article and
 * SKU ids. It has up to nine attribute slots, each with an id, code and description. It also holds
 * quantity and value totals running from initial balance through purchases, other entries, sales
 * and other exits to final balance. It implements IBeltaro and IGpecon and has neither a Table nor
 * a Key attribute. STK_SALDO_ESTOQUE_PRODUTOConfiguration sets the precision of its decimal totals
 * again through fluent calls.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class STK_SALDO_ESTOQUE_PRODUTO : IBeltaro, IGpecon
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not produce this value, so EF sends
        /// whatever the caller set, or 0 if it was never set; the same holds for each id marked
        /// this way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_BANDEIRA_REDE { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_BELTARO { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_GPECON { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_FILIAL_PFJ { get; set; }

        /// <summary>
        /// String limits here are MaxLength only; no string property in this class is marked
        /// Required, so null passes validation.
        /// </summary>
        [MaxLength(18)]
        public string CODIGO_FILIAL { get; set; }

        [MaxLength(60)]
        public string NOME_FILIAL { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_LOJA { get; set; }

        [MaxLength(20)]
        public string COD_LOJA { get; set; }

        [MaxLength(60)]
        public string DESC_LOJA { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_LJV_CANAL_VENDA { get; set; }

        [MaxLength(6)]
        public string COD_CANAL_VENDA { get; set; }

        [MaxLength(60)]
        public string DESC_CANAL_VENDA { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_STK_DEPOSITO { get; set; }

        [MaxLength(6)]
        public string COD_DEPOSITO { get; set; }

        [MaxLength(60)]
        public string DESC_DEPOSITO { get; set; }

        /// <summary>
        /// ID_ARTIGO and ID_ATRIBUTO01 are plain non-nullable ints without a DatabaseGenerated
        /// attribute, unlike the other non-nullable ids.
        /// </summary>
        public int ID_ARTIGO { get; set; }

        public int ID_ATRIBUTO01 { get; set; }

        [MaxLength(10)]
        public string COD_ATRIBUTO01 { get; set; }

        [MaxLength(60)]
        public string DESC_ATRIBUTO01 { get; set; }

        /// <summary>
        /// From the second slot on, the attribute id is nullable, so slots 02 to 09 may be empty
        /// while slot 01 always holds a number.
        /// </summary>
        public int? ID_ATRIBUTO02 { get; set; }

        [MaxLength(10)]
        public string COD_ATRIBUTO02 { get; set; }

        [MaxLength(60)]
        public string DESC_ATRIBUTO02 { get; set; }

        public int? ID_ATRIBUTO03 { get; set; }

        [MaxLength(10)]
        public string COD_ATRIBUTO03 { get; set; }

        [MaxLength(60)]
        public string DESC_ATRIBUTO03 { get; set; }

        public int? ID_ATRIBUTO04 { get; set; }

        [MaxLength(10)]
        public string COD_ATRIBUTO04 { get; set; }

        [MaxLength(60)]
        public string DESC_ATRIBUTO04 { get; set; }

        public int? ID_ATRIBUTO05 { get; set; }

        [MaxLength(10)]
        public string COD_ATRIBUTO05 { get; set; }

        [MaxLength(60)]
        public string DESC_ATRIBUTO05 { get; set; }

        public int? ID_ATRIBUTO06 { get; set; }

        [MaxLength(10)]
        public string COD_ATRIBUTO06 { get; set; }

        [MaxLength(60)]
        public string DESC_ATRIBUTO06 { get; set; }

        public int? ID_ATRIBUTO07 { get; set; }

        [MaxLength(10)]
        public string COD_ATRIBUTO07 { get; set; }

        [MaxLength(60)]
        public string DESC_ATRIBUTO07 { get; set; }

        public int? ID_ATRIBUTO08 { get; set; }

        [MaxLength(10)]
        public string COD_ATRIBUTO08 { get; set; }

        [MaxLength(60)]
        public string DESC_ATRIBUTO08 { get; set; }

        public int? ID_ATRIBUTO09 { get; set; }

        [MaxLength(10)]
        public string COD_ATRIBUTO09 { get; set; }

        [MaxLength(60)]
        public string DESC_ATRIBUTO09 { get; set; }

        /// <summary>
        /// The SKU id is also caller-supplied; with COD_SKU and DESC_SKU, it closes the identifying
        /// part of the record before the totals.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_SKU { get; set; }

        [MaxLength(25)]
        public string COD_SKU { get; set; }

        [MaxLength(120)]
        public string DESC_SKU { get; set; }

        /// <summary>
        /// Quantities use scale 5, so 1.23456 fits exactly, while the VLR_ totals below use scale
        /// 7, as in 1.2345678; every total is nullable.
        /// </summary>
        [Precision(38)]
        [Scale(5)]
        public decimal? QTDE_SALDO_INICIAL { get; set; }

        [Precision(38)]
        [Scale(5)]
        public decimal? QTDE_COMPRAS { get; set; }

        [Precision(38)]
        [Scale(5)]
        public decimal? QTDE_OUTRAS_ENTRADAS { get; set; }

        [Precision(38)]
        [Scale(5)]
        public decimal? QTDE_VENDAS { get; set; }

        [Precision(38)]
        [Scale(5)]
        public decimal? QTDE_OUTRAS_SAIDAS { get; set; }

        [Precision(38)]
        [Scale(5)]
        public decimal? QTDE_SALDO_FINAL { get; set; }

        /// <summary>
        /// The value totals mirror the quantity totals one for one: initial, purchases, other
        /// entries, sales, other exits and final balance.
        /// </summary>
        [Precision(38)]
        [Scale(7)]
        public decimal? VLR_SALDO_INICIAL { get; set; }

        [Precision(38)]
        [Scale(7)]
        public decimal? VLR_COMPRAS { get; set; }

        [Precision(38)]
        [Scale(7)]
        public decimal? VLR_OUTRAS_ENTRADAS { get; set; }

        [Precision(38)]
        [Scale(7)]
        public decimal? VLR_VENDAS { get; set; }

        [Precision(38)]
        [Scale(7)]
        public decimal? VLR_OUTRAS_SAIDAS { get; set; }

        [Precision(38)]
        [Scale(7)]
        public decimal? VLR_SALDO_FINAL { get; set; }
    }
}
