/*
 * Maps the LX_CRM lookup table of campaign action objectives. Each row has an identity key, a
 * description of up to 60 characters, and the campaign actions that reference it. The
 * configuration class is empty, so EF6 takes the whole mapping from the attributes.
 */
#region

using System.Collections.Generic;
using System.Collections;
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
	[Table("CRM_CAMPANHA_ACAO_OBJETIVO_ACAO", Schema = "LX_CRM")]
	public class CRM_CAMPANHA_ACAO_OBJETIVO_ACAO:IBeltaro
	{
		#region BELTARO
		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO{get;set;}
		#endregion

		/// <summary>
		/// The database identity assigns this on insert.
		/// </summary>
		[Column("ID_OBJETIVO_ACAO", TypeName="int", Order=1)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		[Precision(10)]
		public int ID_OBJETIVO_ACAO { get; set; }

		/// <summary>
		/// An empty string passes validation, but null fails it.
		/// </summary>
		[Column("DESC_OBJETIVO_ACAO", TypeName="varchar", Order=2)]
		[MaxLength(60)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_OBJETIVO_ACAO { get; set; }


		#region Propriedades
			/// <summary>
			/// Paired with the CRM_CAMPANHA_ACAO_OBJETIVO_ACAO navigation on CRM_CAMPANHA_ACAO. EF6
			/// fills it with the actions whose foreign key holds this ID_OBJETIVO_ACAO.
			/// </summary>
			[InverseProperty("CRM_CAMPANHA_ACAO_OBJETIVO_ACAO")]
			public virtual ICollection<CRM_CAMPANHA_ACAO> CRM_CAMPANHA_ACAO_LISTA { get; set; }
		#endregion
	}

	#endregion

	public class CRM_CAMPANHA_ACAO_OBJETIVO_ACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_CAMPANHA_ACAO_OBJETIVO_ACAO>
	{

		public CRM_CAMPANHA_ACAO_OBJETIVO_ACAOConfiguration()
		{

		}
	}
}
