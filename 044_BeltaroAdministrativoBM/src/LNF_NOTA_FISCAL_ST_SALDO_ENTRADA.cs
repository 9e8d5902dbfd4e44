/*
 * EF entity for LX_LNF.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA. Each row holds a database-generated key
 * plus two required foreign keys. Each foreign key names, through ForeignKey, the virtual
 * navigation property of the same name, so a loaded row can reach both the incoming item and the
 * balance.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Links one incoming invoice item to the ST balance it feeds; it has no ID_BELTARO column,
    /// unlike the movement table.
    /// </summary>
    [Audit]
    [Table("LNF_NOTA_FISCAL_ST_SALDO_ENTRADA", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ST_SALDO_ENTRADA
    {
        /// <summary>
        /// The database assigns this value on insert, so new rows leave it at 0.
        /// </summary>
        [Key]
        [Column("ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA", TypeName="int", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name="Id Lnf Nota Fiscal St Saldo Entrada")]
        public int ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA { get; set; }

        /// <summary>
        /// A non-nullable long makes this relationship required in EF, so every row must name an
        /// incoming item.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", TypeName="bigint", Order=1)]
        [Required]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        [Display(Name="Id Lnf Item Fiscal")]
        public long ID_NOTA_FISCAL_ITEM_ENTRADA { get; set; }

        [Column("ID_NOTA_FISCAL_ST_SALDO", TypeName="int", Order=2)]
        [Required]
        [ForeignKey("LNF_NOTA_FISCAL_ST_SALDO")]
        [Display(Name="Id Lnf Nota Fiscal St Saldo")]
        public int ID_NOTA_FISCAL_ST_SALDO { get; set; }

        public virtual LNF_NOTA_FISCAL_ST_SALDO LNF_NOTA_FISCAL_ST_SALDO { get; set; }
        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
    }
}
