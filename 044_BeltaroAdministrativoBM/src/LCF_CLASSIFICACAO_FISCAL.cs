using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Representa a classe 'LCF_CLASSIFICACAO_FISCAL'.
    /// </summary>
    [Table("LCF_CLASSIFICACAO_FISCAL", Schema = "LX_LCF")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LCF_CLASSIFICACAO_FISCAL
    {
        /// <summary> Id Lcf Classificação Fiscal / Coluna: ID_CLASSIF_FISCAL</summary>
        [Key]
        [Column("ID_CLASSIF_FISCAL", Order = 0, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; }

        /// <summary> Id Geo País / Coluna: ID_PAIS</summary>
        [Column("ID_PAIS", Order = 1, TypeName = "smallint")]
        [Required]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public short ID_PAIS { get; set; }

        /// <summary> Código / Coluna: COD_CLASSIF_FISCAL</summary>
        [Column("COD_CLASSIF_FISCAL", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_CLASSIF_FISCAL { get; set; }

        /// <summary> Código Tipi / Coluna: COD_EX_TIPI</summary>
        [Column("COD_EX_TIPI", Order = 3, TypeName = "varchar")]
        [MaxLength(3)]
        public string COD_EX_TIPI { get; set; }

        /// <summary> Descrição / Coluna: DESC_CLASSIF_FISCAL</summary>
        [Column("DESC_CLASSIF_FISCAL", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_CLASSIF_FISCAL { get; set; }

        /// <summary> Observação / Coluna: OBS_CLASSIF_FISCAL</summary>
        [Column("OBS_CLASSIF_FISCAL", Order = 5, TypeName = "varchar(max)")]
        public string OBS_CLASSIF_FISCAL { get; set; }

        /// <summary> Indica Superior / Coluna: INDICA_SUPERIOR</summary>
        [Column("INDICA_SUPERIOR", Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_SUPERIOR { get; set; }

        /// <summary> Id Lcf Classificação Fiscal / Coluna: ID_CLASSIF_FISCAL_SUPERIOR</summary>
        [Column("ID_CLASSIF_FISCAL_SUPERIOR", Order = 7, TypeName = "smallint")]
        [ForeignKey("LCF_CLASSIFICACAO_FISCAL1")]
        [Precision(5)]
        public short? ID_CLASSIF_FISCAL_SUPERIOR { get; set; }

        /// <summary> Inativo / Coluna: INATIVO</summary>
        [Column("INATIVO", Order = 8, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary> Coleção de LCF_NVE_ATRIBUTO '-> LCF_NVE.LCF_NVE_LCF_CLASSIFICACAO_FISCAL_FK / Campo chave: ID_CLASSIF_FISCAL, ID_PAIS</summary>
        [InverseProperty("LCF_CLASSIFICACAO_FISCAL")]
        public virtual ICollection<LCF_NVE_ATRIBUTO> LCF_NVE_ATRIBUTO_LISTA { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'GEO_PAIS' / COLUNAS: ID_PAIS</summary>
        public virtual GEO_PAIS GEO_PAIS { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'LCF_CLASSIFICACAO_FISCAL'. Items relacionados de 'LCF_CLASSIFICACAO_FISCAL'. / TABELA: LCF_CLASSIFICACAO_FISCAL / COLUNAS: ID_CLASSIF_FISCAL_SUPERIOR, ID_PAIS / REFERÊNCIA: ID_CLASSIF_FISCAL, ID_PAIS</summary>
        public virtual LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL1 { get; set; }

        /// <summary> Coleção de LCF_CLASSIFICACAO_FISCAL '-> LX_LCF.LCF_CLASSIFICACAO_FISCAL_FK / Campo chave: ID_CLASSIF_FISCAL_SUPERIOR, ID_PAIS</summary>
        public virtual ICollection<LCF_CLASSIFICACAO_FISCAL> LCF_CLASSIFICACAO_FISCAL_LISTA { get; set; }

        /// <summary>Export units linked to the classification (as in 048_BeltaroFederadoBM).</summary>
        [InverseProperty("LCF_CLASSIFICACAO_FISCAL")]
        public virtual ICollection<LCF_CLASSIFICACAO_UNIDADE_EX> LCF_CLASSIFICACAO_UNIDADE_EX_LISTA { get; set; }
    }

    /// <summary>
    /// EF6 configuration for the base fiscal classification; the mapping lives entirely in the
    /// attributes on the entity.
    /// </summary>
    public class LCF_CLASSIFICACAO_FISCALConfiguration : EntityTypeConfiguration<LCF_CLASSIFICACAO_FISCAL>
    {
        public LCF_CLASSIFICACAO_FISCALConfiguration()
        {
        }
    }
}
