/*
 * Maps an Entity Framework 6 entity to the LX_LCF.LCF_ICMS_INTERESTADUAL table, holding four
 * interstate ICMS rates for each pair of origin and destination federation units, with optional
 * validity dates and an inactive flag. A companion EntityTypeConfiguration sets the same decimal
 * precision again through the fluent API, which EF6 applies when the configuration is added to a
 * model builder.
 */
namespace Beltaro.Federado.BM
{
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration;
    using System.Data.Common;
    using System.Data.Entity.Core.Objects;

    [Audit(AuditType.Configure)]
    [Table("LCF_ICMS_INTERESTADUAL", Schema = "LX_LCF")]
    public class LCF_ICMS_INTERESTADUAL
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database assigns no value, so the caller must set
        /// a unique ID before insert; a duplicate fails on save.
        /// </summary>
        [Key]
        [Column("ID_ICMS_INTERESTADUAL", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_ICMS_INTERESTADUAL { get; set; }
    
        /// <summary>
        /// ForeignKey names the navigation property, tying this column to ID_UF_ORIGEM_S; the
        /// destination column pairs with ID_UF_DESTINO_S the same way, giving two separate
        /// relationships to GEO_UNIDADE_FEDERACAO.
        /// </summary>
        [Column("ID_UF_ORIGEM", TypeName = "smallint", Order = 1)]
        [Required]
        [ForeignKey("ID_UF_ORIGEM_S")]
        [Precision(5)]
        public short ID_UF_ORIGEM { get; set; }
    
        [Column("ID_UF_DESTINO", TypeName = "smallint", Order = 2)]
        [Required]
        [ForeignKey("ID_UF_DESTINO_S")]
        [Precision(5)]
        public short ID_UF_DESTINO { get; set; }
    
        /// <summary>
        /// numeric(13,10) leaves three integer digits, so 12.5 is stored as 12.5000000000 while
        /// 1000 cannot be stored.
        /// </summary>
        [Column("ALIQUOTA_ICMS_INTERESTADUAL", TypeName = "numeric", Order = 3)]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_ICMS_INTERESTADUAL { get; set; }
    
        [Column("ALIQUOTA_DICMS", TypeName = "numeric", Order = 4)]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_DICMS { get; set; }
    
        [Column("ALIQUOTA_ICMS_INTERESTADUAL_IMP", TypeName = "numeric", Order = 5)]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_ICMS_INTERESTADUAL_IMP { get; set; }
    
        [Column("ALIQUOTA_DICMS_IMP", TypeName = "numeric", Order = 6)]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_DICMS_IMP { get; set; }

        /// <summary>
        /// Both validity bounds may be null, and no ordering between them is enforced here.
        /// </summary>
        [Column("VIGENCIA_DE", TypeName = "datetime", Order = 7)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> VIGENCIA_DE { get; set; }
    
        [Column("VIGENCIA_ATE", TypeName = "datetime", Order = 8)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> VIGENCIA_ATE { get; set; }
    
        [Column("ID_BELTARO_LOCAL", TypeName = "int", Order = 9)]
        public Nullable<int> ID_BELTARO_LOCAL { get; set; }
    
        [Column("INATIVO", TypeName = "bit", Order = 10)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Being virtual lets EF6 proxies load the origin unit lazily when proxy creation is
        /// enabled.
        /// </summary>
        public virtual GEO_UNIDADE_FEDERACAO ID_UF_ORIGEM_S { get; set; }

        public virtual GEO_UNIDADE_FEDERACAO ID_UF_DESTINO_S { get; set; }

    }

    public class LCF_ICMS_INTERESTADUALConfiguration : EntityTypeConfiguration<LCF_ICMS_INTERESTADUAL>
    {
        /// <summary>
        /// Without these calls EF6 maps decimal properties as decimal(18,2), rounding the rates to
        /// two places.
        /// </summary>
        public LCF_ICMS_INTERESTADUALConfiguration()
        {
            Property(p => p.ALIQUOTA_ICMS_INTERESTADUAL).HasPrecision(13, 10);
            Property(p => p.ALIQUOTA_DICMS).HasPrecision(13, 10);
            Property(p => p.ALIQUOTA_ICMS_INTERESTADUAL_IMP).HasPrecision(13, 10);
            Property(p => p.ALIQUOTA_DICMS_IMP).HasPrecision(13, 10);
        }
    }
}
