/*
 * Maps LX_LX_LCF.LCF_CLASSIFICACAO_SERVICO for Entity Framework. Each row ties a municipality's
 * service code to a service fiscal classification. The empty configuration class leaves the whole
 * mapping to the attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    // LCF_CLASSIFICACAO_SERVICO
    [Audit]
    [Table("LCF_CLASSIFICACAO_SERVICO", Schema = "LX_LCF")]
    public class LCF_CLASSIFICACAO_SERVICO
    {
        /// <summary>
        /// The database does not generate this smallint key, so each new row needs an id from the
        /// caller.
        /// </summary>
        [Key]
        [Column("ID_CLASSIF_FISCAL_SERVICO_MUN", Order = 0, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Classificação Serviço")]
        public short ID_CLASSIF_FISCAL_SERVICO_MUN { get; set; } // ID_CLASSIF_FISCAL_SERVICO_MUN (Primary key)

        /// <summary>
        /// Links the row to a municipality through the GEO_MUNICIPIO navigation property.
        /// </summary>
        [Column("ID_MUNICIPIO", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("GEO_MUNICIPIO")]
        public int ID_MUNICIPIO { get; set; } // ID_MUNICIPIO

        /// <summary>
        /// The code must not be null but may be empty, and it may have at most 20 characters.
        /// </summary>
        [Column("COD_SERVICO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_SERVICO { get; set; } // COD_SERVICO

        /// <summary>
        /// Points at LCF_CLASSIF_FISCAL_SERVICO, which is the set of LCF_CLASSIFICACAO_FISCAL rows
        /// whose LX_TIPO_CLASSIF_FISCAL is 2.
        /// </summary>
        [Column("ID_CLASSIF_FISCAL", Order = 3, TypeName = "smallint")]
        [Required]
        [ForeignKey("LCF_CLASSIF_FISCAL_SERVICO")]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; } // ID_CLASSIF_FISCAL

        // Foreign keys
        public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; } // FK_LCF_CLASSIFICACAO_SERVICO_GEO_MUNICIPIO
        public virtual LCF_CLASSIF_FISCAL_SERVICO LCF_CLASSIF_FISCAL_SERVICO { get; set; } // FK_LCF_CLASSIFICACAO_SERVICO_LCF_CLASSIF_FISCAL_SERVICOS
    }

    // LCF_CLASSIFICACAO_SERVICO
    public class LCF_CLASSIFICACAO_SERVICOConfiguration : EntityTypeConfiguration<LCF_CLASSIFICACAO_SERVICO>
    {
    }
}
