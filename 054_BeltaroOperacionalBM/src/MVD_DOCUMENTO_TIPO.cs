/*
 * Maps document types to an Entity Framework 6 entity through data annotations, with an optional
 * link to a fiscal model through ID_MODELO_FISCAL. Document classes point here by the smallint
 * key, so the key must stay short on both sides.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table MVD_DOCUMENTO_TIPO as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/MVD_DOCUMENTO_TIPO.cs.
    /// </summary>
    [AuditAttribute(AuditType.All)]
    [Table("MVD_DOCUMENTO_TIPO", Schema = "LX_MVD")]
    public partial class MVD_DOCUMENTO_TIPO
    {
        /// <summary>
        /// Not generated by the database: the caller sets the key, and it must fit smallint (-32768
        /// to 32767).
        /// </summary>
        [Key, Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 0),DatabaseGenerated(DatabaseGeneratedOption.None), Required, Display(Name = "Id Mvd Documento")]
        public short ID_DOCUMENTO_TIPO { get; set; }
        [Column("SIGLA_DOCUMENTO_TIPO", TypeName = "varchar", Order = 1), Required(AllowEmptyStrings = true), MaxLength(10)]
        public string SIGLA_DOCUMENTO_TIPO { get; set; }
        [Column("DESC_DOCUMENTO_TIPO", TypeName = "varchar", Order = 2), Required(AllowEmptyStrings = true), MaxLength(40)]
        public string DESC_DOCUMENTO_TIPO { get; set; }
        /// <summary>
        /// Required bit columns read as plain bool, so an unset flag saves as false.
        /// </summary>
        [Column("INDICA_QUEBRA_SEQUENCIA", TypeName = "bit", Order = 3), Required]
        public bool INDICA_QUEBRA_SEQUENCIA { get; set; }
        [Column("LX_TIPO_NUMERACAO", TypeName = "tinyint", Order = 4), Required, FunctionalPoint("DomainName[LX_TIPO_NUMERACAO]")]
        public byte LX_TIPO_NUMERACAO { get; set; }
        [Column("TAMANHO_NUMERO", TypeName = "tinyint", Order = 5), Required]
        public byte TAMANHO_NUMERO { get; set; }
        [Column("INDICA_SERIE", TypeName = "bit", Order = 6), Required]
        public bool INDICA_SERIE { get; set; }
        /// <summary>
        /// Nullable foreign key: a type with no fiscal model stores null, and its LCF_MODELO_FISCAL
        /// navigation then stays null.
        /// </summary>
        [Column("ID_MODELO_FISCAL", TypeName = "int", Order = 7), ForeignKey("LCF_MODELO_FISCAL"), Display(Name = "Id Lcf Modelo Fiscal")]
        public int? ID_MODELO_FISCAL { get; set; }
        /// <summary>
        /// Unlike the other flags this one is nullable, so readers must handle three states: true,
        /// false and null.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 8)]
        public bool? INATIVO { get; set; }
        [Column("INDICA_SEQUENCIA_FILIAL", TypeName = "bit", Order = 9), Required]
        public bool INDICA_SEQUENCIA_FILIAL { get; set; }

        public virtual LCF_MODELO_FISCAL LCF_MODELO_FISCAL { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class MVD_DOCUMENTO_TIPOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MVD_DOCUMENTO_TIPO>
    {
        /// <summary>
        /// There are no fluent calls, so the attributes decide the mapping; a fluent setting added
        /// here would override a conflicting attribute.
        /// </summary>
        public MVD_DOCUMENTO_TIPOConfiguration()
        {
        }
    }
}
