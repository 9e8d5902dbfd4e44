/*
 * Maps rows of LX_LJV.LJV_LOJA_ATRIBUTO, each tying one store to one attribute. A row can also
 * name one of that attribute's definitions, or carry a typed-in value. Each foreign key id is
 * paired by [ForeignKey] with the navigation property of that name, so renaming either side breaks
 * the mapping.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_LOJA_ATRIBUTO; its columns are the ones the store attribute composition (LjvLojaAtributoParentComposition), LJV_LOJA and TCS_ATRIBUTO use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_LOJA_ATRIBUTO", Schema = "LX_LJV")]
    public partial class LJV_LOJA_ATRIBUTO : IBeltaro
    {
        /// <summary>
        /// A required plain int, not part of the key.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key: the database assigns it on insert. A value set beforehand is not sent.
        /// </summary>
        [Key]
        [Column("ID_LJV_LOJA_ATRIBUTO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_LJV_LOJA_ATRIBUTO { get; set; }
        /// <summary>
        /// Required, so every row belongs to a store. It loads the LJV_LOJA navigation below.
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }
        [Column("ID_ATRIBUTO", TypeName = "int", Order = 3)]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO")]
        public int ID_ATRIBUTO { get; set; }
        /// <summary>
        /// Nullable: a row may have no definition, and then the TCS_ATRIBUTO_DEFINICAO navigation
        /// stays null.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 4)]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        public int? ID_ATRIBUTO_DEFINICAO { get; set; }
        /// <summary>
        /// Optional, up to 70 characters. A longer string fails validation on save.
        /// </summary>
        [Column("VALOR_INFORMADO", TypeName = "varchar", Order = 5)]
        [MaxLength(70)]
        public string VALOR_INFORMADO { get; set; }

        /// <summary>
        /// Virtual so Entity Framework can lazy-load it through a proxy when that is enabled.
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual TCS_ATRIBUTO TCS_ATRIBUTO { get; set; }
        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_LOJA_ATRIBUTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LOJA_ATRIBUTO>
    {
        public LJV_LOJA_ATRIBUTOConfiguration()
        {
        }
    }
}
