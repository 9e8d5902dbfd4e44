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
    /// Tabela LDC_FINALIDADE_CONSUMO_INTEGRACAO que representa a entidade de negócio Finalidade Consumo Integracao
    /// </summary>
    [Audit(AuditType.FullInclusionAuditOption)]
    [Table("LDC_FINALIDADE_CONSUMO_INTEGRACAO", Schema = "LX_LDC")]
    public class LDC_FINALIDADE_CONSUMO_INTEGRACAO : IBeltaro
    {
		#region Colunas
		/*====================================================================================================================
		* ATENCAO: As propriedades abaixo foram criadas automaticamente e NAO DEVEM sofrer alteracoes.
		*
		* Caso haja a necessidade de criar campos de apresentacao, use a classe parcial <NomeClasse>_Apresentacao.
		*
		* Unicode is set to false by default. Use [Unicode] to change it for a specific column.
		 ==================================================================================================================== */

		[Column("ID_FINALIDADE_CONSUMO_INTEGRACAO", TypeName = "int", Order = 0)]

		[Required]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name="Id Ldc Finalidade Consumo Integracao")]

		public int ID_FINALIDADE_CONSUMO_INTEGRACAO { get; set; }

		/// <summary>
		/// smallint key to LCF_FINALIDADE; required, so each integration row points at one purpose.
		/// </summary>
		[Column("ID_FINALIDADE", TypeName = "smallint", Order = 1)]
		[Required]
		[ForeignKey("LCF_FINALIDADE"), Display(Name="Id Lcf Finalidade")]

		public short ID_FINALIDADE { get; set; }

		/// <summary>
		/// Required int with no default set here; an unset value saves as 0.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 2)]
		[Required]

		public int ID_BELTARO { get; set; }

		#endregion
		#region Relacionamentos

		// Referencia o pai
		public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }

		#endregion
    }
}
