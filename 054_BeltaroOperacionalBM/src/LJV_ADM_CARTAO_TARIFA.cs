using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Representa a classe 'LJV_ADM_CARTAO_TARIFA'.
    /// </summary>
    [Table("LJV_ADM_CARTAO_TARIFA", Schema = "LX_LJV")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LJV_ADM_CARTAO_TARIFA : IBeltaro
    {
        /// <summary> Id Beltaro / Coluna: ID_BELTARO</summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary> Id Gpeconimico / Coluna: ID_GPECON</summary>
        [Column("ID_GPECON", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary> Id Ljv Cartao Tarifa / Coluna: ID_TARIFA</summary>
        [Key]
        [Column("ID_TARIFA", Order = 2, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_TARIFA { get; set; }

        /// <summary> Id Ljv Adm Cartao / Coluna: ID_ADM_CARTAO</summary>
        [Column("ID_ADM_CARTAO", Order = 3, TypeName = "smallint")]
        [Required]
        [ForeignKey("LJV_ADM_CARTAO")]
        [Precision(5)]
        public short ID_ADM_CARTAO { get; set; }

        /// <summary> Id Ljv Loja / Coluna: ID_LOJA</summary>
        [Column("ID_LOJA", Order = 4, TypeName = "int")]
        [ForeignKey("LJV_LOJA")]
        public int? ID_LOJA { get; set; }

        /// <summary> Parcelas Juros Loja / Coluna: PARCELAS_JUROS_LOJA</summary>
        [Column("PARCELAS_JUROS_LOJA", Order = 5, TypeName = "smallint")]
        [Precision(5)]
        public short? PARCELAS_JUROS_LOJA { get; set; }

        /// <summary> Parcelas Juros Administradora de Cartão / Coluna: PARCELAS_JUROS_ADM_CARTAO</summary>
        [Column("PARCELAS_JUROS_ADM_CARTAO", Order = 6, TypeName = "smallint")]
        [Precision(5)]
        public short? PARCELAS_JUROS_ADM_CARTAO { get; set; }

        /// <summary> Taxa de Juros do Parcelamento / Coluna: TAXA_JUROS_PARCELAMENTO</summary>
        [Column("TAXA_JUROS_PARCELAMENTO", Order = 7, TypeName = "numeric")]
        [Precision(8)]
        [Scale(3)]
        public decimal? TAXA_JUROS_PARCELAMENTO { get; set; }

        /// <summary> Inativo / Coluna: INATIVO</summary>
        [Column("INATIVO", Order = 8, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'LJV_ADM_CARTAO'. Items relacionados de 'LJV_ADM_CARTAO_TARIFA'. / TABELA: LJV_ADM_CARTAO / COLUNAS: ID_ADM_CARTAO / REFERÊNCIA: ID_ADM_CARTAO</summary>
        public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'LJV_LOJA'. Items relacionados de 'LJV_ADM_CARTAO_TARIFA'. / TABELA: LJV_LOJA / COLUNAS: ID_LOJA / REFERÊNCIA: ID_LOJA</summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'TBC_GRUPO_ECONOMICO'. Items relacionados de 'TBC_GRUPO_ECONOMICO'. / TABELA: TBC_GRUPO_ECONOMICO / COLUNAS: ID_GPECON / REFERÊNCIA: ID_GPECON</summary>
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
    }

    /// <summary>
    /// EF6 configuration for per-store instalment fees. A row belongs to one economic group and one
    /// card administrator, both required, while ID_LOJA is nullable, so a fee may be tied to a
    /// store or left without one; its LJV_LOJA navigation is then null. Both instalment counts and
    /// the rate are nullable too, so a row can carry any subset of them and readers must handle
    /// nulls.
    /// </summary>
    public class LJV_ADM_CARTAO_TARIFAConfiguration : EntityTypeConfiguration<LJV_ADM_CARTAO_TARIFA>
    {
        /// <summary>
        /// The fluent call repeats the attributes and fixes the column to numeric(8,3): at most
        /// five digits before the decimal point and three after, for example 12345.678. A value
        /// like 2.3456 is rounded to three places when saved, and anything of 100000 or more does
        /// not fit the column.
        /// </summary>
        public LJV_ADM_CARTAO_TARIFAConfiguration()
        {
            // Field TAXA_JUROS_PARCELAMENTO: precision mapping
            this.Property(p => p.TAXA_JUROS_PARCELAMENTO).HasPrecision(8, 3).IsOptional();
        }
    }
}
