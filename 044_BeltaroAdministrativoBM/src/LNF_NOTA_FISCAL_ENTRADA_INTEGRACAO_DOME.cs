/*
 * Maps a row of LX_LNF.LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME with four columns: a
 * database-generated key, a required ID_BELTARO, a required DATA_INTEGRACAO timestamp and an
 * optional link to an LNF_NOTA_FISCAL_ENTRADA row. The configuration class is empty, so the whole
 * mapping comes from the attributes.
 */
using Beltaro.Financeiro.BM.Contracts;
using System;
using Beltaro.Tools;

using System.Linq.Expressions;

using Beltaro.Operacional.BM;

using Beltaro.Operacional.BM.Contracts;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	///	LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME
	/// </summary>
	[Audit(AuditType.Object)]
	[Table("LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME", Schema = "LX_LNF")]
	public class LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME : IBeltaro
	{
        /// <summary>
        /// Identity key filled in by the database on insert.
        /// </summary>
        [Key]
		[Column("ID_LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME", TypeName = "int", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME { get; set; }

        /// <summary>
        /// Only IBeltaro is implemented here, so this log carries no economic group column.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 1)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database does not generate this value, so it must be set before saving; the default
        /// DateTime is earlier than a datetime column can hold.
        /// </summary>
        [Column("DATA_INTEGRACAO", TypeName = "datetime", Order = 2)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_INTEGRACAO { get; set; }

        /// <summary>
        /// long? makes the relationship optional, so a row can be saved with no linked entry. The
        /// Display name only changes the label shown for the field.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 3)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        [Precision(19)]
        public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
		#region ForeignKeys
		public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
		#endregion
	}
	
	#region Configuration
	public class LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOMEConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME>
	{
		/// <summary>
		/// Left empty because every column is described by attributes.
		/// </summary>
		public LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOMEConfiguration()
		{
		}
	}
	#endregion


}
