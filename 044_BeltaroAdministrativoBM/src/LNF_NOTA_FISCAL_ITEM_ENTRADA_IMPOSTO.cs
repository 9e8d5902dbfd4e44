/*
 * Maps one tax row of an entry invoice item to LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO. Each
 * row holds the item it belongs to, the tax, an optional tax rule, and the base, rate and amount.
 * The foreign key attributes name the navigation properties below, which Entity Framework fills
 * from those ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
  [Audit(AuditType.None)]
  [Table("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", Schema = "LX_LNF")]
  public class LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO : IBeltaro {
    [Column("ID_BELTARO", Order = 0, TypeName = "int")]
    [Required]
    public int ID_BELTARO { get; set; }

    /// <summary>
    /// The database generates this value on insert, so a value set before saving is not the one
    /// stored.
    /// </summary>
    [Key]
    [Column("ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", Order = 1, TypeName = "int")]
    [Required]
    [Display(Name = "Id Lnf Nota Fiscal Item Saida Imposto")]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO { get; set; }

    [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", Order = 2, TypeName = "bigint")]
    [Required]
    [Display(Name = "Id Lnf Item Fiscal")]
    [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
    public Int64 ID_NOTA_FISCAL_ITEM_ENTRADA { get; set; }

    /// <summary>
    /// This is the only nullable foreign key. A row may have no tax rule, and LCF_IMPOSTO_REGRA
    /// then stays null.
    /// </summary>
    [Column("ID_IMPOSTO_REGRA", Order = 3, TypeName = "bigint")]
    [ForeignKey("LCF_IMPOSTO_REGRA")]
    [Precision(10)]
    public Int64? ID_IMPOSTO_REGRA { get; set; }

    [Column("ID_IMPOSTO", Order = 4, TypeName = "smallint")]
    [Required]
    [ForeignKey("LCF_IMPOSTO")]
    [Precision(3)]
    public Int16 ID_IMPOSTO { get; set; }

    [Column("VALOR_BASE_IMPOSTO", Order = 5, TypeName = "numeric")]
    [Required]
    [Precision(15)]
    [Scale(2)]
    public decimal VALOR_BASE_IMPOSTO { get; set; }

    /// <summary>
    /// The property is ALIQUOTA_IMPOSTO but the column is ALIQUOTA. Precision 8 with scale 5 allows
    /// three integer digits, up to 999.99999.
    /// </summary>
    [Column("ALIQUOTA", Order = 6, TypeName = "numeric")]
    [Required]
    [Precision(8)]
    [Scale(5)]
    public decimal ALIQUOTA_IMPOSTO { get; set; }

    [Column("VALOR_IMPOSTO", Order = 7, TypeName = "numeric")]
    [Required]
    [Precision(15)]
    [Scale(2)]
    public decimal VALOR_IMPOSTO { get; set; }

    [Column("INDICA_IMPOSTO_AGREGADO", Order = 8, TypeName = "bit")]
    [Required]
    [Precision(1)]
    public Boolean INDICA_IMPOSTO_AGREGADO { get; set; }

    [Column("COD_SITUACAO_TRIBUTARIA", Order = 9, TypeName = "varchar")]
    [MaxLength(5)]
    public string COD_SITUACAO_TRIBUTARIA { get; set; }

    public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA { get; set; }

    public virtual LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA { get; set; }

    public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }

    /// <summary>
    /// InverseProperty pairs this single reference with the ORIG entity's
    /// LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO property, so Entity Framework builds one relationship
    /// instead of two.
    /// </summary>
    [InverseProperty("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO")]
    public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA { get; set; }
  }
}
