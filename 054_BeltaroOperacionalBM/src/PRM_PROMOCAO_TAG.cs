using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
   /// <summary>
   /// Classe que representa a tabela PRM_PROMOCAO_TAG do banco de dados.
   /// </summary>
   [Audit(AuditType.None)]
   [Table("PRM_PROMOCAO_TAG", Schema = "LX_PRM")]
   public class PRM_PROMOCAO_TAG : IBeltaro
   {
      /// <summary>
      /// Codificação da rede.
      /// </summary>
      [Column("ID_BELTARO", Order = 0, TypeName = "int")]
      [Required]
      public int ID_BELTARO { get; set; }



      /// <summary>
      /// Código sequencial e identificador da tabela PRM_PROMOCAO_TAG.
      /// </summary>
      [Key]
      [Column("ID_PROMOCAO_TAG", Order = 1, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      [Required]
      [Precision(10)]
      public int ID_PROMOCAO_TAG { get; set; }



      /// <summary>
      /// Código identificador da tabela PRM_PROMOCAO e chave estrangeira da tabela PRM_PROMOCAO_TAG.
      /// </summary>
      [Column("ID_PROMOCAO", Order = 2, TypeName = "int")]
      [Required]
      [ForeignKey("PRM_PROMOCAO")]
      [Precision(10)]
      public int ID_PROMOCAO { get; set; }



      /// <summary>
      /// Recebe ID_VEICULO_ACAO quando houver relação com uma campanha em CRM_CAMPANHA_ACAO.
      /// </summary>
      [Column("ID_VEICULO_ACAO", Order = 3, TypeName = "int")]
      [ForeignKey("CRM_CAMPANHA_ACAO_VEICULO")]
      [Precision(10)]
      public int? ID_VEICULO_ACAO { get; set; }



      /// <summary>
      /// Descrição para a Tag de Marketing.
      /// </summary>
      [Column("DESC_TAG", Order = 4, TypeName = "varchar")]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(60)]
      public string DESC_TAG { get; set; }



      /// <summary>
      /// Código para a Tag de Marketing.
      /// </summary>
      [Column("CODIGO_TAG", Order = 5, TypeName = "varchar")]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(25)]
      public string CODIGO_TAG { get; set; }



      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_TAG e PRM_PROMOCAO.
      /// </summary>
      public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }

      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_TAG e CRM_CAMPANHA_ACAO_VEICULO.
      /// </summary>
      public virtual CRM_CAMPANHA_ACAO_VEICULO CRM_CAMPANHA_ACAO_VEICULO { get; set; }
   }

   /// <summary>
   /// Configurações da tabela PRM_PROMOCAO_TAG.
   /// </summary>
   public class PRM_PROMOCAO_TAGConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_TAG>
   {
   }
}
