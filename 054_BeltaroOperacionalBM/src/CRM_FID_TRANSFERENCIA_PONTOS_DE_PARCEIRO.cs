namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	// Classe de entidade para a tabela "CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO"
	[Audit]
	[Table("CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO", Schema = "LX_CRM")]
	public class CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO : IBeltaro
	{
		#region Campos

		// Campo "ID_BELTARO: Identificador do cliente na base de dados do Beltaro."
		[Required]
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		public Int32 ID_BELTARO { get; set; }

		// Campo "ID_TRANSFERENCIA_DE_PARCEIRO: Código sequencial, identificador único da tabela de transferência de pontos do parceiro."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_TRANSFERENCIA_DE_PARCEIRO", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Int32 ID_TRANSFERENCIA_DE_PARCEIRO { get; set; }

		// Campo "ID_PARCEIRO_PROGRAMA: Código sequencial, identificador único da tabela de parceiros do programa."
		[Required]
		[Precision(10)]
		[Column("ID_PARCEIRO_PROGRAMA", Order = 2, TypeName = "int")]
		[ForeignKey("CRM_FID_PARCEIRO_PROGRAMA")]
		public Int32 ID_PARCEIRO_PROGRAMA { get; set; }

		// Campo "ID_CLIENTE_PARCEIRO: Identificador do cliente na base de dados do parceiro."
		[Precision(10)]
		[Column("ID_CLIENTE_PARCEIRO", Order = 3, TypeName = "int")]
		[ForeignKey("CRM_FID_CLIENTE_PARCEIRO")]
		public Nullable<Int32> ID_CLIENTE_PARCEIRO { get; set; }

		// Campo "ID_CLIENTE_FIDELIDADE: Código sequencial, identificador único da tabela de clientes do sitema de fidelidade."
		[Precision(10)]
		[Column("ID_CLIENTE_FIDELIDADE", Order = 4, TypeName = "int")]
		[ForeignKey("CRM_FID_CLIENTE")]
		public Nullable<Int32> ID_CLIENTE_FIDELIDADE { get; set; }

		// Campo "NUMERO_TRANSACAO_PARCEIRO: Número da transação de lançamento informada pelo parceiro."
		[MaxLength(50)]
		[Column("NUMERO_TRANSACAO_PARCEIRO", Order = 5, TypeName = "varchar")]
		public String NUMERO_TRANSACAO_PARCEIRO { get; set; }

		// Campo "DATA_MOVIMENTO: Data de realização da venda."
		[Required]
		[Precision(23)]
		[Scale(3)]
		[Column("DATA_MOVIMENTO", Order = 6, TypeName = "datetime")]
		public DateTime DATA_MOVIMENTO { get; set; }

		// Campo "DESCRICAO_TRANSACAO_PARCEIRO: Descrição da Transação de Lançamento de pontos (transferência de pontos do parceiro)."
		[Column("DESCRICAO_TRANSACAO_PARCEIRO", Order = 7, TypeName = "varchar(max)")]
		public String DESCRICAO_TRANSACAO_PARCEIRO { get; set; }

		// Campo "PONTOS: Quantidade de pontos acumuladas."
		[Required]
		[Precision(10)]
		[Column("PONTOS", Order = 8, TypeName = "int")]
		public Int32 PONTOS { get; set; }

		// Campo "DATA_LANCAMENTO_EXTRATO: Data do lançamento de pontos."
		[Precision(23)]
		[Scale(3)]
		[Column("DATA_LANCAMENTO_EXTRATO", Order = 9, TypeName = "datetime")]
		public Nullable<DateTime> DATA_LANCAMENTO_EXTRATO { get; set; }
		
		#endregion

		#region Navegação

		// Relação "CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO_FK"
		public virtual CRM_FID_CLIENTE CRM_FID_CLIENTE { get; set; }
		
		// Relação "CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO_FK2"
		public virtual CRM_FID_CLIENTE_PARCEIRO CRM_FID_CLIENTE_PARCEIRO { get; set; }

		// Relação "CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO_FK3"
		public virtual CRM_FID_PARCEIRO_PROGRAMA CRM_FID_PARCEIRO_PROGRAMA { get; set; }
		
		// Relação "CRM_FID_LANCAMENTO_FK3"
		[InverseProperty("CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO")]
		public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }
	
		#endregion
	}

	/// <summary>
	/// Configuration class for incoming partner transfers. Only the partner-programme link is
	/// required. The partner customer and the loyalty customer are both nullable foreign keys, so a
	/// row can be saved before either customer is matched, and their navigation properties stay
	/// null until then. NUMERO_TRANSACAO_PARCEIRO is capped at 50 characters and has no unique
	/// constraint, so nothing in this mapping stops duplicates.
	/// </summary>
	public class CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIROConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>
	{
		/// <summary>
		/// The constructor adds no fluent rules, so the mapping comes from the attributes.
		/// DATA_MOVIMENTO is required, while DATA_LANCAMENTO_EXTRATO may stay null. Both are SQL
		/// datetime columns, which store times to about 3 milliseconds and reject dates before the
		/// year 1753. An unset DateTime.MinValue in DATA_MOVIMENTO would therefore fail on save.
		/// </summary>
		public CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIROConfiguration()
		{
		}
	}
}
