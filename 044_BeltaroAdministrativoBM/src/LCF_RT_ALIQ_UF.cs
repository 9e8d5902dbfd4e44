using System.Data.Entity.ModelConfiguration;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe que representa a tabela LCF_RT_ALIQ_UF
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.NotLogged)]
    [Table("LCF_RT_ALIQ_UF", Schema = "LX_LCF")]
    public class LCF_RT_ALIQ_UF
    {
        #region Propriedades

        /// <summary>
        /// Gets or sets the ID_RT_ALIQ_UF.
        /// </summary>
        [Key]
        [Column("ID_RT_ALIQ_UF", Order = 0, TypeName = "int")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Rt Aliq Uf")]
        public int ID_RT_ALIQ_UF { get; set; }

        /// <summary>
        /// Gets or sets the ID_UF_ORIGEM.
        /// </summary>
        [Column("ID_UF_ORIGEM", Order = 1, TypeName = "smallint")]
        [Required]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public short ID_UF_ORIGEM { get; set; }

        /// <summary>
        /// Gets or sets the ID_UF_DESTINO.
        /// </summary>
        [Column("ID_UF_DESTINO", Order = 2, TypeName = "smallint")]
        [ForeignKey("GEO_UNIDADE_FEDERACAO1")]
        [Precision(5)]
        public short? ID_UF_DESTINO { get; set; }

        /// <summary>
        /// Gets or sets the ALIQUOTA_IBS.
        /// </summary>
        [Column("ALIQUOTA_IBS", Order = 3, TypeName = "numeric")]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_IBS { get; set; }

        /// <summary>
        /// Gets or sets the ALIQUOTA_CBS.
        /// </summary>
        [Column("ALIQUOTA_CBS", Order = 4, TypeName = "numeric")]
        [Required]
        [Precision(13)]
        [Scale(10)]
        public decimal ALIQUOTA_CBS { get; set; }

        /// <summary>
        /// Gets or sets the VIGENCIA_DE.
        /// </summary>
        [Column("VIGENCIA_DE", Order = 5, TypeName = "datetime")]
        public DateTime? VIGENCIA_DE { get; set; }

        /// <summary>
        /// Gets or sets the VIGENCIA_ATE.
        /// </summary>
        [Column("VIGENCIA_ATE", Order = 6, TypeName = "datetime")]
        public DateTime? VIGENCIA_ATE { get; set; }

        /// <summary>
        /// Gets or sets the ID_BELTARO_LOCAL.
        /// </summary>
        [Column("ID_BELTARO_LOCAL", Order = 7, TypeName = "int")]
        public int? ID_BELTARO_LOCAL { get; set; }

        /// <summary>
        /// Gets or sets the INATIVO.
        /// </summary>
        [Column("INATIVO", Order = 8, TypeName = "bit")]
        [Required]
        public bool INATIVO { get; set; }

        #endregion Propriedades

        #region Propriedades de navegação

        /// <summary>
        /// Gets or sets the GEO_UNIDADE_FEDERACAO.
        /// </summary>
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }

        /// <summary>
        /// Gets or sets the GEO_UNIDADE_FEDERACAO1.
        /// </summary>
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO1 { get; set; }

        #endregion Propriedades de navegação

		#region Metodos

 		#endregion Metodos

    }

    public class LCF_RT_ALIQ_UFConfiguration : EntityTypeConfiguration<LCF_RT_ALIQ_UF>
    {

        public LCF_RT_ALIQ_UFConfiguration()
        {
            // Repeats the (13, 10) precision given by the entity attributes, so both must be
            // changed together.
            Property(p => p.ALIQUOTA_IBS).HasPrecision(13, 10);
            Property(p => p.ALIQUOTA_CBS).HasPrecision(13, 10);
        }
    }
}
