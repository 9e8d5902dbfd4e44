using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Classe de CRM_REGRA_ALOCACAO
	/// </summary>
	[Audit(AuditType.ALL)]
	[Table("CRM_REGRA_ALOCACAO", Schema="LX_CRM")]
	public class CRM_REGRA_ALOCACAO : IBeltaro
	{		
		/// <summary>
		/// Obtém ou define o valor de ID_BELTARO.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_REGRA_ALOCACAO.
		/// </summary>
		[Key]
		[Column("ID_REGRA_ALOCACAO", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(10)] 
		public int ID_REGRA_ALOCACAO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de COD_REGRA_ALOCACAO.
		/// </summary>
		[Column("COD_REGRA_ALOCACAO", Order = 2, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
		public string COD_REGRA_ALOCACAO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DESC_REGRA_ALOCACAO.
		/// </summary>
		[Column("DESC_REGRA_ALOCACAO", Order = 3, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(200)]
		public string DESC_REGRA_ALOCACAO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de PARAMETRO_REGRA.
		/// </summary>
		[Column("PARAMETRO_REGRA", Order = 4, TypeName = "varchar")]
		[MaxLength(10)]
		public string PARAMETRO_REGRA { get; set; }

	}
}
