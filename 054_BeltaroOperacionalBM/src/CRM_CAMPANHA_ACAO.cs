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
	/// One row per campaign action. It holds its period, links, costs, offer values, audience
	/// counts and response totals for all targeted customers and for the control group.
	/// </summary>
	[Audit]
	[Table("CRM_CAMPANHA_ACAO", Schema = "LX_CRM")]
	public class CRM_CAMPANHA_ACAO : IBeltaro
	{
		[Column("ID_BELTARO", TypeName="int", Order=0), Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// The database assigns this key on insert. Any value set before SaveChanges is ignored,
		/// and items keyed by it can only be linked once it exists.
		/// </summary>
		[Column("ID_ACAO_CAMPANHA", TypeName="int", Order=1), Key, Required, DatabaseGenerated(DatabaseGeneratedOption.Identity), Precision(10)]
		public int ID_ACAO_CAMPANHA { get; set; }

		[Column("ID_BANDEIRA_REDE", TypeName="int", Order=2), Precision(10), ForeignKey("TBC_BANDEIRA_REDE")]
		public Nullable<int> ID_BANDEIRA_REDE { get; set; }

		[Column("ID_TIPO_OFERTA", TypeName="int", Order=3), Precision(10), ForeignKey("CRM_TIPO_OFERTA")]
		public Nullable<int> ID_TIPO_OFERTA { get; set; }

		[Column("ID_LISTA", TypeName="int", Order=4), Precision(10), ForeignKey("CRM_LISTA")]
		public Nullable<int> ID_LISTA { get; set; }

		[Column("ID_CAMPANHA", TypeName="int", Order=5), Precision(10), ForeignKey("CRM_CAMPANHA")]
		public Nullable<int> ID_CAMPANHA { get; set; }

		/// <summary> Relacionamento com a Promoção que originou a ação, caso ela tenha sido criada por uma promoção. </summary>
		[Column("ID_PROMOCAO", TypeName="int", Order=6), Precision(10), ForeignKey("PRM_PROMOCAO")]
		public Nullable<int> ID_PROMOCAO { get; set; }

		/// <summary>
		/// The vehicle and objective links are required int keys. A new action left at 0 must point
		/// at an existing row with id 0, or the insert fails the foreign key.
		/// </summary>
		[Column("ID_VEICULO_ACAO", TypeName="int", Order=7), Required, Precision(10), ForeignKey("CRM_CAMPANHA_ACAO_VEICULO")]
		public int ID_VEICULO_ACAO { get; set; }

		[Column("ID_OBJETIVO_ACAO", TypeName="int", Order=8), Required, Precision(10), ForeignKey("CRM_CAMPANHA_ACAO_OBJETIVO_ACAO")]
		public int ID_OBJETIVO_ACAO { get; set; }

		/// <summary>
		/// This column is required but may hold an empty string. Null fails validation, while ""
		/// passes; the length limit is 200 characters.
		/// </summary>
		[Column("DESC_ACAO_CAMPANHA", TypeName="varchar", Order=9), Required(AllowEmptyStrings=true), MaxLength(200)]
		public string DESC_ACAO_CAMPANHA { get; set; }

		[Column("DATA_CADASTRAMENTO", TypeName="datetime", Order=10), Precision(23), Scale(3)]
		public Nullable<DateTime> DATA_CADASTRAMENTO { get; set; }

		/// <summary>
		/// This maps to column LX_STATUS although the property is LX_STATUS_ACAO. Queries written
		/// against the raw table must use the column name.
		/// </summary>
		[Column("LX_STATUS", TypeName="tinyint", Order=11), Required, Precision(3)]
		public byte LX_STATUS_ACAO { get; set; }

		[Column("MSG_PARA_OPERADOR", TypeName="varchar", Order=12), MaxLength(250)]
		public string MSG_PARA_OPERADOR { get; set; }

		[Column("NAO_GERA_ITEM", TypeName="bit", Order=13), Required, Precision(1)]
		public bool NAO_GERA_ITEM { get; set; }

		/// <summary> Custo da ação: Valor do investimento da ação. Se a promoção durar mais que um dia, o valor da ação (custo) será multiplicado pela quantidade de dias da promoção </summary>
		/// <value> Precision: 14, Scale: 2 </value>
		[Column("CUSTO", TypeName="numeric", Order=14), Precision(14), Scale(2)]
		public Nullable<decimal> CUSTO { get; set; }

		/// <summary> Receita da ação: Valor obtido através do lucro das promoções e promocionais da rede </summary>
		/// <value> Precision: 14, Scale: 2 </value>
		[Column("RECEITA", TypeName="numeric", Order=15), Precision(14), Scale(2)]
		public Nullable<decimal> RECEITA { get; set; }

		/// <summary>
		/// Start and end are both required and non-nullable, and the shown code does not check that
		/// DATA_FIM is on or after DATA_INICIO.
		/// </summary>
		[Column("DATA_INICIO", TypeName="datetime", Order=16), Required, Precision(23), Scale(3)]
		public DateTime DATA_INICIO { get; set; }

		[Column("DATA_FIM", TypeName="datetime", Order=17), Required, Precision(23), Scale(3)]
		public DateTime DATA_FIM { get; set; }

		[Column("DATA_GERACAO_LISTA", TypeName="datetime", Order=18), Precision(23), Scale(3)]
		public Nullable<DateTime> DATA_GERACAO_LISTA { get; set; }

		/// <summary> Em vendas, qual o esperado </summary>
		[Column("META", TypeName="int", Order=19), Required, Precision(10)]
		public int META { get; set; }

		/// <summary> Quando a ação for uma promoção com valor oferta (tipo de oferta) além da quantidade do produto que atingir a promoção maior que 1, o somatório dos produtos também deve respeitar o Valor mínimo de compra.  Caso não, não deverá constar na lista como cliente Vencedor. Exemplo: desconto de R$30,00 acima de R$150,00 e o cliente venha comprar 3 peças que ficaram em R$140,00. O cliente venceu a quantidade de peças mas não o valor e por isso deve ser desconsiderado.  O sistema deve garantir até mesmo em compras mistas - Caso o cliente há em uma compra como exemplificado acima, mas não comprou outros itens para garantir o valor mínimo. </summary>
		/// <value> Precision: 14, Scale: 2 </value>
		[Column("VALOR_COMPRA_MINIMA", TypeName="numeric", Order=20), Required, Precision(14), Scale(2)]
		public decimal VALOR_COMPRA_MINIMA { get; set; }

		/// <summary> Valor da oferta além da promoção. Exemplo um produto de R$40,00 está em um desconto de 30%, sobra o valor de R$28,00. Mas é adicionado na compra um valor de oferta de R$ 10,00 ficando o total R$ 38,00 na compra do produto. Este valor é concedido como crédito na loja </summary>
		/// <value> Precision: 14, Scale: 2 </value>
		[Column("VALOR_OFERTA", TypeName="numeric", Order=21), Required, Precision(14), Scale(2)]
		public decimal VALOR_OFERTA { get; set; }

		/// <summary> Custo da Criação da Campanha  </summary>
		/// <value> Precision: 14, Scale: 2 </value>
		[Column("VALOR_CRIACAO", TypeName="numeric", Order=22), Required, Precision(14), Scale(2)]
		public decimal VALOR_CRIACAO { get; set; }

		/// <summary> Custo da Produção da Campanha (Gráfica, atribuir funções, etc) </summary>
		/// <value> Precision: 14, Scale: 2 </value>
		[Column("VALOR_PRODUCAO", TypeName="numeric", Order=23), Required, Precision(14), Scale(2)]
		public decimal VALOR_PRODUCAO { get; set; }

		/// <summary> Custo de envio da Campanha (Correios somente) </summary>
		/// <value> Precision: 14, Scale: 3 </value>
		[Column("VALOR_ENVIO", TypeName="numeric", Order=24), Required, Precision(14), Scale(3)]
		public decimal VALOR_ENVIO { get; set; }

		/// <summary> Campo que conterá o numero do arquivo que foi gerado na pesquisa de parceiros </summary>
		[Column("CODIGO_LISTA_PARCEIRO", TypeName="int", Order=25), Precision(10)]
		public Nullable<int> CODIGO_LISTA_PARCEIRO { get; set; }

		/// <summary> Campo que conterá o numero do arquivo que foi gerado para o envio das mensagens via parceiros </summary>
		[Column("CODIGO_ENVIO_PARCEIRO", TypeName="int", Order=26), Precision(10)]
		public Nullable<int> CODIGO_ENVIO_PARCEIRO { get; set; }

		/// <summary>
		/// This column is declared varchar(max) directly in TypeName, so no MaxLength is enforced
		/// on the model side.
		/// </summary>
		[Column("OBS", TypeName="varchar(max)", Order=27)]
		public string OBS { get; set; }

		/// <summary> Número de clientes obtidos para o grupo de controle </summary>
		[Column("GRUPO_DE_CONTROLE", TypeName="int", Order=28), Required, Precision(10)]
		public int GRUPO_DE_CONTROLE { get; set; }

		/// <summary> Número de clientes obtidos para a campanha de forma geral </summary>
		[Column("CONTAGEM_TOTAL", TypeName="int", Order=29), Required, Precision(10)]
		public int CONTAGEM_TOTAL { get; set; }

		/// <summary> Número de clientes com e-mail, de um totalizador geral </summary>
		[Column("CONTAGEM_COM_EMAIL", TypeName="int", Order=30), Required, Precision(10)]
		public int CONTAGEM_COM_EMAIL { get; set; }

		/// <summary> Número de clientes com telefone, de um totalizador geral </summary>
		[Column("CONTAGEM_COM_TELEFONE", TypeName="int", Order=31), Required, Precision(10)]
		public int CONTAGEM_COM_TELEFONE { get; set; }

		/// <summary> Número de clientes com endereco, de um totalizador geral </summary>
		[Column("CONTAGEM_COM_ENDERECO", TypeName="int", Order=32), Required, Precision(10)]
		public int CONTAGEM_COM_ENDERECO { get; set; }

		/// <summary> Número de clientes que aceitam comunicação por e-mail de marketing, de um totalizador geral </summary>
		[Column("CONTAGEM_ACEITA_EMAIL", TypeName="int", Order=33), Required, Precision(10)]
		public int CONTAGEM_ACEITA_EMAIL { get; set; }

		/// <summary> Número de clientes que aceitam comunicação por SMS, de um totalizador geral </summary>
		[Column("CONTAGEM_ACEITA_SMS", TypeName="int", Order=34), Required, Precision(10)]
		public int CONTAGEM_ACEITA_SMS { get; set; }

		/// <summary> Número de clientes que aceitam comunicação por telefonema, de um totalizador geral </summary>
		[Column("CONTAGEM_ACEITA_TELEFONEMA", TypeName="int", Order=35), Required, Precision(10)]
		public int CONTAGEM_ACEITA_TELEFONEMA { get; set; }

		/// <summary> Número de clientes que aceitam comunicação de e-mail de parceiros, de um totalizador geral </summary>
		[Column("CONTAGEM_ACEITA_EMAILS_PARCEIROS", TypeName="int", Order=36), Required, Precision(10)]
		public int CONTAGEM_ACEITA_EMAILS_PARCEIROS { get; set; }

		/// <summary> Número de clientes que aceitam comunicação de correspondência, de um totalizador geral </summary>
		[Column("CONTAGEM_ACEITA_CORRESPONDENCIA", TypeName="int", Order=37), Required, Precision(10)]
		public int CONTAGEM_ACEITA_CORRESPONDENCIA { get; set; }

		/// <summary> Totalizador de respostas para a ação no geral </summary>
		[Column("QTD_RESPOSTAS_TOTAL", TypeName="int", Order=38), Required, Precision(10)]
		public int QTD_RESPOSTAS_TOTAL { get; set; }

		/// <summary> Totalizador de compras efetuadas durante o período de resposta, para a ação no geral </summary>
		[Column("QTD_COMPRAS_TOTAL", TypeName="int", Order=39), Required, Precision(10)]
		public int QTD_COMPRAS_TOTAL { get; set; }

		/// <summary> Totalizador de itens comprados durante o período de respostas, para a ação no geral </summary>
		[Column("QTD_ITENS_TOTAL", TypeName="int", Order=40), Required, Precision(10)]
		public int QTD_ITENS_TOTAL { get; set; }

		/// <summary> Totalizador de valor das compras (valor total dos produtos, do clientes que fizeram compra, no período, da rede), para a ação no geral </summary>
		/// <value> Precision: 14, Scale: 2 </value>
		[Column("VLR_COMPRAS_TOTAL", TypeName="numeric", Order=41), Required, Precision(14), Scale(2)]
		public decimal VLR_COMPRAS_TOTAL { get; set; }

		/// <summary> Totalizador de respostas para a ação no grupo de controle </summary>
		[Column("QTD_RESPOSTAS_GRUPO_DE_CONTROLE", TypeName="int", Order=42), Required, Precision(10)]
		public int QTD_RESPOSTAS_GRUPO_DE_CONTROLE { get; set; }

		/// <summary> Totalizador de compras efetuadas durante o período de resposta, para a ação no grupo de controle </summary>
		[Column("QTD_COMPRAS_GRUPO_DE_CONTROLE", TypeName="int", Order=43), Required, Precision(10)]
		public int QTD_COMPRAS_GRUPO_DE_CONTROLE { get; set; }

		/// <summary> Totalizador de itens comprados durante o período de respostas, para a ação no grupo de controle </summary>
		[Column("QTD_ITENS_GRUPO_DE_CONTROLE", TypeName="int", Order=44), Required, Precision(10)]
		public int QTD_ITENS_GRUPO_DE_CONTROLE { get; set; }

		/// <summary> Totalizador de valor das compras (valor total dos produtos, do clientes que fizeram compra, no período, da rede), para a ação no grupo de controle </summary>
		/// <value> Precision: 14, Scale: 2 </value>
		[Column("VLR_COMPRAS_GRUPO_DE_CONTROLE", TypeName="numeric", Order=45), Required, Precision(14), Scale(2)]
		public decimal VLR_COMPRAS_GRUPO_DE_CONTROLE { get; set; }

		/// <summary>
		/// This tinyint holds 0 to 255. Its values are not defined in the shown code.
		/// </summary>
		[Column("LX_LIMITADOR_LOJA_CARTEIRA", TypeName="tinyint", Order=46), Required, Precision(3)]
		public byte LX_LIMITADOR_LOJA_CARTEIRA { get; set; }

		/// <summary>
		/// A null here means no list limiter is stored. Zero is a distinct stored value.
		/// </summary>
		[Column("LIMITADOR_LISTA", TypeName="int", Order=47), Precision(10)]
		public Nullable<int> LIMITADOR_LISTA { get; set; }

		/// <summary>
		/// These navigation properties are virtual so Entity Framework can lazy-load them through
		/// proxies. Making them non-virtual would leave them null unless they are explicitly
		/// included.
		/// </summary>
		public virtual CRM_CAMPANHA CRM_CAMPANHA { get; set; }
		public virtual CRM_CAMPANHA_ACAO_OBJETIVO_ACAO CRM_CAMPANHA_ACAO_OBJETIVO_ACAO { get; set; }
		public virtual CRM_CAMPANHA_ACAO_VEICULO CRM_CAMPANHA_ACAO_VEICULO { get; set; }
		public virtual CRM_TIPO_OFERTA CRM_TIPO_OFERTA { get; set; }
		public virtual CRM_LISTA CRM_LISTA { get; set; }
		public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
		public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }

		[InverseProperty("CRM_CAMPANHA_ACAO")]
		public virtual ICollection<CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO> CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO_LISTA { get; set; }

		[InverseProperty("CRM_CAMPANHA_ACAO")]
		public virtual ICollection<CRM_CAMPANHA_ACAO_ITEM> CRM_CAMPANHA_ACAO_ITEM_LISTA { get; set; }

		[InverseProperty("CRM_CAMPANHA_ACAO")]
		public virtual ICollection<CRM_CAMPANHA_ACAO_LIMITADOR> CRM_CAMPANHA_ACAO_LIMITADOR_LISTA { get; set; }

		[InverseProperty("CRM_CAMPANHA_ACAO")]
		public virtual ICollection<CRM_CAMPANHA_GERACAO_AUTOMATICA> CRM_CAMPANHA_GERACAO_AUTOMATICA_LISTA { get; set; }

		/// <summary>
		/// This is a second collection of CRM_CAMPANHA_GERACAO_AUTOMATICA, paired with that
		/// entity's CRM_CAMPANHA_ACAO1 navigation. Two foreign keys there point at actions, and
		/// each InverseProperty ties one collection to one of them; removing either makes the
		/// relationship ambiguous to Entity Framework.
		/// </summary>
		[InverseProperty("CRM_CAMPANHA_ACAO1")]
		public virtual ICollection<CRM_CAMPANHA_GERACAO_AUTOMATICA> CRM_CAMPANHA_GERACAO_AUTOMATICA_LISTA1 { get; set; }

		[InverseProperty("CRM_CAMPANHA_ACAO")]
		public virtual ICollection<CRM_CARGA_LOJA_VENDA_PROMOCAO> CRM_CARGA_LOJA_VENDA_PROMOCAO_LISTA { get; set; }

		[InverseProperty("CRM_CAMPANHA_ACAO")]
		public virtual ICollection<LJV_ATENDIMENTO_ACAO_PROMOCAO> LJV_ATENDIMENTO_ACAO_PROMOCAO_LISTA { get; set; }
	}

	/// <summary>
	/// Decimal precision here must stay in step with the Precision/Scale attributes. Entity
	/// Framework 6 defaults decimals to (18,2) without it, so a mismatch changes the mapped column
	/// type or rounding.
	/// </summary>
	public class CRM_CAMPANHA_ACAOConfiguration : EntityTypeConfiguration<CRM_CAMPANHA_ACAO>
	{
		public CRM_CAMPANHA_ACAOConfiguration()
		{
			// Only CUSTO and RECEITA are optional. The other money columns are non-nullable
			// decimals and default to 0 when unset.
			this.Property(p => p.CUSTO).HasPrecision(14, 2).IsOptional();
			this.Property(p => p.RECEITA).HasPrecision(14, 2).IsOptional();
			this.Property(p => p.VALOR_COMPRA_MINIMA).HasPrecision(14, 2);
			this.Property(p => p.VALOR_OFERTA).HasPrecision(14, 2);
			this.Property(p => p.VALOR_CRIACAO).HasPrecision(14, 2);
			this.Property(p => p.VALOR_PRODUCAO).HasPrecision(14, 2);
			// Envio alone keeps three decimal places, matching its (14,3) column. Changing it to 2
			// would round stored shipping costs, so 1.235 would be stored as 1.24.
			this.Property(p => p.VALOR_ENVIO).HasPrecision(14, 3);
			this.Property(p => p.VLR_COMPRAS_TOTAL).HasPrecision(14, 2);
			this.Property(p => p.VLR_COMPRAS_GRUPO_DE_CONTROLE).HasPrecision(14, 2);
		}
	}


	#endregion
}
