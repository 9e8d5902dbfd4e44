/*
 * Maps a row tied to one PedidoNF through ID_PedidoNF. It carries two nullable references,
 * ID_ATENDIMENTO and the Guid EX_ID_ATENDIMENTO, and either may be left empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFAtendimento
    {
        #region Propriedades

        /// <summary>
        /// The database assigns this value on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID PedidoNFAtendimento")]
        public int ID_PedidoNFAtendimento { get; set; }

        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("PedidoNF")]
        public long ID_PedidoNF { get; set; }
        public long? ID_ATENDIMENTO { get; set; }
        public Guid? EX_ID_ATENDIMENTO { get; set; }

        #endregion

        #region Referência Estrangeira

        public virtual PedidoNF PedidoNF { get; set; }

        #endregion

    }
}
