using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Classe de CRM_CARTEIRA
	/// </summary>
	[Audit(AuditType.ALL)]
	[Table("CRM_CARTEIRA", Schema="LX_CRM")]
	public class CRM_CARTEIRA : IBeltaro
	{		
		/// <summary>
		/// Inicializa uma nova instância de <see cref="CRM_CARTEIRA"/>.
		/// </summary>
		public CRM_CARTEIRA()
		{
		}
		
		/// <summary>
		/// Obtém ou define o valor de ID_BELTARO.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_CARTEIRA.
		/// </summary>
		[Key]
		[Column("ID_CARTEIRA", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(10)] 
		public int ID_CARTEIRA { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_LOJA.
		/// </summary>
		[Column("ID_LOJA", Order = 2, TypeName = "int")]
		[Required]
		[Precision(10)]
		[ForeignKey("LJV_LOJA")]
		public int ID_LOJA { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_VENDEDOR.
		/// </summary>
		[Column("ID_VENDEDOR", Order = 3, TypeName = "int")]
		[Precision(10)]
		[ForeignKey("LJV_VENDEDOR")]
		public int? ID_VENDEDOR { get; set; }

		/// <summary>
		/// Obtém ou define o valor de INDICA_CARTEIRA_TRANSICAO.
		/// </summary>
		[Column("INDICA_CARTEIRA_TRANSICAO", Order = 4, TypeName = "bit")]
		[Required]
		[Precision(1)] 
		public bool INDICA_CARTEIRA_TRANSICAO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DATA_ABERTURA.
		/// </summary>
		[Column("DATA_ABERTURA", Order = 5, TypeName = "datetime")]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ABERTURA { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DATA_ENCERRAMENTO.
		/// </summary>
		[Column("DATA_ENCERRAMENTO", Order = 6, TypeName = "datetime")]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_ENCERRAMENTO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de INATIVO_PARA_ALOCACAO.
		/// </summary>
		[Column("INATIVO_PARA_ALOCACAO", Order = 7, TypeName = "bit")]
		[Required]
		[Precision(1)] 
		public bool INATIVO_PARA_ALOCACAO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DATA_INATIVACAO.
		/// </summary>
		[Column("DATA_INATIVACAO", Order = 8, TypeName = "datetime")]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_INATIVACAO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DATA_REATIVACAO.
		/// </summary>
		[Column("DATA_REATIVACAO", Order = 9, TypeName = "datetime")]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_REATIVACAO { get; set; }

		/// <summary>
		/// Entidade LJV_LOJA através da FK LJV_LOJA_FK_CRM_CARTEIRA
		/// </summary>
		public virtual LJV_LOJA LJV_LOJA { get; set; }
	
		/// <summary>
		/// Entidade LJV_VENDEDOR através da FK LJV_VENDEDOR_FK_CRM_CARTEIRA
		/// </summary>
		public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }
		/// <summary>
		/// Coleção de CRM_ACAO_LOG_CONTATO através da FK CRM_ACAO_LOG_CONTATO_FK_CRM_CARTEIRA
		/// </summary>
		[InverseProperty("CRM_CARTEIRA")]
		public virtual ICollection<CRM_ACAO_LOG_CONTATO> CRM_ACAO_LOG_CONTATO_LISTA { get; set; }

		/// <summary>
		/// Coleção de CRM_CAMPANHA_ACAO_ITEM através da FK CRM_CAMPANHA_ACAO_ITEM_FK_CRM_CARTEIRA
		/// </summary>
		[InverseProperty("CRM_CARTEIRA")]
		public virtual ICollection<CRM_CAMPANHA_ACAO_ITEM> CRM_CAMPANHA_ACAO_ITEM_LISTA { get; set; }

		/// <summary>
		/// Coleção de CRM_CAMPANHA_ACAO_LIMITADOR através da FK CRM_CAMPANHA_ACAO_FK_CRM_CARTEIRA
		/// </summary>
		[InverseProperty("CRM_CARTEIRA")]
		public virtual ICollection<CRM_CAMPANHA_ACAO_LIMITADOR> CRM_CAMPANHA_ACAO_LIMITADOR_LISTA { get; set; }

	}
}
