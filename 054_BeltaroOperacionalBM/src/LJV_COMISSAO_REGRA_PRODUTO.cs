/*
 * Maps a product-level entry of a commission rule in LX_LJV.LJV_COMISSAO_REGRA_PRODUTO for Entity
 * Framework 6. Besides its required parent rule, a row can reference an article, a SKU, a seller,
 * a store, a base row and up to four TCS_ATRIBUTO values, all optional. It holds a required award
 * percentage plus an optional fixed award value over an optional window. Period-detail rows refer
 * back to it, and the configuration class sets the precision of both decimal columns.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Audit(AuditType.Mutable)]
    [Table("LJV_COMISSAO_REGRA_PRODUTO", Schema = "LX_LJV")]
    public class LJV_COMISSAO_REGRA_PRODUTO : IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required()]
        public int ID_BELTARO {get; set;}

        [Key]
        [Column("ID_COMISSAO_REGRA_PRODUTO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Display(Name = "Id Ljv Comissao Regra")]
        public int ID_COMISSAO_REGRA_PRODUTO {get; set;}

		[Column("ID_COMISSAO_REGRA", TypeName = "int", Order = 2)]
		[ForeignKey("LJV_COMISSAO_REGRA")]
        [Required()]
        [Display(Name = "Id Ljv Comissao Regra")]
        public int ID_COMISSAO_REGRA {get; set;}

        /// <summary>
        /// Nullable link to LJV_COMISSAO_REGRA_BASE through the navigation of that name; null means
        /// no base row.
        /// </summary>
        [Column("ID_COMISSAO_REGRA_VENDEDOR", TypeName = "int", Order = 3)]
		[ForeignKey("LJV_COMISSAO_REGRA_BASE")]
        [Display(Name = "Id Ljv Loja Comissao Regra Vendedor")]
        public int? ID_COMISSAO_REGRA_VENDEDOR {get; set;}

        /// <summary>
        /// Article and SKU are separate optional links. Nothing here requires either one or checks
        /// that the SKU belongs to the article.
        /// </summary>
        [Column("ID_ARTIGO", TypeName = "int", Order = 4)]
        [ForeignKey("PRD_ARTIGO")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_ARTIGO {get; set;}

        [Column("ID_SKU", TypeName = "int", Order = 5)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_SKU {get; set;}

        /// <summary>
        /// Optional seller. LX_FUNCAO_VENDEDOR below stays required even when this is null, and as
        /// a byte it is saved as 0 if left unset.
        /// </summary>
        [Column("ID_VENDEDOR", TypeName = "int", Order = 6)]
        [ForeignKey("LJV_VENDEDOR")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_VENDEDOR {get; set;}

        [Column("LX_FUNCAO_VENDEDOR", TypeName = "tinyint", Order = 7)]
        [Required()]
        [Beltaro.Tools.FunctionalPoint("DomainName[LX_FUNCAO_VENDEDOR]")]
        public byte LX_FUNCAO_VENDEDOR {get; set;}

        [Column("ID_LOJA", TypeName = "int", Order = 8)]
        [ForeignKey("LJV_LOJA")]
        public int? ID_LOJA {get; set;}

        /// <summary>
        /// Required numeric(5,2), up to 999.99, while VALOR_PREMIO is nullable. No rule in this
        /// class chooses between the two when both hold values.
        /// </summary>
        [Column("PORCENTAGEM_PREMIO", TypeName = "numeric", Order = 9)]
        [Required()]
        [Beltaro.Tools.Precision(5)]
        [Beltaro.Tools.Scale(2)]
        public decimal PORCENTAGEM_PREMIO {get; set;}

        /// <summary>
        /// numeric(15,2) keeps thirteen integer digits, so the largest value is 9999999999999.99.
        /// Null is allowed, and the configuration repeats this with IsOptional.
        /// </summary>
        [Column("VALOR_PREMIO", TypeName = "numeric", Order = 10)]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public decimal? VALOR_PREMIO {get; set;}

        /// <summary>
        /// Four independent optional attribute links. Each [ForeignKey] names its own navigation,
        /// ATRIBUTO_1 to ATRIBUTO_4. That is how EF tells apart four relationships to the same
        /// TCS_ATRIBUTO type; without it EF could not match each navigation to its column.
        /// </summary>
        [Column("ID_ATRIBUTO_1", TypeName = "int", Order = 11)]
        [ForeignKey("ATRIBUTO_1")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_ATRIBUTO_1 {get; set;}

        [Column("ID_ATRIBUTO_2", TypeName = "int", Order = 12)]
        [ForeignKey("ATRIBUTO_2")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_ATRIBUTO_2 {get; set;}

        [Column("ID_ATRIBUTO_3", TypeName = "int", Order = 13)]
        [ForeignKey("ATRIBUTO_3")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_ATRIBUTO_3 {get; set;}

        [Column("ID_ATRIBUTO_4", TypeName = "int", Order = 14)]
        [ForeignKey("ATRIBUTO_4")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_ATRIBUTO_4 {get; set;}

        [Column("DATA_ATIVACAO", TypeName = "datetime", Order = 15)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_ATIVACAO {get; set;}

        [Column("DATA_DESATIVACAO", TypeName = "datetime", Order = 16)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_DESATIVACAO {get; set;}

        [Column("DESC_REGRA_PRODUTO", TypeName = "varchar", Order = 17)]
        [MaxLength(60)]
        public string DESC_REGRA_PRODUTO {get; set;}

        // Navegação
		public virtual LJV_COMISSAO_REGRA LJV_COMISSAO_REGRA { get; set; }
		public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
		public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual TCS_ATRIBUTO ATRIBUTO_1 { get; set; }
        public virtual TCS_ATRIBUTO ATRIBUTO_2 { get; set; }
        public virtual TCS_ATRIBUTO ATRIBUTO_3 { get; set; }
        public virtual TCS_ATRIBUTO ATRIBUTO_4 { get; set; }
		public virtual LJV_LOJA LJV_LOJA { get; set; }
		public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }
		public virtual LJV_COMISSAO_REGRA_BASE LJV_COMISSAO_REGRA_BASE { get; set; }
        /// <summary>
        /// Pairs with the LJV_COMISSAO_REGRA_PRODUTO navigation on LJV_COMISSAO_PERIODO_DETALHE, so
        /// EF maps one relationship rather than a second independent one.
        /// </summary>
        [InverseProperty("LJV_COMISSAO_REGRA_PRODUTO")]
        public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }
    }

    public class LJV_COMISSAO_REGRA_PRODUTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_COMISSAO_REGRA_PRODUTO> {
        public LJV_COMISSAO_REGRA_PRODUTOConfiguration() {
            // Needed because EF6 defaults decimal to precision 18, scale 2. This keeps the model
            // at numeric(5,2).
            this.Property(p => p.PORCENTAGEM_PREMIO).HasPrecision(5,2);
            // Sets numeric(15,2) and keeps the column nullable, consistent with the decimal?
            // property type.
            this.Property(p => p.VALOR_PREMIO).HasPrecision(15,2).IsOptional();
        }
    }
}
