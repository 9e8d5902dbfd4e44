namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	// Classe de entidade para a tabela "CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG"
	[Audit]
	[Table("CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG", Schema = "LX_CRM")]
	public class CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG : IBeltaro
	{
		#region Campos

		// Campo "ID_BELTARO: Identificador do cliente na base de dados do Beltaro."
		[Required]
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		public Int32 ID_BELTARO { get; set; }

		// Campo "ID_TRANSFERENCIA_PARA_PARCEIRO: Código sequencial, identificador único da tabela CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_TRANSFERENCIA_PARA_PARCEIRO", Order = 1, TypeName = "int")]
		[ForeignKey("CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Int32 ID_TRANSFERENCIA_PARA_PARCEIRO { get; set; }

		// Campo "LX_STATUS_RESGATE_PREMIO: Identificador de status: 0:Pendente; 1:Solicitado; 2:Processando; 3:Transferido; 4:Recusado."
		[Key]
		[Required]
		[Precision(3)]
		[Column("LX_STATUS_RESGATE_PREMIO", Order = 2, TypeName = "tinyint")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Byte LX_STATUS_RESGATE_PREMIO { get; set; }

		// Campo "DATA_ALTERACAO_STATUS: Data de alteração do status da transferência de pontos para a custódia do parceiro."
		[Key]
		[Required]
		[Precision(23)]
		[Scale(3)]
		[Column("DATA_ALTERACAO_STATUS", Order = 3, TypeName = "datetime")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public DateTime DATA_ALTERACAO_STATUS { get; set; }
		
		#endregion Campos
		
		#region Navegação

		// Relação "CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG_FK"
		public virtual CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO { get; set; }

		#endregion
	}

	// Classe responsável pela interface de configuração do mapeamento da classe "CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG" com a tabela "CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG" no banco de dados
	public class CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOGConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG>
	{
		/// <summary>
		/// The constructor adds no fluent mapping. The key is transfer, status and change date, so
		/// the same status can be logged twice only with different timestamps. Because datetime
		/// rounds to about 3 milliseconds, two writes very close together can map to the same key.
		/// All key parts are set by the caller. The transfer has to exist before its log rows,
		/// since they point to its ID through the foreign key.
		/// </summary>
		public CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOGConfiguration()
		{
		}
	}
}
