/*
 * Maps one column entry of a report to Entity Framework 6. Each row points at its TCS_RELATORIO
 * through ID_RELATORIO and carries DESCRICAO_COLUNA, CHAVE and TIPO_DADO as strings of up to 200
 * characters, the INDICA_OCULTO and INDICA_FILTRO flags, a TAMANHO_COLUNA width and an optional
 * OPERADOR.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LX_TCS.TCS_RELATORIO_COLUNA. It does not implement IBeltaro, so it has no ID_BELTARO
    /// column.
    /// </summary>
    [Audit(AuditType.CreateAndDelete)]
    [Table("TCS_RELATORIO_COLUNA", Schema = "LX_TCS")]
    public class TCS_RELATORIO_COLUNA
    {
        [Column("ID_RELATORIO_COLUNA", Order = 0, TypeName = "int")]
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_RELATORIO_COLUNA { get; set; }

        /// <summary>
        /// Required, so each row belongs to exactly one report; it pairs with
        /// TCS_RELATORIO_COLUNA_LISTA.
        /// </summary>
        [Column("ID_RELATORIO", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("TCS_RELATORIO")]
        [Precision(10)]
        public int ID_RELATORIO { get; set; }

        [Column("DESCRICAO_COLUNA", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string DESCRICAO_COLUNA { get; set; }

        /// <summary>
        /// "" passes validation and null fails, while a 201-character value fails MaxLength.
        /// </summary>
        [Column("CHAVE", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string CHAVE { get; set; }

        /// <summary>
        /// TIPO_DADO is free text, and no list of allowed values is enforced here.
        /// </summary>
        [Column("TIPO_DADO", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string TIPO_DADO { get; set; }

        [Column("INDICA_OCULTO", Order = 5, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_OCULTO { get; set; }

        /// <summary>
        /// Nothing here requires OPERADOR to be set when this flag is true.
        /// </summary>
        [Column("INDICA_FILTRO", Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_FILTRO { get; set; }

        /// <summary>
        /// A plain int with no range check, so 0 or negative values pass.
        /// </summary>
        [Column("TAMANHO_COLUNA", Order = 7, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int TAMANHO_COLUNA { get; set; }

        /// <summary>
        /// Optional and limited to 10 characters, so null is allowed.
        /// </summary>
        [Column("OPERADOR", Order = 8, TypeName = "varchar")]
        [MaxLength(10)]
        public string OPERADOR { get; set; }

        public virtual TCS_RELATORIO TCS_RELATORIO { get; set; }

    }

    public class TCS_RELATORIO_COLUNAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_RELATORIO_COLUNA>
    {
        public TCS_RELATORIO_COLUNAConfiguration()
        {
        }
    }
}
