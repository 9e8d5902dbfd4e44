/*
 * Maps rows of LX_LNF.LNF_NOTA_FISCAL_ITEM_RASTRO, each recording a lot number, lot quantity,
 * manufacture date and expiry date against an incoming or outgoing invoice item. Both item links
 * are optional keys with navigation properties. The configuration class fixes the lot quantity at
 * numeric(15,5).
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    [Audit(AuditType.Default)]
    [Table("LNF_NOTA_FISCAL_ITEM_RASTRO", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_RASTRO : IBeltaro
    {
        /// <summary>
        /// Column Order starts at 1 here. ID_BELTARO, although declared last, carries Order 0 and
        /// so comes first in the mapped column order.
        /// </summary>
        [Key]
        [Column("ID_LNF_NOTA_FISCAL_ITEM_RASTRO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal Item Rastro")]
        public long ID_LNF_NOTA_FISCAL_ITEM_RASTRO { get; set; }

        /// <summary>
        /// Each item key pairs with the navigation named in its ForeignKey. Both are nullable, so
        /// the mapping allows a row tied to either item, to both, or to neither.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", TypeName = "bigint", Order = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Item Fiscal")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public long? ID_NOTA_FISCAL_ITEM_ENTRADA { get; set; }

        [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName = "bigint", Order = 3)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Item Fiscal")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
        public long? ID_NOTA_FISCAL_ITEM_SAIDA { get; set; }

        [Column("QTDE_LOTE", TypeName = "numeric", Order = 4)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_LOTE { get; set; }
        
        /// <summary>
        /// AllowEmptyStrings lets an empty lot number pass validation, while null still fails
        /// Required; values over 20 characters fail MaxLength.
        /// </summary>
        [Column("NUMERO_LOTE", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string NUMERO_LOTE { get; set; }
        
        /// <summary>
        /// Non-nullable DateTime: if left at its default of year 1, the value lies outside the SQL
        /// datetime range. Both dates must therefore be set before saving.
        /// </summary>
        [Column("DATA_FABRICACAO", TypeName = "datetime", Order = 6)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_FABRICACAO { get; set; }
        
        [Column("DATA_VALIDADE", TypeName = "datetime", Order = 7)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_VALIDADE { get; set; }

        [Column("COD_AGREGACAO", TypeName = "varchar", Order = 8)]
        [MaxLength(20)]
        public string COD_AGREGACAO {get;set;}

        [Column ("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA { get; set; }

        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
    }

    public class LNF_NOTA_FISCAL_ITEM_RASTROConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_RASTRO>
    {
        public LNF_NOTA_FISCAL_ITEM_RASTROConfiguration()
        {
            // Five decimal places and ten integer digits: for example, 12.5 units is stored as
            // 12.50000, and the largest value that fits is 9999999999.99999.
            this.Property(p => p.QTDE_LOTE).HasPrecision(15, 5);
        }
    }
}
