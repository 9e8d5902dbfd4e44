/*
 * Maps each row of the LX_ADT.ADT_LOG_OCORRENCIA table to an Entity Framework 6 entity, and
 * reaches its detail rows through a collection paired with ADT_LOG_OCORRENCIA_DETALHE. ForeignKey
 * attributes tie each key column to a navigation property, so either the id or the related object
 * can be set before saving. The database assigns the identity key on insert, and details added
 * with the same SaveChanges call take that value through the navigation link. The configuration
 * class adds no fluent rules of its own, so the attributes shape the mapping.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;
    using System.Collections.Generic;

    [Table("ADT_LOG_OCORRENCIA", Schema = "LX_ADT")]
    [Audit(AuditType.None)]
    public class ADT_LOG_OCORRENCIA : IBeltaro
    {
        #region Propriedades

        /// <summary>
        /// Neither key nor foreign key, so it holds 0 on a new instance until it is set.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database assigns this on insert, so a new instance reads 0 here until SaveChanges
        /// returns with the generated value.
        /// </summary>
        [Key]
        [Column("ID_LOG_OCORRENCIA", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Log Ocorrencia")]
        public int ID_LOG_OCORRENCIA { get; set; }

        /// <summary>
        /// Required and non-nullable, so set it before saving, because DateTime's default lies
        /// before the earliest value SQL Server datetime accepts. Stored times round to datetime
        /// steps, so a time ending in .005 seconds reads back as .007.
        /// </summary>
        [Column("DATA_HORA_LOG", Order = 2, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_HORA_LOG { get; set; }

        /// <summary>
        /// Nullable, so the link to MVD_DOCUMENTO_TIPO is optional and a row may be saved with no
        /// document type.
        /// </summary>
        [Column("ID_DOCUMENTO_TIPO", Order = 3, TypeName = "smallint")]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short? ID_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// A plain int with no foreign key, so no navigation property or relationship ties it to
        /// another entity.
        /// </summary>
        [Column("LX_TIPO_OCORRENCIA", Order = 4, TypeName = "int")]
        [Required]
        [FunctionalPoint("DomainName[LX_TIPO_OCORRENCIA]")]
        public int LX_TIPO_OCORRENCIA { get; set; }

        /// <summary>
        /// ID_DOCUMENTO and NUMERO_DOCUMENTO carry no ForeignKey attribute, so EF models no
        /// relation for either.
        /// </summary>
        [Column("ID_DOCUMENTO", Order = 5, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_DOCUMENTO { get; set; }

        /// <summary>
        /// Validation on save rejects null and anything over 80 characters, but accepts an empty
        /// string.
        /// </summary>
        [Column("CLASSE", Order = 6, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(80)]
        public string CLASSE { get; set; }

        [Column("NUMERO_DOCUMENTO", Order = 7, TypeName = "int")]
        [Required]
        public int NUMERO_DOCUMENTO { get; set; }

        /// <summary>
        /// Required and non-nullable, so every row must point at a TCS_USUARIO, and this long must
        /// match that entity's key type for the relationship to build.
        /// </summary>
        [Column("ID_USUARIO", Order = 8, TypeName = "bigint")]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        public long ID_USUARIO { get; set; }

        /// <summary>
        /// ID_FILIAL_PFJ and ID_GPECON are nullable, so the links to TBC_FILIAL and
        /// TBC_GRUPO_ECONOMICO are optional and independent; either may be null.
        /// </summary>
        [Column("ID_FILIAL_PFJ", Order = 9, TypeName = "int")]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int? ID_FILIAL_PFJ { get; set; }

        [Column("ID_GPECON", Order = 10, TypeName = "int")]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int? ID_GPECON { get; set; }

        #endregion
        #region Propriedades de Navegação

        public virtual TCS_USUARIO TCS_USUARIO { get; set; }

        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        /// <summary>
        /// Pairs with the ADT_LOG_OCORRENCIA property on the detail type. The empty constructor
        /// leaves this null on a new instance, so assign a collection before adding details.
        /// </summary>
        [InverseProperty("ADT_LOG_OCORRENCIA")]
        public virtual ICollection<ADT_LOG_OCORRENCIA_DETALHE> ADT_LOG_OCORRENCIA_DETALHE_LISTA { get; set; }

        #endregion
        #region Construtores

        public ADT_LOG_OCORRENCIA()
        {
        }

        #endregion
    }

    public class ADT_LOG_OCORRENCIAConfiguration : EntityTypeConfiguration<ADT_LOG_OCORRENCIA>
    {
        public ADT_LOG_OCORRENCIAConfiguration()
        {
        }
    }
}
