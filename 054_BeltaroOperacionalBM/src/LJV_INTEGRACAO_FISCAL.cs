/*
 * Entity Framework 6 entity for table LJV_INTEGRACAO_FISCAL in schema LX_LJV, where each row is
 * one fiscal integration request carrying a status code, request time and key string. Optional
 * foreign keys tie the request to an ECF, ECF reduction, service, SKU, card administrator,
 * payment, or fiscal document. Each of these pairs with a virtual navigation property. Child
 * LJV_LOG_INTEGRACAO_FISCAL rows point back through their ID_INTEGRACAO_FISCAL and fill
 * LJV_LOG_INTEGRACAO_FISCAL_LISTA.
 */
using System;
using System.Collections.Generic;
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
    /// Tabela LJV_INTEGRACAO_FISCAL que representa a entidade de negócio Lj V Integracao Fiscal
    /// </summary>
    [Audit(AuditType.FullInclusionAuditOption)]
    [Table("LJV_INTEGRACAO_FISCAL", Schema = "LX_LJV")]
    public class LJV_INTEGRACAO_FISCAL : IBeltaro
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
		/// The database identity assigns this bigint key on insert, and log rows reference it
		/// afterwards.
		/// </summary>
		[Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
		[Required]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]

		public long ID_INTEGRACAO_FISCAL { get; set; }

		/// <summary>
		/// Required smallint domain code, with the domain named in its FunctionalPoint attribute;
		/// it is 0 if never set.
		/// </summary>
		[Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 2)]
		[Required]
		[FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]

		public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }

		[Column("DATA_SOLICITACAO", TypeName = "datetime", Order = 3)]
		[Required]

		public DateTime DATA_SOLICITACAO { get; set; }

		/// <summary>
		/// AllowEmptyStrings lets "" pass validation while null still fails, and the value must be
		/// at most 255 characters.
		/// </summary>
		[Column("CHAVE", TypeName = "varchar", Order = 4)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(255)]

		public string CHAVE { get; set; }

		/// <summary>
		/// Nullable, so a request row can be saved before this time is known.
		/// </summary>
		[Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 5)]

		public DateTime? DATA_PROCESSAMENTO { get; set; }

		/// <summary>
		/// Every link from here down to ID_ATENDIMENTO_DOC_FISCAL is nullable and therefore
		/// optional, and each one is filled independently.
		/// </summary>
		[Column("ID_ECF", TypeName = "bigint", Order = 6)]
		[ForeignKey("LJV_ECF")]

		public long? ID_ECF { get; set; }

		[Column("ID_ECF_REDUCAO", TypeName = "bigint", Order = 7)]
		[ForeignKey("LJV_ECF_REDUCAO")]

		public long? ID_ECF_REDUCAO { get; set; }

		[Column("ID_ATENDIMENTO", TypeName = "bigint", Order = 8)]
		[ForeignKey("LJV_ATENDIMENTO")]

		public long? ID_ATENDIMENTO { get; set; }

		[Column("ID_SKU", TypeName = "int", Order = 9)]
		[Precision(10)]
		[ForeignKey("PRD_SKU_PRODUTO")]

		public int? ID_SKU { get; set; }

		[Column("ID_ADM_CARTAO", TypeName = "smallint", Order = 10)]
		[Precision(5)]
		[ForeignKey("LJV_ADM_CARTAO")]

		public short? ID_ADM_CARTAO { get; set; }

		[Column("ID_ATENDIMENTO_PGTO", TypeName = "bigint", Order = 11)]
		[ForeignKey("LJV_ATENDIMENTO_PGTO")]

		public long? ID_ATENDIMENTO_PGTO { get; set; }

		[Column("ID_ATENDIMENTO_DOC_FISCAL", TypeName = "bigint", Order = 12)]
		[ForeignKey("LJV_ATENDIMENTO_DOC_FISCAL")]

		public long? ID_ATENDIMENTO_DOC_FISCAL { get; set; }

		/// <summary>
		/// Precision 23 and scale 3 match the SQL datetime format, such as 2000-01-01 12:00:00.000,
		/// which has 23 characters with 3 fractional digits.
		/// </summary>
		[Column("DATA_ULTIMA_INTEGRACAO", TypeName = "datetime", Order = 13)]
		[Precision(23), Scale(3)]

		public DateTime? DATA_ULTIMA_INTEGRACAO { get; set; }

		/// <summary>
		/// Limited to 800 characters; a longer message fails validation before saving.
		/// </summary>
		[Column("MSG_LOG", TypeName = "varchar", Order = 14)]
		[MaxLength(800)]

		public string MSG_LOG { get; set; }

		#endregion
		#region Relacionamentos

		// Referencia o pai
		public virtual LJV_ECF LJV_ECF { get; set; }

		public virtual LJV_ECF_REDUCAO LJV_ECF_REDUCAO { get; set; }

		public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }

		public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

		public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }

		public virtual LJV_ATENDIMENTO_PGTO LJV_ATENDIMENTO_PGTO { get; set; }

		/// <summary>
		/// Links the request to its fiscal document row through ID_ATENDIMENTO_DOC_FISCAL.
		/// </summary>
		public virtual LJV_ATENDIMENTO_DOC_FISCAL LJV_ATENDIMENTO_DOC_FISCAL { get; set; }

		// Cria referencia para os filhos
		[InverseProperty("LJV_INTEGRACAO_FISCAL")]
		public virtual ICollection<LJV_LOG_INTEGRACAO_FISCAL> LJV_LOG_INTEGRACAO_FISCAL_LISTA { get; set; }

		#endregion
    }
}
