/*
 * Maps one row of the LX_STK.STK_MOV_SKU_INTEGRACAO_LOG table for Entity Framework 6: an identity
 * bigint key, a quantity, two required timestamps and foreign keys to STK_ROMANEIO, TBC_FILIAL and
 * PRD_SKU_PRODUTO, each paired with a virtual navigation property. When added to the model
 * builder, the configuration class fixes the quantity's decimal precision.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
   [Audit(AuditType.Simple)]
   [Table("STK_MOV_SKU_INTEGRACAO_LOG", Schema = "LX_STK")]
   public class STK_MOV_SKU_INTEGRACAO_LOG : IBeltaro
   {
       [Column("ID_BELTARO", TypeName="int", Order=0)]
       [Required()]
       [Precision(10)]

       public int ID_BELTARO { get; set; }

       [Key]
       [Column("ID_MOV_SKU_INTEGRACAO_LOG", TypeName="bigint", Order=1)]
       [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
       [Required()]
       [Precision(19)]

       public long ID_MOV_SKU_INTEGRACAO_LOG { get; set; }

       [Column("QTDE_MOV", TypeName="numeric", Order=2)]
       [Required()]
       [Precision(15), Scale(5)]

       public decimal QTDE_MOV { get; set; }

       [Column("DATA_STK_MOV", TypeName="datetime", Order=3)]
       [Required()]
       [Precision(23), Scale(3)]

       public DateTime DATA_STK_MOV { get; set; }

       [Column("DATA_INTEGRACAO", TypeName="datetime", Order=4)]
       [Required()]
       [Precision(23), Scale(3)]

       public DateTime DATA_INTEGRACAO { get; set; }

       /// <summary>
       /// Nullable, so a log row may have no STK_ROMANEIO; the ForeignKey attribute names the
       /// navigation property this column backs.
       /// </summary>
       [Column("ID_STK_ROMANEIO", TypeName="bigint", Order=5)]
       [ForeignKey("STK_ROMANEIO")]
       [Display(Name = "Id Stk Romaneio")]

       public long? ID_STK_ROMANEIO { get; set; }

       /// <summary>
       /// Non-nullable int, so EF treats the TBC_FILIAL link as required.
       /// </summary>
       [Column("ID_FILIAL_PFJ", TypeName="int", Order=6)]
       [Required()]
       [ForeignKey("TBC_FILIAL")]
       [Precision(10)]

       public int ID_FILIAL_PFJ { get; set; }

       [Column("ID_SKU", TypeName="int", Order=7)]
       [Required()]
       [ForeignKey("PRD_SKU_PRODUTO")]
       [Precision(10)]

       public int ID_SKU { get; set; }


       public virtual STK_ROMANEIO STK_ROMANEIO { get; set; }

       public virtual TBC_FILIAL TBC_FILIAL { get; set; }

       public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
   }

   public class STK_MOV_SKU_INTEGRACAO_LOGConfiguration : EntityTypeConfiguration<STK_MOV_SKU_INTEGRACAO_LOG>
   {
      public STK_MOV_SKU_INTEGRACAO_LOGConfiguration()
	  {
		  // EF6 maps decimal to (18,2) by default; this call makes the model match the
		  // numeric(15,5) column, so 1.23456 keeps all five decimal places instead of being cut to
		  // two.
		  Property(p => p.QTDE_MOV).HasPrecision(15, 5);	
	  }
   }

}
