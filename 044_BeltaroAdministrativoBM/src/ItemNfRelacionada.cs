/*
 * Maps a row that ties one ItemNF to one NfRelacionada, with the related and origin quantities and
 * optional entry and exit item ids. Both links are required foreign keys, and the row's tax lines
 * come back through NfRelacionadaImpostos_LISTA.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    public class ItemNfRelacionada
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name="ID ItemNfRelacionada")]
        public long IdItemNfRelacionada { get; set; }
        
        /// <summary>
        /// Non-nullable, so every row must point to an existing NfRelacionada, and the same holds
        /// for IdNfItem and ItemNF below.
        /// </summary>
        [Display(Name="ID NfRelacionada")]
        [ForeignKey("NfRelacionada")]
        public long IdNfRelacionada { get; set; }
        
        [Display(Name="ID ModelClass1")]
        [ForeignKey("ItemNF")]
        public long IdNfItem { get; set; }
        public short lxDocumentoRelacionado { get; set; }
        public Nullable<byte> lxTipoNfRelacao { get; set; }
        public Nullable<long> IdNotaFiscalItemEntrada { get; set; }
        public Nullable<long> IdNotaFiscalItemEntradaRelacionada { get; set; }
        public Nullable<long> IdNotaFiscalItemSaida { get; set; }
        public Nullable<long> IdNotaFiscalItemSaidaRelacionada { get; set; }
        public Nullable<int> IdNotaFiscalSaldoRetornar { get; set; }
        /// <summary>
        /// ItemNfRelacionadaConfiguration maps this with HasPrecision(15, 5), which leaves ten
        /// digits before the point, so the largest value is 9999999999.99999.
        /// </summary>
        [Precision(15)]
        [Scale(5)]
        public decimal QtdeItemRelacionada { get; set; }
        public Nullable<int> ExIdSku { get; set; }
        [Precision(15)]
        [Scale(5)]
        public decimal QtdeItemOrigem { get; set; }
    
        public virtual ItemNF ItemNF { get; set; }
        public virtual NfRelacionada NfRelacionada { get; set; }
        /// <summary>
        /// Entity Framework fills this with the NfRelacionadaImpostos rows whose ItemNfRelacionada
        /// navigation points here.
        /// </summary>
        [InverseProperty("ItemNfRelacionada")]
        public virtual ICollection<NfRelacionadaImpostos> NfRelacionadaImpostos_LISTA { get; set; }
    }
}
