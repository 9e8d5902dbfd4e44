/*
 * Maps one extra data item of a gift card transaction to a table through Entity Framework 6
 * attributes. Each row points at its transaction by ID_GIFT_CARD_TRANSACAO, and the transaction
 * lists these rows back through LJV_GIFT_CARD_DADO_ADICIONAL_LISTA. The configuration class adds
 * no fluent rules, so all mapping comes from the attributes.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entidade)]
	[Table("LJV_GIFT_CARD_DADO_ADICIONAL", Schema="LX_LJV")]
    public class LJV_GIFT_CARD_DADO_ADICIONAL : IBeltaro
    {

		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO {get;set;}

		/// <summary>
		/// The database assigns this identity on insert, so any value set beforehand is replaced
		/// after SaveChanges.
		/// </summary>
		[Key]
		[Column("ID_GIFT_CARD_DADO_ADICIONAL", TypeName="int", Order=1)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[Required]
        [Display(Name = "Id Ljv Gift Card Dado Adicional")]
		public int ID_GIFT_CARD_DADO_ADICIONAL {get;set;}

		/// <summary>
		/// The ForeignKey attribute names the navigation property at the end of the class, making
		/// column and property one relationship. Being a non-nullable int, every row must carry a
		/// transaction id.
		/// </summary>
		[Column("ID_GIFT_CARD_TRANSACAO", TypeName="int", Order=2)]
		[Required]
	    [ForeignKey("LJV_GIFT_CARD_TRANSACAO")]
		public int ID_GIFT_CARD_TRANSACAO {get;set;}

		[Column("CODIGO", TypeName="smallint", Order=3)]
		[Required]
		public short CODIGO {get;set;}

		/// <summary>
		/// EF validation rejects values longer than 100 characters on save; TIPO is limited to 2
		/// characters the same way.
		/// </summary>
		[Column("TEXTO", TypeName="varchar", Order=4)]
	    [MaxLength(100)]
		public string TEXTO {get;set;}

		[Column("TIPO", TypeName="varchar", Order=5)]
	    [MaxLength(2)]
		public string TIPO {get;set;}

		/// <summary>
		/// Nullable, as are TAMANHO_MAXIMO and OBRIGATORIO, so null here means the value was not
		/// given.
		/// </summary>
		[Column("TAMANHO_MINIMO", TypeName="smallint", Order=6)]
		public short? TAMANHO_MINIMO {get;set;}

		[Column("TAMANHO_MAXIMO", TypeName="smallint", Order=7)]
		public short? TAMANHO_MAXIMO {get;set;}

		[Column("OBRIGATORIO", TypeName="bit", Order=8)]
		public bool? OBRIGATORIO {get;set;}

		[Column("VALOR", TypeName="varchar", Order=9)]
	    [MaxLength(100)]
		public string VALOR {get;set;}

		public virtual LJV_GIFT_CARD_TRANSACAO LJV_GIFT_CARD_TRANSACAO {get;set;}
    }

    public class LJV_GIFT_CARD_DADO_ADICIONALConfiguration : EntityTypeConfiguration<LJV_GIFT_CARD_DADO_ADICIONAL>
    {
        public LJV_GIFT_CARD_DADO_ADICIONALConfiguration()
        {
        }
    }
}
