/*
 * Maps one row of LX_PRM.PRM_PROMOCAO_ESCALA_VALORES for Entity Framework 6. It holds an optional
 * minimum value and quantity, a discount amount or percentage, commission points and a coupon
 * count for one PRM_PROMOCAO_TIPO_OFERTA. The configuration class fixes the decimal precision of
 * the five numeric columns.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.Design),
     Table("PRM_PROMOCAO_ESCALA_VALORES", Schema = "LX_PRM")]
    public class PRM_PROMOCAO_ESCALA_VALORES: IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order = 0),
         Required(AllowEmptyStrings = true)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The key property's name differs from the table's, so it is found through the Key
        /// attribute rather than by naming convention.
        /// </summary>
        [Column("ID_PROMOCAO_ESCALA", TypeName = "int", Order = 1),
         Key, Required(AllowEmptyStrings = true),
			DatabaseGenerated(DatabaseGeneratedOption.Identity),
         Precision(10)]
        public int ID_PROMOCAO_ESCALA { get; set; }
        [Column("ID_PRM_PROMOCAO_TIPO_OFERTA", TypeName = "int", Order = 2),
         Required(AllowEmptyStrings = true),
         Display(Name = "Id Prm Promocao Tipo Oferta"),
		   ForeignKey(nameof(PRM_PROMOCAO_TIPO_OFERTA))]
        public int ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }
        [Column("VALOR_MINIMO", TypeName = "numeric", Order = 3),
         Precision(14), Scale(2)]
        public decimal? VALOR_MINIMO { get; set; }
        [Column("VALOR_DESCONTO", TypeName = "numeric", Order = 4),
         Precision(14), Scale(2)]
        public decimal? VALOR_DESCONTO { get; set; }
        [Column("PORCENTAGEM_DESCONTO", TypeName = "numeric", Order = 5),
         Precision(13), Scale(10)]
        public decimal? PORCENTAGEM_DESCONTO { get; set; }
        [Column("VALOR_PONTUACAO_COMISSAO", TypeName = "numeric", Order = 6),
         Precision(14), Scale(2)]
        public decimal? VALOR_PONTUACAO_COMISSAO { get; set; }
        [Column("FATOR_PONTUACAO_COMISSAO", TypeName = "numeric", Order = 7),
         Precision(14), Scale(2)]
        public decimal? FATOR_PONTUACAO_COMISSAO { get; set; }
        /// <summary>
        /// smallint maps to short, so the range is -32,768 to 32,767.
        /// </summary>
        [Column("QTDE_BRINDE_CUPOM", TypeName = "smallint", Order = 8)]
        public short? QTDE_BRINDE_CUPOM { get; set; }
        [Column("QTDE_MINIMA", TypeName = "int", Order = 9),
         Precision(10)]
        public int? QTDE_MINIMA { get; set; }
        
        public virtual PRM_PROMOCAO_TIPO_OFERTA PRM_PROMOCAO_TIPO_OFERTA { get; set; }
    }

    public class PRM_PROMOCAO_ESCALA_VALORESConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRM_PROMOCAO_ESCALA_VALORES>
    {
        public PRM_PROMOCAO_ESCALA_VALORESConfiguration()
		{
			// Without these calls Entity Framework 6 would use decimal(18,2) for each column. With
			// them the model matches the columns, and IsOptional keeps each one nullable.
			this.Property(p => p.VALOR_MINIMO).
				HasPrecision(14, 2).IsOptional();
			this.Property(p => p.VALOR_DESCONTO).
				HasPrecision(14, 2).IsOptional();
			// A scale of 10 within a precision of 13 leaves three integer digits, so the largest
			// value is 999.9999999999. Under the default (18,2), a value like 0.1234567891 would
			// lose every digit past 0.12.
			this.Property(p => p.PORCENTAGEM_DESCONTO).
				HasPrecision(13, 10).IsOptional();
			this.Property(p => p.VALOR_PONTUACAO_COMISSAO).
				HasPrecision(14, 2).IsOptional();
			this.Property(p => p.FATOR_PONTUACAO_COMISSAO).
				HasPrecision(14, 2).IsOptional();
		}
	}
}
