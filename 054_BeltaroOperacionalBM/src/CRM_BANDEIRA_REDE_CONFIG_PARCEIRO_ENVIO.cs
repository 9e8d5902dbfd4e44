/*
 * Maps LX_CRM.CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO rows. Each row pairs a partner-side column
 * name with a local table name and a local column name, and belongs to one
 * CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO record. That credential's
 * CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO_LISTA collection is the other end of the link, so one
 * credential can own many such rows.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table("CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO", Schema = "LX_CRM")]
    [AuditAttribute(AuditType.None)]
    public class CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_CONFIG_PARCEIRO_ENVIO", Order = 1, TypeName = "int")]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_CONFIG_PARCEIRO_ENVIO { get; set; }

        /// <summary>
        /// Required and non-nullable, so every row must reference an existing credential. The
        /// [ForeignKey] name matches the navigation property at the end of the class.
        /// </summary>
        [Column("ID_CREDENCIAL_PARCEIRO_ENVIO", Order = 2, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO")]
        public int ID_CREDENCIAL_PARCEIRO_ENVIO { get; set; }

        /// <summary>
        /// The three name columns reject null under validation but accept an empty string. Each is
        /// limited to 60 characters.
        /// </summary>
        [Column("NOME_COLUNA_PARCEIRO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(60)]
        public string NOME_COLUNA_PARCEIRO { get; set; }

        [Column("NOME_TABELA_LOCAL", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(60)]
        public string NOME_TABELA_LOCAL { get; set; }

        [Column("NOME_COLUNA_LOCAL", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(60)]
        public string NOME_COLUNA_LOCAL { get; set; }

        public virtual CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO { get; set; }

    }

    public class CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIOConfiguration : EntityTypeConfiguration<CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO>
    {
        public CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIOConfiguration()
        {
        }
    }

}
