/*
 * Maps the member rows of a region. Each row belongs to one GEO_REGIAO and may also point at a
 * country, a UF, a municipality and two GEO_CEP rows. The ForeignKey attributes pair each id
 * column with its navigation, which is how EF tells the two GEO_CEP references apart.
 */
namespace Beltaro.Operacional.BM
{
    #region

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #endregion

    [Audit(AuditType.None)]
    [Table("GEO_REGIAO_MEMBRO", Schema = "LX_GEO")]
    public class GEO_REGIAO_MEMBRO
    {
        [Key]
        [Column("ID_MEMBRO_GEO_REGIAO", TypeName = "smallint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(5)]
        public short ID_MEMBRO_GEO_REGIAO { get; set; }

        /// <summary>
        /// Non-nullable, so every member row must belong to an existing region.
        /// </summary>
        [Column("ID_GEO_REGIAO", TypeName = "smallint", Order = 1)]
        [Required]
        [Precision(5)]
        [ForeignKey("GEO_REGIAO")]
        public short ID_GEO_REGIAO { get; set; }

        /// <summary>
        /// Null here and in the next three id columns leaves that reference unset. Nothing in this
        /// class requires any one of them to be filled.
        /// </summary>
        [Column("ID_PAIS", TypeName = "smallint", Order = 2)]
        [Precision(5)]
        [ForeignKey("GEO_PAIS")]
        public Nullable<short> ID_PAIS { get; set; }

        [Column("ID_UF", TypeName = "smallint", Order = 3)]
        [Precision(5)]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        public Nullable<short> ID_UF { get; set; }

        [Column("ID_MUNICIPIO", TypeName = "int", Order = 4)]
        [ForeignKey("GEO_MUNICIPIO")]
        public Nullable<int> ID_MUNICIPIO { get; set; }

        /// <summary>
        /// ID_CEP_INICIAL loads through GEO_CEP1 and ID_CEP_FINAL through GEO_CEP. Swapping the
        /// ForeignKey names would swap which GEO_CEP row each navigation returns.
        /// </summary>
        [Column("ID_CEP_INICIAL", TypeName = "int", Order = 5)]
        [ForeignKey("GEO_CEP1")]
        public Nullable<int> ID_CEP_INICIAL { get; set; }

        [Column("ID_CEP_FINAL", TypeName = "int", Order = 6)]
        [ForeignKey("GEO_CEP")]
        public Nullable<int> ID_CEP_FINAL { get; set; }

        public virtual GEO_CEP GEO_CEP { get; set; }

        public virtual GEO_CEP GEO_CEP1 { get; set; }

        public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; }

        public virtual GEO_PAIS GEO_PAIS { get; set; }

        public virtual GEO_REGIAO GEO_REGIAO { get; set; }

        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
    }

    #region EntityTypeConfigurations
    
    public class GEO_REGIAO_MEMBROConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<GEO_REGIAO_MEMBRO>
    {
        public GEO_REGIAO_MEMBROConfiguration()
        {
        }
    }
    #endregion

    #region Mapping
    #endregion
}
