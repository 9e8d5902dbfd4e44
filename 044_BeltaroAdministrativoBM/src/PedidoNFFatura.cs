/*
 * Maps a PedidoNFFatura row tied to one PedidoNF, and the PedidoNFParcela rows tied to it through
 * ID_PedidoNFFatura. Percentages keep four decimal places and amounts keep two.
 * PedidoNFFaturaConfiguration repeats these sizes with the fluent API, so a change to one belongs
 * in both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFFatura
    {
        #region Propriedades

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID PedidoNFFatura")]
        public int ID_PedidoNFFatura { get; set; }

        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("PedidoNF")]
        public long ID_PedidoNF { get; set; }
        public short? ID_DOCUMENTO_TIPO { get; set; }
        [MaxLength(60)]
        public string NUMERO_FATURA { get; set; }
        public short? DIAS_DESCONTO_DATA { get; set; }
        /// <summary>
        /// Precision 7 with scale 4 leaves three digits before the point: the largest value is
        /// 999.9999, and 2.5 is stored as 2.5000.
        /// </summary>
        [PrecisionAttribute(7)]
        [ScaleAttribute(4)]
        public decimal? PORC_DESCONTO_DATA { get; set; }
        [PrecisionAttribute(7)]
        [ScaleAttribute(4)]
        public decimal? PORC_JUROS_ATRASO { get; set; }
        [PrecisionAttribute(7)]
        [ScaleAttribute(4)]
        public decimal? PORC_MULTA_ATRASO { get; set; }
        [PrecisionAttribute(7)]
        [ScaleAttribute(4)]
        public decimal? PORC_DESCONTO_ANTECIPACAO { get; set; }
        [MaxLength(250)]
        public string OBS_FATURA { get; set; }
        [MaxLength(14)]
        public string CNPJ_SACADO { get; set; }

        #endregion


        #region Referencia estrangeira

        /// <summary>
        /// InverseProperty pairs this with PedidoNFParcela.PedidoNFFatura as one relationship.
        /// Nothing here creates the collection, so it is null on a new instance.
        /// </summary>
        [InverseProperty("PedidoNFFatura")]
        public virtual ICollection<PedidoNFParcela> PedidoNFParcela_LISTA { get; set; }

        public virtual PedidoNF PedidoNF { get; set; }

        #endregion
    }

    public class PedidoNFParcela
    {
        #region Propriedades

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID PedidoNFParcela")]
        public int ID_PedidoNFParcela { get; set; }

        /// <summary>
        /// This is an int to match the identity of PedidoNFFatura.
        /// </summary>
        [Display(Name = "ID PedidoNFFatura")]
        [ForeignKey("PedidoNFFatura")]
        public int ID_PedidoNFFatura { get; set; }
        [MaxLength(5)]
        public string NUMERO_PARCELA { get; set; }
        public DateTime? DATA_VENCIMENTO { get; set; }
        /// <summary>
        /// Scale 2 of precision 15 leaves thirteen digits before the point; 1234.5 is stored as
        /// 1234.50.
        /// </summary>
        [PrecisionAttribute(15)]
        [ScaleAttribute(2)]
        public decimal? VALOR_PARCELA { get; set; }
        public DateTime? DATA_PAGTO_DESCONTO { get; set; }
        [PrecisionAttribute(15)]
        [ScaleAttribute(2)]
        public decimal? VALOR_DESCONTO_DATA { get; set; }

        #endregion

        #region Referência Estrangeiras

        public virtual PedidoNFFatura PedidoNFFatura { get; set; }

        #endregion
    }
}
