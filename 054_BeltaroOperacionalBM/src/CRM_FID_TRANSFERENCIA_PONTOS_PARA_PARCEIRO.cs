namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	// Classe de entidade para a tabela "CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO"
	[Audit]
	[Table("CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO", Schema = "LX_CRM")]
	public class CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO : IBeltaro
	{
		#region Campos

		// Campo "ID_BELTARO: Identificador do cliente na base de dados do Beltaro."
		[Required]
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		public Int32 ID_BELTARO { get; set; }

		// Campo "ID_TRANSFERENCIA_PARA_PARCEIRO: Código sequencial, identificador único da tabela de transferência de pontos do parceiro."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_TRANSFERENCIA_PARA_PARCEIRO", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Int32 ID_TRANSFERENCIA_PARA_PARCEIRO { get; set; }

		// Campo "ID_PREMIO_PONTOS: Código sequencial, identificador único da tabela de prêmios do sitema de fidelidade."
		[Required]
		[Precision(10)]
		[Column("ID_PREMIO_PONTOS", Order = 2, TypeName = "int")]
		[ForeignKey("CRM_FID_PREMIO_PONTOS")]
		public Int32 ID_PREMIO_PONTOS { get; set; }

		// Campo "ID_CLIENTE_FIDELIDADE: Código sequencial, identificador único da tabela de clientes do sitema de fidelidade."
		[Required]
		[Precision(10)]
		[Column("ID_CLIENTE_FIDELIDADE", Order = 3, TypeName = "int")]
		[ForeignKey("CRM_FID_CLIENTE")]
		public Int32 ID_CLIENTE_FIDELIDADE { get; set; }

		// Campo "LX_STATUS_RESGATE_PREMIO: Identificador de status: 0:Pendente; 1:Solicitado; 2:Processando; 3:Transferido; 4:Recusado."
		[Required]
		[Precision(3)]
		[Column("LX_STATUS_RESGATE_PREMIO", Order = 4, TypeName = "tinyint")]
		public Byte LX_STATUS_RESGATE_PREMIO { get; set; }

		// Campo "DATA_SOLICITACAO_TRANSFERENCIA: Data da solicitação de transferência de pontos do programa de fidelidade."
		[Required]
		[Precision(23)]
		[Scale(3)]
		[Column("DATA_SOLICITACAO_TRANSFERENCIA", Order = 5, TypeName = "datetime")]
		public DateTime DATA_SOLICITACAO_TRANSFERENCIA { get; set; }

		// Campo "DATA_FINALIZACAO_TRANSFERENCIA: Data da finalização da transferência de pontos do programa de fidelidade para o parceiro."
		[Precision(23)]
		[Scale(3)]
		[Column("DATA_FINALIZACAO_TRANSFERENCIA", Order = 6, TypeName = "datetime")]
		public Nullable<DateTime> DATA_FINALIZACAO_TRANSFERENCIA { get; set; }

		// Campo "RESPOSTA_PARCEIRO: Campo com número de retorno do parceiro que por sua vez corresponde a um erro no processo de transferência de pontos do programa para o parceiro."
		[MaxLength(50)]
		[Column("RESPOSTA_PARCEIRO", Order = 7, TypeName = "varchar")]
		public String RESPOSTA_PARCEIRO { get; set; }

		// Campo "LOG_PARCEIRO: Campo com log de erros do parceiro que por sua vez corresponde a um erro no processo de transferência de pontos do programa para o parceiro."
		[Column("LOG_PARCEIRO", Order = 8, TypeName = "varchar(max)")]
		public String LOG_PARCEIRO { get; set; }

		// Campo "DATA_ALTERACAO_STATUS: Data de alteração do status da transferência de pontos para a custódia do parceiro."
		[Required]
		[Precision(23)]
		[Scale(3)]
		[Column("DATA_ALTERACAO_STATUS", Order = 9, TypeName = "datetime")]
		public DateTime DATA_ALTERACAO_STATUS { get; set; }
		
		#endregion

		#region Navegação

		// Relação "CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO_FK"
		public virtual CRM_FID_CLIENTE CRM_FID_CLIENTE { get; set; }

		// Relação "CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO_FK2"
		public virtual CRM_FID_PREMIO_PONTOS CRM_FID_PREMIO_PONTOS { get; set; }

		// Relação "CRM_FID_LANCAMENTO_FK3"
		[InverseProperty("CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO")]
		public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }
		
		// Relação "CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG_FK"
		[InverseProperty("CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO")]
		public virtual ICollection<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG> CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG_LISTA { get; set; }
		
		#endregion
	}

	/// <summary>
	/// Configuration class for outgoing partner transfers. Both the reward and the loyalty customer
	/// are required. LX_STATUS_RESGATE_PREMIO holds the current status, while the status-log
	/// collection keeps one row for each status reached. DATA_ALTERACAO_STATUS is also required
	/// here, so it should be updated together with the status. DATA_FINALIZACAO_TRANSFERENCIA is
	/// nullable, and so are RESPOSTA_PARCEIRO and LOG_PARCEIRO.
	/// </summary>
	public class CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIROConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>
	{
		/// <summary>
		/// The constructor adds no fluent rules, so the mapping comes from the attributes. All
		/// dates here are SQL datetime columns, which reject values before the year 1753.
		/// RESPOSTA_PARCEIRO holds at most 50 characters. LOG_PARCEIRO is varchar(max) with no
		/// length limit.
		/// </summary>
		public CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIROConfiguration()
		{
		}
	}
}
