using Beltaro.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Classe que representa a tabela STK_LOTE
    /// </summary>
    [Beltaro.Tools.AuditAttribute(AuditType.NONE), Table("STK_LOTE", Schema = "LX_STK")]
    public class STK_LOTE : IBeltaro
    {
        #region Propriedades de Mapeamento

        /// <summary>
        /// Obtém ou define o(a) ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_STK_LOTE.
        /// </summary>
        [Key]
        [Display(Name = "Id Stk Lote")]
        [Column("ID_STK_LOTE", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_STK_LOTE { get; set; }

        /// <summary>
        /// Obtém ou define o(a) DESC_STK_LOTE.
        /// </summary>
        [Column("DESC_STK_LOTE", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string DESC_STK_LOTE { get; set; }

        /// <summary>
        /// Obtém ou define o(a) COD_STK_LOTE.
        /// </summary>
        [Column("COD_STK_LOTE", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string COD_STK_LOTE { get; set; }

        /// <summary>
        /// Obtém ou define o(a) DATA_FABRICACAO.
        /// </summary>
        [Column("DATA_FABRICACAO", Order = 4, TypeName = "datetime")]
        public DateTime? DATA_FABRICACAO { get; set; }

        /// <summary>
        /// Obtém ou define o(a) DATA_VALIDADE.
        /// </summary>
        [Column("DATA_VALIDADE", Order = 5, TypeName = "datetime")]
        public DateTime? DATA_VALIDADE { get; set; }

        #endregion
        #region Extensões

        /// <summary>
        /// Obtém ou define o objeto [] relacionado a este objeto STK_LOTE
        /// </summary>
        [InverseProperty("STK_LOTE")]
        public virtual ICollection<STK_COLETA_ITEM_DETALHE> STK_COLETA_ITEM_DETALHE_LISTA { get; set; }
        /// <summary>
        /// Obtém ou define o objeto [] relacionado a este objeto STK_LOTE
        /// </summary>
        [InverseProperty("STK_LOTE")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE_DETALHE> STK_ROMANEIO_AJUSTE_DETALHE_LISTA { get; set; }
        /// <summary>
        /// Obtém ou define o objeto [] relacionado a este objeto STK_LOTE
        /// </summary>
        [InverseProperty("STK_LOTE")]
        public virtual ICollection<STK_ROMANEIO_DETALHE> STK_ROMANEIO_DETALHE_LISTA { get; set; }
        /// <summary>
        /// Obtém ou define o objeto [] relacionado a este objeto STK_LOTE
        /// </summary>
        [InverseProperty("STK_LOTE")]
        public virtual ICollection<STK_SALDO_DETALHE> STK_SALDO_DETALHE_LISTA { get; set; }

        #endregion
    }
}
