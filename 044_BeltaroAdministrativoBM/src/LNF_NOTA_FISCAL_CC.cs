/*
 * Maps one row of the LX_LNF.LNF_NOTA_FISCAL_CC table to an Entity Framework 6 entity using data
 * annotations. Each row belongs to an outgoing note, an incoming note, or neither, through two
 * nullable bigint foreign keys, each bound by name to its navigation property. It stores an event
 * item number, free correction text, and a protocol, event date and status that may stay null. The
 * configuration class is empty, so the attributes alone define the mapping.
 */
using System.ComponentModel;using System.ComponentModel.DataAnnotations;using System.ComponentModel.DataAnnotations.Schema;using System.Text;using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
	#region Database Annotation
	[ Table("LNF_NOTA_FISCAL_CC", Schema = "LX_LNF")]
	[Audit]
	#endregion
	public class LNF_NOTA_FISCAL_CC : IBeltaro
	{
		#region Properties

		[Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		[Key, Column("ID_NOTA_FISCAL_CC", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "Id Lnf Nota Fiscal Cc")]
		public int ID_NOTA_FISCAL_CC { get; set; }
		/// <summary>
		/// Both note keys are nullable and nothing here requires exactly one to be set.
		/// ForeignKey("LNF_NOTA_FISCAL_SAIDA") binds this column to the navigation property of that
		/// name below.
		/// </summary>
		[Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 2), Display(Name = "Id Lnf Nota Fiscal"), ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
		public long? ID_NOTA_FISCAL_SAIDA { get; set; }
		[Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 3), Display(Name = "Id Lnf Nota Fiscal"), ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
		public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
		[Column("EMISSAO", TypeName = "datetime", Order = 4), Required]
		public System.DateTime EMISSAO { get; set; }
		[Column("ITEM_EVENTO", TypeName = "smallint", Order = 5), Required]
		public short ITEM_EVENTO { get; set; }
		/// <summary>
		/// varchar(max) has no MaxLength check, and an empty string passes the Required rule while
		/// null fails it.
		/// </summary>
		[Column("CORRECAO", TypeName = "varchar(max)", Order = 6), Required(AllowEmptyStrings = true)]
		public string CORRECAO { get; set; }
		[Column("PROTOCOLO_EVENTO", TypeName = "varchar", Order = 7), MaxLength(30)]
		public string PROTOCOLO_EVENTO { get; set; }
		/// <summary>
		/// The protocol, event date and status columns are all nullable, so a row can be saved
		/// before any of them is known.
		/// </summary>
		[Column("DATA_EVENTO", TypeName = "datetime", Order = 8)]
		public System.DateTime? DATA_EVENTO { get; set; }
		[Column("LX_STATUS_CC", TypeName = "tinyint", Order = 9)]
		public byte? LX_STATUS_CC { get; set; }

		/// <summary>
		/// Virtual, so Entity Framework can load it lazily through a proxy. It stays null when
		/// ID_NOTA_FISCAL_SAIDA is null.
		/// </summary>
		public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
		public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
		#endregion
	}
	#region Database Annotation
	public class LNF_NOTA_FISCAL_CCConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_CC>
	{
		#region Constructor
		public LNF_NOTA_FISCAL_CCConfiguration()
			: base()
		{
		}
		#endregion
	}
	#endregion
}
