/*
 * Maps LX_STK.STK_ROMANEIO_NF_RELACIONADA for Entity Framework 6: an identity key, varchar, date
 * and number columns, a required link to LCF_MODELO_FISCAL and an optional one to TBC_PFJ.
 * STK_ROMANEIO_ITEM_RELACAO rows refer to it through ID_ROMANEIO_NF_RELACIONADA, and the
 * InverseProperty collection exposes those rows from this side. The configuration class adds no
 * fluent settings, so the mapping comes from the attributes alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
   [Audit(AuditType.Simple)]
   [Table("STK_ROMANEIO_NF_RELACIONADA", Schema = "LX_STK")]
   public class STK_ROMANEIO_NF_RELACIONADA : IBeltaro
   {
       [Column("ID_BELTARO", TypeName="int", Order=0)]
       [Required()]

       public int ID_BELTARO { get; set; }

       [Key]
       [Column("ID_ROMANEIO_NF_RELACIONADA", TypeName="bigint", Order=1)]
       [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
       [Required()]
       [Display(Name = "Id Lnf Nota Fiscal Relacionada")]

       public long ID_ROMANEIO_NF_RELACIONADA { get; set; }

       /// <summary>
       /// Optional; MaxLength(50) lets validation reject longer values before they reach the
       /// varchar column.
       /// </summary>
       [Column("CHAVE_ACESSO_NF", TypeName="varchar", Order=2)]
       [MaxLength(50)]

       public string CHAVE_ACESSO_NF { get; set; }

       [Column("DATA_EMISSAO_NF", TypeName="datetime", Order=3)]

       public DateTime? DATA_EMISSAO_NF { get; set; }

       /// <summary>
       /// Nullable, so the TBC_PFJ link is optional, unlike the required ID_MODELO_FISCAL.
       /// </summary>
       [Column("ID_PFJ_EMITENTE", TypeName="int", Order=4)]
       [ForeignKey("TBC_PFJ")]
       [Precision(10)]

       public int? ID_PFJ_EMITENTE { get; set; }

       /// <summary>
       /// AllowEmptyStrings lets an empty string pass validation while null still fails; longer
       /// than 14 characters also fails.
       /// </summary>
       [Column("CNPJ_EMITENTE_NF", TypeName="varchar", Order=5)]
       [Required(AllowEmptyStrings=true)]
       [MaxLength(14)]

       public string CNPJ_EMITENTE_NF { get; set; }

       [Column("ID_MODELO_FISCAL", TypeName="int", Order=6)]
       [Required()]
       [ForeignKey("LCF_MODELO_FISCAL")]
       [Display(Name = "Id Lcf Modelo Fiscal")]

       public int ID_MODELO_FISCAL { get; set; }

       /// <summary>
       /// Same rule as CNPJ_EMITENTE_NF: empty passes, null fails, at most 5 characters.
       /// </summary>
       [Column("SERIE_NF", TypeName="varchar", Order=7)]
       [Required(AllowEmptyStrings=true)]
       [MaxLength(5)]

       public string SERIE_NF { get; set; }

       [Column("NUMERO_NF", TypeName="bigint", Order=8)]
       [Required()]

       public long NUMERO_NF { get; set; }


       public virtual TBC_PFJ TBC_PFJ { get; set; }

       public virtual LCF_MODELO_FISCAL LCF_MODELO_FISCAL { get; set; }

       /// <summary>
       /// InverseProperty names STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA as the other
       /// end, so EF treats both as one relationship. The collection is not created here, so on a
       /// new instance it is null until assigned or loaded.
       /// </summary>
       [InverseProperty("STK_ROMANEIO_NF_RELACIONADA")]
       public virtual ICollection<STK_ROMANEIO_ITEM_RELACAO> STK_ROMANEIO_ITEM_RELACAO_LISTA { get; set; }
   }

   public class STK_ROMANEIO_NF_RELACIONADAConfiguration : EntityTypeConfiguration<STK_ROMANEIO_NF_RELACIONADA>
   {
      /// <summary>
      /// Empty, so registering it adds nothing beyond the attribute mapping.
      /// </summary>
      public STK_ROMANEIO_NF_RELACIONADAConfiguration()
	  {
      }
   }

}
