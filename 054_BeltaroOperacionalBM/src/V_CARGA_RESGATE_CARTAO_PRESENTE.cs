/*
 * Maps the view V_CARGA_RESGATE_CARTAO_PRESENTE in schema LX_LJV to a flat EF6 entity with no
 * navigation properties. Identifiers such as ID_LOJA and ID_VENDEDOR sit beside their code and
 * description columns, so queries need no joins or Include. The key spans ID_ATENDIMENTO and
 * LX_TIPO_OPERACAO, ordered by their Column Order values. The configuration class fixes the
 * precision of the two amount columns.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Read-only view of gift card loads and redemptions. It has no audit and keys on
    /// ID_ATENDIMENTO and LX_TIPO_OPERACAO, so a sale's load and its redemption are two rows.
    /// </summary>
    [Audit(AuditType.No)]
    [Table("V_CARGA_RESGATE_CARTAO_PRESENTE", Schema = "LX_LJV")]
    public class V_CARGA_RESGATE_CARTAO_PRESENTE : IBeltaro, IGpecon
    {
        /// <summary>
        /// First part of the composite key; EF6 reads the Column Order values (0 here, 19 on
        /// LX_TIPO_OPERACAO) to order the key parts, and None stops EF from expecting the database
        /// to generate this value.
        /// </summary>
        [Key]
        [Column("ID_ATENDIMENTO", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(19)]
        public long ID_ATENDIMENTO { get; set; }

        [Column("ID_BELTARO", Order = 1, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        [Column("ID_GPECON", Order = 2, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings lets validation accept an empty string while still
        /// rejecting null.
        /// </summary>
        [Column("DESC_GRUPO_ECONOMICO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_GRUPO_ECONOMICO { get; set; }

        [Column("ID_BANDEIRA_REDE", Order = 4, TypeName = "int")]
        [Precision(10)]
        public int? ID_BANDEIRA_REDE { get; set; }

        [Column("ID_LOJA", Order = 5, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// SQL Server char is fixed length, so a code shorter than 20 comes back padded with
        /// trailing spaces, as does a COD_TERMINAL shorter than 6.
        /// </summary>
        [Column("COD_LOJA", Order = 6, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_LOJA { get; set; }

        [Column("DESC_LOJA", Order = 7, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_LOJA { get; set; }

        [Column("DATA_ATENDIMENTO", Order = 8, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATENDIMENTO { get; set; }

        [Column("COD_TERMINAL", Order = 9, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string COD_TERMINAL { get; set; }

        [Column("DESC_TERMINAL", Order = 10, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_TERMINAL { get; set; }

        /// <summary>
        /// Nullable, and COD_VENDEDOR and NOME_VENDEDOR are not required either, so code reading
        /// these rows must allow for none of them being set.
        /// </summary>
        [Column("ID_VENDEDOR", Order = 11, TypeName = "int")]
        [Precision(10)]
        public int? ID_VENDEDOR { get; set; }

        [Column("COD_VENDEDOR", Order = 12, TypeName = "varchar")]
        [MaxLength(20)]
        public string COD_VENDEDOR { get; set; }

        [Column("NOME_VENDEDOR", Order = 13, TypeName = "varchar")]
        [MaxLength(120)]
        public string NOME_VENDEDOR { get; set; }

        [Column("ID_CRM_PFJ", Order = 14, TypeName = "bigint")]
        [Precision(19)]
        public long? ID_CRM_PFJ { get; set; }

        [Column("CNPJ_CPF", Order = 15, TypeName = "varchar")]
        [MaxLength(19)]
        public string CNPJ_CPF { get; set; }

        [Column("NOME_CLIENTE", Order = 16, TypeName = "varchar")]
        [MaxLength(100)]
        public string NOME_CLIENTE { get; set; }

        [Column("NUMERO_ATENDIMENTO", Order = 17, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(12)]
        public string NUMERO_ATENDIMENTO { get; set; }

        [Column("COO", Order = 18, TypeName = "int")]
        [Precision(10)]
        public int? COO { get; set; }

        /// <summary>
        /// Second key part; EF tracks one instance per (ID_ATENDIMENTO, LX_TIPO_OPERACAO) pair, so
        /// if the view returned two rows with the same pair, a tracking query would return the
        /// first row's object for both.
        /// </summary>
        [Key]
        [Column("LX_TIPO_OPERACAO", Order = 19, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int LX_TIPO_OPERACAO { get; set; }

        [Column("OPERACAO", Order = 20, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(23)]
        public string OPERACAO { get; set; }

        /// <summary>
        /// numeric(14,2), so values go up to 999,999,999,999.99; because it is nullable, a LINQ Sum
        /// over it yields decimal?, and SQL SUM skips rows where it is null.
        /// </summary>
        [Column("VALOR_CARGA", Order = 21, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_CARGA { get; set; }

        [Column("VALOR_RESGATE", Order = 22, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_RESGATE { get; set; }
    }

    public class V_CARGA_RESGATE_CARTAO_PRESENTEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<V_CARGA_RESGATE_CARTAO_PRESENTE>
    {
        public V_CARGA_RESGATE_CARTAO_PRESENTEConfiguration()
        {
            // Without these calls EF6 would assume decimal(18,2); HasPrecision(14, 2) matches the
            // view's columns, and IsOptional matches the nullable decimal? properties.
            this.Property(p => p.VALOR_CARGA).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_RESGATE).HasPrecision(14, 2).IsOptional();
        }
    }
}
