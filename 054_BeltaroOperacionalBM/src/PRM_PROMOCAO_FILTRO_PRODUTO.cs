using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
   /// <summary>
   /// Classe que representa a tabela PRM_PROMOCAO_FILTRO_PRODUTO do banco de dados.
   /// </summary>
   [Audit(AuditType.None)]
   [Table("PRM_PROMOCAO_FILTRO_PRODUTO", Schema = "LX_PRM")]
   public class PRM_PROMOCAO_FILTRO_PRODUTO : IBeltaro
   {
      /// <summary>
      /// Codificação da rede.
      /// </summary>
      [Column("ID_BELTARO", Order = 0, TypeName = "int")]
      [Required]
      public int ID_BELTARO { get; set; }



      /// <summary>
      /// Código sequencial e identificador da tabela PRM_PROMOCAO_FILTRO_PRODUTO.
      /// </summary>
      [Key]
      [Column("ID_PROMOCAO_FILTRO_PRODUTO", Order = 1, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      [Required]
      [Precision(10)]
      public int ID_PROMOCAO_FILTRO_PRODUTO { get; set; }



      /// <summary>
      /// Código identificador da tabela PRM_PROMOCAO e chave estrangeira da tabela PRM_PROMOCAO_FILTRO_PRODUTO.
      /// </summary>
      [Column("ID_PROMOCAO", Order = 2, TypeName = "int")]
      [Required]
      [ForeignKey("PRM_PROMOCAO")]
      [Precision(10)]
      public int ID_PROMOCAO { get; set; }



      /// <summary>
      /// Quantidade de peças na regra de Nr. promoção.
      /// </summary>
      [Column("QTDE_PECAS", Order = 3, TypeName = "int")]
      [Precision(10)]
      public int? QTDE_PECAS { get; set; }



      /// <summary>
      /// Indicação se o produto deve ser excluído da promoção por Nr. de promoção.
      /// </summary>
      [Column("INDICA_EXCLUSAO", Order = 4, TypeName = "bit")]
      [Required]
      [Precision(1)]
      public bool INDICA_EXCLUSAO { get; set; }



      /// <summary>
      /// Código identificador da tabela PRD_ARTIGO e chave estrangeira da tabela PRM_PROMOCAO_FILTRO_PRODUTO.
      /// </summary>
      [Column("ID_ARTIGO", Order = 5, TypeName = "int")]
      [ForeignKey("PRD_ARTIGO")]
      [Precision(10)]
      public int? ID_ARTIGO { get; set; }



      /// <summary>
      /// Código identificador da tabela PRD_SKU_PRODUTO e chave estrangeira da tabela PRM_PROMOCAO_FILTRO_PRODUTO.
      /// </summary>
      [Column("ID_SKU", Order = 6, TypeName = "int")]
      [ForeignKey("PRD_SKU_PRODUTO")]
      [Precision(10)]
      public int? ID_SKU { get; set; }



      /// <summary>
      /// Ordem do filtro de produto na regra com PRM_PROMOCAO_OFERTA_TIPO_PROMOCAO = 3 - NxM.
      /// </summary>
      [Column("ORDEM_FILTRO", Order = 7, TypeName = "tinyint")]
      [Precision(3)]
      public byte? ORDEM_FILTRO { get; set; }



      /// <summary>
      /// Indica o operador lógico (And \ Or) entre os atributos 07 - do filtro de produtos.
      /// </summary>
      [Column("LX_OPERADOR", Order = 8, TypeName = "tinyint")]
      [Required]
      [Precision(3)]
      [FunctionalPoint(@"DomainName[LX_OPERADOR]" )]
      public byte LX_OPERADOR { get; set; }



      /// <summary>
      /// Código identificador da tabela TCS_ATRIBUTO e chave estrangeira da tabela PRM_PROMOCAO_FILTRO_PRODUTO.
      /// </summary>
      [Column("ID_ATRIBUTO_01", Order = 9, TypeName = "int")]
      [ForeignKey("PRM_PROMOCAO_FILTRO_PRODUTO_01")]
      [Precision(10)]
      public int? ID_ATRIBUTO_01 { get; set; }



      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_PRODUTO e PRM_PROMOCAO.
      /// </summary>
      public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }

      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_PRODUTO e PRD_ARTIGO.
      /// </summary>
      public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }

      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_PRODUTO e PRD_SKU_PRODUTO.
      /// </summary>
      public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_PRODUTO e TCS_ATRIBUTO.
      /// </summary>
      public virtual TCS_ATRIBUTO PRM_PROMOCAO_FILTRO_PRODUTO_01 { get; set; }
   }

   /// <summary>
   /// Configurações da tabela PRM_PROMOCAO_FILTRO_PRODUTO.
   /// </summary>
   public class PRM_PROMOCAO_FILTRO_PRODUTOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_FILTRO_PRODUTO>
   {
   }
}
