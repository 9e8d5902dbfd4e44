// For Operacional.Compra: the document numbering tables as the operational model sees them. The numbering rule
// (Beltaro.Documento.BM RegraSequencial) reads and counts them on the operational connection, so this context maps
// them too; columns follow 044_BeltaroAdministrativoBM/src/MVD_DOCUMENTO_SEQUENCIAL.cs and MVD_DOCUMENTO_SEQUENCIAL_GPECON.cs.
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>Numbering sequence of a document type for one company (ID_BELTARO).</summary>
    [AuditAttribute(AuditType.None)]
    [Table("MVD_DOCUMENTO_SEQUENCIAL", Schema = "LX_MVD")]
    public class MVD_DOCUMENTO_SEQUENCIAL : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }
        [Key, Column("ID_DOCUMENTO_SEQUENCIAL", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "Id Mvd Documento Sequencial")]
        public int ID_DOCUMENTO_SEQUENCIAL { get; set; }
        [Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2), Required, Display(Name = "Id Mvd Documento")]
        public short ID_DOCUMENTO_TIPO { get; set; }
        [Column("DESC_DOCUMENTO_SEQUENCIAL", TypeName = "varchar", Order = 3), MaxLength(40)]
        public string DESC_DOCUMENTO_SEQUENCIAL { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 4), Required]
        public bool INATIVO { get; set; }
    }

    /// <summary>Counter (current number) of a numbering sequence for a company group and/or branch.</summary>
    [AuditAttribute(AuditType.None)]
    [Table("MVD_DOCUMENTO_SEQUENCIAL_GPECON", Schema = "LX_MVD")]
    public class MVD_DOCUMENTO_SEQUENCIAL_GPECON : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }
        [Key, Column("ID_DOCUMENTO_SEQUENCIAL_GPECON", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "Id Mvd Documento Sequencial Gpecon")]
        public int ID_DOCUMENTO_SEQUENCIAL_GPECON { get; set; }
        [Column("ID_DOCUMENTO_SEQUENCIAL", TypeName = "int", Order = 2), Required, Display(Name = "Id Mvd Documento Sequencial")]
        public int ID_DOCUMENTO_SEQUENCIAL { get; set; }
        [Column("ID_GPECON_SEQUENCIAL", TypeName = "int", Order = 3)]
        public int? ID_GPECON_SEQUENCIAL { get; set; }
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 4)]
        public int? ID_FILIAL_PFJ { get; set; }
        [Column("NUMERO_ATUAL", TypeName = "bigint", Order = 5)]
        public long? NUMERO_ATUAL { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 6), Required]
        public bool INATIVO { get; set; }
    }
}
