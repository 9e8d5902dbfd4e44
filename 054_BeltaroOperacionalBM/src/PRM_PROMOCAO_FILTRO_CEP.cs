using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
   /// <summary>
   /// Classe que representa a tabela PRM_PROMOCAO_FILTRO_CEP do banco de dados.
   /// </summary>
   [Audit(AuditType.None)]
   [Table("PRM_PROMOCAO_FILTRO_CEP", Schema = "LX_PRM")]
   public class PRM_PROMOCAO_FILTRO_CEP : IBeltaro
   {
      /// <summary>
      /// Codificação da rede.
      /// </summary>
      [Column("ID_BELTARO", Order = 0, TypeName = "int")]
      [Required]
      public int ID_BELTARO { get; set; }



      /// <summary>
      /// Código sequencial e identificador da tabela PRM_PROMOCAO_FILTRO_CEP.
      /// </summary>
      [Key]
      [Column("ID_PROMOCAO_FILTRO_CEP", Order = 1, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      [Required]
      [Precision(10)]
      public int ID_PROMOCAO_FILTRO_CEP { get; set; }



      /// <summary>
      /// CEP inicial da faixa de CEP da regra de Nr. promoção.
      /// </summary>
      [Column("CEP_INICIAL", Order = 2, TypeName = "varchar")]
      [MaxLength(9)]
      public string CEP_INICIAL { get; set; }



      /// <summary>
      /// CEP final da faixa de CEP da regra de Nr. promoção.
      /// </summary>
      [Column("CEP_FINAL", Order = 3, TypeName = "varchar")]
      [MaxLength(9)]
      public string CEP_FINAL { get; set; }



      /// <summary>
      /// Chave estrangeira para PRM_PROMOCAO_TIPO_OFERTA
      /// </summary>
      [Column("ID_PRM_PROMOCAO_TIPO_OFERTA", Order = 4, TypeName = "int")]
      [Required]
      [Display(Name = "Id Prm Promocao Tipo Oferta")]
      [ForeignKey("PRM_PROMOCAO_TIPO_OFERTA")]
      public int ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }



      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_CEP e PRM_PROMOCAO_TIPO_OFERTA.
      /// </summary>
      public virtual PRM_PROMOCAO_TIPO_OFERTA PRM_PROMOCAO_TIPO_OFERTA { get; set; }
   }

   /// <summary>
   /// Configurações da tabela PRM_PROMOCAO_FILTRO_CEP.
   /// </summary>
   public class PRM_PROMOCAO_FILTRO_CEPConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_FILTRO_CEP>
   {
   }
}
