/*
 * Maps the LX_CRM table recording an e-mail marketing event against a campaign action item, with
 * the time it happened. The three-part key combines a composite foreign key to
 * CRM_CAMPANHA_ACAO_ITEM with a foreign key to CRM_EVENTO_MAIL_MARKETING. Each event is therefore
 * stored at most once per action item.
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
	[Table("CRM_EVENTO_ACAO_ITEM", Schema = "LX_CRM")]
	public class CRM_EVENTO_ACAO_ITEM:IBeltaro
	{
		#region BELTARO
		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO{get;set;}
		#endregion

		/// <summary>
		/// This property and ID_CRM_PFJ share one navigation name, so EF6 treats them as a single
		/// composite foreign key. Their Column Order, 1 then 2, must match the order of the
		/// principal's key.
		/// </summary>
		[Column("ID_ACAO_CAMPANHA", TypeName="int", Order=1)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Key]
		[ForeignKey("CRM_CAMPANHA_ACAO_ITEM")]
		[Precision(10)]
		public int ID_ACAO_CAMPANHA { get; set; }
		[Column("ID_CRM_PFJ", TypeName="bigint", Order=2)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Key]
		[ForeignKey("CRM_CAMPANHA_ACAO_ITEM")]
		[Display(Name="Id Crm Pfj Dados")]
		public long ID_CRM_PFJ { get; set; }
		/// <summary>
		/// Third key part and foreign key to CRM_EVENTO_MAIL_MARKETING. Like the others, the caller
		/// supplies it.
		/// </summary>
		[Column("ID_EVENTO", TypeName="int", Order=3)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Key]
		[ForeignKey("CRM_EVENTO_MAIL_MARKETING")]
		[Precision(10)]
		public int ID_EVENTO { get; set; }

		/// <summary>
		/// Required but outside the key. Recording the same event again for the same item therefore
		/// has to update this date rather than add a row.
		/// </summary>
		[Column("DATA_EVENTO", TypeName="datetime", Order=4)]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_EVENTO { get; set; }


		#region Propriedades
			public virtual CRM_CAMPANHA_ACAO_ITEM CRM_CAMPANHA_ACAO_ITEM { get; set; }
			public virtual CRM_EVENTO_MAIL_MARKETING CRM_EVENTO_MAIL_MARKETING { get; set; }
		#endregion
	}

	#endregion


}
