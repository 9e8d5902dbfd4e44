using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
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
        [Display(Name = "Agrupamento Sortimento")]
        public Nullable<Int32> ID_AGRUPAMENTO_SORTIMENTO { get; set; }

        /// <summary>
        /// Loja - Id Loja Agrupamento Comercial
        /// </summary>
        [Column("ID_AGRUPAMENTO_COMERCIAL", Order = 42, TypeName = "int")]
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
        public Nullable<Int32> ID_OPERACAO_FINALIDADE_PRINCIPAL { get; set; }

        /// <summary>
        /// ID_CONDICAO_PAGAMENTO_PEDIDO_COMPRA - Loja - Id CondiÃ§Ã£o de Pagamento Principal do Pedido de Compra
        /// </summary>
        [Column("ID_CONDICAO_PAGAMENTO_PEDIDO_COMPRA", Order = 47, TypeName = "int")]
        [ForeignKey("LNF_CONDICAO_PAGAMENTO")]
        [Precision(10)]
        public Nullable<Int32> ID_CONDICAO_PAGAMENTO_PEDIDO_COMPRA { get; set; }

        /// <summary>
        /// Each reference navigation here is paired with a key property through a ForeignKey
        /// attribute that names it. Renaming a navigation without updating that string breaks the
        /// mapping. The navigations are virtual so Entity Framework can substitute lazy-loading
        /// proxies. Removing virtual means related rows load only through an explicit Include or
        /// Load. A reference whose key is nullable may be null even when loaded: TBC_BANDEIRA_REDE,
        /// TBC_REGIAO_COMERCIAL, STK_DEPOSITO, GEO_CEP, both agrupamentos, PRD_TABELA_PRECO,
        /// LCF_OPERACAO_FINALIDADE and LNF_CONDICAO_PAGAMENTO.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
        /// <summary>
        /// ID_GPECON is a required int, so a saved store always carries a group key. Setting this
        /// navigation to an object with a different ID overrides the scalar value when changes are
        /// detected.
        /// </summary>
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        /// <summary>
        /// ID_FILIAL_PFJ is required, so every store belongs to exactly one filial row.
        /// </summary>
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        public virtual TBC_REGIAO_COMERCIAL TBC_REGIAO_COMERCIAL { get; set; }
        /// <summary>
        /// ID_LJV_CANAL_VENDA is required and non-nullable. A new store therefore needs a valid
        /// sales channel key, or the insert fails on the database constraint.
        /// </summary>
        public virtual LJV_CANAL_VENDA LJV_CANAL_VENDA { get; set; }
        /// <summary>
        /// This single STK_DEPOSITO is the one chosen by ID_STK_DEPOSITO. It is separate from
        /// STK_DEPOSITO_LISTA, which holds every deposit whose own LJV_LOJA link points here. A
        /// store's main deposit need not appear in that list unless that deposit's own link also
        /// points back to this store.
        /// </summary>
        public virtual STK_DEPOSITO STK_DEPOSITO { get; set; }
        /// <summary>
        /// GEO_CEP is linked by the integer ID_CEP. The text column CEP is stored separately and is
        /// not tied to this navigation, so the two can disagree.
        /// </summary>
        public virtual GEO_CEP GEO_CEP { get; set; }
        /// <summary>
        /// The navigation is named after its type, PRD_TABELA_PRECO, but its key column is
        /// ID_TAB_PRECO_COMPRA, joined through ForeignKey("PRD_TABELA_PRECO"). Adding a second
        /// price table reference would need a differently named navigation and a matching
        /// ForeignKey string.
        /// </summary>
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }
        public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        /// <summary>
        /// This list holds the deposits whose LJV_LOJA navigation points to this store. It is
        /// independent of the single STK_DEPOSITO chosen above through ID_STK_DEPOSITO.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<STK_DEPOSITO> STK_DEPOSITO_LISTA { get; set; }
    }
}
