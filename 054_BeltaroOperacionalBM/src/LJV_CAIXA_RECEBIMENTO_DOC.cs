/*
 * Maps rows of table LJV_CAIXA_RECEBIMENTO_DOC in schema LX_LJV to an Entity Framework 6 entity,
 * whose column names, SQL types and order come from data annotations. Each row belongs to one
 * LJV_CAIXA_RECEBIMENTO and may point to one LJV_TEF_REDE. Once added to a model builder, the
 * configuration class sets the precision of the money columns through the fluent API.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
#pragma warning disable 1591

	[Audit(AuditType.None)]
	[Table("LJV_CAIXA_RECEBIMENTO_DOC", Schema="LX_LJV")]
	public class LJV_CAIXA_RECEBIMENTO_DOC : IBeltaro
	{
        [Column("ID_BELTARO", TypeName="int", Order=0), Required]
		public int ID_BELTARO { get; set; } // ID_BELTARO (length: 4)

		/// <summary>
		/// The database does not generate this key, so the caller assigns a unique value before
		/// saving. Two new rows left at 0 clash on the key.
		/// </summary>
		[Key, Column("ID_CAIXA_RECEBIMENTO_DOC", TypeName="bigint", Order=1), Required, DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long ID_CAIXA_RECEBIMENTO_DOC { get; set; } // ID_CAIXA_RECEBIMENTO_DOC (length: 8)

		[Column("ID_CAIXA_RECEBIMENTO", TypeName="bigint", Order=2), Required, ForeignKey("LJV_CAIXA_RECEBIMENTO")]
		public long ID_CAIXA_RECEBIMENTO { get; set; } // ID_CAIXA_RECEBIMENTO (length: 8)

		/// <summary>
		/// Optional link to LJV_TEF_REDE, null when absent. The column is fixed-length char, so a
		/// code like "AB" reads back padded with spaces to five characters, and a code longer than
		/// five fails EF validation on save.
		/// </summary>
		[Column("LX_COD_TEF_REDE", TypeName="char", Order=3), ForeignKey("LJV_TEF_REDE"), MaxLength(5)]
		public string LX_COD_TEF_REDE { get; set; } // LX_COD_TEF_REDE (length: 5)

		/// <summary>
		/// Must be set before saving: the default DateTime.MinValue is below the SQL datetime floor
		/// of year 1753, so the insert fails. Milliseconds are rounded to steps of .000, .003 or
		/// .007.
		/// </summary>
		[Column("VENCIMENTO", TypeName="datetime", Order=4), Required, Precision(23), Scale(3)]
		public DateTime VENCIMENTO { get; set; } // VENCIMENTO (length: 16)

		/// <summary>
		/// Precision 14 and scale 2 allow twelve integer digits, so the largest value is
		/// 999999999999.99.
		/// </summary>
		[Column("VALOR_ORIGINAL", TypeName="numeric", Order=5), Precision(14), Scale(2)]
		public decimal? VALOR_ORIGINAL { get; set; } // VALOR_ORIGINAL (length: 7)

		[Column("VALOR_ENCARGO", TypeName="numeric", Order=6), Precision(14), Scale(2)]
		public decimal? VALOR_ENCARGO { get; set; } // VALOR_ENCARGO (length: 7)

		[Column("VALOR_DESCONTO", TypeName="numeric", Order=7), Precision(14), Scale(2)]
		public decimal? VALOR_DESCONTO { get; set; } // VALOR_DESCONTO (length: 7)

		[Column("VALOR_TOTAL", TypeName="numeric", Order=8), Precision(14), Scale(2)]
		public decimal? VALOR_TOTAL { get; set; } // VALOR_TOTAL (length: 7)

		[Column("CHEQUE_CARTAO", TypeName="varchar", Order=9), MaxLength(100)]
		public string CHEQUE_CARTAO { get; set; } // CHEQUE_CARTAO (length: 100)

		[Column("ID_REDE_CONTROLADORA", TypeName="char", Order=10), MaxLength(8)]
		public string ID_REDE_CONTROLADORA { get; set; } // ID_REDE_CONTROLADORA (length: 8)

		[Column("ID_BANDEIRA_TEF", TypeName="char", Order=11), MaxLength(8)]
		public string ID_BANDEIRA_TEF { get; set; } // ID_BANDEIRA_TEF (length: 8)

		[Column("NSU_TEF", TypeName="varchar", Order=12), MaxLength(15)]
		public string NSU_TEF { get; set; } // NSU_TEF (length: 15)

		[Column("DATA_HORA_TEF", TypeName="datetime", Order=13), Precision(23), Scale(3)]
		public DateTime? DATA_HORA_TEF { get; set; } // DATA_HORA_TEF (length: 16)

		// Foreign keys
		public virtual LJV_CAIXA_RECEBIMENTO LJV_CAIXA_RECEBIMENTO { get ; set; } // FK_LJV_CAIXA_RECEBIMENTO_DOC_REFERENCE_LJV_CAIXA_RECEBIMENTO

		/// <summary>
		/// Virtual, so EF6 can lazy-load it through a proxy; it is null whenever LX_COD_TEF_REDE is
		/// null.
		/// </summary>
		public virtual LJV_TEF_REDE LJV_TEF_REDE { get ; set; } // FK_LJV_CAIXA_RECEBIMENTO_DOC_REFERENCE_LJV_TEF_REDE

		/// <summary>
		/// Initialize a new LJV_CAIXA_RECEBIMENTO_DOC.
		/// </summary>
		public LJV_CAIXA_RECEBIMENTO_DOC()
		{
		}
	}

    /// <summary>
    /// LJV_CAIXA_RECEBIMENTO_DOC's EntityTypeConfiguration
    /// </summary>
	public class LJV_CAIXA_RECEBIMENTO_DOCConfiguration : EntityTypeConfiguration<LJV_CAIXA_RECEBIMENTO_DOC>
	{
		/// <summary>
		/// Configure entity mapping rule
		/// </summary>
	    public LJV_CAIXA_RECEBIMENTO_DOCConfiguration()
		{
		    // EF6 maps decimal as (18,2) by default; these calls set (14,2) in the model.
		    this.Property(p => p.VALOR_ORIGINAL)
                .HasPrecision(14, 2)
                .IsOptional();
		    this.Property(p => p.VALOR_ENCARGO)
                .HasPrecision(14, 2)
                .IsOptional();
		    this.Property(p => p.VALOR_DESCONTO)
                .HasPrecision(14, 2)
                .IsOptional();
		    this.Property(p => p.VALOR_TOTAL)
                .HasPrecision(14, 2)
                .IsOptional();
		}
	}

#pragma warning restore 1591
}
