using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
	/// <summary>
    /// Tabela STK_SALDO_LOTE_ITEM_EXTERNO que representa a entidade de negócio Saldo Lote Item E X T E R N O
    /// </summary>
    [Audit(AuditType.FullInclusionAuditOption)]
    [Table("STK_SALDO_LOTE_ITEM_EXTERNO", Schema = "LX_STK")]
    public class STK_SALDO_LOTE_ITEM_EXTERNO : IBeltaro
    {
		#region Colunas
		/*====================================================================================================================
		* ATENCAO: As propriedades abaixo foram criadas automaticamente e NAO DEVEM sofrer alteracoes.
		*
		* Caso haja a necessidade de criar campos de apresentacao, use a classe parcial <NomeClasse>_Apresentacao.
		*
		* Unicode is set to false by default. Use [Unicode] to change it for a specific column.
		 ==================================================================================================================== */

        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		[Precision(10)]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity key: the database assigns this value on insert, so any value set before saving
		/// is not sent; read it back only after SaveChanges.
		/// </summary>
		[Column("ID_STK_SALDO_LOTE_ITEM_EXTERNO", TypeName = "bigint", Order = 1)]
		[Required]
		[Precision(19)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]

		public long ID_STK_SALDO_LOTE_ITEM_EXTERNO { get; set; }

		/// <summary>
		/// Non-nullable long, so every balance item must belong to an external lot balance; a value
		/// of 0 points at no existing parent row.
		/// </summary>
		[Column("ID_STK_SALDO_LOTE_EXTERNO", TypeName = "bigint", Order = 2)]
		[Required]
		[Precision(19)]
		[ForeignKey("STK_SALDO_LOTE_EXTERNO")]

		public long ID_STK_SALDO_LOTE_EXTERNO { get; set; }

		/// <summary>
		/// Foreign key to STK_SALDO_SKU with no nullable type, so the referenced SKU balance row
		/// must exist before this item is saved.
		/// </summary>
		[Column("ID_STK_SALDO_SKU", TypeName = "int", Order = 3)]
		[Required]
		[ForeignKey("STK_SALDO_SKU"), Display(Name="Id Stk Saldo Sku")]
		public int ID_STK_SALDO_SKU { get; set; }

		/// <summary>
		/// Same SKU link as the navigation PRD_SKU_PRODUTO; keep this id and the navigation
		/// consistent, or Entity Framework raises a conflict on save.
		/// </summary>
		[Column("ID_SKU", TypeName = "int", Order = 4)]
		[Required]
		[Precision(10)]
		[ForeignKey("PRD_SKU_PRODUTO")]

		public int ID_SKU { get; set; }

		/// <summary>
		/// Mapped to a date column, so any time part of the DateTime is dropped when stored.
		/// </summary>
		[Column("DATA_SALDO", TypeName = "date", Order = 5)]
		[Required]
		[Precision(10)]

		public DateTime DATA_SALDO { get; set; }

		/// <summary>
		/// Empty string passes validation here, but null does not; use "" when no external code is
		/// known.
		/// </summary>
		[Column("COD_SKU_EXTERNO", TypeName = "varchar", Order = 6)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(50)]
		public string COD_SKU_EXTERNO { get; set; }

		/// <summary>
		/// numeric(15,5) holds up to 10 integer digits and 5 decimals, e.g. 1234567890.12345; extra
		/// decimals are rounded by the provider.
		/// </summary>
		[Column("QTDE_ENVIADA", TypeName = "numeric", Order = 7)]
		[Required]
		[Precision(15), Scale(5)]

		public decimal QTDE_ENVIADA { get; set; }

		/// <summary>
		/// Same numeric(15,5) range as QTDE_ENVIADA, so the two quantities can be compared digit
		/// for digit.
		/// </summary>
		[Column("QTDE_RECEBIDA", TypeName = "numeric", Order = 8)]
		[Required]
		[Precision(15), Scale(5)]

		public decimal QTDE_RECEBIDA { get; set; }

		/// <summary>
		/// Required bit; the code does not derive it from the two quantities, so whoever writes
		/// them must also set this flag.
		/// </summary>
		[Column("INDICA_DIFF", TypeName = "bit", Order = 9)]
		[Required]
		[Precision(1)]

		public bool INDICA_DIFF { get; set; }

		/// <summary>
		/// Nullable tinyint, so 0 to 255 or null; null is distinct from any domain value.
		/// </summary>
		[Column("LX_STATUS_SALDO_ITEM_APROVACAO", TypeName = "tinyint", Order = 10)]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_STATUS_SALDO_ITEM_APROVACAO]")]

		public byte? LX_STATUS_SALDO_ITEM_APROVACAO { get; set; }

		#endregion
		#region Relacionamentos

		// Referencia o pai
		public virtual STK_SALDO_LOTE_EXTERNO STK_SALDO_LOTE_EXTERNO { get; set; }

		/// <summary>
		/// Navigation for ID_STK_SALDO_SKU.
		/// </summary>
		public virtual STK_SALDO_SKU STK_SALDO_SKU { get; set; }

		/// <summary>
		/// Navigation for ID_SKU.
		/// </summary>
		public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

		#endregion
    }
}
