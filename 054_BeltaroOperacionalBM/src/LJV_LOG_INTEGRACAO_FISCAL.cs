using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
	/// <summary>
    /// Tabela LJV_LOG_INTEGRACAO_FISCAL que representa a entidade de negócio Lj V Log Integracao Fiscal
    /// </summary>
    [Audit(AuditType.FullInclusionAuditOption)]
    [Table("LJV_LOG_INTEGRACAO_FISCAL", Schema = "LX_LJV")]
    public class LJV_LOG_INTEGRACAO_FISCAL : IBeltaro
    {
		#region Colunas
		/*====================================================================================================================
		* ATENCAO: As propriedades abaixo foram criadas automaticamente e NAO DEVEM sofrer alteracoes.
		*
		* Caso haja a necessidade de criar campos de apresentacao, use a classe parcial <NomeClasse>_Apresentacao.
		*
		* Unicode is set to false by default. Use [Unicode] to change it for a specific column.
		 ==================================================================================================================== */

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]

		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity key assigned on insert.
		/// </summary>
		[Column("ID_LOG_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
		[Required]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name="Id Log Integracao Fiscal")]

		public long ID_LOG_INTEGRACAO_FISCAL { get; set; }

		/// <summary>
		/// Required link to the request; a log row cannot exist without its LJV_INTEGRACAO_FISCAL.
		/// </summary>
		[Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 2)]
		[Required]
		[ForeignKey("LJV_INTEGRACAO_FISCAL")]

		public long ID_INTEGRACAO_FISCAL { get; set; }

		/// <summary>
		/// Required; an unset value is DateTime.MinValue and fails against the datetime range.
		/// </summary>
		[Column("DATA_CRIACAO", TypeName = "datetime", Order = 3)]
		[Required]

		public DateTime DATA_CRIACAO { get; set; }

		/// <summary>
		/// Unbounded text with no length check, unlike MSG_LOG on the request.
		/// </summary>
		[Column("LOG", TypeName = "varchar(max)", Order = 4)]

		public string LOG { get; set; }

		#endregion
		#region Relacionamentos

		// Referencia o pai
		public virtual LJV_INTEGRACAO_FISCAL LJV_INTEGRACAO_FISCAL { get; set; }

		#endregion
    }
}
