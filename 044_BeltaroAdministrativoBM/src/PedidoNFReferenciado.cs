/*
 * Maps a row tied to one PedidoNF that carries nullable ECF fields. It also holds two nullable
 * references, the Guid EX_ID_ATENDIMENTO and the long ID_ATENDIMENTO, the same pair that
 * PedidoNFAtendimento holds.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFReferenciado
    {
        #region Propriedades

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID PedidoNFReferenciado")]
        public int ID_PedidoNFReferenciado { get; set; }

        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("PedidoNF")]
        public long ID_PedidoNF { get; set; }
        [MaxLength(2)]
        public string ECFModeloDocumentoFiscal { get; set; }
        /// <summary>
        /// Both ECF numbers are nullable ints, so a row may leave them empty.
        /// </summary>
        public int? ECFNumeroDeOrdem { get; set; }
        public int? ECFNumeroContadorOrdemOperacao { get; set; }
        public Guid? EX_ID_ATENDIMENTO { get; set; }
        public long? ID_ATENDIMENTO { get; set; }

        #endregion

        #region Referência Estrangeiras

        public virtual PedidoNF PedidoNF { get; set; }

        #endregion

    }
}
