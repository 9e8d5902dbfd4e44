/*
 * Maps a row of LX_PRM.PRM_PROMOCAO_BRINDE_TERCEIRO for Entity Framework 6, linking one
 * PRM_PROMOCAO_TIPO_OFERTA to one CRM_PARCEIRO_ENVIO along with the partner's item code,
 * description, piece count and cost. Most of the mapping comes from attributes, and the
 * configuration class sets only the decimal precision of VALOR_CUSTO_OFERTA.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.Design),
     Table("PRM_PROMOCAO_BRINDE_TERCEIRO", Schema = "LX_PRM")]
    public class PRM_PROMOCAO_BRINDE_TERCEIRO: IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order = 0),
         Required(AllowEmptyStrings = true)]
        public int ID_BELTARO { get; set; }
        [Column("ID_PROMOCAO_BRINDE_TERCEIRO", TypeName = "int", Order = 1),
         Key, Required(AllowEmptyStrings = true),
			DatabaseGenerated(DatabaseGeneratedOption.Identity),
         Precision(10)]
        public int ID_PROMOCAO_BRINDE_TERCEIRO { get; set; }
        [Column("ID_PRM_PROMOCAO_TIPO_OFERTA", TypeName = "int", Order = 2),
         Required(AllowEmptyStrings = true),
         Display(Name = "Id Prm Promocao Tipo Oferta"),
		   ForeignKey(nameof(PRM_PROMOCAO_TIPO_OFERTA))]
        public int ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }
        [Column("ID_PARCEIRO_ENVIO", TypeName = "int", Order = 3),
			Required(AllowEmptyStrings = true),
		    ForeignKey(nameof(CRM_PARCEIRO_ENVIO)),
		    Precision(10)]
        public int ID_PARCEIRO_ENVIO { get; set; }
        [Column("COD_BRINDE_PARCEIRO", TypeName = "int", Order = 4),
			Required(AllowEmptyStrings = true),
         Precision(10)]
        public int COD_BRINDE_PARCEIRO { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings, so validation accepts an empty string but rejects null.
        /// Values over 60 characters fail MaxLength validation.
        /// </summary>
        [Column("DESC_BRINDE_PARCEIRO", TypeName = "varchar", Order = 5),
         Required(AllowEmptyStrings = true), MaxLength(60)]
        public string DESC_BRINDE_PARCEIRO { get; set; }
        [Column("QTDE_PECAS", TypeName = "int", Order = 6),
         Precision(10)]
        public int? QTDE_PECAS { get; set; }
        [Column("VALOR_CUSTO_OFERTA", TypeName = "numeric", Order = 7),
         Precision(14), Scale(2)]
        public decimal? VALOR_CUSTO_OFERTA { get; set; }

        public virtual CRM_PARCEIRO_ENVIO CRM_PARCEIRO_ENVIO { get; set; }
        public virtual PRM_PROMOCAO_TIPO_OFERTA PRM_PROMOCAO_TIPO_OFERTA { get; set; }
    }

    public class PRM_PROMOCAO_BRINDE_TERCEIROConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRM_PROMOCAO_BRINDE_TERCEIRO>
    {
        public PRM_PROMOCAO_BRINDE_TERCEIROConfiguration()
		{
			// Entity Framework 6 maps decimals as (18,2) unless told otherwise, so HasPrecision
			// makes the model match numeric(14,2), which holds up to 999,999,999,999.99.
			// IsOptional keeps the column nullable like decimal?. This takes effect only when the
			// configuration is added to the model builder.
			this.Property(p => p.VALOR_CUSTO_OFERTA).
				HasPrecision(14, 2).IsOptional();
		}
	}
}
