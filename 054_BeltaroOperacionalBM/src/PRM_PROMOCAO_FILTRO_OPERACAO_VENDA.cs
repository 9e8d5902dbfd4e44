using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
   /// <summary>
   /// Classe que representa a tabela PRM_PROMOCAO_FILTRO_OPERACAO_VENDA do banco de dados.
   /// </summary>
   [Audit(AuditType.None)]
   [Table("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA", Schema = "LX_PRM")]
   public class PRM_PROMOCAO_FILTRO_OPERACAO_VENDA : IBeltaro
   {
      /// <summary>
      /// Codificação da rede.
      /// </summary>
      [Column("ID_BELTARO", Order = 0, TypeName = "int")]
      [Required]
      public int ID_BELTARO { get; set; }



      /// <summary>
      /// Código identificador da tabela PRM_PROMOCAO e chave estrangeira da tabela PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.
      /// </summary>
      [Key]
      [Column("ID_PROMOCAO", Order = 1, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      [Required]
      [ForeignKey("PRM_PROMOCAO")]
      [Precision(10)]
      public int ID_PROMOCAO { get; set; }



      /// <summary>
      /// Código sequencial e identificador da tabela LJV_OPERACAO_VENDA.
      /// </summary>
      [Key]
      [Column("ID_OPERACAO_VENDA", Order = 2, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      [Required]
      [ForeignKey("LJV_OPERACAO_VENDA")]
      [Precision(10)]
      public int ID_OPERACAO_VENDA { get; set; }



      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_OPERACAO_VENDA e PRM_PROMOCAO.
      /// </summary>
      public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }

      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_OPERACAO_VENDA e LJV_OPERACAO_VENDA.
      /// </summary>
      public virtual LJV_OPERACAO_VENDA LJV_OPERACAO_VENDA { get; set; }
   }

   /// <summary>
   /// Configurações da tabela PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.
   /// </summary>
   public class PRM_PROMOCAO_FILTRO_OPERACAO_VENDAConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>
   {
   }
}
