/*
 * Maps the MVD_DOCUMENTO_SEQUENCIAL table for Entity Framework through attributes alone, because
 * the configuration class adds no fluent rules.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Numbering sequence of a document type for one company (ID_BELTARO); the current number of each branch or
	/// group lives in MVD_DOCUMENTO_SEQUENCIAL_GPECON.
	/// </summary>
	[AuditAttribute(AuditType.None)]
	[Table("MVD_DOCUMENTO_SEQUENCIAL", Schema = "LX_MVD")]
	public class MVD_DOCUMENTO_SEQUENCIAL : IBeltaro
	{
		/// <summary>
		/// Column order 0 but not part of the key; only ID_DOCUMENTO_SEQUENCIAL carries Key, so the
		/// database identity alone identifies a row.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		[Key, Column("ID_DOCUMENTO_SEQUENCIAL", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "Id Mvd Documento Sequencial")]
		public int ID_DOCUMENTO_SEQUENCIAL { get; set; }
		/// <summary>
		/// ForeignKey names the MVD_DOCUMENTO_TIPO navigation property below, so renaming either
		/// one breaks the link; the short type must match that table's smallint key.
		/// </summary>
		[Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2), Required, ForeignKey("MVD_DOCUMENTO_TIPO"), Display(Name = "Id Mvd Documento")]
		public short ID_DOCUMENTO_TIPO { get; set; }
		[Column("DESC_DOCUMENTO_SEQUENCIAL", TypeName = "varchar", Order = 3), MaxLength(40)]
		public string DESC_DOCUMENTO_SEQUENCIAL { get; set; }
		[Column("INATIVO", TypeName = "bit", Order = 4), Required]
		public bool INATIVO { get; set; }

		public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
		/// <summary>
		/// The inverse name must match the navigation property on MVD_DOCUMENTO_SEQUENCIAL_GPECON
		/// that points back here.
		/// </summary>
		[InverseProperty("MVD_DOCUMENTO_SEQUENCIAL")]
		public virtual ICollection<MVD_DOCUMENTO_SEQUENCIAL_GPECON> MVD_DOCUMENTO_SEQUENCIAL_GPECON_LISTA { get; set; }
	}

	public class MVD_DOCUMENTO_SEQUENCIALConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_SEQUENCIAL>
	{
		public MVD_DOCUMENTO_SEQUENCIALConfiguration()
		{
		}
	}
}
