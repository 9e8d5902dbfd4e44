using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Classe de CRM_TIPO_OFERTA
	/// </summary>
	[Audit(AuditType.ALL)]
	[Table("CRM_TIPO_OFERTA", Schema="LX_CRM")]
	public class CRM_TIPO_OFERTA : IBeltaro
	{		
		/// <summary>
		/// Inicializa uma nova instância de <see cref="CRM_TIPO_OFERTA"/>.
		/// </summary>
		public CRM_TIPO_OFERTA()
		{
		}
		
		/// <summary>
		/// Obtém ou define o valor de ID_BELTARO.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_TIPO_OFERTA.
		/// </summary>
		[Key]
		[Column("ID_TIPO_OFERTA", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)] 
		public int ID_TIPO_OFERTA { get; set; }

		/// <summary>
		/// Obtém ou define o valor de COD_TIPO_OFERTA.
		/// </summary>
		[Column("COD_TIPO_OFERTA", Order = 2, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(10)]
		public string COD_TIPO_OFERTA { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DESC_TIPO_OFERTA.
		/// </summary>
		[Column("DESC_TIPO_OFERTA", Order = 3, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(120)]
		public string DESC_TIPO_OFERTA { get; set; }

		/// <summary>
		/// Obtém ou define o valor de LX_TIPO_OFERTA.
		/// </summary>
		[Column("LX_TIPO_OFERTA", Order = 4, TypeName = "tinyint")]
		[Required]
		[Precision(3)] 
		public byte LX_TIPO_OFERTA { get; set; }

		/// <summary>
		/// Coleção de CRM_CAMPANHA_ACAO através da FK CRM_CAMPANHA_ACAO_FK_CRM_TIPO_OFERTA
		/// </summary>
		[InverseProperty("CRM_TIPO_OFERTA")]
		public virtual ICollection<CRM_CAMPANHA_ACAO> CRM_CAMPANHA_ACAO_LISTA { get; set; }

	}
}
