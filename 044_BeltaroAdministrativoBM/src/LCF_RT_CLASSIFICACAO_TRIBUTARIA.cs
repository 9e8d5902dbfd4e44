using System.Data.Entity.ModelConfiguration;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe que representa a tabela LCF_RT_CLASSIFICACAO_TRIBUTARIA
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.NotLogged)]
    [Table("LCF_RT_CLASSIFICACAO_TRIBUTARIA", Schema = "LX_LCF")]
    public class LCF_RT_CLASSIFICACAO_TRIBUTARIA
    {
        #region Propriedades

        /// <summary>
        /// Gets or sets the ID_CLASS_TRIB.
        /// </summary>
        [Key]
        [Column("ID_CLASS_TRIB", Order = 0, TypeName = "int")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Rt Classificacao Tributaria")]
        public int ID_CLASS_TRIB { get; set; }

        /// <summary>
        /// Gets or sets the CST_IBS_CBS.
        /// </summary>
        [Column("CST_IBS_CBS", Order = 1, TypeName = "varchar")]
        [MaxLength(5)]
        public string CST_IBS_CBS { get; set; }

        /// <summary>
        /// Gets or sets the DESC_CST_IBS_CBS.
        /// </summary>
        [Column("DESC_CST_IBS_CBS", Order = 2, TypeName = "varchar")]
        [MaxLength(200)]
        public string DESC_CST_IBS_CBS { get; set; }

        /// <summary>
        /// Gets or sets the COD_CLASS_TRIB.
        /// </summary>
        [Column("COD_CLASS_TRIB", Order = 3, TypeName = "varchar")]
        [MaxLength(10)]
        public string COD_CLASS_TRIB { get; set; }

        /// <summary>
        /// Gets or sets the NOME_CLASS_TRIB.
        /// </summary>
        [Column("NOME_CLASS_TRIB", Order = 4, TypeName = "varchar")]
        [MaxLength(300)]
        public string NOME_CLASS_TRIB { get; set; }

        /// <summary>
        /// Gets or sets the DESC_CLASS_TRIB.
        /// </summary>
        [Column("DESC_CLASS_TRIB", Order = 5, TypeName = "varchar")]
        [MaxLength(8000)]
        public string DESC_CLASS_TRIB { get; set; }

        /// <summary>
        /// Gets or sets the TIPO_ALIQUOTA.
        /// </summary>
        [Column("TIPO_ALIQUOTA", Order = 6, TypeName = "varchar")]
        [MaxLength(50)]
        public string TIPO_ALIQUOTA { get; set; }

        /// <summary>
        /// Gets or sets the PORC_REDUCAO_IBS.
        /// </summary>
        [Column("PORC_REDUCAO_IBS", Order = 7, TypeName = "numeric")]
        [Precision(13)]
        [Scale(10)]
        public decimal? PORC_REDUCAO_IBS { get; set; }

        /// <summary>
        /// Gets or sets the PORC_REDUCAO_CBS.
        /// </summary>
        [Column("PORC_REDUCAO_CBS", Order = 8, TypeName = "numeric")]
        [Precision(13)]
        [Scale(10)]
        public decimal? PORC_REDUCAO_CBS { get; set; }

        /// <summary>
        /// Gets or sets the INDICA_REDUCAO_BC.
        /// </summary>
        [Column("INDICA_REDUCAO_BC", Order = 9, TypeName = "bit")]
        public bool? INDICA_REDUCAO_BC { get; set; }

        /// <summary>
        /// Gets or sets the INDICA_GRUPO_TRIB_REGULAR.
        /// </summary>
        [Column("INDICA_GRUPO_TRIB_REGULAR", Order = 10, TypeName = "bit")]
        public bool? INDICA_GRUPO_TRIB_REGULAR { get; set; }

        /// <summary>
        /// Gets or sets the INDICA_CREDITO_PRESUMIDO.
        /// </summary>
        [Column("INDICA_CREDITO_PRESUMIDO", Order = 11, TypeName = "bit")]
        public bool? INDICA_CREDITO_PRESUMIDO { get; set; }

        /// <summary>
        /// Gets or sets the INDICA_MONO.
        /// </summary>
        [Column("INDICA_MONO", Order = 12, TypeName = "bit")]
        public bool? INDICA_MONO { get; set; }

        /// <summary>
        /// Gets or sets the INDICA_MONO_RETEN.
        /// </summary>
        [Column("INDICA_MONO_RETEN", Order = 13, TypeName = "bit")]
        public bool? INDICA_MONO_RETEN { get; set; }

        /// <summary>
        /// Gets or sets the INDICA_MONO_RET.
        /// </summary>
        [Column("INDICA_MONO_RET", Order = 14, TypeName = "bit")]
        public bool? INDICA_MONO_RET { get; set; }

        /// <summary>
        /// Gets or sets the INDICA_MONO_DIF.
        /// </summary>
        [Column("INDICA_MONO_DIF", Order = 15, TypeName = "bit")]
        public bool? INDICA_MONO_DIF { get; set; }

        /// <summary>
        /// Gets or sets the VIGENCIA_DE.
        /// </summary>
        [Column("VIGENCIA_DE", Order = 16, TypeName = "date")]
        public DateTime? VIGENCIA_DE { get; set; }

        /// <summary>
        /// Gets or sets the VIGENCIA_ATE.
        /// </summary>
        [Column("VIGENCIA_ATE", Order = 17, TypeName = "date")]
        public DateTime? VIGENCIA_ATE { get; set; }

        /// <summary>
        /// Gets or sets the DATA_ATUALIZACAO.
        /// </summary>
        [Column("DATA_ATUALIZACAO", Order = 18, TypeName = "date")]
        public DateTime? DATA_ATUALIZACAO { get; set; }

        /// <summary>
        /// Gets or sets the INATIVO.
        /// </summary>
        [Column("INATIVO", Order = 19, TypeName = "bit")]
        public bool? INATIVO { get; set; }

        /// <summary>
        /// Gets or sets the INDICA_GRUPO_ESTORNO_CRED.
        /// </summary>
        [Column("INDICA_GRUPO_ESTORNO_CRED", Order = 20, TypeName = "bit")]
        public bool? INDICA_GRUPO_ESTORNO_CRED { get; set; }

        #endregion Propriedades

        #region Propriedades de navegação

        /// <summary>
        /// Gets or sets the LCF_IMPOSTO_REGRA_LISTA.
        /// </summary>
        [InverseProperty("LCF_RT_CLASSIFICACAO_TRIBUTARIA")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

        /// <summary>
        /// Gets or sets the LCF_IMPOSTO_REGRA_LISTA1.
        /// </summary>
        [InverseProperty("LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; }

        /// <summary>
        /// Gets or sets the LCF_RT_CLASS_TRIB_CST_LISTA.
        /// </summary>
        [InverseProperty("LCF_RT_CLASSIFICACAO_TRIBUTARIA")]
        public virtual ICollection<LCF_RT_CLASS_TRIB_CST> LCF_RT_CLASS_TRIB_CST_LISTA { get; set; }

        #endregion Propriedades de navegação

		#region Metodos

 		#endregion Metodos

    }

    public class LCF_RT_CLASSIFICACAO_TRIBUTARIAConfiguration : EntityTypeConfiguration<LCF_RT_CLASSIFICACAO_TRIBUTARIA>
    {

        public LCF_RT_CLASSIFICACAO_TRIBUTARIAConfiguration()
        {
            // Fluent (13, 10) precision matches the attributes; IsOptional keeps the reduction
            // percentages nullable, matching decimal? on the entity.
            Property(p => p.PORC_REDUCAO_IBS).HasPrecision(13, 10).IsOptional();
            Property(p => p.PORC_REDUCAO_CBS).HasPrecision(13, 10).IsOptional();
        }
    }
}
