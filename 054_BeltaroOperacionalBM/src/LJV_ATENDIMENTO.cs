using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;

/// <summary>
/// Namespace Beltaro.
/// </summary>
using Beltaro.Tools; // Classes de aplicação.

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// Tabela de atendimento (venda ou devolução de venda).
    /// </summary>
    [Audit(AuditType.Never)]
    [Table("LJV_ATENDIMENTO", Schema = "LX_LJV")]
    public class LJV_ATENDIMENTO: IBeltaro, IGpecon {

        // Construtor
        public LJV_ATENDIMENTO() {

            // Default LX_TIPO_FISCAL: Não indica característica fiscal (99)
            LX_TIPO_FISCAL = 99;

            // Default LX_PEDIDO_ORIGEM: Pedido Físico (0)
            LX_PEDIDO_ORIGEM = 0;

            // Default LX_ATENDIMENTO_ORIGEM: Venda física (0)
            LX_ATENDIMENTO_ORIGEM = 0;

            // Default LX_TIPO_OMS: Venda física (0)
            LX_TIPO_OMS = 0;

            // Default INDICA_UP_SELL: false
            INDICA_UP_SELL = false;

            // Default INDICA_SOMENTE_TROCA: false
            INDICA_SOMENTE_TROCA = false;
        }

        /// <summary>
        /// Código identificador da loja nos bancos da unidade.
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela TBC_GRUPO_ECONOMICO.
        /// </summary>
        [Column("ID_GPECON", TypeName="int", Order=1)]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public Int32 ID_GPECON { get; set; }

        /// <summary>
        /// Identificador do atendimento. PK da tabela LJV_ATENDIMENTO.
        /// </summary>
        [Key]
        [Column("ID_ATENDIMENTO", TypeName="bigint", Order=2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public Int64 ID_ATENDIMENTO { get; set; }

        /// <summary>
        /// Identifica atendimento que gerou o registro referente a integração de contas a pagar devido ao prazo de entrega.
        /// </summary>
        [Column("ID_ATENDIMENTO_CARGA", TypeName="int", Order=3)]
        [ForeignKey("CRM_CARGA_LOJA_VENDA")]
        public Int32? ID_ATENDIMENTO_CARGA { get; set; }

        /// <summary>
        /// Filial na qual o atendimento foi faturado. Campo de relacionamento da tabela TBC_FILIAL.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName="int", Order=4)]
        [ForeignKey("TBC_FILIAL")]
        public Int32? ID_FILIAL_PFJ { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela LJV_LOJA.
        /// </summary>
        [Column("ID_LOJA", TypeName="int", Order=5)]
        [Required]
        [ForeignKey("LJV_LOJA")]
        [Precision(10)]
        public Int32 ID_LOJA { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela LJV_CAIXA_CTRL.
        /// </summary>
        [Column("ID_CAIXA_CTRL", TypeName="bigint", Order=6)]
        [Required]
        [ForeignKey("LJV_CAIXA_CTRL")]
        public Int64 ID_CAIXA_CTRL { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela LJV_OPERACAO_VENDA.
        /// </summary>
        [Column("ID_OPERACAO_VENDA", TypeName="int", Order=7)]
        [ForeignKey("LJV_OPERACAO_VENDA")]
        [Precision(10)]
        public Int32? ID_OPERACAO_VENDA { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela LJV_ECF_OPERACAO.
        /// </summary>
        [Column("ID_ECF_OPERACAO", TypeName="bigint", Order=8)]
        [ForeignKey("LJV_ECF_OPERACAO")]
        public Int64? ID_ECF_OPERACAO { get; set; }

        /// <summary>
        /// Tabela de preco de produtos no momento da compra. Se o conceito estiver habilitado, pode não ter relacionamento.
        /// </summary>
        [Column("ID_TAB_PRECO", TypeName="int", Order=9)]
        [ForeignKey("PRD_TABELA_PRECO")]
        [Precision(10)]
        public Int32? ID_TAB_PRECO { get; set; }

        /// <summary>
        /// Motivo de cancelamento do atendimento cancelado. Campo de relacionamento da tabela LJV_MOTIVO_CANCELAMENTO.
        /// </summary>
        [Column("ID_MOTIVO_CANCELAMENTO", TypeName="smallint", Order=10)]
        [ForeignKey("LJV_MOTIVO_CANCELAMENTO")]
        [Precision(5)]
        public Int16? ID_MOTIVO_CANCELAMENTO { get; set; }

        /// <summary>
        /// Motivo da devolução do atendimento. Campo de relacionamento da tabela LJV_MOTIVO_DEVOLUCAO.
        /// </summary>
        [Column("ID_MOTIVO_DEVOLUCAO", TypeName="smallint", Order=11)]
        [ForeignKey("LJV_MOTIVO_DEVOLUCAO")]
        [Precision(5)]
        public Int16? ID_MOTIVO_DEVOLUCAO { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela CRM_PFJ.
        /// </summary>
        [Column("ID_CRM_PFJ", TypeName="bigint", Order=12)]
        [Display(Name="Id Crm Pfj Dados")]
        [ForeignKey("CRM_PFJ")]
        public Int64? ID_CRM_PFJ { get; set; }

        /// <summary>
        /// Tipo do atendimento. Vendas e suas compensações são definidos com os enumerados tipo 1 e 2 (Domain). Devoluções de vendas com enumerados tipo 3 e 4 (Domain).
        /// </summary>
        [Column("LX_TIPO_ATENDIMENTO", TypeName="tinyint", Order=13)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ATENDIMENTO]")]
        public Byte LX_TIPO_ATENDIMENTO { get; set; }

        /// <summary>
        /// Número do atendimento. Número sequencial, por loja, que identifica o atendimento (cupom não fiscal).
        /// </summary>
        [Column("NUMERO_ATENDIMENTO", TypeName="varchar", Order=14)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(12)]
        public String NUMERO_ATENDIMENTO { get; set; }

        /// <summary>
        /// Data do atendimento (venda ou devolução de venda).
        /// </summary>
        [Column("DATA_ATENDIMENTO", TypeName="datetime", Order=15)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATENDIMENTO { get; set; }

        /// <summary>
        /// Hora de inicio do atendimento na loja física.
        /// </summary>
        [Column("HORA_INICIO", TypeName="datetime", Order=16)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? HORA_INICIO { get; set; }

        /// <summary>
        /// Hora de termino do atendimento em loja física ou horário em que a venda foi registrada no caso de pedido (venda não presencial).
        /// </summary>
        [Column("HORA_FIM", TypeName="datetime", Order=17)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? HORA_FIM { get; set; }

        /// <summary>
        /// Tempo decorrido entre o horário de início e término do atendimento em loja física.
        /// </summary>
        [Column("TEMPO_TOTAL", TypeName="int", Order=18)]
        [Precision(10)]
        public Int32? TEMPO_TOTAL { get; set; }

        /// <summary>
        /// CNPJ ou CPF inserido na nota fiscal caso a loja não utilize o conceito de pessoa física e jurídica.
        /// </summary>
        [Column("CPF_CNPJ", TypeName="varchar", Order=19)]
        [MaxLength(19)]
        public String CPF_CNPJ { get; set; }

        /// <summary>
        /// Quantidade de produtos e serviços vendidos (desconsidera detalhes como cor, tamanho, etc) no atendimento.
        /// </summary>
        [Column("QTDE_MERCADORIA_SERVICO", TypeName="numeric", Order=20)]
        [Precision(10)]
        [Scale(3)]
        public Decimal? QTDE_MERCADORIA_SERVICO { get; set; }

        /// <summary>
        /// Valor dos produtos e serviços do atendimento desconsiderando descontos e acréscimos em subtotal e item.
        /// </summary>
        [Column("VALOR_MERCADORIA_SERVICO", TypeName="numeric", Order=21)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_MERCADORIA_SERVICO { get; set; }

        /// <summary>
        /// Valor de descontos aplicados no atendimento no momento do subtotal.
        /// </summary>
        [Column("VALOR_DESCONTO_SUBTOTAL", TypeName="numeric", Order=22)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_DESCONTO_SUBTOTAL { get; set; }

        /// <summary>
        /// Soma de todos os acréscimos no momento do subtotal.
        /// </summary>
        [Column("VALOR_ACRESCIMO_SUBTOTAL", TypeName="numeric", Order=23)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_ACRESCIMO_SUBTOTAL { get; set; }

        /// <summary>
        /// Soma de todos os descontos e acréscimos concedidos nos itens do atendimento (promoções e descontos).
        /// </summary>
        [Column("VALOR_DESCONTO_ITENS", TypeName="numeric", Order=24)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_DESCONTO_ITENS { get; set; }

        /// <summary>
        /// Somatória dos itens tabelados nos impostos (CSP) devendo ser sempre maior ou igual ao total do atendimento.
        /// </summary>
        [Column("VALOR_CUPOM_FISCAL", TypeName="numeric", Order=25)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_CUPOM_FISCAL { get; set; }

        /// <summary>
        /// Soma dos itens referente a vales presente.
        /// </summary>
        [Column("VALOR_ITENS_VALE_PRESENTE", TypeName="numeric", Order=26)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_ITENS_VALE_PRESENTE { get; set; }

        /// <summary>
        /// Soma dos itens referentes a transferências.
        /// </summary>
        [Column("VALOR_ITENS_RECEBIMENTO", TypeName="numeric", Order=27)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_ITENS_RECEBIMENTO { get; set; }

        /// <summary>
        /// Soma dos itens que o cliente fez o pedido na loja (cliente ficará com a mercadoria).
        /// </summary>
        [Column("VALOR_ITENS_PEDIDO", TypeName="numeric", Order=28)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_ITENS_PEDIDO { get; set; }

        /// <summary>
        /// Soma dos impostos produto+serviço.
        /// </summary>
        [Column("VALOR_IMPOSTO_AGREGADO", TypeName="numeric", Order=29)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_IMPOSTO_AGREGADO { get; set; }

        /// <summary>
        /// Valor total do atendimento.
        /// </summary>
        [Column("VALOR_TOTAL", TypeName="numeric", Order=30)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_TOTAL { get; set; }

        /// <summary>
        /// Indica que o atendimento foi cancelado.
        /// </summary>
        [Column("ATENDIMENTO_CANCELADO", TypeName="bit", Order=31)]
        [Required]
        [Precision(1)]
        public Boolean ATENDIMENTO_CANCELADO { get; set; }

        /// <summary>
        /// Indica que o atendimento foi cancelado fiscalmente no ECF.
        /// </summary>
        [Column("ATENDIMENTO_CANCELADO_ECF", TypeName="bit", Order=32)]
        [Required]
        [Precision(1)]
        public Boolean ATENDIMENTO_CANCELADO_ECF { get; set; }

        /// <summary>
        /// Data e hora em que o atendimento foi cancelado.
        /// </summary>
        [Column("DATA_HORA_CANCELAMENTO", TypeName="datetime", Order=33)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }

        /// <summary>
        /// Status operacional do atendimento. Valores (Domain): 1 - Em Aberto, 2 - Em emissão NFC-e, 3 - Confirmado, 9 - Cancelado.
        /// </summary>
        [Column("LX_STATUS_ATENDIMENTO", TypeName="tinyint", Order=34)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_STATUS_ATENDIMENTO]")]
        public Byte LX_STATUS_ATENDIMENTO { get; set; }

        /// <summary>
        /// Status do registro no processamento da integração no ERP. Valores (Domain): 1 - Regra verifica, 2 - ERP processando, 3 - ERP processou, 4 - Gravado e completo.
        /// </summary>
        [Column("LX_STATUS_REGISTRO", TypeName="tinyint", Order=35)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_STATUS_REGISTRO]")]
        public Byte LX_STATUS_REGISTRO { get; set; }

        /// <summary>
        /// Tipo de característica fiscal da integração do atendimento (supply, vale, ..). Valores (Domain): 99 - Venda convencional, 1 - Supply, 2 - Venda e devolução SUPPLY/Vale-Presente.
        /// </summary>
        [Column("LX_TIPO_FISCAL", TypeName="tinyint", Order=36)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_FISCAL]")]
        public Byte LX_TIPO_FISCAL { get; set; }

        /// <summary>
        /// Data e hora em que o atendimento foi alterado por último.
        /// </summary>
        [Column("DATA_HORA_ALTERACAO", TypeName="datetime", Order=37)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_HORA_ALTERACAO { get; set; }

        /// <summary>
        /// Origem do pedido. Valores (Domain): 0 - Pedido Físico, 1 - Pedido PAF.
        /// </summary>
        [Column("LX_PEDIDO_ORIGEM", TypeName="tinyint", Order=38)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_PEDIDO_ORIGEM]")]
        public Byte LX_PEDIDO_ORIGEM { get; set; }

        /// <summary>
        /// Campo que indica se a origem da venda são pedidos feitos fora do ERP ou de dentro do ERP, ou seja, gerados dentro ou fora do ERP. Valores (Domain): 0 - Venda física/Pedido faturado, 1 - Pedido gerado no ERP, 2 - Pedido gerado em outro sistema.
        /// </summary>
        [Column("LX_ATENDIMENTO_ORIGEM", TypeName="tinyint", Order=39)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_ATENDIMENTO_ORIGEM]")]
        public Byte LX_ATENDIMENTO_ORIGEM { get; set; }

        /// <summary>
        /// Data e hora em que o atendimento foi integrado.
        /// </summary>
        [Column("DATA_HORA_INTEGRACAO", TypeName="datetime", Order=40)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_HORA_INTEGRACAO { get; set; }

        /// <summary>
        /// Campo que dentifica se o atendimento deve ou não gerar contas a receber. Campo utilizado para determinar se uma venda tem capacidade de gerar contas a receber no Erp. Trocas de vendas parceladas não geram contas a receber . Normalmente o valor do campo é 1, pois é raro vendas que não geram contas a receber. Quando o campo estiver com o valor igual a 0 o atendimento não movimenta financeiro.
        /// </summary>
        [Column("ATENDIMENTO_GERA", TypeName="bit", Order=41)]
        [Required]
        [Precision(1)]
        public Boolean ATENDIMENTO_GERA { get; set; }

        /// <summary>
        /// Tipo de venda originada do OMS. Valores (Domain): 0 - Venda loja física, 1 - Venda E-Commerce, 2 - Venda Marketplace.
        /// </summary>
        [Column("LX_TIPO_OMS", TypeName="tinyint", Order=42)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_OMS]")]
        public Byte LX_TIPO_OMS { get; set; }

        /// <summary>
        /// Identificador com a integração do OMS com a venda realizada na ERP.
        /// </summary>
        [Column("ID_INTEGRACAO_ZENRATIX", TypeName="varchar", Order=43)]
        [MaxLength(20)]
        public String ID_INTEGRACAO_ZENRATIX { get; set; }

        /// <summary>
        /// Soma dos itens referente a vale-presente omnichannel.
        /// </summary>
        [Column("VALOR_ITENS_VALE_OMNI", TypeName="numeric", Order=44)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_ITENS_VALE_OMNI { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela LJV_CANAL_VENDA_LOJA.
        /// </summary>
        [Column("ID_CANAL_VENDA_LOJA", TypeName="int", Order=45)]
        [Display(Name="Id Ljv Canal Venda Loja")]
        [ForeignKey("LJV_CANAL_VENDA_LOJA")]
        public Int32? ID_CANAL_VENDA_LOJA { get; set; }

        /// <summary>
        /// CNPJ do titular da conta do meio de pagamento.
        /// </summary>
        [Column("CNPJ_INTERMEDIADOR", TypeName="varchar", Order=46)]
        [MaxLength(20)]
        public String CNPJ_INTERMEDIADOR { get; set; }

        /// <summary>
        /// Indica se a devolução é referente a uma venda do OMS.
        /// </summary>
        [Column("INDICA_DEVOLUCAO_OMS", TypeName="bit", Order=47)]
        [Required]
        public Boolean INDICA_DEVOLUCAO_OMS { get; set; }

        /// <summary>
        /// Indica se a venda foi realizada como up sell.
        /// </summary>
        [Column("INDICA_UP_SELL", TypeName="bit", Order=48)]
        [Required]
        public Boolean INDICA_UP_SELL { get; set; }

        /// <summary>
        /// Indica que o atendimento realizado não deve ser considerado como venda(ex: Trocas).
        /// </summary>
        [Column("INDICA_SOMENTE_TROCA", TypeName="bit", Order=49)]
        [Required]
        public Boolean INDICA_SOMENTE_TROCA { get; set; }

        /// <summary>
        /// Campo que armazena o ID atendimento da devolução no caso das trocas (apenas quando INDICA_SOMENTE_TROCA = true).
        /// </summary>
        [Column("ID_ATENDIMENTO_DEVOLUCAO", TypeName="bigint", Order=50)]
        public Int64? ID_ATENDIMENTO_DEVOLUCAO { get; set; }

        /// <summary>
        /// Identificador do atendimento quando origem da venda é mobile.
        /// </summary>
        [Column("IDENTIFICADOR_MOBILE", TypeName="varchar", Order=51)]
        [MaxLength(40)]
        public String IDENTIFICADOR_MOBILE { get; set; }

        // Um Motivo de Cancelamento tem Muitos Atendimentos
        public virtual LJV_MOTIVO_CANCELAMENTO LJV_MOTIVO_CANCELAMENTO { get; set; } // Lazy loading do registro de LJV_MOTIVO_CANCELAMENTO (m:1)

        // Um Motivo de Devolução tem Muitos Atendimentos
        public virtual LJV_MOTIVO_DEVOLUCAO LJV_MOTIVO_DEVOLUCAO { get; set; } // Lazy loading do registro de LJV_MOTIVO_DEVOLUCAO (m:1)

        // Uma Tabela de Preço tem Muitos Atendimentos
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; } // Lazy loading do registro de PRD_TABELA_PRECO (m:1)

        // Uma Filial tem Muitos Atendimentos
        public virtual TBC_FILIAL TBC_FILIAL { get; set; } // Lazy loading do registro de TBC_FILIAL (m:1)

        // Um Grupo Econômico tem Muitos Atendimentos
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; } // Lazy loading do registro de TBC_GRUPO_ECONOMICO (m:1)

        // Uma Loja tem Muitos Atendimentos
        public virtual LJV_LOJA LJV_LOJA { get; set; } // Lazy loading do registro de LJV_LOJA (m:1)

        // Muitos Atendimentos estão em uma mesma operacao de venda
        public virtual LJV_OPERACAO_VENDA LJV_OPERACAO_VENDA { get; set; } // Lazy loading do registro de LJV_OPERACAO_VENDA (m:1)

        // Um Controle de Caixa tem Muitos Atendimentos
        public virtual LJV_CAIXA_CTRL LJV_CAIXA_CTRL { get; set; } // Lazy loading do registro de LJV_CAIXA_CTRL (m:1)

        // Muitos Atendimentos estão em uma mesma operacao do ECF
        public virtual LJV_ECF_OPERACAO LJV_ECF_OPERACAO { get; set; } // Lazy loading do registro de LJV_ECF_OPERACAO (m:1)

        // Um Registro do Crm PFJ tem Muitos Atendimentos
        public virtual CRM_PFJ CRM_PFJ { get; set; } // Lazy loading do registro de CRM_PFJ (m:1)

        // Um Atendimento possui somente uma carga
        public virtual CRM_CARGA_LOJA_VENDA CRM_CARGA_LOJA_VENDA { get; set; } // Lazy loading do registro de CRM_CARGA_LOJA_VENDA (m:1)

        // Muitos Atendimentos estão em um mesmo canal de venda
        public virtual LJV_CANAL_VENDA_LOJA LJV_CANAL_VENDA_LOJA { get; set; } // Lazy loading do registro de LJV_CANAL_VENDA_LOJA (m:1)



        // Um Atendimento tem Muitas ações de promoção
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_ACAO_PROMOCAO> LJV_ATENDIMENTO_ACAO_PROMOCAO_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_ACAO_PROMOCAO (1:m)

        // Um Atendimento tem Muitos atributos
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_ATRIBUTO> LJV_ATENDIMENTO_ATRIBUTO_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_ATRIBUTO (1:m)

        // Um Atendimento tem Muitos descontos
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_DESCONTO> LJV_ATENDIMENTO_DESCONTO_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_DESCONTO (1:m)

        // Um Atendimento tem Muitos documentos fiscais
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_DOC_FISCAL> LJV_ATENDIMENTO_DOC_FISCAL_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_DOC_FISCAL (1:m)

        // Um Atendimento tem Muitas entregas
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_ENTREGA> LJV_ATENDIMENTO_ENTREGA_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_ENTREGA (1:m)

        // Um Atendimento tem Muitos registros de fidelidade
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_FIDELIDADE> LJV_ATENDIMENTO_FIDELIDADE_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_FIDELIDADE (1:m)

        // Um Atendimento tem Muitos itens
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_ITEM (1:m)

        // Um Atendimento tem Muitos itens de troca e devolução
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO> LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO (1:m)

        // Um Atendimento tem Muitos pagamentos
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_PGTO (1:m)

        // Um Atendimento tem Muitos vendedores
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_VENDEDOR> LJV_ATENDIMENTO_VENDEDOR_LISTA { get; set; } // Lazy loading da lista de LJV_ATENDIMENTO_VENDEDOR (1:m)

        // Um Atendimento tem Muitas transações de gift card
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_GIFT_CARD_TRANSACAO> LJV_GIFT_CARD_TRANSACAO_LISTA { get; set; } // Lazy loading da lista de LJV_GIFT_CARD_TRANSACAO (1:m)

        // Um Atendimento tem Muitas integrações fiscais
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_INTEGRACAO_FISCAL> LJV_INTEGRACAO_FISCAL_LISTA { get; set; } // Lazy loading da lista de LJV_INTEGRACAO_FISCAL (1:m)

        // Um Atendimento tem Muitos registros de tef log
        [InverseProperty("LJV_ATENDIMENTO")]
        public virtual ICollection<LJV_TEF_LOG> LJV_TEF_LOG_LISTA { get; set; } // Lazy loading da lista de LJV_TEF_LOG (1:m)

    }

    /// <summary>
    /// Classe de mapeamento para SQL Server.
    /// </summary>
    public class LJV_ATENDIMENTOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO> {
        /// <summary>
        /// Sets the decimal precision and scale for every money and quantity column of
        /// LJV_ATENDIMENTO. In Entity Framework 6, fluent configuration takes precedence over data
        /// annotations, so these values are the ones used when a property also carries Precision
        /// and Scale attributes, and the two must be kept in step. Quantities use (10, 3), so the
        /// largest value is 9,999,999.999. Amounts use (14, 2), so the largest value is
        /// 999,999,999,999.99. A value with more integer digits than that is rejected by the
        /// database when saved. The columns keep only the declared number of decimal places, so an
        /// amount such as 10.555 is not stored with its third decimal. IsOptional matches the
        /// nullable Decimal? properties, which lets a null value be saved as NULL. A new decimal
        /// column added to the entity needs its own line here.
        /// </summary>
        public LJV_ATENDIMENTOConfiguration() {

            // Valor numérico com até 10 dígitos e até 3 casas decimais.
            Property(p => p.QTDE_MERCADORIA_SERVICO).HasPrecision(10, 3).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_MERCADORIA_SERVICO).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_DESCONTO_SUBTOTAL).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_ACRESCIMO_SUBTOTAL).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_DESCONTO_ITENS).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_CUPOM_FISCAL).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_ITENS_RECEBIMENTO).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_ITENS_PEDIDO).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_IMPOSTO_AGREGADO).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();

            // Valor numérico com até 14 dígitos e até 2 casas decimais.
            Property(p => p.VALOR_ITENS_VALE_OMNI).HasPrecision(14, 2).IsOptional();

        }
    }
}
