using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
	/// <summary>
    /// Tabela Intermediador Transacao que representa a entidade de negócio I N T E R M E D I A D O R  Transacao
    /// </summary>
    [Audit(AuditType.FullInclusionAuditOption)]
    [Table("TBC_INTERMEDIADOR_TRANSACAO", Schema = "LX_TBC")]
    public class TBC_INTERMEDIADOR_TRANSACAO : IBeltaro
    {
        /// <summary>
        /// Sets the required INATIVO explicitly so new intermediaries start active.
        /// </summary>
        public TBC_INTERMEDIADOR_TRANSACAO()
        {
            // Same as the bool default, written out to make the starting state plain.
            this.INATIVO = false;
        }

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
		[Precision(10)]

		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity key assigned on insert; child rows refer to it.
		/// </summary>
		[Column("ID_INTERMEDIADOR_TRANSACAO", TypeName = "int", Order = 1)]
		[Required]
		[Precision(10)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]

		public int ID_INTERMEDIADOR_TRANSACAO { get; set; }

		/// <summary>
		/// Nullable and has no navigation, so no foreign key is enforced here.
		/// </summary>
		[Column("ID_FORNECEDOR", TypeName = "int", Order = 2)]
		[Precision(10)]

		public int? ID_FORNECEDOR { get; set; }

		/// <summary>
		/// Empty string allowed, null rejected; at most 60 characters.
		/// </summary>
		[Column("ID_CAD_INTERMEDIADOR", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]

		public string ID_CAD_INTERMEDIADOR { get; set; }

		[Column("NOME_INTERMEDIADOR", TypeName = "varchar", Order = 4)]
		[MaxLength(60)]

		public string NOME_INTERMEDIADOR { get; set; }

		/// <summary>
		/// Empty string allowed, null rejected; at most 14 characters, room for exactly 14 digits
		/// with no punctuation.
		/// </summary>
		[Column("CNPJ_INTERMEDIADOR", TypeName = "varchar", Order = 5)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(14)]

		public string CNPJ_INTERMEDIADOR { get; set; }

		/// <summary>
		/// Required flag set to false in the constructor.
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 6)]
		[Required]
		[Precision(1)]

		public bool INATIVO { get; set; }

		/// <summary>
		/// Nullable with no foreign key mapping; null when unused.
		/// </summary>
		[Column("EX_ID_INTERMEDIADOR_TRANSACAO", TypeName = "int", Order = 7)]

		public int? EX_ID_INTERMEDIADOR_TRANSACAO { get; set; }

		#endregion
		#region Relacionamentos

		// Cria referencia para os filhos
		// Cria referencia para os filhos
		[InverseProperty("TBC_INTERMEDIADOR_TRANSACAO")]
		public virtual ICollection<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA { get; set; }

		#endregion
    }
}
