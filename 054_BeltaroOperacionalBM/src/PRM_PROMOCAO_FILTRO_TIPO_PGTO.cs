using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
   /// <summary>
   /// Classe que representa a tabela PRM_PROMOCAO_FILTRO_TIPO_PGTO do banco de dados.
   /// </summary>
   [Audit(AuditType.None)]
   [Table("PRM_PROMOCAO_FILTRO_TIPO_PGTO", Schema = "LX_PRM")]
   public class PRM_PROMOCAO_FILTRO_TIPO_PGTO : IBeltaro
   {
      /// <summary>
      /// Codificação da rede.
      /// </summary>
      [Column("ID_BELTARO", Order = 0, TypeName = "int")]
      [Required]
      public int ID_BELTARO { get; set; }



      /// <summary>
      /// Código sequencial e identificador da tabela PRM_PROMOCAO_FILTRO_TIPO_PGTO.
      /// </summary>
      [Key]
      [Column("ID_PROMOCAO_TIPO_PGTO", Order = 1, TypeName = "int")]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      [Required]
      [Precision(10)]
      public int ID_PROMOCAO_TIPO_PGTO { get; set; }



      /// <summary>
      /// Código identificador da tabela PRM_PROMOCAO e chave estrangeira da tabela PRM_PROMOCAO_FILTRO_TIPO_PGTO.
      /// </summary>
      [Column("ID_PROMOCAO", Order = 2, TypeName = "int")]
      [Required]
      [ForeignKey("PRM_PROMOCAO")]
      [Precision(10)]
      public int ID_PROMOCAO { get; set; }



      /// <summary>
      /// Código identificador da tabela LJV_TIPO_PGTO e chave estrangeira da tabela PRM_PROMOCAO_FILTRO_TIPO_PGTO.
      /// </summary>
      [Column("LX_ID_TIPO_PGTO", Order = 3, TypeName = "tinyint")]
      [Required]
      [ForeignKey("LJV_TIPO_PGTO")]
      [Precision(3)]
      public byte LX_ID_TIPO_PGTO { get; set; }



      /// <summary>
      /// Código identificador da tabela LJV_ADM_CARTAO e chave estrangeira da tabela PRM_PROMOCAO_FILTRO_TIPO_PGTO.
      /// </summary>
      [Column("ID_ADM_CARTAO", Order = 4, TypeName = "smallint")]
      [ForeignKey("LJV_ADM_CARTAO")]
      [Precision(5)]
      public short? ID_ADM_CARTAO { get; set; }



      /// <summary>
      /// Porcentagem inicial do valor mediano do plano de pagamento na regra.
      /// </summary>
      [Column("PORCENTAGEM_MINIMA", Order = 5, TypeName = "numeric")]
      [Precision(13)]
      [Scale(10)]
      public decimal? PORCENTAGEM_MINIMA { get; set; }



      /// <summary>
      /// Porcentagem final do valor médio do plano de pagamento na regra.
      /// </summary>
      [Column("PORCENTAGEM_MAXIMA", Order = 6, TypeName = "numeric")]
      [Precision(13)]
      [Scale(10)]
      public decimal? PORCENTAGEM_MAXIMA { get; set; }



      /// <summary>
      /// BIN do Cartão de Crédito na regra de Nr. promoção para PRM_TIPO_PROMOCAO_FILTRO = 1.
      /// </summary>
      [Column("BIN_CARTAO", Order = 7, TypeName = "varchar")]
      [MaxLength(20)]
      public string BIN_CARTAO { get; set; }



      /// <summary>
      /// Parcela mínima na regra de Nr. promoção para PRM_TIPO_PROMOCAO_FILTRO = 1.
      /// </summary>
      [Column("PARCELAS_MINIMA", Order = 8, TypeName = "smallint")]
      [Precision(5)]
      public short? PARCELAS_MINIMA { get; set; }



      /// <summary>
      /// Parcela máxima na regra de Nr. promoção para PRM_TIPO_PROMOCAO_FILTRO = 1.
      /// </summary>
      [Column("PARCELAS_MAXIMA", Order = 9, TypeName = "smallint")]
      [Precision(5)]
      public short? PARCELAS_MAXIMA { get; set; }



      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_TIPO_PGTO e PRM_PROMOCAO.
      /// </summary>
      public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }

      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_TIPO_PGTO e LJV_ADM_CARTAO.
      /// </summary>
      public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }

      /// <summary>
      /// Declaração do relacionamento muitos para um entre PRM_PROMOCAO_FILTRO_TIPO_PGTO e LJV_TIPO_PGTO.
      /// </summary>
      public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }
   }

   /// <summary>
   /// Configurações da tabela PRM_PROMOCAO_FILTRO_TIPO_PGTO:
   /// -Atributos: 
   ///             "PORCENTAGEM_MINIMA" do tipo decimal com precisão de 13 dígitos e 10 casas decimais, não obrigatório.
   ///             "PORCENTAGEM_MAXIMA" do tipo decimal com precisão de 13 dígitos e 10 casas decimais, não obrigatório.
   /// </summary>
   public class PRM_PROMOCAO_FILTRO_TIPO_PGTOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_FILTRO_TIPO_PGTO>
   {
      /// <summary>
      /// Método construtor da classe PRM_PROMOCAO_FILTRO_TIPO_PGTOConfiguration.
      /// </summary>
      public PRM_PROMOCAO_FILTRO_TIPO_PGTOConfiguration()
      {
         // Entity Framework applies fluent configuration over data annotations, so this call sets
         // the column to 13 digits with 10 after the point. That leaves 3 digits before it: 12.5
         // and 999.9999999999 fit, but 1000 or more does not. IsOptional keeps the column
         // nullable, matching the nullable decimal property and the missing Required attribute.
         this.Property(p => p.PORCENTAGEM_MINIMA).HasPrecision(13, 10).IsOptional();
         // Keep the same precision and scale as the minimum so both bounds are stored with the
         // same number of decimal places.
         this.Property(p => p.PORCENTAGEM_MAXIMA).HasPrecision(13, 10).IsOptional();
      }
   }
}
