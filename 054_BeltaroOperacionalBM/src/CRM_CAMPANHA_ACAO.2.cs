/*
 * Maps the LX_CRM table of per-date follow-up totals for a campaign action into Entity Framework
 * 6. Each row, keyed by action id plus date, holds counts of responses, purchases and items and a
 * purchase value, once as a total and once for the control group. The entity class carries the
 * mapping in attributes. The configuration class sets the decimal precision through the fluent
 * API.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Web.Http;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;

using Beltaro.Tools;

using Beltaro.LinqExtensions;

#endregion

namespace Beltaro.Operacional.BM
{
	#region Classes

	[AuditAttribute]
	[Table("CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO", Schema = "LX_CRM")]
	public class CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO:IBeltaro
	{
		#region BELTARO
		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO{get;set;}
		#endregion

		/// <summary>
		/// First part of the composite key, and also the foreign key behind the CRM_CAMPANHA_ACAO
		/// navigation. The database never generates it, so the caller must set it before insert.
		/// EF6 orders composite key parts by Column Order, here 1 then 2.
		/// </summary>
		[Column("ID_ACAO_CAMPANHA", TypeName="int", Order=1)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Key]
		[ForeignKey("CRM_CAMPANHA_ACAO")]
		[Precision(10)]
		public int ID_ACAO_CAMPANHA { get; set; }
		/// <summary>
		/// Second key part, so there is one row per action per datetime. SQL datetime stores about
		/// 3.33 ms steps, so finer ticks are rounded on save. A later lookup with the unrounded
		/// value may then miss the row.
		/// </summary>
		[Column("DATA", TypeName="datetime", Order=2)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Key]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA { get; set; }

		[Column("QTD_RESPOSTAS_TOTAL", TypeName="int", Order=3)]
		[Required]
		[Precision(10)]
		public int QTD_RESPOSTAS_TOTAL { get; set; }

		[Column("QTD_COMPRAS_TOTAL", TypeName="int", Order=4)]
		[Required]
		[Precision(10)]
		public int QTD_COMPRAS_TOTAL { get; set; }

		[Column("QTD_ITENS_TOTAL", TypeName="int", Order=5)]
		[Required]
		[Precision(10)]
		public int QTD_ITENS_TOTAL { get; set; }

		/// <summary>
		/// Numeric(14,2) leaves 12 digits before the point, so the largest value is
		/// 999999999999.99.
		/// </summary>
		[Column("VLR_COMPRAS_TOTAL", TypeName="numeric", Order=6)]
		[Required]
		[Precision(14)]
		[Scale(2)]
		public decimal VLR_COMPRAS_TOTAL { get; set; }

		/// <summary>
		/// These four columns take the same measures as the total columns above, limited to the
		/// control group.
		/// </summary>
		[Column("QTD_RESPOSTAS_GRUPO_DE_CONTROLE", TypeName="int", Order=7)]
		[Required]
		[Precision(10)]
		public int QTD_RESPOSTAS_GRUPO_DE_CONTROLE { get; set; }

		[Column("QTD_COMPRAS_GRUPO_DE_CONTROLE", TypeName="int", Order=8)]
		[Required]
		[Precision(10)]
		public int QTD_COMPRAS_GRUPO_DE_CONTROLE { get; set; }

		[Column("QTD_ITENS_GRUPO_DE_CONTROLE", TypeName="int", Order=9)]
		[Required]
		[Precision(10)]
		public int QTD_ITENS_GRUPO_DE_CONTROLE { get; set; }

		[Column("VLR_COMPRAS_GRUPO_DE_CONTROLE", TypeName="numeric", Order=10)]
		[Required]
		[Precision(14)]
		[Scale(2)]
		public decimal VLR_COMPRAS_GRUPO_DE_CONTROLE { get; set; }


		#region Propriedades
			public virtual CRM_CAMPANHA_ACAO CRM_CAMPANHA_ACAO { get; set; }
		#endregion
	}

	#endregion

	public class CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO>
	{

		/// <summary>
		/// EF6 maps decimal as (18, 2) by default. These HasPrecision(14, 2) calls align both money
		/// columns with the numeric(14,2) columns in the table.
		/// </summary>
		public CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTOConfiguration()
		{
			this.Property(p => p.VLR_COMPRAS_TOTAL).HasPrecision(14, 2);
			this.Property(p => p.VLR_COMPRAS_GRUPO_DE_CONTROLE).HasPrecision(14, 2);
		}
	}
}
