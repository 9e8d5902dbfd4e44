/*
 * Maps rows of LX_GEO.GEO_UNIDADE_FEDERACAO to an entity holding a name, an abbreviation, the
 * owning country and an IBGE code. SIGLA is an unmapped alias that reads and writes SIGLA_UF.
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
    /// Table GEO_UNIDADE_FEDERACAO as the operational model sees it; columns follow 048_BeltaroFederadoBM/src/GEO_UNIDADE_FEDERACAO.cs.
    /// </summary>
    [Audit]
    [Table("GEO_UNIDADE_FEDERACAO", Schema = "LX_GEO")]
    public partial class GEO_UNIDADE_FEDERACAO
    {
        /// <summary>
        /// Identity smallint: the database assigns the value on insert.
        /// </summary>
        [Key]
        [Column("ID_UF", TypeName ="smallint", Order =0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(5)]
        public Int16 ID_UF { get; set; }
        [Column("DESC_UF", TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public String DESC_UF { get; set; }
        /// <summary>
        /// The only stored form of the abbreviation. A value set through SIGLA is saved here, and
        /// queries must filter on SIGLA_UF, because SIGLA is not mapped and LINQ to Entities cannot
        /// translate it to SQL.
        /// </summary>
        [Column("SIGLA_UF", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public String SIGLA_UF { get; set; }
        /// <summary>Same value as SIGLA_UF, under the name some invoice-entry code reads.</summary>
        [NotMapped]
        public String SIGLA { get { return SIGLA_UF; } set { SIGLA_UF = value; } }
        /// <summary>
        /// Required country key; each row points to one GEO_PAIS row through the GEO_PAIS
        /// navigation.
        /// </summary>
        [Column("ID_PAIS", TypeName = "smallint", Order = 3)]
        [Required]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public Int16 ID_PAIS { get; set; }
        [Column("LX_CODIGO_IDIOMA", TypeName = "smallint", Order = 4)]
        [Precision(5)]
        public Int16? LX_CODIGO_IDIOMA { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 5)]
        [Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }
        /// <summary>
        /// Optional text of at most three characters, so the code is kept as text rather than as a
        /// number and leading zeros survive.
        /// </summary>
        [Column("COD_UF_IBGE", TypeName = "varchar", Order = 6)]
        [MaxLength(3)]
        public String COD_UF_IBGE { get; set; }

        public virtual GEO_PAIS GEO_PAIS { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class GEO_UNIDADE_FEDERACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<GEO_UNIDADE_FEDERACAO>
    {
        public GEO_UNIDADE_FEDERACAOConfiguration()
        {
        }
    }
}
