/*
 * Maps a row of LX_PRM.PRM_PROMOCAO_ARTIGO_BRINDE for Entity Framework 6, tying it to exactly one
 * PRM_PROMOCAO_TIPO_OFERTA and optionally to a PRD_ARTIGO, a PRD_SKU_PRODUTO and a TCS_ATRIBUTO,
 * all through attributes. The configuration class adds no fluent rules.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.Design),
     Table("PRM_PROMOCAO_ARTIGO_BRINDE", Schema = "LX_PRM")]
    public class PRM_PROMOCAO_ARTIGO_BRINDE: IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order = 0),
         Required(AllowEmptyStrings = true)]
        public int ID_BELTARO { get; set; }
        [Column("ID_PROMOCAO_ARTIGO_BRINDE", TypeName = "int", Order = 1),
         Key, Required(AllowEmptyStrings = true),
			DatabaseGenerated(DatabaseGeneratedOption.Identity),
         Precision(10)]
        public int ID_PROMOCAO_ARTIGO_BRINDE { get; set; }
        /// <summary>
        /// This non-nullable int makes the offer link mandatory. Display supplies the name used in
        /// validation messages and UI labels.
        /// </summary>
        [Column("ID_PRM_PROMOCAO_TIPO_OFERTA", TypeName = "int", Order = 2),
         Required(AllowEmptyStrings = true),
         Display(Name = "Id Prm Promocao Tipo Oferta"),
		   ForeignKey(nameof(PRM_PROMOCAO_TIPO_OFERTA))]
        public int ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }
        [Column("QTDE_PECAS", TypeName = "int", Order = 3),
         Precision(10)]
        public int? QTDE_PECAS { get; set; }
        /// <summary>
        /// Each of the three nullable keys from here on makes its link optional, and null leaves
        /// the matching navigation empty.
        /// </summary>
        [Column("ID_ARTIGO", TypeName = "int", Order = 4),
		    ForeignKey(nameof(PRD_ARTIGO)),
		    Precision(10)]
        public int? ID_ARTIGO { get; set; }
        [Column("ID_SKU", TypeName = "int", Order = 5),
		    ForeignKey(nameof(PRD_SKU_PRODUTO)),
		    Precision(10)]
        public int? ID_SKU { get; set; }
        /// <summary>
        /// ForeignKey matches by navigation name, so this column binds to
        /// PRM_PROMOCAO_ARTIGO_BRINDE_01, whose type is TCS_ATRIBUTO.
        /// </summary>
        [Column("ID_ATRIBUTO_01", TypeName = "int", Order = 6),
		    ForeignKey(nameof(PRM_PROMOCAO_ARTIGO_BRINDE_01)),
		    Precision(10)]
        public int? ID_ATRIBUTO_01 { get; set; }

        public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual TCS_ATRIBUTO PRM_PROMOCAO_ARTIGO_BRINDE_01 { get; set; }
        public virtual PRM_PROMOCAO_TIPO_OFERTA PRM_PROMOCAO_TIPO_OFERTA { get; set; }
    }

    public class PRM_PROMOCAO_ARTIGO_BRINDEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRM_PROMOCAO_ARTIGO_BRINDE>
    {
        public PRM_PROMOCAO_ARTIGO_BRINDEConfiguration()
        {
		}
	}
}
