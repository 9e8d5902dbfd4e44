/*
 * Maps the LX_LNF.LNF_CONDICAO_PAGAMENTO_PARCELA table to an Entity Framework 6 entity, a child
 * row of LNF_CONDICAO_PAGAMENTO holding a number, a day count and a percentage.
 * ID_CONDICAO_PAGAMENTO backs the LNF_CONDICAO_PAGAMENTO navigation, which the parent's parcel
 * collection names as its inverse. The configuration class fixes the percentage's decimal
 * precision.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
    [Audit(AuditType.Simplified)]
	[Table("LNF_CONDICAO_PAGAMENTO_PARCELA", Schema="LX_LNF")]
    public class LNF_CONDICAO_PAGAMENTO_PARCELA : IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
		public int ID_BELTARO { get; set; }

		[Key]
        [Column("ID_CONDICAO_PAGAMENTO_PARCELA", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
		[Display(Name="Id Lnf Condicao Pagamento Parcela")]
		public int ID_CONDICAO_PAGAMENTO_PARCELA { get; set; }

		[Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2)]
        [Required]
		[Display(Name="Id Mvd Documento")]
		[ForeignKey("MVD_DOCUMENTO_TIPO")]
		public short ID_DOCUMENTO_TIPO { get; set; }

		/// <summary>
		/// Required foreign key, so every row belongs to exactly one parent condition.
		/// </summary>
		[Column("ID_CONDICAO_PAGAMENTO", TypeName = "int", Order = 3)]
        [Required]
		[ForeignKey("LNF_CONDICAO_PAGAMENTO")]
		[Precision(10)]
		public int ID_CONDICAO_PAGAMENTO { get; set; }

		[Column("PARCELA", TypeName = "smallint", Order = 4)]
		[Precision(5)]
		public short? PARCELA { get; set; }

		[Column("DIAS_PARCELA", TypeName = "int", Order = 5)]
        [Precision(10)]
		public int? DIAS_PARCELA { get; set; }

		[Column("PORC_PARCELA", TypeName = "numeric", Order = 6)]
        [Precision(13), Scale(10)]
		public decimal? PORC_PARCELA { get; set; }


        // Referências
        public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
        
    }
    
    public class LNF_CONDICAO_PAGAMENTO_PARCELAConfiguration : EntityTypeConfiguration<LNF_CONDICAO_PAGAMENTO_PARCELA>
    {
        public LNF_CONDICAO_PAGAMENTO_PARCELAConfiguration()
        {
			// Without this rule EF6 would model the decimal as (18,2) and drop digits beyond two
			// places. (13,10) keeps ten decimals and three integer digits, so 33.3333333333 fits
			// and 1000 does not.
			Property(p => p.PORC_PARCELA).HasPrecision(13, 10).IsOptional();
        }
    }
}
