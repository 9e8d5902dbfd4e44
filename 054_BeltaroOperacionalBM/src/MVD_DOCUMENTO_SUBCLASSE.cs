/*
 * Maps document subclasses to an Entity Framework 6 entity through data annotations. Each subclass
 * hangs from one document class through ID_DOCUMENTO_CLASSE and the MVD_DOCUMENTO_CLASSE
 * navigation, and from that class one more hop reaches the document type.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table MVD_DOCUMENTO_SUBCLASSE as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/MVD_DOCUMENTO_SUBCLASSE.cs.
    /// </summary>
    [AuditAttribute(AuditType.None)]
    [Table("MVD_DOCUMENTO_SUBCLASSE", Schema = "LX_MVD")]
    public partial class MVD_DOCUMENTO_SUBCLASSE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key that the database assigns on insert.
        /// </summary>
        [Key]
        [Column("ID_DOCUMENTO_SUBCLASSE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Documento SubClasse")]
        public int ID_DOCUMENTO_SUBCLASSE { get; set; }
        /// <summary>
        /// Required int matching the class key's type. ForeignKey names the navigation below, so
        /// renaming either one means renaming both.
        /// </summary>
        [Column("ID_DOCUMENTO_CLASSE", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Documento Classe")]
        [ForeignKey("MVD_DOCUMENTO_CLASSE")]
        public int ID_DOCUMENTO_CLASSE { get; set; }
        [Column("DESC_DOCUMENTO_SUBCLASSE", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [Display(Name = "Descrição da SubClasse")]
        [MaxLength(60)]
        public string DESC_DOCUMENTO_SUBCLASSE { get; set; }

        /// <summary>
        /// Virtual so a proxy can load the class on first access under lazy loading.
        /// </summary>
        public virtual MVD_DOCUMENTO_CLASSE MVD_DOCUMENTO_CLASSE { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class MVD_DOCUMENTO_SUBCLASSEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MVD_DOCUMENTO_SUBCLASSE>
    {
        public MVD_DOCUMENTO_SUBCLASSEConfiguration()
        {
        }
    }
}
