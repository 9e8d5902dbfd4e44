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
    /// Classe que representa a tabela STK_NUMERO_SERIE
    /// </summary>
    [Beltaro.Tools.AuditAttribute(AuditType.NONE), Table("STK_NUMERO_SERIE", Schema = "LX_STK")]
    public class STK_NUMERO_SERIE : IBeltaro
    {
        #region Propriedades de Mapeamento

        /// <summary>
        /// Obtém ou define o(a) ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_STK_NUMERO_SERIE.
        /// </summary>
        [Key]
        [Display(Name = "Id Stk Numero Serie")]
        [Column("ID_STK_NUMERO_SERIE", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_STK_NUMERO_SERIE { get; set; }

        /// <summary>
        /// Obtém ou define o(a) NUMERO_SERIE.
        /// </summary>
        [Column("NUMERO_SERIE", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string NUMERO_SERIE { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_SKU.
        /// </summary>
        [Column("ID_SKU", Order = 3, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        public int ID_SKU { get; set; }

        /// <summary>
        /// Obtém ou define o(a) ID_STK_SALDO_DETALHE.
        /// </summary>
        [Display(Name = "Id Stk Saldo Detalhe")]
        [Column("ID_STK_SALDO_DETALHE", Order = 4, TypeName = "int")]
        [Required]
        [ForeignKey("STK_SALDO_DETALHE")]
        public int ID_STK_SALDO_DETALHE { get; set; }

        /// <summary>
        /// Obtém ou define o(a) INDICA_EM_ESTOQUE.
        /// </summary>
        [Column("INDICA_EM_ESTOQUE", Order = 5, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_EM_ESTOQUE { get; set; }

        #endregion

        #region Extensões

        /// <summary>
        /// Obtém ou define o objeto STK_SALDO_DETALHE relacionado a este objeto STK_NUMERO_SERIE
        /// </summary>
        public virtual STK_SALDO_DETALHE STK_SALDO_DETALHE { get; set; }

        /// <summary>
        /// Obtém ou define o objeto PRD_SKU_PRODUTO relacionado a este objeto STK_NUMERO_SERIE
        /// </summary>
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        /// <summary>
        /// Obtém ou define o objeto [] relacionado a este objeto STK_NUMERO_SERIE
        /// </summary>
        [InverseProperty("STK_NUMERO_SERIE")]
        public virtual ICollection<STK_SKU_SOB_MEDIDA> STK_SKU_SOB_MEDIDA_LISTA { get; set; }

        #endregion
    }
}
