/*
 * Maps LX_MVD.MVD_LOG_MANUTENCAO rows to Entity Framework 6 entities as headers. Each header
 * points at a document type, an MVD_OCORRENCIA and an MVD_DOCUMENTO_STATUS, and owns
 * MVD_LOG_MANUTENCAO_ITEM rows through a collection paired by InverseProperty. When a header and
 * its items are added in one SaveChanges, EF inserts the header first and copies its generated
 * ID_LOG_MANUTENCAO into each item. The configuration class adds no fluent rules of its own.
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

    [Table("MVD_LOG_MANUTENCAO", Schema = "LX_MVD")]
    [Audit(AuditType.None)]
    public class MVD_LOG_MANUTENCAO : IBeltaro
    {
        #region Propriedades

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_LOG_MANUTENCAO", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Mvd Doc Ocorrencia")]
        public int ID_LOG_MANUTENCAO { get; set; }

        /// <summary>
        /// Unlike the same column on ADT_LOG_OCORRENCIA, this short is non-nullable, so every row
        /// must name a document type.
        /// </summary>
        [Column("ID_DOCUMENTO_TIPO", Order = 2, TypeName = "smallint")]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; }

        [Column("ID_DOCUMENTO", Order = 3, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_DOCUMENTO { get; set; }

        /// <summary>
        /// Nullable with no foreign key, so null is allowed and no item entity is linked.
        /// </summary>
        [Column("ID_DOCUMENTO_ITEM", Order = 4, TypeName = "int")]
        [Precision(10)]
        public int? ID_DOCUMENTO_ITEM { get; set; }

        /// <summary>
        /// The header and each item carry their own ID_OCORRENCIA and ID_DOCUMENTO_STATUS, and
        /// nothing here requires them to match.
        /// </summary>
        [Column("ID_OCORRENCIA", Order = 5, TypeName = "int")]
        [Required]
        [Display(Name = "Id Mvd Ocorrencia")]
        [ForeignKey("MVD_OCORRENCIA")]
        public int ID_OCORRENCIA { get; set; }

        /// <summary>
        /// Validation on save rejects null and anything over 40 characters, but accepts an empty
        /// string; the item's ALTERAR_PARA has the same limit.
        /// </summary>
        [Column("ALTERAR_DE", Order = 6, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string ALTERAR_DE { get; set; }

        [Column("ID_DOCUMENTO_STATUS", Order = 7, TypeName = "int")]
        [Required]
        [Display(Name = "Id Documento Status")]
        [ForeignKey("MVD_DOCUMENTO_STATUS")]
        public int ID_DOCUMENTO_STATUS { get; set; }

        /// <summary>
        /// Required and non-nullable, so set it before saving, because DateTime's default lies
        /// before the earliest value SQL Server datetime accepts.
        /// </summary>
        [Column("DATA_FINALIZACAO", Order = 8, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_FINALIZACAO { get; set; }

        #endregion
        #region Propriedades de Navegação

        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }

        public virtual MVD_OCORRENCIA MVD_OCORRENCIA { get; set; }

        public virtual MVD_DOCUMENTO_STATUS MVD_DOCUMENTO_STATUS { get; set; }

        /// <summary>
        /// Null on a new instance because the constructor is empty, so assign a collection before
        /// adding items.
        /// </summary>
        [InverseProperty("MVD_LOG_MANUTENCAO")]
        public virtual ICollection<MVD_LOG_MANUTENCAO_ITEM> MVD_LOG_MANUTENCAO_ITEM_LISTA { get; set; }

        #endregion
        #region Construtores

        public MVD_LOG_MANUTENCAO()
        {
        }

        #endregion
    }

    public class MVD_LOG_MANUTENCAOConfiguration : EntityTypeConfiguration<MVD_LOG_MANUTENCAO>
    {
        public MVD_LOG_MANUTENCAOConfiguration()
        {
        }
    }
}
