/*
 * Maps the LX_CRM table that links a store sale load record to a campaign action item. Its
 * three-part key is also two foreign keys. ID_ATENDIMENTO_CARGA points to CRM_CARGA_LOJA_VENDA,
 * and the pair ID_ACAO_CAMPANHA plus ID_CRM_PFJ points to CRM_CAMPANHA_ACAO_ITEM. The
 * configuration class is empty.
 */
#region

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
	[Table("CRM_CAMPANHA_ACAO_VENDA", Schema = "LX_CRM")]
	public class CRM_CAMPANHA_ACAO_VENDA:IBeltaro
	{
		#region BELTARO
		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO{get;set;}
		#endregion

		/// <summary>
		/// The database generates no key part, so the caller sets all three. Column Order ranks
		/// them 1 to 3.
		/// </summary>
		[Column("ID_ATENDIMENTO_CARGA", TypeName="int", Order=1)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Key]
		[ForeignKey("CRM_CARGA_LOJA_VENDA")]
		[Precision(10)]
		public int ID_ATENDIMENTO_CARGA { get; set; }
		/// <summary>
		/// This property and ID_CRM_PFJ name the same navigation, so EF6 treats them as one
		/// composite foreign key. EF6 matches the two to the principal's key parts by Column Order,
		/// and any reordering must keep that match.
		/// </summary>
		[Column("ID_ACAO_CAMPANHA", TypeName="int", Order=2)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Key]
		[ForeignKey("CRM_CAMPANHA_ACAO_ITEM")]
		[Precision(10)]
		public int ID_ACAO_CAMPANHA { get; set; }
		/// <summary>
		/// Long because the column is bigint. Display supplies the label shown in UI and validation
		/// messages.
		/// </summary>
		[Column("ID_CRM_PFJ", TypeName="bigint", Order=3)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Key]
		[ForeignKey("CRM_CAMPANHA_ACAO_ITEM")]
		[Display(Name="Id Crm Pfj Dados")]
		public long ID_CRM_PFJ { get; set; }


		#region Propriedades
			public virtual CRM_CAMPANHA_ACAO_ITEM CRM_CAMPANHA_ACAO_ITEM { get; set; }
			public virtual CRM_CARGA_LOJA_VENDA CRM_CARGA_LOJA_VENDA { get; set; }
		#endregion
	}

	#endregion

	public class CRM_CAMPANHA_ACAO_VENDAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_CAMPANHA_ACAO_VENDA>
	{

		public CRM_CAMPANHA_ACAO_VENDAConfiguration()
		{

		}
	}
}
