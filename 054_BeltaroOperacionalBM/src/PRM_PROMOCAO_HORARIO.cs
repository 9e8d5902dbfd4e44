using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
   /// <summary>
   /// Classe que representa a tabela PRM_PROMOCAO_HORARIO do banco de dados.
   /// </summary>
   [Audit(AuditType.None)]
   [Table("PRM_PROMOCAO_HORARIO", Schema = "LX_PRM")]
   public class PRM_PROMOCAO_HORARIO : IBeltaro
   {
      /// <summary>
      /// Codificação da rede.
      /// </summary>
      [Column("ID_BELTARO", Order = 0, TypeName = "int")]
      [Required]
      public int ID_BELTARO { get; set; }



      /// <summary>
      /// Código sequencial e identificador da tabela PRM_PROMOCAO_HORARIO.
      /// </summary>
      [Key]
      [Column("ID_PROMOCAO_HORARIO", Order = 1, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      [Required]
      [Precision(10)]
      public int ID_PROMOCAO_HORARIO { get; set; }



      /// <summary>
      /// Código identificador da tabela PRM_PROMOCAO e chave estrangeira da tabela PRM_PROMOCAO_HORARIO.
      /// </summary>
      [Column("ID_PROMOCAO", Order = 2, TypeName = "int")]
      [Required]
      [ForeignKey("PRM_PROMOCAO")]
      [Precision(10)]
      public int ID_PROMOCAO { get; set; }



      /// <summary>
      /// Dia no qual a promoção será válida. (0-Domingo, 1-Segunda, 2-Terça, 3-Quarta, 4-Quinta, 5-Sexta, 6-Sábado) PDV:01.
      /// </summary>
      [Column("DIA_PROMOCAO", Order = 3, TypeName = "tinyint")]
      [Required]
      [Precision(3)]
      public byte DIA_PROMOCAO { get; set; }



      /// <summary>
      /// Horário de início da promoção. PDV: 01.
      /// </summary>
      [Column("HORA_INICIO", Order = 4, TypeName = "datetime")]
      [Required]
      [Precision(23)]
      [Scale(3)]
      public DateTime HORA_INICIO { get; set; }



      /// <summary>
      /// Horário de fim da promoção. PDV: 01.
      /// </summary>
      [Column("HORA_FIM", Order = 5, TypeName = "datetime")]
      [Required]
      [Precision(23)]
      [Scale(3)]
      public DateTime HORA_FIM { get; set; }



      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_HORARIO e PRM_PROMOCAO.
      /// </summary>
      public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
   }

   /// <summary>
   /// Configurações da tabela PRM_PROMOCAO_HORARIO.
   /// </summary>
   public class PRM_PROMOCAO_HORARIOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_HORARIO>
   {
   }
}
