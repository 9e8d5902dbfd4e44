using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
   /// <summary>
   /// Classe que representa a tabela PRM_PROMOCAO_CUPOM_CODIGO do banco de dados.
   /// </summary>
   [Audit(AuditType.None)]
   [Table("PRM_PROMOCAO_CUPOM_CODIGO", Schema = "LX_PRM")]
   public class PRM_PROMOCAO_CUPOM_CODIGO : IBeltaro
   {
      /// <summary>
      /// Codificação da rede.
      /// </summary>
      [Column("ID_BELTARO", Order = 0, TypeName = "int")]
      [Required]
      public int ID_BELTARO { get; set; }



      /// <summary>
      /// Código sequencial e identificador da tabela PrmPromocaoCupomCodigo.
      /// </summary>
      [Key]
      [Column("ID_PRM_PROMOCAO_CUPOM_CODIGO", Order = 1, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      [Required]
      [Display(Name = "Id Prm Promocao Cupom Codigo")]
      public int ID_PRM_PROMOCAO_CUPOM_CODIGO { get; set; }



      /// <summary>
      /// Código identificador da tabela PRM_PROMOCAO_CUPOM e chave estrangeira da tabela PRM_PROMOCAO_CUPOM_CODIGO.
      /// </summary>
      [Column("ID_PROMOCAO_CUPOM", Order = 2, TypeName = "int")]
      [Required]
      [ForeignKey("PRM_PROMOCAO_CUPOM")]
      [Precision(10)]
      public int ID_PROMOCAO_CUPOM { get; set; }



      /// <summary>
      /// Chave estrangeira para CRM_PFJ_DADOS
      /// </summary>
      [Column("ID_CRM_PFJ", Order = 3, TypeName = "bigint")]
      [Display(Name = "Id Crm Pfj Dados")]
      [ForeignKey("CRM_PFJ")]
      public long? ID_CRM_PFJ { get; set; }



      /// <summary>
      /// Nr. da Loja ondem a promoção será aplicada.
      /// </summary>
      [Column("ID_LOJA", Order = 4, TypeName = "int")]
      [ForeignKey("LJV_LOJA")]
      public int? ID_LOJA { get; set; }



      /// <summary>
      /// Código de barras interno do cupom de promoção, a finalidade dele é realizar a ligação entre a venda e o cupom de promoção. Para o caso de ser interno o backoffice gera o cupom.
      /// </summary>
      [Column("CODIGO_CUPOM", Order = 5, TypeName = "varchar")]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(25)]
      public string CODIGO_CUPOM { get; set; }



      /// <summary>
      /// Nr. venda todo cupom de promoção sempre está vinculado a uma venda PDV = 1.
      /// </summary>
      [Column("COO", Order = 6, TypeName = "bigint")]
      public long? COO { get; set; }



      /// <summary>
      /// Data que indica quando o cliente utilizou o cupom de promoção PDV = 1.
      /// </summary>
      [Column("DATA_UTILIZACAO", Order = 7, TypeName = "datetime")]
      public DateTime? DATA_UTILIZACAO { get; set; }



      /// <summary>
      /// 1 - Utilizado, indica que o cupom de promoção já foi utilizado. PDV = 1.
      /// </summary>
      [Column("UTILIZADO", Order = 8, TypeName = "bit")]
      [Required]
      public bool UTILIZADO { get; set; }



      /// <summary>
      /// 1 - Impresso, indica que o cupom de promoção já foi impresso. PDV = 1.
      /// </summary>
      [Column("IMPRESSO", Order = 9, TypeName = "bit")]
      [Required]
      public bool IMPRESSO { get; set; }



      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_CUPOM_CODIGO e PRM_PROMOCAO_CUPOM.
      /// </summary>
      public virtual PRM_PROMOCAO_CUPOM PRM_PROMOCAO_CUPOM { get; set; }

      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_CUPOM_CODIGO e LJV_LOJA.
      /// </summary>
      public virtual LJV_LOJA LJV_LOJA { get; set; }

      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_CUPOM_CODIGO e CRM_PFJ.
      /// </summary>
      public virtual CRM_PFJ CRM_PFJ { get; set; }
   }

   /// <summary>
   /// Configurações da tabela PRM_PROMOCAO_CUPOM_CODIGO.
   /// </summary>
   public class PRM_PROMOCAO_CUPOM_CODIGOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_CUPOM_CODIGO>
   {
   }
}
