/*
 * Maps the MVD_DOCUMENTO_CLASSE table as a plain entity with a database-generated key, a code, a
 * description, a document-type id and two nullable EX_ columns, and opts out of auditing.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table MVD_DOCUMENTO_CLASSE as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/MVD_DOCUMENTO_CLASSE.cs.
    /// </summary>
    [AuditAttribute(AuditType.None)]
    [Table("MVD_DOCUMENTO_CLASSE", Schema = "LX_MVD")]
    public partial class MVD_DOCUMENTO_CLASSE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key, so the database assigns it on insert and replaces any value set before
        /// saving.
        /// </summary>
        [Key]
        [Column("ID_DOCUMENTO_CLASSE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Documento Classe")]
        public int ID_DOCUMENTO_CLASSE { get; set; }
        /// <summary>
        /// Validation rejects null but accepts "", up to 25 characters.
        /// </summary>
        [Column("COD_DOCUMENTO_CLASSE", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [Display(Name = "Descrição da Classe")]
        [MaxLength(25)]
        public string COD_DOCUMENTO_CLASSE { get; set; }
        /// <summary>
        /// Same rule as the code: null fails, "" passes, at most 60 characters.
        /// </summary>
        [Column("DESC_DOCUMENTO_CLASSE", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [Display(Name = "Descrição da Classe")]
        [MaxLength(60)]
        public string DESC_DOCUMENTO_CLASSE { get; set; }
        [Column("EX_ID_BELTARO", TypeName = "int", Order = 4)]
        public int? EX_ID_BELTARO { get; set; }
        /// <summary>
        /// short matches smallint (-32768 to 32767); this class declares no navigation for it.
        /// </summary>
        [Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 5)]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        public short ID_DOCUMENTO_TIPO { get; set; }
        /// <summary>
        /// Nullable, so rows may leave it unset.
        /// </summary>
        [Column("EX_ID_DOCUMENTO_CLASSE", TypeName = "int", Order = 6)]
        [Display(Name = "Id Documento Classe")]
        public int? EX_ID_DOCUMENTO_CLASSE { get; set; }

    }
}
