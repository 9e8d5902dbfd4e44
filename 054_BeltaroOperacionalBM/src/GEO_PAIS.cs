/*
 * Maps a country row of LX_GEO.GEO_PAIS together with the collection of its states. Unlike GEO_CEP
 * and GEO_UNIDADE_FEDERACAO, it carries no Audit attribute.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table GEO_PAIS as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/GEO_PAIS.cs.
    /// </summary>
    [Table("GEO_PAIS", Schema="LX_GEO")]
    public partial class GEO_PAIS
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the caller must set ID_PAIS before adding a row. Two
        /// new rows left at 0 collide on the key.
        /// </summary>
        [Key]
        [Column("ID_PAIS", Order = 0, TypeName = "smallint"), Required()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 ID_PAIS { get; set; }
        /// <summary>
        /// Both name columns accept "" but not null, and each holds at most 60 characters.
        /// </summary>
        [Column("DESC_PAIS", Order = 1, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public string DESC_PAIS { get; set; }
        [Column("DESC_PAIS_ONU", Order = 2, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public string DESC_PAIS_ONU { get; set; }
        /// <summary>
        /// A char column, so the database pads a shorter abbreviation with trailing spaces. Compare
        /// trimmed values when reading it back.
        /// </summary>
        [Column("SIGLA_PAIS", Order = 3, TypeName = "char"), MaxLength(5)]
        public string SIGLA_PAIS { get; set; }
        [Column("CODIGO_DE_AREA", Order = 4, TypeName = "smallint")]
        public Int16? CODIGO_DE_AREA { get; set; }
        [Column("LX_CODIGO_IDIOMA", Order = 5, TypeName = "smallint")]
        public Int16? LX_CODIGO_IDIOMA { get; set; }
        [Column("COD_PAIS_BC", Order = 6, TypeName = "varchar"), MaxLength(5)]
        public string COD_PAIS_BC { get; set; }
        [Column("COD_PAIS_SISCOMEX", Order = 7, TypeName = "varchar"), MaxLength(5)]
        public string COD_PAIS_SISCOMEX { get; set; }
        /// <summary>
        /// Required bit, so a new country is saved as active unless this is set to true.
        /// </summary>
        [Column("INATIVO", Order = 8, TypeName = "bit"), Required()]
        public Boolean INATIVO { get; set; }
        /// <summary>
        /// Non-nullable, so a new country left unset is saved with ID_MOEDA_INDICADOR 0.
        /// </summary>
        [Column("ID_MOEDA_INDICADOR", Order = 9, TypeName = "smallint"), Required()]
        public Int16 ID_MOEDA_INDICADOR { get; set; }

        /// <summary>The states of the country (the feed's GEO_PAIS(key)/GEO_UNIDADE_FEDERACAO).</summary>
        public virtual ICollection<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class GEO_PAISConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<GEO_PAIS>
    {
        public GEO_PAISConfiguration()
        {
        }
    }
}
