using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
	#region Entidades

	/// <summary>
	/// One row per customer selected for an action. It records control-group membership, contact
	/// status and feedback, and purchase results in the response period.
	/// </summary>
	[Audit]
	[Table("CRM_CAMPANHA_ACAO_ITEM", Schema = "LX_CRM")]
	public class CRM_CAMPANHA_ACAO_ITEM : IBeltaro
	{
		[Column("ID_BELTARO", TypeName="int", Order=0), Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// The key is the pair (action, customer), so a customer appears at most once per action.
		/// Neither part is generated, so both must be set before insert.
		/// </summary>
		[Column("ID_ACAO_CAMPANHA", TypeName="int", Order=1), Key, Required, DatabaseGenerated(DatabaseGeneratedOption.None), Precision(10), ForeignKey("CRM_CAMPANHA_ACAO")]
		public int ID_ACAO_CAMPANHA { get; set; }

		/// <summary>
		/// The customer id is a bigint (long), unlike the int keys elsewhere. Narrowing it to int
		/// would overflow above 2,147,483,647.
		/// </summary>
		[Column("ID_CRM_PFJ", TypeName="bigint", Order=2), Key, Required, DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("CRM_PFJ"), Display(Name="Id Crm Pfj Dados")]
		public long ID_CRM_PFJ { get; set; }

		/// <summary>
		/// Control-group rows are counted in the action's GRUPO_DE_CONTROLE and *_GRUPO_DE_CONTROLE
		/// totals, separate from the contacted audience.
		/// </summary>
		[Column("INDICA_GRUPO_DE_CONTROLE", TypeName="bit", Order=3), Required, Precision(1)]
		public bool INDICA_GRUPO_DE_CONTROLE { get; set; }

		/// <summary> FK para pegar a opção selecionada para o feedback sobre o contato, de acordo com o roteiro cadastrado </summary>
		[Column("ID_FEEDBACK", TypeName="int", Order=4), Precision(10), ForeignKey("CRM_ACAO_CONTATO_FEEDBACK")]
		public Nullable<int> ID_FEEDBACK { get; set; }

		/// <summary> Controle de toda tramitação, para os clientes estarão ativos no registro de contato ativo, passivo, e nas ações em geral (CRM_CAMPANHA_ACAO_ITEM) </summary>
		[Column("ID_CARTEIRA", TypeName="int", Order=5), Precision(10), ForeignKey("CRM_CARTEIRA")]
		public Nullable<int> ID_CARTEIRA { get; set; }

		/// <summary> FK para armazenar o registro do status da ação </summary>
		[Column("ID_STATUS_CONTATO", TypeName="int", Order=6), Required, Precision(10), ForeignKey("CRM_ACAO_CONTATO_STATUS")]
		public int ID_STATUS_CONTATO { get; set; }

		/// <summary> Numero do cupom vale, para ações de CUPOM_VALE </summary>
		[Column("NUMERO_CUPOM_VALE", TypeName="int", Order=7), Precision(10)]
		public Nullable<int> NUMERO_CUPOM_VALE { get; set; }

		/// <summary>
		/// Required non-nullable date. If unset it stays DateTime.MinValue, which falls outside the
		/// SQL datetime range and makes the save fail.
		/// </summary>
		[Column("DATA_ADICAO_ITEM", TypeName="datetime", Order=8), Required, Precision(23), Scale(3)]
		public DateTime DATA_ADICAO_ITEM { get; set; }

		[Column("INDICA_ADICAO_MANUAL", TypeName="bit", Order=9), Required, Precision(1)]
		public bool INDICA_ADICAO_MANUAL { get; set; }

		/// <summary> Totalizador de compras efetuadas durante o período de resposta </summary>
		[Column("QTD_COMPRAS_TOTAL", TypeName="int", Order=10), Required, Precision(10)]
		public int QTD_COMPRAS_TOTAL { get; set; }

		/// <summary> Totalizador de itens comprados durante o período de respostas </summary>
		[Column("QTD_ITENS_TOTAL", TypeName="int", Order=11), Required, Precision(10)]
		public int QTD_ITENS_TOTAL { get; set; }

		/// <summary> Valor de compras efetuadas na rede durante o período de respostas </summary>
		/// <value> Precision: 14, Scale: 2 </value>
		[Column("VLR_COMPRAS_TOTAL", TypeName="numeric", Order=12), Required, Precision(14), Scale(2)]
		public decimal VLR_COMPRAS_TOTAL { get; set; }

		/// <summary> Campo para controlar qual foi o ultimo evento da rotina de enviode e-mail/SMS, que recebeu alguma resposta </summary>
		[Column("LX_RETORNO_EMAIL_SMS", TypeName="tinyint", Order=13), Required, Precision(3)]
		public byte LX_RETORNO_EMAIL_SMS { get; set; }

		/// <summary> Indica que a ação do cliente foi atendida por uma ação posterior </summary>
		[Column("INDICA_SOBREPOSICAO", TypeName="bit", Order=14), Required, Precision(1)]
		public bool INDICA_SOBREPOSICAO { get; set; }

		/// <summary> Indica que o cliente fez compra durante o período da ação, sem atender os itens da ação </summary>
		[Column("INDICA_COMPRA", TypeName="bit", Order=15), Required, Precision(1)]
		public bool INDICA_COMPRA { get; set; }

		/// <summary> Indica que o cliente recebeu a extração da ação, por algum veículo de comunicação </summary>
		[Column("INDICA_ENVIO", TypeName="bit", Order=16), Required, Precision(1)]
		public bool INDICA_ENVIO { get; set; }

		public virtual CRM_ACAO_CONTATO_FEEDBACK CRM_ACAO_CONTATO_FEEDBACK { get; set; }
		public virtual CRM_ACAO_CONTATO_STATUS CRM_ACAO_CONTATO_STATUS { get; set; }
		public virtual CRM_CAMPANHA_ACAO CRM_CAMPANHA_ACAO { get; set; }
		public virtual CRM_CARTEIRA CRM_CARTEIRA { get; set; }
		public virtual CRM_PFJ CRM_PFJ { get; set; }

		[InverseProperty("CRM_CAMPANHA_ACAO_ITEM")]
		public virtual ICollection<CRM_ACAO_LOG_CONTATO> CRM_ACAO_LOG_CONTATO_LISTA { get; set; }

		[InverseProperty("CRM_CAMPANHA_ACAO_ITEM")]
		public virtual ICollection<CRM_CAMPANHA_ACAO_VENDA> CRM_CAMPANHA_ACAO_VENDA_LISTA { get; set; }

		[InverseProperty("CRM_CAMPANHA_ACAO_ITEM")]
		public virtual ICollection<CRM_EVENTO_ACAO_ITEM> CRM_EVENTO_ACAO_ITEM_LISTA { get; set; }
	}

	/// <summary>
	/// Only VLR_COMPRAS_TOTAL is money here, so it alone needs explicit (14,2) precision, matching
	/// its attribute.
	/// </summary>
	public class CRM_CAMPANHA_ACAO_ITEMConfiguration : EntityTypeConfiguration<CRM_CAMPANHA_ACAO_ITEM>
	{
		public CRM_CAMPANHA_ACAO_ITEMConfiguration()
		{
			this.Property(p => p.VLR_COMPRAS_TOTAL).HasPrecision(14, 2);
		}
	}
	#endregion
}
