namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #region entity

    /// <summary>
    ///Table Name: LJV_BLOCOX_CERTIFICADO_DIGITAL
    ///</summary> 
    [Audit(AuditType.None)]
    [Table("LJV_BLOCOX_CERTIFICADO_DIGITAL", Schema = "LX_LJV")]
    public class LJV_BLOCOX_CERTIFICADO_DIGITAL : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO is required but has no foreign key or navigation here, so nothing in this
        /// mapping ties it to another table.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        [Column("ID_GPECON", Order = 1, TypeName = "int")]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Required]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// The table key is this identity column, not ID_BELTARO or ID_GPECON; the database assigns
        /// it on insert, so a value set before saving is not stored.
        /// </summary>
        [Column("ID_BLOCOX_CERTIFICADO_DIGITAL", Order = 2, TypeName = "int")]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_BLOCOX_CERTIFICADO_DIGITAL { get; set; }

        [Column("ID_FILIAL_PFJ", Order = 3, TypeName = "int")]
        [ForeignKey("TBC_FILIAL")]
        [Required]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }

        /// <summary>
        /// The certificate bytes are required, so saving a row with a null array fails validation;
        /// an empty array passes.
        /// </summary>
        [Column("CONTEUDO", Order = 4, TypeName = "varbinary(max)")]
        [Required]
        public byte[] CONTEUDO { get; set; }

        [Column("EMISSOR", Order = 5, TypeName = "varchar(max)")]
        public string EMISSOR { get; set; }

        /// <summary>
        /// Required with empty strings allowed: null is rejected but "" is accepted.
        /// </summary>
        [Column("NUMERO_SERIE", Order = 6, TypeName = "varchar(max)")]
        [Required(AllowEmptyStrings = true)]
        public string NUMERO_SERIE { get; set; }

        [Column("DATA_INI_VALIDADE", Order = 7, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_INI_VALIDADE { get; set; }

        [Column("DATA_FIM_VALIDADE", Order = 8, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_FIM_VALIDADE { get; set; }

        /// <summary>
        /// A non-nullable bool, so a new row defaults to false (active) unless set.
        /// </summary>
        [Column("INATIVO", Order = 9, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
    }
    #endregion

    #region Mapping

    public class LJV_BLOCOX_CERTIFICADO_DIGITALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_BLOCOX_CERTIFICADO_DIGITAL>
    {
        public LJV_BLOCOX_CERTIFICADO_DIGITALConfiguration()
        {
        }
    }
    #endregion
}
