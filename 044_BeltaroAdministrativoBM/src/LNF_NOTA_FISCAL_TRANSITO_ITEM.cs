/*
 * Maps one row of LX_LNF.LNF_NOTA_FISCAL_TRANSITO_ITEM, tying a required parent
 * LNF_NOTA_FISCAL_TRANSITO and a required PRD_SKU_PRODUTO to optional quantity and value columns.
 * Keys and relationships come from attributes, while the configuration class sets the three
 * numeric columns through the fluent API.
 */
using System;
using Beltaro.Tools;

using System.Linq.Expressions;

using Beltaro.Operacional.BM;

using Beltaro.Operacional.BM.Contracts;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	///	LNF_NOTA_FISCAL_TRANSITO_ITEM
	/// </summary>
	[Audit(AuditType.Object)]
	[Table("LNF_NOTA_FISCAL_TRANSITO_ITEM", Schema = "LX_LNF")]
	public class LNF_NOTA_FISCAL_TRANSITO_ITEM : IBeltaro, IGpecon
	{
        /// <summary>
        /// bigint identity key assigned by the database on insert. Unlike ID_SKU it carries no
        /// Precision attribute.
        /// </summary>
        [Key]
		[Column("ID_NOTA_FISCAL_TRANSITO_ITEM", TypeName = "bigint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Nota Fiscal Transito Item")]
        public long ID_NOTA_FISCAL_TRANSITO_ITEM { get; set; }

        /// <summary>
        /// Required and non-nullable, so each item must belong to an existing
        /// LNF_NOTA_FISCAL_TRANSITO row, reached through the navigation below.
        /// </summary>
        [Column("ID_NOTA_FISCAL_TRANSITO", TypeName = "bigint", Order = 1)]
        [Required]
        [Display(Name = "Id Nota Fiscal Transito")]
        [ForeignKey("LNF_NOTA_FISCAL_TRANSITO")]
        public long ID_NOTA_FISCAL_TRANSITO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 2)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Column("ID_GPECON", TypeName = "int", Order = 3)]
        [Required]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// A plain nullable number; no navigation property or relationship is declared for it.
        /// </summary>
        [Column("ID_ITEM_FISCAL", TypeName = "int", Order = 4)]
        public int? ID_ITEM_FISCAL { get; set; }

        /// <summary>
        /// Nothing in this class computes VALOR_TOTAL from the quantity and unit value. A quantity
        /// of 3 at 10.50 gives 31.50 only if the writer stores it, and any of the three may be
        /// null.
        /// </summary>
        [Column("QTDE_ITEM_TRANSITO", TypeName = "numeric", Order = 5)]
        public decimal? QTDE_ITEM_TRANSITO { get; set; }

        [Column("VALOR_UNITARIO", TypeName = "numeric", Order = 6)]
        public decimal? VALOR_UNITARIO { get; set; }

        [Column("VALOR_TOTAL", TypeName = "numeric", Order = 7)]
        public decimal? VALOR_TOTAL { get; set; }

        /// <summary>
        /// Required foreign key to the PRD_SKU_PRODUTO navigation, so every item names a SKU row.
        /// </summary>
        [Column("ID_SKU", TypeName = "int", Order = 8)]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }
        #region ForeignKeys
        /// <summary>
        /// The virtual navigations let Entity Framework lazily load the parent and the SKU when
        /// proxies are enabled.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_TRANSITO LNF_NOTA_FISCAL_TRANSITO { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
		#endregion
	}
	
	#region Configuration
	public class LNF_NOTA_FISCAL_TRANSITO_ITEMConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_TRANSITO_ITEM>
	{
		public LNF_NOTA_FISCAL_TRANSITO_ITEMConfiguration()
		{
            // These numeric columns have no Precision attributes, so their precision, scale and
            // optional status are set here instead.
            this.Property(p => p.QTDE_ITEM_TRANSITO).HasPrecision(0, 0).IsOptional();
            this.Property(p => p.VALOR_UNITARIO).HasPrecision(0, 0).IsOptional();
            this.Property(p => p.VALOR_TOTAL).HasPrecision(0, 0).IsOptional();
        }
	}
	#endregion


}
