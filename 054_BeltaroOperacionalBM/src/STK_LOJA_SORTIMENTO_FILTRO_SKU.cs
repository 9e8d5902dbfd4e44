/*
 * Maps the LX_STK.STK_LOJA_SORTIMENTO_FILTRO_SKU table as an EF6 entity. Each row belongs to one
 * assortment and holds a filter over an article, SKU or attribute. It carries an operator code, an
 * exclusion flag, an optional order, and minimum, maximum and ideal quantities. The configuration
 * class sets the quantities' decimal precision, which the attributes alone do not set in EF6.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(Tools.AuditType.Flat)]
    [Table("STK_LOJA_SORTIMENTO_FILTRO_SKU", Schema = "LX_STK")]
    public class STK_LOJA_SORTIMENTO_FILTRO_SKU : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { set; get; }
        /// <summary>
        /// Identity key, generated by the database on insert.
        /// </summary>
        [Key()]
        [Column("ID_LOJA_SORTIMENTO_FILTRO_SKU", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Precision(10)]
        public int ID_LOJA_SORTIMENTO_FILTRO_SKU { set; get; }
        /// <summary>
        /// Required link to the owning assortment. It pairs with
        /// STK_LOJA_SORTIMENTO_FILTRO_SKU_LISTA on the parent.
        /// </summary>
        [Column("ID_LOJA_SORTIMENTO", Order = 2, TypeName = "int")]
        [Required()]
        [Display(Name="Id Loja Sortimento")]
        [ForeignKey("STK_LOJA_SORTIMENTO")]
        public int ID_LOJA_SORTIMENTO { set; get; }
        /// <summary>
        /// Required bit, so every row stores true or false.
        /// </summary>
        [Column("INDICA_EXCLUSAO", Order = 3, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INDICA_EXCLUSAO { set; get; }
        /// <summary>
        /// Article, SKU and attribute links are each nullable. Nothing here requires exactly one of
        /// them, so a row may set none or several.
        /// </summary>
        [Column("ID_ARTIGO", Order = 4, TypeName = "int")]
        [ForeignKey("PRD_ARTIGO")]
        [Precision(10)]
        public Nullable<int> ID_ARTIGO { set; get; }
        [Column("ID_SKU", Order = 5, TypeName = "int")]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public Nullable<int> ID_SKU { set; get; }
        [Column("ID_ATRIBUTO", Order = 6, TypeName = "int")]
        [ForeignKey("TCS_ATRIBUTO")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO { set; get; }
        /// <summary>
        /// Nullable tinyint, so it is either null or a value from 0 to 255. Duplicate orders within
        /// one assortment are not prevented.
        /// </summary>
        [Column("ORDEM_FILTRO", Order = 7, TypeName = "tinyint")]
        [Precision(3)]
        public Nullable<byte> ORDEM_FILTRO { set; get; }
        /// <summary>
        /// Required operator code limited to 0 to 255. Its allowed values come from the domain
        /// named in FunctionalPoint.
        /// </summary>
        [Column("LX_OPERADOR", Order = 8, TypeName = "tinyint")]
        [Required()]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_OPERADOR]")]
        public byte LX_OPERADOR { set; get; }
        /// <summary>
        /// numeric(15,5) leaves 10 integer digits and 5 decimals, so 12345.67891 fits. No rule here
        /// orders minimum, ideal and maximum.
        /// </summary>
        [Column("QTDE_MINIMO", Order = 9, TypeName = "numeric")]
        [Required()]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_MINIMO { set; get; }
        [Column("QTDE_MAXIMO", Order = 10, TypeName = "numeric")]
        [Required()]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_MAXIMO { set; get; }
        [Column("QTDE_IDEAL", Order = 11, TypeName = "numeric")]
        [Required()]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_IDEAL { set; get; }
        /// <summary>
        /// Campo da tabela PRD_SKU_PRODUTO
        /// </summary>
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO
        /// </summary>
        public virtual STK_LOJA_SORTIMENTO STK_LOJA_SORTIMENTO { set; get; }
        /// <summary>
        /// Campo da tabela TCS_ATRIBUTO
        /// </summary>
        public virtual TCS_ATRIBUTO TCS_ATRIBUTO { set; get; }
        /// <summary>
        /// Campo da tabela PRD_ARTIGO
        /// </summary>
        public virtual PRD_ARTIGO PRD_ARTIGO { set; get; }
    }
    /// <summary>
    /// Fluent configuration. It applies only once it is registered with the model builder.
    /// </summary>
    public class STK_LOJA_SORTIMENTO_FILTRO_SKUConfiguration : EntityTypeConfiguration<STK_LOJA_SORTIMENTO_FILTRO_SKU>
    {
        public STK_LOJA_SORTIMENTO_FILTRO_SKUConfiguration()
        {
               // Without these calls EF6 models the three quantities as decimal(18,2), a scale of
               // 2 instead of the columns' 5.
               this.Property(p => p.QTDE_MINIMO).HasPrecision(15, 5);
               this.Property(p => p.QTDE_MAXIMO).HasPrecision(15, 5);
               this.Property(p => p.QTDE_IDEAL).HasPrecision(15, 5);
        }
    }
}
