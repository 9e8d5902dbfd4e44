/*
 * Maps one store row of table LJV_LOJA in schema LX_LJV to an Entity Framework entity; the Table,
 * Column, Key, MaxLength and related attributes fix each property's column name, order, SQL type
 * and length, and ID_LOJA is the key, filled in by the database as an identity value on insert.
 * Scalar id properties carry ForeignKey attributes that name the navigation property they load, so
 * each id and its reference describe one relationship; nullable ids make that relationship
 * optional, while Required non-nullable ids make it mandatory. The collection properties at the
 * end are the other side of relationships declared on dependent types, each paired through
 * InverseProperty with the navigation on that type that points back here.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Classe de documentaÃ§Ã£o do campo LJV_LOJA
    /// </summary>
    [Audit(AuditType.Persistent)]
    [Table("LJV_LOJA", Schema = "LX_LJV")]
    public class LJV_LOJA : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO - Sem documentaÃ§Ã£o
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// ID_LOJA - Loja - Id Loja
        /// </summary>
        [Key]
        [Column("ID_LOJA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_LOJA { get; set; }

        /// <summary>
        /// ID_GPECON - Loja - Id Grupo EconÃ´mico
        /// </summary>
        [Column("ID_GPECON", Order = 2, TypeName = "int")]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Required]
        [Precision(10)]
        public Int32 ID_GPECON { get; set; }

        /// <summary>
        /// ID_FILIAL_PFJ - Loja - Id Filial
        /// </summary>
        [Column("ID_FILIAL_PFJ", Order = 3, TypeName = "int")]
        [ForeignKey("TBC_FILIAL")]
        [Required]
        [Precision(10)]
        public Int32 ID_FILIAL_PFJ { get; set; }

        /// <summary>
        /// COD_LOJA - Loja - CÃ³digo da Loja
        /// </summary>
        [Column("COD_LOJA", Order = 4, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public String COD_LOJA { get; set; }

        /// <summary>
        /// DESC_LOJA - Loja - DescriÃ§Ã£o
        /// </summary>
        [Column("DESC_LOJA", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public String DESC_LOJA { get; set; }

        /// <summary>
        /// ID_BANDEIRA_REDE - Loja - Id Rede
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 6, TypeName = "int")]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public Nullable<Int32> ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// ID_REGIAO_COMERCIAL - Loja - Id RegiÃ£o Comercial
        /// </summary>
        [Column("ID_REGIAO_COMERCIAL", Order = 7, TypeName = "int")]
        [ForeignKey("TBC_REGIAO_COMERCIAL")]
        [Precision(10)]
        public Nullable<Int32> ID_REGIAO_COMERCIAL { get; set; }

        /// <summary>
        /// Loja - Id Loja Canal Venda
        /// </summary>
        [Column("ID_LJV_CANAL_VENDA", Order = 8, TypeName = "int")]
        [ForeignKey("LJV_CANAL_VENDA")]
        [Required]
        [Display(Name = "Id Ljv Canal Venda")]
        public Int32 ID_LJV_CANAL_VENDA { get; set; }

        /// <summary>
        /// ID_CEP - Loja - Id Cep Ã“rgÃ£o PFJ
        /// </summary>
        [Column("ID_CEP", Order = 9, TypeName = "int")]
        [ForeignKey("GEO_CEP")]
        public Nullable<Int32> ID_CEP { get; set; }

        /// <summary>
        /// AREA_M2 - Loja - Ãrea em MÂ²
        /// </summary>
        [Column("AREA_M2", Order = 10, TypeName = "int")]
        [Precision(10)]
        public Nullable<Int32> AREA_M2 { get; set; }

        /// <summary>
        /// FATOR_P - Loja - Part Time
        /// </summary>
        [Column("FATOR_P", Order = 11, TypeName = "tinyint")]
        [Precision(3)]
        public Nullable<Byte> FATOR_P { get; set; }

        /// <summary>
        /// FATOR_Q - Loja - PolÃ­tica Regional
        /// </summary>
        [Column("FATOR_Q", Order = 12, TypeName = "tinyint")]
        [Precision(3)]
        public Nullable<Byte> FATOR_Q { get; set; }

        /// <summary>
        /// FATOR_F - Loja - Fluxo
        /// </summary>
        [Column("FATOR_F", Order = 13, TypeName = "tinyint")]
        [Precision(3)]
        public Nullable<Byte> FATOR_F { get; set; }

        /// <summary>
        /// FATOR_S - Loja - Facilidade de Estacionamento
        /// </summary>
        [Column("FATOR_S", Order = 14, TypeName = "tinyint")]
        [Precision(3)]
        public Nullable<Byte> FATOR_S { get; set; }

        /// <summary>
        /// FATOR_W - Loja - Desenho da Loja
        /// </summary>
        [Column("FATOR_W", Order = 15, TypeName = "tinyint")]
        [Precision(3)]
        public Nullable<Byte> FATOR_W { get; set; }

        /// <summary>
        /// Loja - Potencial EconÃ´mico
        /// </summary>
        [Column("FATOR_E", Order = 16, TypeName = "tinyint")]
        [Display(Name = "Potencial Econômico")]
        [Precision(3)]
        public Nullable<Byte> FATOR_E { get; set; }

        /// <summary>
        /// DATA_ABERTURA - Loja - Data Abertura
        /// </summary>
        [Column("DATA_ABERTURA", Order = 17, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> DATA_ABERTURA { get; set; }

        /// <summary>
        /// DATA_FECHAMENTO - Loja - Data Fechamento
        /// </summary>
        [Column("DATA_FECHAMENTO", Order = 18, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> DATA_FECHAMENTO { get; set; }

        /// <summary>
        /// INDICA_SOMENTE_CRM - Loja - Somente para Shopping
        /// </summary>
        [Column("INDICA_SOMENTE_CRM", Order = 19, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public Boolean INDICA_SOMENTE_CRM { get; set; }

        /// <summary>
        /// Indica a filial se esta movimentando.
        /// </summary>
        [Column("INATIVO", Order = 20, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }

        /// <summary>
        /// DATA_INATIVACAO - Loja - Data InativaÃ§Ã£o
        /// </summary>
        [Column("DATA_INATIVACAO", Order = 21, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> DATA_INATIVACAO { get; set; }

        /// <summary>
        /// DATA_REATIVACAO - Loja - Data ReativaÃ§Ã£o
        /// </summary>
        [Column("DATA_REATIVACAO", Order = 22, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> DATA_REATIVACAO { get; set; }

        /// <summary>
        /// DATA_CADASTRO - Loja - Data do Cadastro na Base
        /// </summary>
        [Column("DATA_CADASTRO", Order = 23, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_CADASTRO { get; set; }

        /// <summary>
        /// DATA_ATUALIZACAO - Loja - Data da Ãšltima AtualizaÃ§Ã£o no Registro
        /// </summary>
        [Column("DATA_ATUALIZACAO", Order = 24, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATUALIZACAO { get; set; }

        /// <summary>
        /// INDICA_FRANQUIA - Loja - Loja de Franquia
        /// </summary>
        [Column("INDICA_FRANQUIA", Order = 25, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public Boolean INDICA_FRANQUIA { get; set; }

        /// <summary>
        /// INDICA_ECOMMERCE - Loja - Loja de E-commerce
        /// </summary>
        [Column("INDICA_ECOMMERCE", Order = 26, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public Boolean INDICA_ECOMMERCE { get; set; }

        /// <summary>
        /// CEP - Loja - CÃ³digo Postal do EndereÃ§o
        /// </summary>
        [Column("CEP", Order = 27, TypeName = "varchar")]
        [MaxLength(9)]
        public String CEP { get; set; }

        /// <summary>
        /// LATITUDE - Loja - Latitude de LocalizaÃ§Ã£o
        /// </summary>
        [Column("LATITUDE", Order = 28, TypeName = "numeric")]
        [Precision(8)]
        [Scale(5)]
        public Nullable<Decimal> LATITUDE { get; set; }

        /// <summary>
        /// LONGITUDE - Loja - Longitude de LocalizaÃ§Ã£o
        /// </summary>
        [Column("LONGITUDE", Order = 29, TypeName = "numeric")]
        [Precision(8)]
        [Scale(5)]
        public Nullable<Decimal> LONGITUDE { get; set; }

        /// <summary>
        /// TIPO_LOGRADOURO - Loja - Tipo de LogradouroÃ§
        /// </summary>
        [Column("TIPO_LOGRADOURO", Order = 30, TypeName = "varchar")]
        [MaxLength(10)]
        public String TIPO_LOGRADOURO { get; set; }

        /// <summary>
        /// LOGRADOURO - Loja - LogradouroÃ§
        /// </summary>
        [Column("LOGRADOURO", Order = 31, TypeName = "varchar")]
        [MaxLength(200)]
        public String LOGRADOURO { get; set; }

        /// <summary>
        /// NUMERO - Loja - NÃºmero
        /// </summary>
        [Column("NUMERO", Order = 32, TypeName = "varchar")]
        [MaxLength(10)]
        public String NUMERO { get; set; }

        /// <summary>
        /// COMPLEMENTO - Loja - Complemento
        /// </summary>
        [Column("COMPLEMENTO", Order = 33, TypeName = "varchar")]
        [MaxLength(100)]
        public String COMPLEMENTO { get; set; }

        /// <summary>
        /// BAIRRO - Loja - Bairro
        /// </summary>
        [Column("BAIRRO", Order = 34, TypeName = "varchar")]
        [MaxLength(100)]
        public String BAIRRO { get; set; }

        /// <summary>
        /// CIDADE - Loja - Cidade
        /// </summary>
        [Column("CIDADE", Order = 35, TypeName = "varchar")]
        [MaxLength(100)]
        public String CIDADE { get; set; }

        /// <summary>
        /// DESC_UF - Loja - Estado
        /// </summary>
        [Column("DESC_UF", Order = 36, TypeName = "char")]
        [MaxLength(2)]
        public String DESC_UF { get; set; }

        /// <summary>
        /// DESC_PAIS - Loja - PaÃ­s
        /// </summary>
        [Column("DESC_PAIS", Order = 37, TypeName = "varchar")]
        [MaxLength(40)]
        public String DESC_PAIS { get; set; }

        /// <summary>
        /// DDD - Loja - DDD do Telefone Principal
        /// </summary>
        [Column("DDD", Order = 38, TypeName = "varchar")]
        [MaxLength(5)]
        public String DDD { get; set; }

        /// <summary>
        /// TELEFONE - Loja - Telefone Principal
        /// </summary>
        [Column("TELEFONE", Order = 39, TypeName = "varchar")]
        [MaxLength(20)]
        public String TELEFONE { get; set; }

        /// <summary>
        /// ENDERECO_IP - IP da MÃ¡quina Obtendo a Senha no Sistema WEB
        /// </summary>
        [Column("ENDERECO_IP", Order = 40, TypeName = "varchar")]
        [MaxLength(40)]
        public String ENDERECO_IP { get; set; }

        /// <summary>
        /// Loja - Id Loja Agrupamento Sortimento
        /// </summary>
        [Column("ID_AGRUPAMENTO_SORTIMENTO", Order = 41, TypeName = "int")]
        [ForeignKey("AGRUPAMENTO_SORTIMENTO")]
        [Display(Name = "Agrupamento Sortimento")]
        public Nullable<Int32> ID_AGRUPAMENTO_SORTIMENTO { get; set; }

        /// <summary>
        /// Loja - Id Loja Agrupamento Comercial
        /// </summary>
        [Column("ID_AGRUPAMENTO_COMERCIAL", Order = 42, TypeName = "int")]
        [ForeignKey("AGRUPAMENTO_COMERCIAL")]
        [Display(Name = "Agrupamento Comercial")]
        public Nullable<Int32> ID_AGRUPAMENTO_COMERCIAL { get; set; }

        /// <summary>
        /// ID_TAB_PRECO_COMPRA - Loja - Id Tabela de PreÃ§o de Compra
        /// </summary>
        [Column("ID_TAB_PRECO_COMPRA", Order = 43, TypeName = "int")]
        [ForeignKey("PRD_TABELA_PRECO")]
        [Precision(10)]
        public Nullable<Int32> ID_TAB_PRECO_COMPRA { get; set; }

        /// <summary>
        /// ID_STK_DEPOSITO - Loja - DepÃ³sito Principal
        /// </summary>
        [Column("ID_STK_DEPOSITO", Order = 44, TypeName = "int")]
        [ForeignKey("STK_DEPOSITO")]
        [Precision(10)]
        public Nullable<Int32> ID_STK_DEPOSITO { get; set; }

        /// <summary>
        /// ID_OPERACAO_FINALIDADE_PRINCIPAL - Loja - Id OperaÃ§Ã£o Finalidade Principal
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE_PRINCIPAL", Order = 46, TypeName = "int")]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
        public Nullable<Int32> ID_OPERACAO_FINALIDADE_PRINCIPAL { get; set; }

        /// <summary>
        /// ID_CONDICAO_PAGAMENTO_PEDIDO_COMPRA - Loja - Id CondiÃ§Ã£o de Pagamento Principal do Pedido de Compra
        /// </summary>
        [Column("ID_CONDICAO_PAGAMENTO_PEDIDO_COMPRA", Order = 47, TypeName = "int")]
        [ForeignKey("LNF_CONDICAO_PAGAMENTO")]
        [Precision(10)]
        public Nullable<Int32> ID_CONDICAO_PAGAMENTO_PEDIDO_COMPRA { get; set; }

        /// <summary>
        /// Filled from ID_BANDEIRA_REDE, which is nullable, so this reference is optional and stays
        /// null for a row whose id is null; being virtual, it can be loaded on first access when
        /// the context has lazy-loading proxies enabled, or through an explicit Include otherwise.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
        /// <summary>
        /// Bound to the required ID_GPECON, so every saved store must point at an existing economic
        /// group row; setting this reference and the id to different groups gives two conflicting
        /// values for one relationship.
        /// </summary>
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        /// <summary>
        /// Loaded through ID_FILIAL_PFJ, a Required int, so this relationship is mandatory; an id
        /// of 0 on a new row passes the Required check for a value type, yet will not match a
        /// branch when saved.
        /// </summary>
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        /// <summary>
        /// Optional relationship through the nullable ID_REGIAO_COMERCIAL; null id means no
        /// commercial region and leaves this reference null.
        /// </summary>
        public virtual TBC_REGIAO_COMERCIAL TBC_REGIAO_COMERCIAL { get; set; }
        /// <summary>
        /// Resolved by ID_LJV_CANAL_VENDA, which is Required and non-nullable, so each store row
        /// must reference a sales channel row.
        /// </summary>
        public virtual LJV_CANAL_VENDA LJV_CANAL_VENDA { get; set; }
        /// <summary>
        /// The store's main deposit, through ID_STK_DEPOSITO. The same STK_DEPOSITO type also
        /// points back to stores through its own LJV_LOJA navigation (see STK_DEPOSITO_LISTA
        /// below); the ForeignKey on ID_STK_DEPOSITO and the InverseProperty on that collection
        /// keep the two relationships apart, and dropping either attribute leaves Entity Framework
        /// without a way to tell which property pairs with which.
        /// </summary>
        public virtual STK_DEPOSITO STK_DEPOSITO { get; set; }
        /// <summary>
        /// Loaded through the nullable ID_CEP; the CEP string column further up is stored on its
        /// own, and nothing in this class keeps it in step with this reference.
        /// </summary>
        public virtual GEO_CEP GEO_CEP { get; set; }
        /// <summary>
        /// Same target type as AGRUPAMENTO_COMERCIAL below; each is tied to its own id column
        /// (ID_AGRUPAMENTO_SORTIMENTO here) only by the ForeignKey attribute naming it, so renaming
        /// either navigation must be matched in the attribute string or the mapping breaks.
        /// </summary>
        public virtual LJV_LOJA_AGRUPAMENTO AGRUPAMENTO_SORTIMENTO { get; set; }
        /// <summary>
        /// Second reference to LJV_LOJA_AGRUPAMENTO, bound through ID_AGRUPAMENTO_COMERCIAL;
        /// optional because that id is nullable.
        /// </summary>
        public virtual LJV_LOJA_AGRUPAMENTO AGRUPAMENTO_COMERCIAL { get; set; }
        /// <summary>
        /// Loaded from ID_TAB_PRECO_COMPRA, whose column name does not match this navigation's
        /// name, so the ForeignKey attribute on the id is the only link between them; it is a
        /// different relationship from PRD_TABELA_PRECO_LOJA_LISTA further down.
        /// </summary>
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }
        /// <summary>
        /// Loaded through ID_OPERACAO_FINALIDADE_PRINCIPAL; optional, since that id is nullable.
        /// </summary>
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
        /// <summary>
        /// Loaded through ID_CONDICAO_PAGAMENTO_PEDIDO_COMPRA; kept separate from
        /// LNF_CONDICAO_PAGAMENTO_FILTRO_LISTA, which is paired with the LJV_LOJA navigation on the
        /// filter type instead.
        /// </summary>
        public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        /// <summary>
        /// Collections from here on are not initialized anywhere in this class, so on an instance
        /// built with new they are null until assigned or loaded; code adding children to a new
        /// store must create the collection first. The string in each InverseProperty must match
        /// the name of the navigation on the child type that points back to LJV_LOJA.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<CRM_CAMPANHA_ACAO_LIMITADOR> CRM_CAMPANHA_ACAO_LIMITADOR_LISTA { get; set; }
        /// <summary>
        /// Rows of CRM_CARGA_LOJA_VENDA whose LJV_LOJA navigation references this store; loading
        /// this list on a store with many sales rows can pull a large set into memory.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA> CRM_CARGA_LOJA_VENDA_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<CRM_CARTEIRA> CRM_CARTEIRA_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<CRM_DATAS_EVENTO_CALENDARIO> CRM_DATAS_EVENTO_CALENDARIO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<CRM_FID_PEDIDO_RESGATE_BRINDE> CRM_FID_PEDIDO_RESGATE_BRINDE_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<CRM_FID_PROGRAMA_FILIAL> CRM_FID_PROGRAMA_FILIAL_LISTA { get; set; }
        /// <summary>
        /// Children paired through the LJV_LOJA navigation on CRM_PFJ; when that navigation is
        /// optional, such rows may exist without a store and so are not listed here.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<CRM_PFJ> CRM_PFJ_LISTA { get; set; }
        /// <summary>
        /// Paired with the LJV_LOJA navigation on GALRALIO_PEDIDO; the lot and requisition lists
        /// below follow the same pattern for their own types.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<GALRALIO_PEDIDO> GALRALIO_PEDIDO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<GALRALIO_PEDIDO_LOTE> GALRALIO_PEDIDO_LOTE_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<GALRALIO_REQUISICAO> GALRALIO_REQUISICAO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJ_ETL_PROCESSO_CALCULA_ESTOQUE> LJ_ETL_PROCESSO_CALCULA_ESTOQUE_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_ADM_CARTAO_TARIFA> LJV_ADM_CARTAO_TARIFA_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_ATENDIMENTO> LJV_ATENDIMENTO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_ATENDIMENTO_PENDENTE> LJV_ATENDIMENTO_PENDENTE_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> LJV_CANAL_VENDA_LOJA_AUTORIZACAO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_COMISSAO_PERIODO_LOJA> LJV_COMISSAO_PERIODO_LOJA_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_BASE> LJV_COMISSAO_REGRA_BASE_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_OPERACAO> LJV_COMISSAO_REGRA_OPERACAO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> LJV_COMISSAO_REGRA_PRODUTO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PROMOCAO> LJV_COMISSAO_REGRA_PROMOCAO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_COMISSAO_REGRA_TIPO_PGTO> LJV_COMISSAO_REGRA_TIPO_PGTO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA> LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA_LISTA { get; set; }
        /// <summary>
        /// LJV_CTRL rows that reference this store through their LJV_LOJA navigation.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_CTRL> LJV_CTRL_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_ECF> LJV_ECF_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_GIFT_CARD_PARCEIRO_ACESSO> LJV_GIFT_CARD_PARCEIRO_ACESSO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_GIFT_CARD_TRANSACAO> LJV_GIFT_CARD_TRANSACAO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_LANCAMENTO_TIPO_LOJA> LJV_LANCAMENTO_TIPO_LOJA_LISTA { get; set; }
        /// <summary>
        /// Attribute rows attached to this store; whether removing a store cascades to them is set
        /// by the relationship configuration, not by this property.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_LOJA_ATRIBUTO> LJV_LOJA_ATRIBUTO_LISTA { get; set; }
        /// <summary>
        /// Opening-hours rows linked through LJV_LOJA on LJV_LOJA_HORARIO.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_LOJA_HORARIO> LJV_LOJA_HORARIO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_LOJA_TRANSF_FILIAL> LJV_LOJA_TRANSF_FILIAL_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_LOTE_BANCO_LOJA_ARQUIVO> LJV_LOTE_BANCO_LOJA_ARQUIVO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_META_PERIODO> LJV_META_PERIODO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_META_VALOR> LJV_META_VALOR_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_OPERACAO_VENDA_LOJA> LJV_OPERACAO_VENDA_LOJA_LISTA { get; set; }
        /// <summary>
        /// Orders whose LJV_LOJA navigation points here; like every list in this class it reflects
        /// only rows loaded into the context, or all of them after a full load.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_PEDIDO> LJV_PEDIDO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_REGRA_FISCAL_SKU> LJV_REGRA_FISCAL_SKU_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_GPECON> LJV_ZENRATIX_TENANT_GPECON_LISTA { get; set; }
        /// <summary>
        /// Terminals linked to this store through their own LJV_LOJA navigation.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_TERMINAL> LJV_TERMINAL_LISTA { get; set; }
        /// <summary>
        /// LJV_VENDEDOR and LJV_VENDEDOR_LOJA are different child types, each with its own LJV_LOJA
        /// navigation, so a seller can appear through either list independently.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_VENDEDOR> LJV_VENDEDOR_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_VENDEDOR_LOJA> LJV_VENDEDOR_LOJA_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LNF_CONDICAO_PAGAMENTO_FILTRO> LNF_CONDICAO_PAGAMENTO_FILTRO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<PRD_REMARCACAO_FILIAL> PRD_REMARCACAO_FILIAL_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<PRD_REMARCACAO> PRD_REMARCACAO_LISTA { get; set; }
        /// <summary>
        /// SKU-per-store rows paired through LJV_LOJA on PRD_SKU_LOJA.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<PRD_SKU_LOJA> PRD_SKU_LOJA_LISTA { get; set; }
        /// <summary>
        /// Price history rows are a distinct type from the current prices in PRD_SKU_PRECO_LISTA
        /// below; each list pairs with the LJV_LOJA navigation on its own type.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<PRD_SKU_PRECO_HISTORICO> PRD_SKU_PRECO_HISTORICO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<PRD_SKU_PRECO> PRD_SKU_PRECO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<PRD_TABELA_PRECO_LOJA> PRD_TABELA_PRECO_LOJA_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<PRM_PROMOCAO_CUPOM_CODIGO> PRM_PROMOCAO_CUPOM_CODIGO_LISTA { get; set; }
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_LOJA> PRM_PROMOCAO_FILTRO_LOJA_LISTA { get; set; }
        /// <summary>
        /// Deposits whose LJV_LOJA navigation points to this store; this is the reverse side of a
        /// different relationship from the single STK_DEPOSITO reference above, and this
        /// InverseProperty is what keeps the two from being merged.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<STK_DEPOSITO> STK_DEPOSITO_LISTA { get; set; }
        /// <summary>
        /// STK_LOJA_SORTIMENTO_FILTRO_LOJA references this table twice; this collection holds the
        /// rows whose LOJA_ESPELHO navigation points here, while the next one holds rows whose
        /// LJV_LOJA navigation does, and swapping the InverseProperty strings would swap which rows
        /// each list returns.
        /// </summary>
        [InverseProperty("LOJA_ESPELHO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_LOJA> LOJA_ESPELHO_TARGET { get; set; }
        /// <summary>
        /// Filter rows linked through their LJV_LOJA navigation, as opposed to LOJA_ESPELHO above;
        /// a single row can appear in both lists when both its references point to the same store.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_LOJA> STK_LOJA_SORTIMENTO_FILTRO_LOJA_LISTA { get; set; }
        /// <summary>
        /// STK_LOJA_SORTIMENTO_SKU also has two references to this table; this collection follows
        /// its LJV_LOJA navigation.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_SKU> STK_LOJA_SORTIMENTO_SKU_LISTA { get; set; }
        /// <summary>
        /// Same child type as the previous list, paired with its LJV_LOJA1 navigation instead;
        /// without distinct InverseProperty names Entity Framework could not decide which of the
        /// two references each collection mirrors.
        /// </summary>
        [InverseProperty("LJV_LOJA1")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_SKU> STK_LOJA_SORTIMENTO_SKU_LISTA1 { get; set; }
        /// <summary>
        /// Rows of STK_ROMANEIO_AJUSTE_INTEGRACAO linked through their LJV_LOJA navigation.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE_INTEGRACAO> STK_ROMANEIO_AJUSTE_INTEGRACAO_LISTA { get; set; }
        /// <summary>
        /// STK_ROMANEIO rows whose LJV_LOJA navigation points to this store; the next list covers
        /// the same type through LJV_LOJA1.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<STK_ROMANEIO> STK_ROMANEIO_LISTA { get; set; }
        /// <summary>
        /// Second collection of STK_ROMANEIO, paired with its LJV_LOJA1 navigation; a document
        /// whose LJV_LOJA and LJV_LOJA1 both reference this store shows up in both lists.
        /// </summary>
        [InverseProperty("LJV_LOJA1")]
        public virtual ICollection<STK_ROMANEIO> STK_ROMANEIO_LISTA1 { get; set; }
        /// <summary>
        /// External lot balance rows linked through LJV_LOJA on STK_SALDO_LOTE_EXTERNO; the last of
        /// the inverse collections, all of which follow the same null-until-loaded rule noted
        /// above.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<STK_SALDO_LOTE_EXTERNO> STK_SALDO_LOTE_EXTERNO_LISTA { get; set; }
    }
}
