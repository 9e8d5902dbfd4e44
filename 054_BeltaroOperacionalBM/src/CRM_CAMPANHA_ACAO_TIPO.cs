/*
 * Maps the LX_CRM lookup table of campaign action types, the top of a chain where each type owns
 * communication means and each means owns vehicles. Keys come from a database identity. The empty
 * configuration class adds nothing to the attribute mapping.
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
	[Table("CRM_CAMPANHA_ACAO_TIPO", Schema = "LX_CRM")]
	public class CRM_CAMPANHA_ACAO_TIPO:IBeltaro
	{
		#region BELTARO
		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO{get;set;}
		#endregion

		/// <summary>
		/// The database assigns this value on insert.
		/// </summary>
		[Column("ID_TIPO_ACAO", TypeName="int", Order=1)]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		[Precision(10)]
		public int ID_TIPO_ACAO { get; set; }

		/// <summary>
		/// Null fails validation, an empty string does not, and the limit is 60 characters.
		/// </summary>
		[Column("DESC_TIPO_ACAO", TypeName="varchar", Order=2)]
		[MaxLength(60)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_TIPO_ACAO { get; set; }


		#region Propriedades
			/// <summary>
			/// Filled from the means rows whose ID_TIPO_ACAO equals this key. It pairs with their
			/// CRM_CAMPANHA_ACAO_TIPO navigation.
			/// </summary>
			[InverseProperty("CRM_CAMPANHA_ACAO_TIPO")]
			public virtual ICollection<CRM_CAMPANHA_ACAO_MEIO> CRM_CAMPANHA_ACAO_MEIO_LISTA { get; set; }
		#endregion
	}

	#endregion

	public class CRM_CAMPANHA_ACAO_TIPOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_CAMPANHA_ACAO_TIPO>
	{

		public CRM_CAMPANHA_ACAO_TIPOConfiguration()
		{

		}
	}
}
