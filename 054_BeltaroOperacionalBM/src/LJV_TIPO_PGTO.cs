/*
 * Maps the payment type table to an Entity Framework 6 entity through data annotations alone, and
 * the configuration class adds no rules. The type stands alone, with no navigation properties and
 * no ID_BELTARO column.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_TIPO_PGTO as the operational model sees it; columns follow 048_BeltaroFederadoBM/src/Beltaro.Federado.BM.2.cs.
    /// </summary>
    [AuditAttribute(AuditType.None)]
    [Table("LJV_TIPO_PGTO", Schema = "LX_LJV")]
    public partial class LJV_TIPO_PGTO
    {
        /// <summary>
        /// Not generated by the database, so the caller sets the key before insert. It must fit
        /// tinyint (0 to 255, System.Byte), and a duplicate value fails at SaveChanges.
        /// </summary>
        [Key]
        [Column("LX_ID_TIPO_PGTO", Order = 0, TypeName = "tinyint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [PrecisionAttribute(3)]
        public System.Byte LX_ID_TIPO_PGTO { get; set; }
        /// <summary>
        /// At most 2 characters; null fails validation but an empty string passes.
        /// </summary>
        [Column("SIGLA_TIPO_PGTO", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public System.String SIGLA_TIPO_PGTO { get; set; }
        [Column("DESC_TIPO_PGTO", Order = 2, TypeName = "varchar")]
        [MaxLength(60)]
        public System.String DESC_TIPO_PGTO { get; set; }
        /// <summary>
        /// This flag and the three below are non-nullable bit columns, so any flag a new entity
        /// leaves unset saves as false.
        /// </summary>
        [Column("TIPO_A_VISTA", Order = 3, TypeName = "bit")]
        [Required]
        [PrecisionAttribute(1)]
        public System.Boolean TIPO_A_VISTA { get; set; }
        [Column("POSSUI_TEF", Order = 4, TypeName = "bit")]
        [Required]
        [PrecisionAttribute(1)]
        public System.Boolean POSSUI_TEF { get; set; }
        [Column("PERMITE_DEVOLUCAO", Order = 5, TypeName = "bit")]
        [Required]
        [PrecisionAttribute(1)]
        public System.Boolean PERMITE_DEVOLUCAO { get; set; }
        [Column("INATIVO", Order = 6, TypeName = "bit")]
        [Required]
        [PrecisionAttribute(1)]
        public System.Boolean INATIVO { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_TIPO_PGTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_TIPO_PGTO>
    {
        public LJV_TIPO_PGTOConfiguration()
        {
        }
    }
}
