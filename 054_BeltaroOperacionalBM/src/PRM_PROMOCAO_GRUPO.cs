using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
   /// <summary>
   /// Classe que representa a tabela PRM_PROMOCAO_GRUPO do banco de dados.
   /// </summary>
   [Audit(AuditType.None)]
   [Table("PRM_PROMOCAO_GRUPO", Schema = "LX_PRM")]
   public class PRM_PROMOCAO_GRUPO : IBeltaro
   {
      /// <summary>
      /// Codificação da rede.
      /// </summary>
      [Column("ID_BELTARO", Order = 0, TypeName = "int")]
      [Required]
      public int ID_BELTARO { get; set; }



      /// <summary>
      /// Código sequencial e identificador da tabela PRM_PROMOCAO_GRUPO.
      /// </summary>
      [Key]
      [Column("ID_PROMOCAO_GRUPO", Order = 1, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      [Required]
      [Precision(10)]
      public int ID_PROMOCAO_GRUPO { get; set; }



      /// <summary>
      /// Descrição do grupo de promoções.
      /// </summary>
      [Column("DESC_PROMOCAO_GRUPO", Order = 2, TypeName = "varchar")]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(60)]
      public string DESC_PROMOCAO_GRUPO { get; set; }



      /// <summary>
      /// Chave que representa o relacionamento um para muitos entre PRM_PROMOCAO_GRUPO e PRM_PROMOCAO.
      /// </summary>
      [InverseProperty("PRM_PROMOCAO_GRUPO")]
      public virtual ICollection<PRM_PROMOCAO> PRM_PROMOCAO_LISTA { get; set; }
   }

   /// <summary>
   /// Configurações da tabela PRM_PROMOCAO_GRUPO.
   /// </summary>
   public class PRM_PROMOCAO_GRUPOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_GRUPO>
   {
   }
}
