/*
 * Maps a region table for Entity Framework, in which each region may sit under a parent region
 * from the same table. A region is referenced by GEO_REGIAO_MEMBRO, PRD_REMARCACAO and
 * PRM_PROMOCAO_FILTRO_LOJA rows. EF fills the navigation collections from the foreign keys on the
 * other side. The configuration class adds no fluent rules, so the attributes carry the whole
 * mapping.
 */
namespace Beltaro.Operacional.BM
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #endregion

    [Audit(AuditType.None)]
    [Table("GEO_REGIAO", Schema = "LX_GEO")]
    public class GEO_REGIAO
    {
        /// <summary>
        /// Identity key: the database assigns it on insert and EF copies it back after SaveChanges,
        /// so a value set before insert is not used.
        /// </summary>
        [Key]
        [Column("ID_GEO_REGIAO", TypeName = "smallint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(5)]
        public short ID_GEO_REGIAO { get; set; }

        /// <summary>
        /// Null marks a top-level region. A value must match an existing ID_GEO_REGIAO, so the
        /// hierarchy hangs from rows that have no parent.
        /// </summary>
        [Column("ID_GEO_REGIAO_SUPERIOR", TypeName = "smallint", Order = 1)]
        [Precision(5)]
        [ForeignKey("GEO_REGIAO_SUPERIOR")]
        public Nullable<short> ID_GEO_REGIAO_SUPERIOR { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings makes null fail validation while an empty code passes. A
        /// code longer than six characters fails EF validation on save.
        /// </summary>
        [Column("COD_GEO_REGIAO", TypeName = "char", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string COD_GEO_REGIAO { get; set; }

        [Column("DESC_GEO_REGIAO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_GEO_REGIAO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Holds the children of this region: rows whose ID_GEO_REGIAO_SUPERIOR equals this
        /// ID_GEO_REGIAO. InverseProperty pairs it with GEO_REGIAO_SUPERIOR, so EF maps one
        /// self-relationship instead of two.
        /// </summary>
        [InverseProperty("GEO_REGIAO_SUPERIOR")]
        public virtual ICollection<GEO_REGIAO> GEO_REGIAO_LISTA { get; set; }

        public virtual GEO_REGIAO GEO_REGIAO_SUPERIOR { get; set; }

        [InverseProperty("GEO_REGIAO")]
        public virtual ICollection<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO_LISTA { get; set; }

        [InverseProperty("GEO_REGIAO")]
        public virtual ICollection<PRD_REMARCACAO> PRD_REMARCACAO_LISTA { get; set; }

        [InverseProperty("GEO_REGIAO")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_LOJA> PRM_PROMOCAO_FILTRO_LOJA_LISTA { get; set; }
    }

    #region EntityTypeConfigurations
    
    public class GEO_REGIAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<GEO_REGIAO>
    {
        public GEO_REGIAOConfiguration()
        {
        }
    }
    #endregion

    #region Mapping
    #endregion
}
