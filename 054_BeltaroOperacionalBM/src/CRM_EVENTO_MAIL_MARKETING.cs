using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Classe de CRM_EVENTO_MAIL_MARKETING
	/// </summary>
	[Audit(AuditType.ALL)]
	[Table("CRM_EVENTO_MAIL_MARKETING", Schema="LX_CRM")]
	public class CRM_EVENTO_MAIL_MARKETING : IBeltaro
	{		
		/// <summary>
		/// Inicializa uma nova instância de <see cref="CRM_EVENTO_MAIL_MARKETING"/>.
		/// </summary>
		public CRM_EVENTO_MAIL_MARKETING()
		{
		}
		
		/// <summary>
		/// Obtém ou define o valor de ID_BELTARO.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_EVENTO.
		/// </summary>
		[Key]
		[Column("ID_EVENTO", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(10)] 
		public int ID_EVENTO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de COD_EVENTO.
		/// </summary>
		[Column("COD_EVENTO", Order = 2, TypeName = "int")]
		[Required]
		[Precision(10)] 
		public int COD_EVENTO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DESC_EVENTO.
		/// </summary>
		[Column("DESC_EVENTO", Order = 3, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(50)]
		public string DESC_EVENTO { get; set; }

		/// <summary>
		/// Coleção de CRM_EVENTO_ACAO_ITEM através da FK CRM_EVENTO_ACAO_ITEM_FK_CRM_MAIL_MARKETING
		/// </summary>
		[InverseProperty("CRM_EVENTO_MAIL_MARKETING")]
		public virtual ICollection<CRM_EVENTO_ACAO_ITEM> CRM_EVENTO_ACAO_ITEM_LISTA { get; set; }

	}
}
