/*
 * Maps one row of LX_MVD.MVD_DOCUMENTO_STATUS_LOG to an Entity Framework 6 entity, using data
 * annotations for the table, the columns, the key and the relationships. The paired
 * EntityTypeConfiguration adds no fluent rules, so the attributes alone shape the model. Each row
 * ties a document type and a document id to two MVD_DOCUMENTO_STATUS rows, ID_STATUS_ANTERIOR and
 * ID_STATUS_POSTERIOR. It also holds an optional change date, a reason of up to 80 characters and
 * a user string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("MVD_DOCUMENTO_STATUS_LOG", Schema="LX_MVD")]
    public class MVD_DOCUMENTO_STATUS_LOG : IBeltaro, IGpecon
    {
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required]
		public    int ID_BELTARO { get; set; }
		/// <summary>
		/// Identity key: the database assigns the value on insert and EF reads it back, so a value
		/// set before SaveChanges is not used.
		/// </summary>
		[Key]
		[Column("ID_DOCUMENTO_STATUS_LOG", Order = 1, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = @"Id Mvd Documento Status Log")]
		public    int ID_DOCUMENTO_STATUS_LOG { get; set; }
		[ForeignKey("TBC_GRUPO_ECONOMICO")]
		[Column("ID_GPECON", Order = 2, TypeName="int")]
		[Required]
		[Precision(10)]
		public    int ID_GPECON { get; set; }
		[Column("ID_DOCUMENTO_TIPO", Order = 3, TypeName="smallint")]
		[Required]
		[Display(Name = @"Id Mvd Documento")]
		[ForeignKey("MVD_DOCUMENTO_TIPO")]
		public    short ID_DOCUMENTO_TIPO { get; set; }
		/// <summary>
		/// ID_DOCUMENTO carries no ForeignKey attribute or navigation here, so this class declares
		/// no relationship for it.
		/// </summary>
		[Column("ID_DOCUMENTO", Order = 4, TypeName="int")]
		[Required]
		public    int ID_DOCUMENTO { get; set; }
		[Column("DATA_ALTERACAO", Order = 5, TypeName="datetime")]
		public    Nullable<System.DateTime> DATA_ALTERACAO { get; set; }
		/// <summary>
		/// Both status columns point to MVD_DOCUMENTO_STATUS, and each ForeignKey names a different
		/// navigation (MVD_DOCUMENTO_STATUS or MVD_DOCUMENTO_STATUS1) so EF keeps them as two
		/// relationships; renaming either navigation means updating its attribute.
		/// </summary>
		[Column("ID_STATUS_ANTERIOR", Order = 6, TypeName="int")]
		[Required]
		[Display(Name = @"Id Documento Status")]
		[ForeignKey("MVD_DOCUMENTO_STATUS")]
		public    int ID_STATUS_ANTERIOR { get; set; }
		[Column("ID_STATUS_POSTERIOR", Order = 7, TypeName="int")]
		[Required]
		[Display(Name = @"Id Documento Status")]
		[ForeignKey("MVD_DOCUMENTO_STATUS1")]
		public    int ID_STATUS_POSTERIOR { get; set; }
		[Column("MOTIVO", Order = 8, TypeName="varchar")]
		[MaxLength(80)]
		public    string MOTIVO { get; set; }
		/// <summary>
		/// AllowEmptyStrings=true makes validation reject null but accept an empty string.
		/// </summary>
		[Column("ID_USUARIO", Order = 9, TypeName="varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(80)]
		public    string ID_USUARIO { get; set; }
		
		public    virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
		public    virtual MVD_DOCUMENTO_STATUS MVD_DOCUMENTO_STATUS { get; set; }
		public    virtual MVD_DOCUMENTO_STATUS MVD_DOCUMENTO_STATUS1 { get; set; }
		public    virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
	    
    }
	
	/// <summary>
	/// Adds nothing to the base EntityTypeConfiguration, so the mapping comes only from the
	/// attributes above.
	/// </summary>
	public class MVD_DOCUMENTO_STATUS_LOGConfiguration :  System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MVD_DOCUMENTO_STATUS_LOG>
	{
		public MVD_DOCUMENTO_STATUS_LOGConfiguration() : base()
		{
		}
	}
	
	
}
