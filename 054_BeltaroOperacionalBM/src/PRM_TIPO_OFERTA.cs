using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
   /// <summary>
   /// Classe que representa a tabela PRM_TIPO_OFERTA do banco de dados.
   /// </summary>
   [Audit(AuditType.None)]
   [Table("PRM_TIPO_OFERTA", Schema = "LX_PRM")]
   public class PRM_TIPO_OFERTA : IBeltaro
   {
      /// <summary>
      /// Codificação da rede.
      /// </summary>
      [Column("ID_BELTARO", Order = 0, TypeName = "int")]
      [Required]
      public int ID_BELTARO { get; set; }



      /// <summary>
      /// Código sequencial e identificador da tabela PRM_TIPO_OFERTA.
      /// </summary>
      [Key]
      [Column("ID_TIPO_OFERTA", Order = 1, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      [Required]
      [Precision(10)]
      public int ID_TIPO_OFERTA { get; set; }



      /// <summary>
      /// Código identificador do tipo de oferta na regra de Nr. de promoção.
      /// </summary>
      [Column("COD_TIPO_OFERTA", Order = 2, TypeName = "varchar")]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(10)]
      public string COD_TIPO_OFERTA { get; set; }



      /// <summary>
      /// Descrição do tipo da oferta da promoção.
      /// </summary>
      [Column("DESC_TIPO_OFERTA", Order = 3, TypeName = "varchar")]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(120)]
      public string DESC_TIPO_OFERTA { get; set; }



      /// <summary>
      /// 0. Preço Normal  1. Preço Normal + Desconto  2. Preço Promocional  3. NxM  4. Desconto Pfj  5. Leve + Comprando no Cartão
      /// </summary>
      [Column("LX_TIPO_OFERTA", Order = 4, TypeName = "tinyint")]
      [Required]
      [Precision(3)]
      [FunctionalPoint(@"DomainName[LX_TIPO_OFERTA]" )]
      public byte LX_TIPO_OFERTA { get; set; }



      /// <summary>
      /// Chave que representa o relacionamento um para muitos entre PRM_TIPO_OFERTA e PRM_PROMOCAO_TIPO_OFERTA.
      /// </summary>
      [InverseProperty("PRM_TIPO_OFERTA")]
      public virtual ICollection<PRM_PROMOCAO_TIPO_OFERTA> PRM_PROMOCAO_TIPO_OFERTA_LISTA { get; set; }
   }

   /// <summary>
   /// Configurações da tabela PRM_TIPO_OFERTA.
   /// </summary>
   public class PRM_TIPO_OFERTAConfiguration : EntityTypeConfiguration<PRM_TIPO_OFERTA>
   {
   }
}
