/*
 * Maps rows of LX_PRD.PRD_SKU_REMARCACAO to an Entity Framework 6 entity. Each row links one
 * PRD_REMARCACAO and one PRD_ARTIGO, and may also link two PRD_SKU_PRODUTO rows. It carries price,
 * markup, factor and discount-limit decimals, and the two prices also have ANTERIOR columns. The
 * configuration class repeats the decimal precisions through the fluent API, and that takes effect
 * only once the class is added to the model builder's configurations.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{    
    [Audit(AuditType.AllPropertiesWithHistory)]
    [Table("PRD_SKU_REMARCACAO", Schema = "LX_PRD")]
    public class PRD_SKU_REMARCACAO : IBeltaro
    {
        #region Membros Comuns

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        #endregion Membros Comuns

        #region Membros Publicos

        /// <summary>
        /// Identity column: the database assigns the value on insert and EF reads it back after
        /// SaveChanges, so a value set before saving is not sent.
        /// </summary>
        [Key, Column("ID_PRD_SKU_REMARCACAO", Order = 1, TypeName = "int"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Prd Sku Remarcacao")]
        public int ID_PRD_SKU_REMARCACAO { get; set; }

        /// <summary>
        /// ForeignKey names a navigation property, not a table, so renaming PRD_REMARCACAO below
        /// without changing this string breaks the model.
        /// </summary>
        [Column("ID_REMARCACAO", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("PRD_REMARCACAO")]
        [Precision(10)]
        public int ID_REMARCACAO { get; set; }

        [Column("ID_ARTIGO", Order = 3, TypeName = "int")]
        [Required]
        [ForeignKey("PRD_ARTIGO")]
        [Precision(10)]
        public int ID_ARTIGO { get; set; }

        /// <summary>
        /// Nullable, so the relationship is optional. The ForeignKey names are what tell EF which
        /// of the two PRD_SKU_PRODUTO navigations each id feeds.
        /// </summary>
        [Column("ID_SKU", Order = 4, TypeName = "int")]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int? ID_SKU { get; set; }

        [Column("ID_SKU_MENOR", Order = 5, TypeName = "int")]
        [ForeignKey("SKU_MENOR")]
        [Precision(10)]
        public int? ID_SKU_MENOR { get; set; }

        /// <summary>
        /// numeric(15,3) holds at most 12 integer digits and 3 decimals, for example
        /// 123456789012.345.
        /// </summary>
        [Column("PRECO", Order = 6, TypeName = "numeric")]
        [Required]
        [Precision(15)]
        [Scale(3)]
        public decimal PRECO { get; set; }

        [Column("PRECO_ORIGINAL", Order = 7, TypeName = "numeric")]
        [Required]
        [Precision(15)]
        [Scale(3)]
        public decimal PRECO_ORIGINAL { get; set; }

        [Column("BLOQ_TABELA_PRECO", Order = 8, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool BLOQ_TABELA_PRECO { get; set; }

        /// <summary>
        /// numeric(13,10) leaves only 3 integer digits, so the largest factor is 999.9999999999;
        /// null is allowed, matching IsOptional below.
        /// </summary>
        [Column("FATOR_PRECO_TABELA", Order = 9, TypeName = "numeric")]
        [Precision(13)]
        [Scale(10)]
        public decimal? FATOR_PRECO_TABELA { get; set; }

        [Column("MARKUP", Order = 10, TypeName = "numeric")]
        [Required]
        [Precision(8)]
        [Scale(2)]
        public decimal MARKUP { get; set; }

        [Column("PRECO_ANTERIOR", Order = 11, TypeName = "numeric")]
        [Required]
        [Precision(15)]
        [Scale(3)]
        public decimal PRECO_ANTERIOR { get; set; }

        [Column("PRECO_ORIGINAL_ANTERIOR", Order = 12, TypeName = "numeric")]
        [Required]
        [Precision(15)]
        [Scale(3)]
        public decimal PRECO_ORIGINAL_ANTERIOR { get; set; }

        /// <summary>
        /// numeric(8,5) allows values up to 999.99999.
        /// </summary>
        [Column("LIMITE_DESCONTO", Order = 13, TypeName = "numeric")] 
        [Required]
        [Precision(8)]
        [Scale(5)]
        public decimal LIMITE_DESCONTO { get; set; }

        #endregion Membros Publicos   

        #region "Navigation Properties"

        public virtual PRD_REMARCACAO PRD_REMARCACAO { get; set; }

        public virtual PRD_SKU_PRODUTO SKU_MENOR { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
        
        [InverseProperty("PRD_SKU_REMARCACAO")] 
        public virtual ICollection<PRD_SKU_PRECO_HISTORICO> PRD_SKU_PRECO_HISTORICO_LISTA { get; set; }
        
        [InverseProperty("PRD_SKU_REMARCACAO")] 
        public virtual ICollection<PRD_SKU_PRECO> PRD_SKU_PRECO_LISTA { get; set; }
        
        /// <summary>
        /// PRD_SKU_PRECO references this type twice. InverseProperty pairs this list with
        /// PRD_SKU_REMARCACAO_ANTERIOR and the list above with PRD_SKU_REMARCACAO, which EF cannot
        /// infer on its own.
        /// </summary>
        [InverseProperty("PRD_SKU_REMARCACAO_ANTERIOR")] 
        public virtual ICollection<PRD_SKU_PRECO> PRD_SKU_PRECO_LISTA1 { get; set; }

        #endregion "Navigation Properties"


    }

    public class PRD_SKU_REMARCACAOConfiguration : EntityTypeConfiguration<PRD_SKU_REMARCACAO> 
    {
        public PRD_SKU_REMARCACAOConfiguration()
        { 
            // EF6 takes decimal precision from HasPrecision; without it these columns default to
            // (18,2) and the third price decimal is lost. Keep these values in step with the
            // Precision and Scale attributes.
            Property(p => p.PRECO).HasPrecision(15,3); 

            Property(p => p.PRECO_ORIGINAL).HasPrecision(15,3); 

            Property(p => p.FATOR_PRECO_TABELA).IsOptional().HasPrecision(13,10); 

            Property(p => p.MARKUP).HasPrecision(8,2); 

            Property(p => p.PRECO_ANTERIOR).HasPrecision(15,3); 

            Property(p => p.PRECO_ORIGINAL_ANTERIOR).HasPrecision(15,3); 

            Property(p => p.LIMITE_DESCONTO).HasPrecision(8,5); 
        }
    }
}
