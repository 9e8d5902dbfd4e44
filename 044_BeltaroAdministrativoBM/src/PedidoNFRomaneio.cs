/*
 * Maps a PedidoNFRomaneio row tied to one PedidoNF. It owns the PedidoNFItemRomaneio rows that
 * point back through their nullable ID_PedidoNFRomaneio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFRomaneio
    {

        /// <summary>
        /// This int is non-nullable, so a new instance saves 0 unless code sets it. The same holds
        /// for EX_ID_STK_ROMANEIO and NUMERO_ROMANEIO.
        /// </summary>
        public int EX_ID_BELTARO { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Nota Fiscal Romaneio")]
        public long ID_PedidoNFRomaneio { get; set; }

        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("PedidoNF")]
        public long ID_PedidoNF { get; set; }
        
        public Nullable<byte> LX_STATUS_NF_ROMANEIO { get; set; }

        public long EX_ID_STK_ROMANEIO { get; set; }

        public int NUMERO_ROMANEIO { get; set; }

        public Nullable<int> EX_ID_STK_DEPOSITO { get; set; }

        [MaxLength(6)]
        public string COD_DEPOSITO { get; set; }

        #region Referencia estrangeira

        /// <summary>
        /// InverseProperty pairs this with PedidoNFItemRomaneio.PedidoNFRomaneio, and the
        /// collection is null on a new instance.
        /// </summary>
        [InverseProperty("PedidoNFRomaneio")]
        public virtual ICollection<PedidoNFItemRomaneio> PedidoNFItemRomaneio_LISTA { get; set; }

        public virtual PedidoNF PedidoNF { get; set; }

        #endregion

    }
}
