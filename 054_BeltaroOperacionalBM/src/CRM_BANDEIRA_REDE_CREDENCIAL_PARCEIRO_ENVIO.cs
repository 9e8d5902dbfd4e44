/*
 * Maps LX_CRM.CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO. Each row holds a partner URL, a login,
 * a password and an optional output directory for one TBC_BANDEIRA_REDE. Each credential also
 * holds a collection of CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO rows that point back to it through
 * ID_CREDENCIAL_PARCEIRO_ENVIO.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table("CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO", Schema = "LX_CRM")]
    [AuditAttribute(AuditType.None)]
    public class CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_CREDENCIAL_PARCEIRO_ENVIO", Order = 1, TypeName = "int")]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_CREDENCIAL_PARCEIRO_ENVIO { get; set; }

        /// <summary>
        /// A required reference. Nothing in this mapping keeps several credentials from pointing at
        /// the same TBC_BANDEIRA_REDE.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 2, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        public int ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// Holds up to 800 characters; null fails validation, but an empty string passes.
        /// </summary>
        [Column("URL_PARCEIRO_ENVIO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(800)]
        public string URL_PARCEIRO_ENVIO { get; set; }

        [Column("LOGIN", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(50)]
        public string LOGIN { get; set; }

        /// <summary>
        /// A varchar(max) column with no MaxLength. As with LOGIN, null is rejected but an empty
        /// string is allowed.
        /// </summary>
        [Column("SENHA", Order = 5, TypeName = "varchar(max)")]
        [Required(AllowEmptyStrings = true)]
        public string SENHA { get; set; }

        /// <summary>
        /// The only optional string in this entity: it has no [Required], so null is stored as
        /// NULL.
        /// </summary>
        [Column("DIRETORIO_GERACAO_ARQUIVO", Order = 6, TypeName = "varchar(max)")]
        public string DIRETORIO_GERACAO_ARQUIVO { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// The name must match the navigation property of the same name on
        /// CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO. EF uses it to pair this collection with that
        /// entity's ID_CREDENCIAL_PARCEIRO_ENVIO foreign key.
        /// </summary>
        [InverseProperty("CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO")]
        public virtual ICollection<CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO> CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO_LISTA { get; set; }

    }

    public class CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIOConfiguration : EntityTypeConfiguration<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO>
    {
        public CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIOConfiguration()
        {
        }
    }

}
