/*
 * Maps the LX_CRM table that ties a campaign to a required base action and an optional further
 * action. Each row also holds a date window, a description, a message for the operator and a list
 * generation date. The campaign id alone is the key, so each campaign has at most one row here.
 * Two navigations point at CRM_CAMPANHA_ACAO, and the ForeignKey names on the id properties tell
 * EF6 which id backs which navigation.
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

using Beltaro.Administrativo.BM;

#endregion

namespace Beltaro.Operacional.BM
{
	#region Classes

	[AuditAttribute]
	[Table("CRM_CAMPANHA_GERACAO_AUTOMATICA", Schema = "LX_CRM")]
	public class CRM_CAMPANHA_GERACAO_AUTOMATICA:IBeltaro
	{
		#region BELTARO
		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO{get;set;}
		#endregion

		/// <summary>
		/// The caller supplies this key rather than the database. It is also the foreign key to
		/// CRM_CAMPANHA, so the row shares its key with the campaign.
		/// </summary>
		[Column("ID_CAMPANHA", TypeName="int", Order=1)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Key]
		[ForeignKey("CRM_CAMPANHA")]
		[Precision(10)]
		public int ID_CAMPANHA { get; set; }
		/// <summary>
		/// Required link to the action held in CRM_CAMPANHA_ACAO1. Both ids target the same type,
		/// so without the ForeignKey names EF6 could not tell this link from ID_ACAO_CAMPANHA.
		/// </summary>
		[Column("ID_ACAO_BASE", TypeName="int", Order=2)]
		[Required]
		[ForeignKey("CRM_CAMPANHA_ACAO1")]
		[Precision(10)]
		public int ID_ACAO_BASE { get; set; }

		/// <summary>
		/// Nullable, so the relationship to CRM_CAMPANHA_ACAO is optional and a row can be saved
		/// before this action is set.
		/// </summary>
		[Column("ID_ACAO_CAMPANHA", TypeName="int", Order=3)]
		[ForeignKey("CRM_CAMPANHA_ACAO")]
		[Precision(10)]
		public Nullable<int> ID_ACAO_CAMPANHA { get; set; }

		/// <summary>
		/// Both ends of the window may be null, and the mapping sets no rule on their order.
		/// </summary>
		[Column("DATA_INICIO", TypeName="datetime", Order=4)]
		[Precision(23)]
		[Scale(3)]
		public Nullable<DateTime> DATA_INICIO { get; set; }

		[Column("DATA_FIM", TypeName="datetime", Order=5)]
		[Precision(23)]
		[Scale(3)]
		public Nullable<DateTime> DATA_FIM { get; set; }

		[Column("DESC_ACAO_CAMPANHA", TypeName="varchar", Order=6)]
		[MaxLength(200)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ACAO_CAMPANHA { get; set; }

		/// <summary>
		/// Has no Required attribute, unlike the description, so null is accepted, with a limit of
		/// 250 characters.
		/// </summary>
		[Column("MSG_PARA_OPERADOR", TypeName="varchar", Order=7)]
		[MaxLength(250)]
		public string MSG_PARA_OPERADOR { get; set; }

		/// <summary>
		/// Nullable datetime, so a row can be stored with no list generation date.
		/// </summary>
		[Column("DATA_GERACAO_LISTA", TypeName="datetime", Order=8)]
		[Precision(23)]
		[Scale(3)]
		public Nullable<DateTime> DATA_GERACAO_LISTA { get; set; }


		#region Propriedades
			public virtual CRM_CAMPANHA CRM_CAMPANHA { get; set; }
			public virtual CRM_CAMPANHA_ACAO CRM_CAMPANHA_ACAO { get; set; }
			public virtual CRM_CAMPANHA_ACAO CRM_CAMPANHA_ACAO1 { get; set; }
		#endregion
	}

	#endregion

	public class CRM_CAMPANHA_GERACAO_AUTOMATICAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_CAMPANHA_GERACAO_AUTOMATICA>
	{

		public CRM_CAMPANHA_GERACAO_AUTOMATICAConfiguration()
		{

		}
	}
}
