/*
 * Maps one EAN code row of a gift card partner to a table through Entity Framework 6 attributes.
 * Each row is tied by ID_GIFT_CARD_PARCEIRO to one LJV_GIFT_CARD_PARCEIRO, reached through the
 * virtual navigation property at the end. The empty configuration class leaves all mapping to the
 * attributes.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entidade)]
	[Table("LJV_GIFT_CARD_EAN", Schema="LX_LJV")]
    public class LJV_GIFT_CARD_EAN : IBeltaro
    {

		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO {get;set;}

		[Key]
		[Column("ID_LJV_GIFT_CARD_EAN", TypeName="int", Order=1)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[Required]
        [Display(Name = "Id Ljv Gift Card Ean")]
		public int ID_LJV_GIFT_CARD_EAN {get;set;}

		/// <summary>
		/// A smallint key, so the partner id must fit a short, up to 32767. The ForeignKey
		/// attribute links it to the navigation property.
		/// </summary>
		[Column("ID_GIFT_CARD_PARCEIRO", TypeName="smallint", Order=2)]
	    [Precision(5)]
		[Required]
	    [ForeignKey("LJV_GIFT_CARD_PARCEIRO")]
		public short ID_GIFT_CARD_PARCEIRO {get;set;}

		/// <summary>
		/// Required with AllowEmptyStrings means null fails validation but an empty string passes;
		/// anything over 20 characters is rejected.
		/// </summary>
		[Column("CODIGO_EAN", TypeName="varchar", Order=3)]
	    [MaxLength(20)]
		[Required(AllowEmptyStrings=true)]
		public string CODIGO_EAN {get;set;}

		[Column("DESC_EAN", TypeName="varchar", Order=4)]
	    [MaxLength(100)]
		public string DESC_EAN {get;set;}

		/// <summary>
		/// These three flags are nullable bits, so each holds true, false or null, and code reading
		/// them must treat null apart from false.
		/// </summary>
		[Column("ATIVACAO_SEM_VALOR", TypeName="bit", Order=5)]
		public bool? ATIVACAO_SEM_VALOR {get;set;}

		[Column("RESGATE_SEM_VALOR", TypeName="bit", Order=6)]
		public bool? RESGATE_SEM_VALOR {get;set;}

		[Column("RESGATE_DESCONTO", TypeName="bit", Order=7)]
		public bool? RESGATE_DESCONTO {get;set;}

		[Column("COD_TIPO_CARTAO", TypeName="varchar", Order=8)]
	    [MaxLength(5)]
		public string COD_TIPO_CARTAO {get;set;}

		/// <summary>
		/// Unlike ID_GIFT_CARD_PARCEIRO, this id has no ForeignKey or navigation property, so EF
		/// treats it as a plain value.
		/// </summary>
		[Column("ID_SERVICO_PARCEIRO", TypeName="smallint", Order=9)]
		public short? ID_SERVICO_PARCEIRO {get;set;}

		/// <summary>
		/// Virtual, so EF6 proxies can lazy-load the partner when lazy loading is on.
		/// </summary>
		public virtual LJV_GIFT_CARD_PARCEIRO LJV_GIFT_CARD_PARCEIRO {get;set;}
    }

    public class LJV_GIFT_CARD_EANConfiguration : EntityTypeConfiguration<LJV_GIFT_CARD_EAN>
    {
        public LJV_GIFT_CARD_EANConfiguration()
        {
        }
    }
}
