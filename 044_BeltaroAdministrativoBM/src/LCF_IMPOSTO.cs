/*
 * Maps the LX_LCF.LCF_IMPOSTO table to an Entity Framework 6 entity, mostly through data
 * annotations. Each tax row must belong to a country through GEO_PAIS. It may also point to
 * another tax through the self-reference ID_IMPOSTO_APURAR and LCF_IMPOSTO1. The configuration
 * class adds a single fluent rule, the decimal size of ALIQUOTA, when the context builds its
 * model.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Table LCF_IMPOSTO as the operational model sees it; columns follow 048_BeltaroFederadoBM/src/LCF_IMPOSTO.cs.
    /// </summary>
    [Table("LCF_IMPOSTO", Schema = "LX_LCF")]
    public partial class LCF_IMPOSTO
    {
        /// <summary>
        /// The key is not generated by the database, so the caller must set ID_IMPOSTO before
        /// insert, and a duplicate value fails when saved.
        /// </summary>
        [Column("ID_IMPOSTO", TypeName="smallint", Order=0)]
        [Precision(3)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public short ID_IMPOSTO { get; set; }
        /// <summary>
        /// This is a non-nullable required foreign key, so every tax needs an existing GEO_PAIS
        /// row.
        /// </summary>
        [Column("ID_PAIS", TypeName="smallint", Order=1)]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        [Required]
        public short ID_PAIS { get; set; }
        /// <summary>
        /// AllowEmptyStrings=true still rejects null but accepts an empty code.
        /// </summary>
        [Column("COD_IMPOSTO", TypeName="varchar", Order=2)]
        [MaxLength(5)]
        [Required(AllowEmptyStrings=true)]
        public string COD_IMPOSTO { get; set; }
        [Column("DESC_IMPOSTO", TypeName="varchar", Order=3)]
        [MaxLength(25)]
        [Required(AllowEmptyStrings=true)]
        public string DESC_IMPOSTO { get; set; }
        [Column("OBS_IMPOSTO", TypeName="varchar(max)", Order=4)]
        public string OBS_IMPOSTO { get; set; }
        [Column("LX_INCIDENCIA", TypeName="tinyint", Order=5)]
        [Precision(3)]
        [Required]
        public byte LX_INCIDENCIA { get; set; }
        [Column("ALIQUOTA_FIXA", TypeName="bit", Order=6)]
        [Precision(1)]
        [Required]
        public bool ALIQUOTA_FIXA { get; set; }
        /// <summary>
        /// This is nullable, and numeric(8,5) allows at most 3 integer digits, so the largest rate
        /// is 999.99999.
        /// </summary>
        [Column("ALIQUOTA", TypeName="numeric", Order=7)]
        [Precision(8)]
        [Scale(5)]
        public decimal? ALIQUOTA { get; set; }
        [Column("INCIDE_APOS_DESCONTO", TypeName="bit", Order=8)]
        [Precision(1)]
        [Required]
        public bool INCIDE_APOS_DESCONTO { get; set; }
        [Column("INCIDE_APOS_ACRESCIMO", TypeName="bit", Order=9)]
        [Precision(1)]
        [Required]
        public bool INCIDE_APOS_ACRESCIMO { get; set; }
        [Column("NOME_TECNICO", TypeName="varchar", Order=10)]
        [MaxLength(40)]
        public string NOME_TECNICO { get; set; }
        [Column("CALCULO_DECIMAL", TypeName="tinyint", Order=11)]
        [Precision(3)]
        public byte? CALCULO_DECIMAL { get; set; }
        /// <summary>
        /// numeric(14,2) leaves 12 digits before the decimal point for the minimum amount.
        /// </summary>
        [Column("VALOR_MIN_ARRECADACAO", TypeName="numeric", Order=12)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_MIN_ARRECADACAO { get; set; }
        [Column("NRO_CASAS_DECIMAIS", TypeName="int", Order=13)]
        [Precision(10)]
        [Required]
        public int NRO_CASAS_DECIMAIS { get; set; }
        /// <summary>
        /// This is nullable, so a tax with no value here has LCF_IMPOSTO1 null.
        /// </summary>
        [Column("ID_IMPOSTO_APURAR", TypeName="smallint", Order=14)]
        [ForeignKey("LCF_IMPOSTO1")]
        [Precision(3)]
        public short? ID_IMPOSTO_APURAR { get; set; }
        [Column("LX_TIPO_APURACAO", TypeName="tinyint", Order=15)]
        [Precision(3)]
        [Required]
        public byte LX_TIPO_APURACAO { get; set; }
        [Column("COD_IMPOSTO_XML", TypeName="varchar", Order=16)]
        [MaxLength(20)]
        public string COD_IMPOSTO_XML { get; set; }
        [Column("INATIVO", TypeName="bit", Order=17)]
        [Precision(1)]
        [Required]
        public bool INATIVO { get; set; }
        [Column("VALIDA_VALOR_PARCELA", TypeName="bit", Order=18)]
        [Precision(1)]
        [Required]
        public bool VALIDA_VALOR_PARCELA { get; set; }
        [Column("LX_FORMULA_IMPOSTO", TypeName="smallint", Order=19)]
        [Precision(3)]
        [Required]
        public short LX_FORMULA_IMPOSTO { get; set; }
        /// <summary>
        /// This is nullable, so code that orders taxes by it has to decide where unordered taxes
        /// go.
        /// </summary>
        [Column("ORDEM_CALCULO_IMPOSTO", TypeName="smallint", Order=20)]
        public short? ORDEM_CALCULO_IMPOSTO { get; set; }

        /// <summary>
        /// No inverse collection is declared, so EF maps this as a one-way many-to-one link to the
        /// tax named by ID_IMPOSTO_APURAR.
        /// </summary>
        public virtual LCF_IMPOSTO LCF_IMPOSTO1 { get; set; }
        public virtual GEO_PAIS GEO_PAIS { get; set; }
    }

    /// <summary>
    /// The attributes above carry the mapping but for the rate's precision, which EF reads only from
    /// here; the context registers this configuration with the others.
    /// </summary>
    public class LCF_IMPOSTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_IMPOSTO>
    {
        public LCF_IMPOSTOConfiguration()
        {
            // Without this rule EF6 would use its default decimal(18,2), so 18.12345 would be
            // stored as 18.12. IsOptional keeps the column nullable, in line with decimal?.
            Property(p => p.ALIQUOTA).HasPrecision(8,5).IsOptional();
        }
    }
}
