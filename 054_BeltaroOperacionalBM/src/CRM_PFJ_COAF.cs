/*
 * Maps the LX_CRM.CRM_PFJ_COAF table for Entity Framework 6, with rows keyed by a bigint identity.
 * Each row belongs to one CRM_PFJ through ID_CRM_PFJ and may refer to a TBC_GRUPO_ECONOMICO
 * through ID_GPECON_FILTRO. Apart from the required ID_BELTARO and ID_CRM_PFJ, every column is
 * nullable, and the configuration class only adjusts VALOR_TOTAL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Objeto de NEGOCIO referente à tabela "CRM_PFJ_COAF"
	/// </summary>
	[Audit(AuditType.None)][Table("CRM_PFJ_COAF", Schema="LX_CRM")]
	public class CRM_PFJ_COAF : IBeltaro
	{
		#region [Propriedades Src]

		/// <summary>
		/// The key comes first in column order here, unlike the other CRM tables where ID_BELTARO
		/// is first.
		/// </summary>
		[Key]
		[Column("ID_CRM_PFJ_COAF", TypeName = "bigint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Crm Pfj Coaf")]
		public long ID_CRM_PFJ_COAF { get; set; }

		[Column("ID_BELTARO", TypeName = "int", Order = 1)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Non-nullable long with ForeignKey naming the CRM_PFJ navigation, so every row must
		/// belong to one CRM_PFJ; it is a bigint here, while the lookup tables use int keys.
		/// </summary>
		[Column("ID_CRM_PFJ", TypeName = "bigint", Order = 2)]
		[Required]
		[Display(Name = "Id Crm Pfj Dados")]
		[ForeignKey("CRM_PFJ")]
		public long ID_CRM_PFJ { get; set; }

		/// <summary>
		/// The three dates are nullable, so a row can be saved before its registration date or
		/// period is known; the class does not check that the start is before the end.
		/// </summary>
		[Column("DATA_CADASTRO", TypeName = "datetime", Order = 3)]
		public Nullable<DateTime> DATA_CADASTRO { get; set; }

		[Column("DATA_PERIODO_INICIO", TypeName = "datetime", Order = 4)]
		public Nullable<DateTime> DATA_PERIODO_INICIO { get; set; }

		[Column("DATA_PERIODO_FIM", TypeName = "datetime", Order = 5)]
		public Nullable<DateTime> DATA_PERIODO_FIM { get; set; }

		[Column("VALOR_TOTAL", TypeName = "numeric", Order = 6)]
		public Nullable<decimal> VALOR_TOTAL { get; set; }

		/// <summary>
		/// The FunctionalPoint attribute links this nullable int to the LX_STATUS_ENVIO_COAF
		/// domain; the class itself gives no meaning to the numbers.
		/// </summary>
		[Column("LX_STATUS_ENVIO_COAF", TypeName = "int", Order = 7)]
		[FunctionalPoint(@"DomainName[LX_STATUS_ENVIO_COAF]")]
		public Nullable<int> LX_STATUS_ENVIO_COAF { get; set; }

		/// <summary>
		/// The column name differs from the navigation's name, so ForeignKey is what ties it to
		/// TBC_GRUPO_ECONOMICO; because the type is nullable, the relation is optional and null
		/// leaves the navigation empty.
		/// </summary>
		[Column("ID_GPECON_FILTRO", TypeName = "int", Order = 8)]
		[ForeignKey("TBC_GRUPO_ECONOMICO")]
		[Precision(10)]
		public Nullable<int> ID_GPECON_FILTRO { get; set; }
		#endregion

		#region [Propriedades]
		public virtual CRM_PFJ CRM_PFJ { get; set; }
		public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
		#endregion
	}

	#region [Mapeamento CRM_PFJ_COAF]
	public class CRM_PFJ_COAFConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_PFJ_COAF>
	{
		public CRM_PFJ_COAFConfiguration()
		{
			// IsOptional matches the Nullable<decimal> type and keeps the column nullable; the
			// fluent precision given here replaces EF6's (18,2) default for this property.
			this.Property(p => p.VALOR_TOTAL).HasPrecision(0, 0).IsOptional();
		}	//CRM_PFJ_COAFConfiguration
	}
	#endregion
}
