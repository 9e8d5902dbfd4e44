using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Classe que representa a tabela STK_SKU_SOB_MEDIDA
    /// </summary>
    [Beltaro.Tools.AuditAttribute(AuditType.NONE), Table("STK_SKU_SOB_MEDIDA", Schema = "LX_STK")]
    public class STK_SKU_SOB_MEDIDA : IBeltaro
    {
        #region Propriedades de Mapeamento

        /// <summary>
        /// Obtém ou define o(a) ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_STK_SKU_SOB_MEDIDA.
        /// </summary>
        [Key]
        [Display(Name = "Id Stk Sku Sob Medida")]
        [Column("ID_STK_SKU_SOB_MEDIDA", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_STK_SKU_SOB_MEDIDA { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_STK_NUMERO_SERIE.
        /// </summary>
        [Display(Name = "Id Stk Numero Serie")]
        [Column("ID_STK_NUMERO_SERIE", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("STK_NUMERO_SERIE")]
        public int ID_STK_NUMERO_SERIE { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_ATRIBUTO_DEFINICAO.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO", Order = 3, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        public int ID_ATRIBUTO_DEFINICAO { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_ATRIBUTO.
        /// </summary>
        [Column("ID_ATRIBUTO", Order = 4, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO")]
        public int ID_ATRIBUTO { get; set; }

        /// <summary>
        /// Obtém ou define o(a) VALOR_VARIANTE.
        /// </summary>
        [Column("VALOR_VARIANTE", Order = 5, TypeName = "varchar")]
        [MaxLength(70)]
        public string VALOR_VARIANTE { get; set; }

        #endregion

        #region Extensões

        /// <summary>
        /// Obtém ou define o objeto TCS_ATRIBUTO relacionado a este objeto STK_SKU_SOB_MEDIDA
        /// </summary>
        public virtual TCS_ATRIBUTO TCS_ATRIBUTO { get; set; }

        /// <summary>
        /// Obtém ou define o objeto TCS_ATRIBUTO_DEFINICAO relacionado a este objeto STK_SKU_SOB_MEDIDA
        /// </summary>
        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }

        /// <summary>
        /// Obtém ou define o objeto STK_NUMERO_SERIE relacionado a este objeto STK_SKU_SOB_MEDIDA
        /// </summary>
        public virtual STK_NUMERO_SERIE STK_NUMERO_SERIE { get; set; }

        #endregion
    }
}
