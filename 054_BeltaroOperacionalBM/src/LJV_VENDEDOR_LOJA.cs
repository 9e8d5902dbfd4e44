/*
 * Maps LJV_VENDEDOR_LOJA, where each row joins one LJV_VENDEDOR to one LJV_LOJA through two
 * required foreign keys. Each row carries its own flags, dates, weight and percentage for that
 * pairing. The flags and dates share names with columns on LJV_VENDEDOR but are stored separately
 * here, and nothing in this code keeps the two in step. The configuration class sets the decimal
 * precision that the attributes leave to convention.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.No)]
    [Table("LJV_VENDEDOR_LOJA", Schema = "LX_LJV")]
    public class LJV_VENDEDOR_LOJA : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database assigns this key on insert; the pair ID_LOJA, ID_VENDEDOR is not the key,
        /// so EF does not treat that pair as unique.
        /// </summary>
        [Key]
        [Column("ID_VENDEDOR_LOJA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_VENDEDOR_LOJA { get; set; }

        [Column("ID_LOJA", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }

        [Column("ID_VENDEDOR", Order = 3, TypeName = "int")]
        [Required]
        [ForeignKey("LJV_VENDEDOR")]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

        [Column("INDICA_ACESSO_GERENCIAL", Order = 4, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_ACESSO_GERENCIAL { get; set; }

        [Column("INDICA_OPERADOR_CAIXA", Order = 5, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_OPERADOR_CAIXA { get; set; }

        [Column("INDICA_GERENTE", Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_GERENTE { get; set; }

        [Column("DESC_CARGO", Order = 7, TypeName = "varchar")]
        [MaxLength(20)]
        public string DESC_CARGO { get; set; }

        [Column("DATA_ATIVACAO", Order = 8, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_ATIVACAO { get; set; }

        [Column("DATA_DESATIVACAO", Order = 9, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_DESATIVACAO { get; set; }

        /// <summary>
        /// tinyint, so 0 through 255 when set, or null when absent.
        /// </summary>
        [Column("PESO_META_VENDA", Order = 10, TypeName = "tinyint")]
        public byte? PESO_META_VENDA { get; set; }

        [Column("PORCENTAGEM_COMISSAO", Order = 11, TypeName = "numeric")]
        [Precision(5)]
        [Scale(2)]
        public decimal? PORCENTAGEM_COMISSAO { get; set; }

        public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }

    }
	
    public class LJV_VENDEDOR_LOJAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_VENDEDOR_LOJA>
    {
        public LJV_VENDEDOR_LOJAConfiguration()
        {
            // Replaces EF6's default decimal(18,2) with numeric(5,2), which holds values up to
            // 999.99, and keeps the column nullable.
            this.Property(p => p.PORCENTAGEM_COMISSAO).HasPrecision(5, 2).IsOptional();
        }
    }
}
