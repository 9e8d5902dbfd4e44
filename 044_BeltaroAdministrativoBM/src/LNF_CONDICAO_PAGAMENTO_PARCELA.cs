/*
 * Maps LX_LNF.LNF_CONDICAO_PAGAMENTO_PARCELA rows, each tied to one LNF_CONDICAO_PAGAMENTO through
 * ID_CONDICAO_PAGAMENTO and the matching navigation, which the parent's InverseProperty collection
 * pairs with; a configuration class sets PORC_PARCELA's decimal precision.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
	[AuditAttribute(AuditType.All)]
	[Table("LNF_CONDICAO_PAGAMENTO_PARCELA", Schema = "LX_LNF")]
	public class LNF_CONDICAO_PAGAMENTO_PARCELA : IBeltaro
	{
		public LNF_CONDICAO_PAGAMENTO_PARCELA()
		{
		}

		[Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }

		[Key, Column("ID_CONDICAO_PAGAMENTO_PARCELA", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "Id Lnf Condicao Pagamento Parcela")]
		public int ID_CONDICAO_PAGAMENTO_PARCELA { get; set; }

		[Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2), Required, Display(Name = "Id Mvd Documento"), ForeignKey("MVD_DOCUMENTO_TIPO")]
		public short ID_DOCUMENTO_TIPO { get; set; }

		/// <summary>
		/// This key must name an existing parent row; when the child is added through the parent's
		/// collection, EF sets it from the parent's generated key on save.
		/// </summary>
		[Column("ID_CONDICAO_PAGAMENTO", TypeName = "int", Order = 3), Required, ForeignKey("LNF_CONDICAO_PAGAMENTO"), Precision(10)]
		public int ID_CONDICAO_PAGAMENTO { get; set; }

		/// <summary>
		/// PARCELA, DIAS_PARCELA and PORC_PARCELA are all nullable, so a row may be saved with any
		/// of them empty.
		/// </summary>
		[Column("PARCELA", TypeName = "smallint", Order = 4), Precision(5)]
		public short? PARCELA { get; set; }

		[Column("DIAS_PARCELA", TypeName = "int", Order = 5), Precision(10)]
		public int? DIAS_PARCELA { get; set; }

		[Column("PORC_PARCELA", TypeName = "numeric", Order = 6), Precision(13), Scale(10)]
		public decimal? PORC_PARCELA { get; set; }

		public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }

		public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
	}

	public class LNF_CONDICAO_PAGAMENTO_PARCELAConfiguration : EntityTypeConfiguration<LNF_CONDICAO_PAGAMENTO_PARCELA>
	{
		public LNF_CONDICAO_PAGAMENTO_PARCELAConfiguration()
		{
			// Gives PORC_PARCELA the same (13,10) size as the parent's percentage columns, in
			// place of EF6's default of (18,2).
			Property(p => p.PORC_PARCELA).HasPrecision(13, 10).IsOptional();
		}
	}
}
