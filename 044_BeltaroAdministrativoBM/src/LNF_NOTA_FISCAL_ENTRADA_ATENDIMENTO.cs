/*
 * Entity Framework entity for table LX_LNF.LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO, mapped only by
 * attributes. Each row links an incoming invoice to an EX_ID_ATENDIMENTO value, with a number, a
 * date and a CPF_CNPJ.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Table("LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO", Schema = "LX_LNF")]
    [Audit(AuditType.None)]
    public class LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO : IBeltaro
    {
        #region Propriedades IBeltaro

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Precision(10)]
        [Required]
        public int ID_BELTARO { get; set; }

        #endregion Propriedades IBeltaro

        /// <summary>
        /// First part of a composite key with EX_ID_ATENDIMENTO. Column Order 1 and 5 set the key
        /// order. DatabaseGeneratedOption.None means the caller must set both values before saving.
        /// This is also the foreign key to LNF_NOTA_FISCAL_ENTRADA.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", Order = 1, TypeName = "bigint")]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public long ID_NOTA_FISCAL_ENTRADA { get; set; }

        [Column("CPF_CNPJ", Order = 2, TypeName = "varchar")]
        [MaxLength(19)]
        public string CPF_CNPJ { get; set; }

        /// <summary>
        /// Null fails validation, but an empty string is accepted.
        /// </summary>
        [Column("NUMERO_ATENDIMENTO", Order = 3, TypeName = "varchar")]
        [MaxLength(12)]
        [Required(AllowEmptyStrings = true)]
        public string NUMERO_ATENDIMENTO { get; set; }

        /// <summary>
        /// A SQL datetime column, mapped with a scale of 3 fractional digits.
        /// </summary>
        [Column("DATA_ATENDIMENTO", Order = 4, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        [Required]
        public System.DateTime DATA_ATENDIMENTO { get; set; }

        [Column("EX_ID_ATENDIMENTO", Order = 5, TypeName = "bigint")]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        public long EX_ID_ATENDIMENTO { get; set; }

        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
    }
}
