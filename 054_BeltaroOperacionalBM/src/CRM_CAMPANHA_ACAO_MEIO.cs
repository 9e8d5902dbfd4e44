/*
 * Maps the LX_CRM table of communication means for campaign actions. Each means belongs to one
 * action type and owns a collection of vehicles. Navigation properties link it to
 * CRM_CAMPANHA_ACAO_TIPO on one side and CRM_CAMPANHA_ACAO_VEICULO on the other. The configuration
 * class is empty, so all mapping comes from the attributes.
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
	[Table("CRM_CAMPANHA_ACAO_MEIO", Schema = "LX_CRM")]
	public class CRM_CAMPANHA_ACAO_MEIO:IBeltaro
	{
		#region BELTARO
		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO{get;set;}
		#endregion

		/// <summary>
		/// The database identity assigns this key on insert, and EF6 does not send a value set
		/// beforehand.
		/// </summary>
		[Column("ID_MEIO_COMUNICACAO_ACAO", TypeName="int", Order=1)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		[Precision(10)]
		public int ID_MEIO_COMUNICACAO_ACAO { get; set; }
		/// <summary>
		/// Required foreign key tied to the CRM_CAMPANHA_ACAO_TIPO navigation below, so every means
		/// must reference an existing type.
		/// </summary>
		[Column("ID_TIPO_ACAO", TypeName="int", Order=2)]
		[Required]
		[ForeignKey("CRM_CAMPANHA_ACAO_TIPO")]
		[Precision(10)]
		public int ID_TIPO_ACAO { get; set; }

		/// <summary>
		/// Validation rejects null but accepts an empty string, and the value holds at most 60
		/// characters.
		/// </summary>
		[Column("DESC_MEIO_COMUNICACAO_ACAO", TypeName="varchar", Order=3)]
		[MaxLength(60)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_MEIO_COMUNICACAO_ACAO { get; set; }

		[Column("USA_LISTA", TypeName="bit", Order=4)]
		[Required]
		[Precision(1)]
		public bool USA_LISTA { get; set; }


		#region Propriedades
			public virtual CRM_CAMPANHA_ACAO_TIPO CRM_CAMPANHA_ACAO_TIPO { get; set; }
			/// <summary>
			/// Pairs this collection with the CRM_CAMPANHA_ACAO_MEIO navigation on the vehicle, so
			/// both ends describe one relationship.
			/// </summary>
			[InverseProperty("CRM_CAMPANHA_ACAO_MEIO")]
			public virtual ICollection<CRM_CAMPANHA_ACAO_VEICULO> CRM_CAMPANHA_ACAO_VEICULO_LISTA { get; set; }
		#endregion
	}

	#endregion

	public class CRM_CAMPANHA_ACAO_MEIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_CAMPANHA_ACAO_MEIO>
	{

		public CRM_CAMPANHA_ACAO_MEIOConfiguration()
		{

		}
	}
}
