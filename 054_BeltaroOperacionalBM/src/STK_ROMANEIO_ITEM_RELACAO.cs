/*
 * Maps LX_STK.STK_ROMANEIO_ITEM_RELACAO for Entity Framework 6, a row that links a
 * STK_ROMANEIO_ITEM to a related STK_ROMANEIO_ITEM and/or a STK_ROMANEIO_NF_RELACIONADA, with an
 * optional quantity. Every foreign key is nullable, so each link may be absent. The configuration
 * class keeps the quantity at numeric(15,5) and nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
   [Audit(AuditType.Simple)]
   [Table("STK_ROMANEIO_ITEM_RELACAO", Schema = "LX_STK")]
   public class STK_ROMANEIO_ITEM_RELACAO : IBeltaro
   {
      /// <summary>
      /// New instances start with a quantity of 0 rather than null, so an insert that never sets
      /// the quantity writes 0; only an explicit null leaves the column empty.
      /// </summary>
      public STK_ROMANEIO_ITEM_RELACAO()
      {
		 decimal valor = 0;
         QTDE_ROMANEIO_ITEM = valor;
      }
       [Column("ID_BELTARO", TypeName="int", Order=0)]
       [Required()]

       public int ID_BELTARO { get; set; }

       [Key]
       [Column("ID_ROMANEIO_ITEM_RELACAO", TypeName="bigint", Order=1)]
       [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
       [Required()]
       [Display(Name = "Id Lnf Nota Fiscal Relacionada")]

       public long ID_ROMANEIO_ITEM_RELACAO { get; set; }

       [Column("ID_STK_ROMANEIO_ITEM", TypeName="bigint", Order=2)]
       [ForeignKey("STK_ROMANEIO_ITEM")]
       [Display(Name = "Id Stk Galralio Romaneio Item")]

       public long? ID_STK_ROMANEIO_ITEM { get; set; }

       [Column("ID_ROMANEIO_NF_RELACIONADA", TypeName="bigint", Order=3)]
       [ForeignKey("STK_ROMANEIO_NF_RELACIONADA")]
       [Display(Name = "Id Lnf Nota Fiscal Relacionada")]

       public long? ID_ROMANEIO_NF_RELACIONADA { get; set; }

       [Column("ID_STK_ROMANEIO_ITEM_RELACIONADO", TypeName="bigint", Order=4)]
       [ForeignKey("NTS_ROMANEIO_ITEM_RELACIONADO")]
       [Display(Name = "Id Stk Galralio Romaneio Item")]

       public long? ID_STK_ROMANEIO_ITEM_RELACIONADO { get; set; }

       [Column("QTDE_ROMANEIO_ITEM", TypeName="numeric", Order=5)]
       [Precision(15), Scale(5)]

       public decimal? QTDE_ROMANEIO_ITEM { get; set; }


       public virtual STK_ROMANEIO_ITEM STK_ROMANEIO_ITEM { get; set; }

       /// <summary>
       /// Two navigation properties point at STK_ROMANEIO_ITEM; the ForeignKey attributes pair each
       /// column with its own navigation, so EF builds two separate relationships.
       /// </summary>
       public virtual STK_ROMANEIO_ITEM NTS_ROMANEIO_ITEM_RELACIONADO { get; set; }

       /// <summary>
       /// Other end of STK_ROMANEIO_NF_RELACIONADA.STK_ROMANEIO_ITEM_RELACAO_LISTA, joined through
       /// ID_ROMANEIO_NF_RELACIONADA.
       /// </summary>
       public virtual STK_ROMANEIO_NF_RELACIONADA STK_ROMANEIO_NF_RELACIONADA { get; set; }
   }

   public class STK_ROMANEIO_ITEM_RELACAOConfiguration : EntityTypeConfiguration<STK_ROMANEIO_ITEM_RELACAO>
   {
      public STK_ROMANEIO_ITEM_RELACAOConfiguration()
	  {
		  // IsOptional keeps the column nullable to match the decimal? property, while
		  // HasPrecision sets (15,5) in place of EF6's default (18,2).
		  Property(p => p.QTDE_ROMANEIO_ITEM).HasPrecision(15, 5).IsOptional();	
	  }
   }
}
