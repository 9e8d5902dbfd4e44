/*
 * Maps the LX_CRM table of vehicles for campaign actions, the level below a communication means.
 * Each vehicle references one CRM_CAMPANHA_ACAO_MEIO through a required foreign key. It also
 * exposes the campaign actions and promotion tags that reference it. Each of those collections
 * pairs, through InverseProperty, with a navigation named CRM_CAMPANHA_ACAO_VEICULO on the other
 * type. The configuration class leaves the attribute mapping as it is.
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
	[Table("CRM_CAMPANHA_ACAO_VEICULO", Schema = "LX_CRM")]
	public class CRM_CAMPANHA_ACAO_VEICULO:IBeltaro
	{
		#region BELTARO
		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO{get;set;}
		#endregion

		/// <summary>
		/// The database identity assigns this on insert.
		/// </summary>
		[Column("ID_VEICULO_ACAO", TypeName="int", Order=1)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		[Precision(10)]
		public int ID_VEICULO_ACAO { get; set; }
		/// <summary>
		/// Required foreign key behind the CRM_CAMPANHA_ACAO_MEIO navigation, so a vehicle cannot
		/// exist without its means.
		/// </summary>
		[Column("ID_MEIO_COMUNICACAO_ACAO", TypeName="int", Order=2)]
		[Required]
		[ForeignKey("CRM_CAMPANHA_ACAO_MEIO")]
		[Precision(10)]
		public int ID_MEIO_COMUNICACAO_ACAO { get; set; }

		/// <summary>
		/// Up to 60 characters, and an empty string passes validation while null does not.
		/// </summary>
		[Column("DESC_VEICULO_ACAO", TypeName="varchar", Order=3)]
		[MaxLength(60)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_VEICULO_ACAO { get; set; }


		#region Propriedades
			public virtual CRM_CAMPANHA_ACAO_MEIO CRM_CAMPANHA_ACAO_MEIO { get; set; }
			/// <summary>
			/// Both collections name the same inverse property, CRM_CAMPANHA_ACAO_VEICULO, on two
			/// different types. Renaming it on either type breaks that pairing.
			/// </summary>
			[InverseProperty("CRM_CAMPANHA_ACAO_VEICULO")]
			public virtual ICollection<CRM_CAMPANHA_ACAO> CRM_CAMPANHA_ACAO_LISTA { get; set; }
			[InverseProperty("CRM_CAMPANHA_ACAO_VEICULO")]
			public virtual ICollection<PRM_PROMOCAO_TAG> PRM_PROMOCAO_TAG_LISTA { get; set; }
		#endregion
	}

	#endregion

	public class CRM_CAMPANHA_ACAO_VEICULOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_CAMPANHA_ACAO_VEICULO>
	{

		public CRM_CAMPANHA_ACAO_VEICULOConfiguration()
		{

		}
	}
}
