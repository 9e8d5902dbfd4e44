using Beltaro.Tools;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Classe que representa a tabela STK_SALDO_DETALHE
    /// </summary>
    [Beltaro.Tools.AuditAttribute(AuditType.NONE), Table("STK_SALDO_DETALHE", Schema = "LX_STK")]
    public class STK_SALDO_DETALHE : IBeltaro
    {
        #region Propriedades de Mapeamento

        /// <summary>
        /// Obtém ou define o(a) ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_STK_SALDO_DETALHE.
        /// </summary>
        [Key]
        [Display(Name = "Id Stk Saldo Detalhe")]
        [Column("ID_STK_SALDO_DETALHE", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_STK_SALDO_DETALHE { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_STK_SALDO_SKU.
        /// </summary>
        [Display(Name = "Id Stk Saldo Sku")]
        [Column("ID_STK_SALDO_SKU", Order = 2, TypeName = "int")]
        [ForeignKey("STK_SALDO_SKU")]
        public int? ID_STK_SALDO_SKU { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_STK_LOTE.
        /// </summary>
        [Display(Name = "Id Stk Lote")]
        [Column("ID_STK_LOTE", Order = 3, TypeName = "int")]
        [ForeignKey("STK_LOTE")]
        public int? ID_STK_LOTE { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_STK_LOCALIZACAO.
        /// </summary>
        [Column("ID_STK_LOCALIZACAO", Order = 4, TypeName = "int")]
        [Precision(10)]
        [ForeignKey("STK_LOCALIZACAO")]
        public int? ID_STK_LOCALIZACAO { get; set; }

        /// <summary>
        /// Obtém ou define o(a) QTDE_SALDO_DETALHE.
        /// </summary>
        [Column("QTDE_SALDO_DETALHE", Order = 5, TypeName = "numeric")]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_SALDO_DETALHE { get; set; }

        #endregion

        #region Extensões

        /// <summary>
        /// Obtém ou define o objeto STK_SALDO_SKU relacionado a este objeto STK_SALDO_DETALHE
        /// </summary>
        public virtual STK_SALDO_SKU STK_SALDO_SKU { get; set; }

        /// <summary>
        /// Obtém ou define o objeto STK_LOTE relacionado a este objeto STK_SALDO_DETALHE
        /// </summary>
        public virtual STK_LOTE STK_LOTE { get; set; }

        /// <summary>
        /// Obtém ou define o objeto STK_LOCALIZACAO relacionado a este objeto STK_SALDO_DETALHE
        /// </summary>
        public virtual STK_LOCALIZACAO STK_LOCALIZACAO { get; set; }
        /// <summary>
        /// Obtém ou define o objeto [] relacionado a este objeto STK_SALDO_DETALHE
        /// </summary>
        [InverseProperty("STK_SALDO_DETALHE")]
        public virtual ICollection<STK_NUMERO_SERIE> STK_NUMERO_SERIE_LISTA { get; set; }

        #endregion
    }
}
