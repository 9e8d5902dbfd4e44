/*
 * Maps LX_MVD.MVD_LOG_MANUTENCAO_ITEM rows to Entity Framework 6 entities as children of
 * MVD_LOG_MANUTENCAO. Each item also has its own MVD_OCORRENCIA, MVD_DOCUMENTO_STATUS and
 * TCS_USUARIO links. All four foreign keys here are non-nullable, so every relationship is
 * required and an item cannot be saved without each of them. The configuration class adds no
 * fluent rules of its own.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    [Table("MVD_LOG_MANUTENCAO_ITEM", Schema = "LX_MVD")]
    [Audit(AuditType.None)]
    public class MVD_LOG_MANUTENCAO_ITEM : IBeltaro
    {
        #region Propriedades

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_LOG_MANUTENCAO_ITEM", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Mvd Doc Ocorrencia Item")]
        public int ID_LOG_MANUTENCAO_ITEM { get; set; }

        /// <summary>
        /// Paired with the MVD_LOG_MANUTENCAO navigation property, which the header's collection
        /// names through InverseProperty, so renaming that navigation breaks the model.
        /// </summary>
        [Column("ID_LOG_MANUTENCAO", Order = 2, TypeName = "int")]
        [Required]
        [Display(Name = "Id Mvd Doc Ocorrencia")]
        [ForeignKey("MVD_LOG_MANUTENCAO")]
        public int ID_LOG_MANUTENCAO { get; set; }

        [Column("ID_OCORRENCIA", Order = 3, TypeName = "int")]
        [Required]
        [Display(Name = "Id Mvd Ocorrencia")]
        [ForeignKey("MVD_OCORRENCIA")]
        public int ID_OCORRENCIA { get; set; }

        /// <summary>
        /// Validation on save rejects null and anything over 40 characters, but accepts an empty
        /// string.
        /// </summary>
        [Column("ALTERAR_PARA", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string ALTERAR_PARA { get; set; }

        [Column("ID_DOCUMENTO_STATUS", Order = 5, TypeName = "int")]
        [Required]
        [Display(Name = "Id Documento Status")]
        [ForeignKey("MVD_DOCUMENTO_STATUS")]
        public int ID_DOCUMENTO_STATUS { get; set; }

        /// <summary>
        /// A nullable bit has three states: null, false and true, so code that tests it must handle
        /// null on its own.
        /// </summary>
        [Column("INDICA_PROCESSADO", Order = 6, TypeName = "bit")]
        public bool? INDICA_PROCESSADO { get; set; }

        /// <summary>
        /// varchar(max) with no Required, so null and text of any length pass validation.
        /// </summary>
        [Column("OBS", Order = 7, TypeName = "varchar(max)")]
        public string OBS { get; set; }

        /// <summary>
        /// Required and non-nullable, so set it before saving, because DateTime's default is below
        /// SQL Server datetime's lower bound. Stored times round to datetime steps, so .005 seconds
        /// reads back as .007.
        /// </summary>
        [Column("DATA_MANUTENCAO_ITEM", Order = 8, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_MANUTENCAO_ITEM { get; set; }

        /// <summary>
        /// A bigint mapped to long, the same type as ID_USUARIO on ADT_LOG_OCORRENCIA, which points
        /// at the same TCS_USUARIO entity.
        /// </summary>
        [Column("ID_USUARIO", Order = 9, TypeName = "bigint")]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        public long ID_USUARIO { get; set; }

        #endregion
        #region Propriedades de Navegação

        public virtual MVD_LOG_MANUTENCAO MVD_LOG_MANUTENCAO { get; set; }

        public virtual MVD_OCORRENCIA MVD_OCORRENCIA { get; set; }

        public virtual TCS_USUARIO TCS_USUARIO { get; set; }

        public virtual MVD_DOCUMENTO_STATUS MVD_DOCUMENTO_STATUS { get; set; }

        #endregion
        #region Construtores

        public MVD_LOG_MANUTENCAO_ITEM()
        {
        }

        #endregion
    }

    public class MVD_LOG_MANUTENCAO_ITEMConfiguration : EntityTypeConfiguration<MVD_LOG_MANUTENCAO_ITEM>
    {
        public MVD_LOG_MANUTENCAO_ITEMConfiguration()
        {
        }
    }
}
