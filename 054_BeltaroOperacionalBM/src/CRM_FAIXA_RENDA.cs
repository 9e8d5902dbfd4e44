/*
 * Maps the LX_CRM.CRM_FAIXA_RENDA table for Entity Framework 6: each row is one band with a
 * description and two decimal bounds, VALOR_DE and VALOR_ATE, owned by a TBC_BANDEIRA_REDE and
 * referenced by many CRM_PFJ rows. The configuration class supplies the decimal precision through
 * the fluent API, and the attributes define the rest of the mapping.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Objeto de NEGOCIO referente à tabela "CRM_FAIXA_RENDA"
	/// </summary>
	[Audit(AuditType.None)][Table("CRM_FAIXA_RENDA", Schema="LX_CRM")]
	public class CRM_FAIXA_RENDA : IBeltaro
	{
		#region [Propriedades Src]

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		[Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 1)]
		[Required]
		[ForeignKey("TBC_BANDEIRA_REDE")]
		[Precision(10)]
		public int ID_BANDEIRA_REDE { get; set; }

		[Key]
		[Column("ID_CRM_FAIXA_RENDA", TypeName = "int", Order = 2)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Crm Faixa Renda")]
		public int ID_CRM_FAIXA_RENDA { get; set; }

		[Column("DESC_FAIXA_RENDA", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_FAIXA_RENDA { get; set; }

		/// <summary>
		/// Non-nullable decimal, so the column is NOT NULL and an unset bound is stored as 0;
		/// nothing in this class checks that VALOR_DE is not above VALOR_ATE.
		/// </summary>
		[Column("VALOR_DE", TypeName = "numeric", Order = 4)]
		[Required]
		[Precision(14)]
		[Scale(2)]
		public decimal VALOR_DE { get; set; }

		[Column("VALOR_ATE", TypeName = "numeric", Order = 5)]
		[Required]
		[Precision(14)]
		[Scale(2)]
		public decimal VALOR_ATE { get; set; }
		#endregion

		#region [Propriedades]
		public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
		[InverseProperty("CRM_FAIXA_RENDA")]
		public virtual ICollection<CRM_PFJ> CRM_PFJ_LISTA { get; set; }
		#endregion
	}

	#region [Mapeamento CRM_FAIXA_RENDA]
	public class CRM_FAIXA_RENDAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FAIXA_RENDA>
	{
		public CRM_FAIXA_RENDAConfiguration()
		{
			// EF6 maps decimals as (18,2) unless told otherwise, so these calls set (14,2): 14
			// digits with 2 after the point, giving a largest bound of 999,999,999,999.99.
			this.Property(p => p.VALOR_DE).HasPrecision(14, 2);
			this.Property(p => p.VALOR_ATE).HasPrecision(14, 2);
		}	//CRM_FAIXA_RENDAConfiguration
	}
	#endregion
}
