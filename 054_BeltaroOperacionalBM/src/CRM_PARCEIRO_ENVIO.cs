using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Classe de CRM_PARCEIRO_ENVIO
	/// </summary>
	[Audit(AuditType.ALL)]
	[Table("CRM_PARCEIRO_ENVIO", Schema="LX_CRM")]
	public class CRM_PARCEIRO_ENVIO : IBeltaro
	{		
		/// <summary>
		/// Inicializa uma nova instância de <see cref="CRM_PARCEIRO_ENVIO"/>.
		/// </summary>
		public CRM_PARCEIRO_ENVIO()
		{
		}
		
		/// <summary>
		/// Obtém ou define o valor de ID_BELTARO.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_PARCEIRO_ENVIO.
		/// </summary>
		[Key]
		[Column("ID_PARCEIRO_ENVIO", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(10)] 
		public int ID_PARCEIRO_ENVIO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DESC_PARCEIRO_ENVIO.
		/// </summary>
		[Column("DESC_PARCEIRO_ENVIO", Order = 2, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_PARCEIRO_ENVIO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de LX_TIPO_PARCEIRO.
		/// </summary>
		[Column("LX_TIPO_PARCEIRO", Order = 3, TypeName = "tinyint")]
		[Required]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_TIPO_PARCEIRO]")] 
		public byte LX_TIPO_PARCEIRO { get; set; }

		/// <summary>
		/// Coleção de CRM_BANDEIRA_MAIL_MARKETING através da FK CRM_BANDEIRA_MAIL_MARKETING_FK_CRM_PARCEIRO_ENVIO
		/// </summary>
		[InverseProperty("CRM_PARCEIRO_ENVIO")]
		public virtual ICollection<CRM_BANDEIRA_MAIL_MARKETING> CRM_BANDEIRA_MAIL_MARKETING_LISTA { get; set; }

		/// <summary>
		/// Coleção de PRM_PROMOCAO_BRINDE_TERCEIRO através da FK CRM_PARCEIRO_ENVIO_FK_PRM_BRINDE_TERCEIRO
		/// </summary>
		[InverseProperty("CRM_PARCEIRO_ENVIO")]
		public virtual ICollection<PRM_PROMOCAO_BRINDE_TERCEIRO> PRM_PROMOCAO_BRINDE_TERCEIRO_LISTA { get; set; }

	}
}
