/*
 * Maps several tables in the LX_PRD and LX_LJV schemas to Entity Framework 6 code-first entities.
 * Data annotations set the table, schema, column name, SQL type and order, the keys, and which
 * scalar property backs each foreign-key navigation. The first four entities each have an
 * EntityTypeConfiguration class, and only the price-history one adds settings: it fixes decimal
 * precision through HasPrecision. Navigation properties are virtual, so a context with proxies and
 * lazy loading enabled can load related rows on first access. The classes hold no logic; all reads
 * and writes go through a DbContext.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Price record keyed by a database-generated bigint. Its ForeignKey attributes name the
    /// navigation properties declared at the end of the class, which ties each scalar id to its
    /// related entity.
    /// </summary>
    [Audit(AuditType.OldNew)]
    [System.ComponentModel.DataAnnotations.Schema.Table("PRD_SKU_PRECO_HISTORICO", Schema = "LX_PRD")]
    public class PRD_SKU_PRECO_HISTORICO : IBeltaro
    {


        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; } //int

        /// <summary>
        /// Identity key: the value stays 0 while the entity is only added, and EF reads the
        /// generated value back into this property after SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_SKU_PRECO_HISTORICO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Prd Sku Preco Historico")]
        public Int64 ID_SKU_PRECO_HISTORICO { get; set; } //bigint

        [Column("ID_TAB_PRECO", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("PRD_TABELA_PRECO")]
        [Precision(10)]

        public Int32 ID_TAB_PRECO { get; set; } //int

        /// <summary>
        /// Non-nullable int, so EF treats the TBC_FILIAL relationship as required; the same holds
        /// for every non-nullable id in this class.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]

        public Int32 ID_FILIAL_PFJ { get; set; } //int

        /// <summary>
        /// Nullable, so the LJV_LOJA relationship is optional; null stores no store reference and
        /// leaves LJV_LOJA null.
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 4)]
        [ForeignKey("LJV_LOJA")]

        public Int32? ID_LOJA { get; set; } //int

        [Column("ID_ARTIGO", TypeName = "int", Order = 5)]
        [Required]
        [ForeignKey("PRD_ARTIGO")]
        [Precision(10)]

        public Int32 ID_ARTIGO { get; set; } //int

        /// <summary>
        /// ID_SKU and ID_SKU_MENOR both point at PRD_SKU_PRODUTO. The ForeignKey names are what let
        /// EF pair each column with its own navigation, PRD_SKU_PRODUTO or SKU_MENOR_S, instead of
        /// failing to tell two same-typed relationships apart.
        /// </summary>
        [Column("ID_SKU", TypeName = "int", Order = 6)]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]

        public Int32 ID_SKU { get; set; } //int

        [Column("ID_SKU_MENOR", TypeName = "int", Order = 7)]
        [Required]
        [ForeignKey("SKU_MENOR_S")]
        [Precision(10)]

        public Int32 ID_SKU_MENOR { get; set; } //int

        /// <summary>
        /// These Precision and Scale attributes agree with the fluent HasPrecision(15, 3) in the
        /// configuration class, and the fluent call is what EF applies to the column.
        /// </summary>
        [Column("PRECO", TypeName = "numeric", Order = 8)]
        [Required]
        [Precision(15)]
        [Scale(3)]

        public Decimal PRECO { get; set; } //numeric

        [Column("PRECO_ORIGINAL", TypeName = "numeric", Order = 9)]
        [Required]
        [Precision(15)]
        [Scale(3)]

        public Decimal PRECO_ORIGINAL { get; set; } //numeric

        /// <summary>
        /// Precision 8 with scale 5 leaves three digits before the decimal point, so values range
        /// up to 999.99999.
        /// </summary>
        [Column("LIMITE_DESCONTO", TypeName = "numeric", Order = 10)]
        [Required]
        [Precision(8)]
        [Scale(5)]

        public Decimal LIMITE_DESCONTO { get; set; } //numeric

        /// <summary>
        /// The column type is date, so only the day is kept: a DateTime of 14:30 on some day reads
        /// back as midnight of that day.
        /// </summary>
        [Column("DATA_SKU_PRECO", TypeName = "date", Order = 11)]
        [Required]
        [Precision(23)]
        [Scale(3)]

        public DateTime DATA_SKU_PRECO { get; set; } //date

        [Column("ID_PRD_SKU_REMARCACAO", TypeName = "int", Order = 12)]
        [Required]
        [Display(Name = "Id Prd Sku Remarcacao")]
        [ForeignKey("PRD_SKU_REMARCACAO")]
        public Int32 ID_PRD_SKU_REMARCACAO { get; set; } //int


        /// <summary>
        /// The virtual navigations below are filled from the matching scalar ids above; setting the
        /// id alone is enough for EF to save the relationship.
        /// </summary>
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }
        public virtual PRD_SKU_REMARCACAO PRD_SKU_REMARCACAO { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        /// <summary>
        /// Second navigation to PRD_SKU_PRODUTO, filled through ID_SKU_MENOR rather than ID_SKU.
        /// </summary>
        public virtual PRD_SKU_PRODUTO SKU_MENOR_S { get; set; }
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
        public PRD_SKU_PRECO_HISTORICO()
        {
        }
    }


    /// <summary>
    /// Fluent settings for the price-history entity; EF applies them only once the class is added
    /// to the model builder's configurations.
    /// </summary>
    public class PRD_SKU_PRECO_HISTORICOConfiguration : EntityTypeConfiguration<PRD_SKU_PRECO_HISTORICO>
    {
        public PRD_SKU_PRECO_HISTORICOConfiguration()
        {

            // Without this call EF6 maps decimals as (18,2), so a price such as 12.345 would lose
            // its third decimal on save; 15,3 allows twelve integer digits plus three decimals.
            Property(p => p.PRECO).HasPrecision(15, 3);
            Property(p => p.PRECO_ORIGINAL).HasPrecision(15, 3);
            // Precision 8 with scale 5 matches the annotation on LIMITE_DESCONTO, so a value like
            // 0.12345 keeps all five decimals.
            Property(p => p.LIMITE_DESCONTO).HasPrecision(8, 5);
        }
    }

    /// <summary>
    /// Per-branch markdown row with an identity int key. Unlike the price-history class it has no
    /// ID_BELTARO column and does not implement IBeltaro.
    /// </summary>
    [Audit(AuditType.OldNew)]
    [System.ComponentModel.DataAnnotations.Schema.Table("PRD_REMARCACAO_FILIAL", Schema = "LX_PRD")]
    public class PRD_REMARCACAO_FILIAL
    {
        /// <summary>
        /// Sets both required bit flags explicitly, so a new row is saved with false in both
        /// columns.
        /// </summary>
        public PRD_REMARCACAO_FILIAL()
        {
            INDICA_PRESENCA_REMARCACAO = false;
            INDICA_PROCESSADO = false;
        }




        [Key]
        [Column("ID_REMARCACAO_FILIAL", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Prd Remarcacao Filial")]
        public Int32 ID_REMARCACAO_FILIAL { get; set; } //int

        [Column("ID_REMARCACAO", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("PRD_REMARCACAO")]
        [Precision(10)]

        public Int32 ID_REMARCACAO { get; set; } //int

        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]

        public Int32 ID_FILIAL_PFJ { get; set; } //int

        /// <summary>
        /// Nullable, so a row can refer to a branch without naming a store; LJV_LOJA then stays
        /// null.
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 3)]
        [ForeignKey("LJV_LOJA")]

        public Int32? ID_LOJA { get; set; } //int

        [Column("INDICA_PRESENCA_REMARCACAO", TypeName = "bit", Order = 4)]
        [Required]

        public Boolean INDICA_PRESENCA_REMARCACAO { get; set; } //bit

        [Column("INDICA_PROCESSADO", TypeName = "bit", Order = 5)]
        [Required]

        public Boolean INDICA_PROCESSADO { get; set; } //bit

        /// <summary>
        /// Nullable datetime: it stays null until a value is assigned, independently of
        /// INDICA_PROCESSADO.
        /// </summary>
        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 6)]

        public DateTime? DATA_PROCESSAMENTO { get; set; } //datetime

        public virtual PRD_REMARCACAO PRD_REMARCACAO { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
    }

    /// <summary>
    /// Holds no settings; the entity is mapped entirely by its annotations.
    /// </summary>
    public class PRD_REMARCACAO_FILIALConfiguration : EntityTypeConfiguration<PRD_REMARCACAO_FILIAL>
    {
        public PRD_REMARCACAO_FILIALConfiguration()
        {

        }
    }

    /// <summary>
    /// Links an operation purpose to a price type, keyed by an identity int and required to
    /// reference LCF_OPERACAO_FINALIDADE.
    /// </summary>
    [Audit(AuditType.OldNew)]
    [System.ComponentModel.DataAnnotations.Schema.Table("PRD_TIPO_PRECO_OPERACAO_FINALIDADE", Schema = "LX_PRD")]
    public class PRD_TIPO_PRECO_OPERACAO_FINALIDADE : IBeltaro
    {

        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; } //int

        [Key]
        [Column("ID_TIPO_PRECO_OPERACAO_FINALIDADE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Preco Operacao Finalidade")]
        public Int32 ID_TIPO_PRECO_OPERACAO_FINALIDADE { get; set; } //int

        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]

        public Int32 ID_OPERACAO_FINALIDADE { get; set; } //int

        /// <summary>
        /// Stored as tinyint and held in a byte, so only 0 to 255 fit.
        /// </summary>
        [Column("LX_TIPO_PRECO", TypeName = "tinyint", Order = 3)]
        [Required]
        [FunctionalPoint("DomainName[LX_TIPO_PRECO]")]

        public Byte LX_TIPO_PRECO { get; set; } //tinyint

        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
        public PRD_TIPO_PRECO_OPERACAO_FINALIDADE()
        {
        }
    }


    public class PRD_TIPO_PRECO_OPERACAO_FINALIDADEConfiguration : EntityTypeConfiguration<PRD_TIPO_PRECO_OPERACAO_FINALIDADE>
    {
        public PRD_TIPO_PRECO_OPERACAO_FINALIDADEConfiguration()
        {

        }
    }

    /// <summary>
    /// Kit markdown log row. Its three markdown ids carry no ForeignKey and have no navigations, so
    /// EF models no relationship for them and does not check them against any table.
    /// </summary>
    [Audit(AuditType.OldNew)]
    [System.ComponentModel.DataAnnotations.Schema.Table("PRD_REMARCACAO_KIT_LOG", Schema = "LX_PRD")]
    public class PRD_REMARCACAO_KIT_LOG
    {




        [Key]
        [Column("ID_PRD_REMARCACAO_KIT_LOG", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Prd Remarcacao Kit Log")]
        public Int32 ID_PRD_REMARCACAO_KIT_LOG { get; set; } //int

        /// <summary>
        /// Nullable plain int; null is stored as NULL and nothing links it to a markdown entity.
        /// </summary>
        [Column("ID_REMARCACAO_INICIOU", TypeName = "int", Order = 1)]

        public Int32? ID_REMARCACAO_INICIOU { get; set; } //int

        [Column("ID_REMARCACAO_KIT_UTILIZADA", TypeName = "int", Order = 2)]

        public Int32? ID_REMARCACAO_KIT_UTILIZADA { get; set; } //int

        [Column("ID_REMARCACAO_KIT_CRIADA", TypeName = "int", Order = 3)]

        public Int32? ID_REMARCACAO_KIT_CRIADA { get; set; } //int

        /// <summary>
        /// With EF's default validation on SaveChanges, a string longer than 400 characters raises
        /// a DbEntityValidationException before any SQL is sent.
        /// </summary>
        [Column("LOG_REMARCACAO", TypeName = "varchar", Order = 4)]
        [MaxLength(400)]

        public String LOG_REMARCACAO { get; set; } //varchar(400)

        /// <summary>
        /// Both timestamps are nullable and are not filled by this class; a new entity keeps them
        /// null unless they are assigned.
        /// </summary>
        [Column("DATA_CRIACAO", TypeName = "datetime", Order = 5)]

        public DateTime? DATA_CRIACAO { get; set; } //datetime

        [Column("DATA_ULTIMA_ATUALIZACAO", TypeName = "datetime", Order = 6)]

        public DateTime? DATA_ULTIMA_ATUALIZACAO { get; set; } //datetime

        public PRD_REMARCACAO_KIT_LOG()
        {
        }
    }

    public class PRD_REMARCACAO_KIT_LOGConfiguration : EntityTypeConfiguration<PRD_REMARCACAO_KIT_LOG>
    {
        public PRD_REMARCACAO_KIT_LOGConfiguration()
        {

        }
    }



    /// <summary>
    /// Order header in schema LX_LJV, implementing both IBeltaro and IGpecon. It has required
    /// references to group, store and economic group, plus child collections for items, deliveries,
    /// logs and payments.
    /// </summary>
    [Audit(AuditType.OldNew)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LJV_PEDIDO", Schema = "LX_LJV")]
    public class LJV_PEDIDO : IBeltaro, IGpecon
    {

        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]

        public Int32 ID_BELTARO { get; set; } //int

        /// <summary>
        /// DatabaseGeneratedOption.None means the caller must assign a unique ID_PEDIDO before
        /// saving; if it is left at 0, the value 0 itself is inserted. Order 2 puts this column
        /// after ID_GPECON even though it is declared first.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO", TypeName = "bigint", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(19)]

        public Int64 ID_PEDIDO { get; set; } //bigint


        [Column("ID_GPECON", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]

        public Int32 ID_GPECON { get; set; } //int

        /// <summary>
        /// Required int here, unlike the nullable ID_LOJA in the markdown classes, so every order
        /// must reference an LJV_LOJA.
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("LJV_LOJA")]
        [Precision(10)]

        public Int32 ID_LOJA { get; set; } //int

        /// <summary>
        /// Nullable, so the TBC_FILIAL navigation is optional.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 4)]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]

        public Int32? ID_FILIAL_PFJ { get; set; } //int

        [Column("COD_LOJA", TypeName = "varchar", Order = 5)]
        [MaxLength(20)]

        public String COD_LOJA { get; set; } //varchar(20)

        [Column("ID_CRM_PFJ", TypeName = "bigint", Order = 6)]
        [Display(Name = "Id Crm Pfj Dados")]
        [ForeignKey("CRM_PFJ")]
        [Precision(19)]

        public Int64? ID_CRM_PFJ { get; set; } //bigint

        [Column("NOME_CLIENTE_VAREJO", TypeName = "varchar", Order = 7)]
        [MaxLength(100)]

        public String NOME_CLIENTE_VAREJO { get; set; } //varchar(100)

        [Column("NUMERO_PEDIDO", TypeName = "varchar", Order = 8)]
        [MaxLength(20)]

        public String NUMERO_PEDIDO { get; set; } //varchar(20)

        [Column("CPF_CNPJ", TypeName = "varchar", Order = 9)]
        [MaxLength(19)]

        public String CPF_CNPJ { get; set; } //varchar(19)

        [Column("DATA_PEDIDO", TypeName = "datetime", Order = 10)]
        [Required]
        [Precision(23)]
        [Scale(3)]

        public DateTime DATA_PEDIDO { get; set; } //datetime

        /// <summary>
        /// Precision 10 with scale 3 allows seven integer digits, up to 9999999.999.
        /// </summary>
        [Column("QTDE_LIQUIDA_TOTAL", TypeName = "numeric", Order = 11)]
        [Required]
        [Precision(10)]
        [Scale(3)]

        public Decimal QTDE_LIQUIDA_TOTAL { get; set; } //numeric

        [Column("QTDE_ENTREGAR_TOTAL", TypeName = "numeric", Order = 12)]
        [Required]
        [Precision(10)]
        [Scale(3)]

        public Decimal QTDE_ENTREGAR_TOTAL { get; set; } //numeric

        /// <summary>
        /// The monetary totals are nullable numeric(14,2): up to twelve integer digits and two
        /// decimals, or NULL when not set.
        /// </summary>
        [Column("VALOR_TOTAL_BRUTO", TypeName = "numeric", Order = 13)]
        [Precision(14)]
        [Scale(2)]

        public Decimal? VALOR_TOTAL_BRUTO { get; set; } //numeric

        [Column("VALOR_DESCONTO", TypeName = "numeric", Order = 14)]
        [Precision(14)]
        [Scale(2)]

        public Decimal? VALOR_DESCONTO { get; set; } //numeric

        [Column("VALOR_TOTAL_LIQUIDO", TypeName = "numeric", Order = 15)]
        [Precision(14)]
        [Scale(2)]

        public Decimal? VALOR_TOTAL_LIQUIDO { get; set; } //numeric

        [Column("DOC_CLIENTE", TypeName = "varchar", Order = 16)]
        [MaxLength(19)]

        public String DOC_CLIENTE { get; set; } //varchar(19)

        [Column("ID_MOTIVO_CANCELAMENTO", TypeName = "smallint", Order = 17)]
        [Precision(5)]

        public Int16? ID_MOTIVO_CANCELAMENTO { get; set; } //smallint

        [Column("ID_MOTIVO_DESCONTO", TypeName = "smallint", Order = 18)]
        [Precision(5)]

        public Int16? ID_MOTIVO_DESCONTO { get; set; } //smallint

        [Column("ATUALIZADO_PDV", TypeName = "bit", Order = 19)]
        [Required]
        [Precision(1)]

        public Boolean ATUALIZADO_PDV { get; set; } //bit

        [Column("ATUALIZADO_OMS", TypeName = "bit", Order = 20)]
        [Required]
        [Precision(1)]

        public Boolean ATUALIZADO_OMS { get; set; } //bit

        [Column("CHANNEL_ID", TypeName = "varchar", Order = 21)]
        [MaxLength(60)]

        public String CHANNEL_ID { get; set; } //varchar(60)

        /// <summary>
        /// The two type and status codes are required tinyint bytes, while LX_PEDIDO_ORIGEM below
        /// is nullable.
        /// </summary>
        [Column("LX_TIPO_PEDIDO", TypeName = "tinyint", Order = 22)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_PEDIDO]")]

        public Byte LX_TIPO_PEDIDO { get; set; } //tinyint

        [Column("LX_STATUS_PEDIDO", TypeName = "tinyint", Order = 23)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_STATUS_PEDIDO]")]

        public Byte LX_STATUS_PEDIDO { get; set; } //tinyint

        [Column("LX_PEDIDO_ORIGEM", TypeName = "tinyint", Order = 24)]
        [Precision(3)]

        public Byte? LX_PEDIDO_ORIGEM { get; set; } //tinyint

        [Column("LX_TIPO_ENTREGA", TypeName = "int", Order = 25)]
        [Precision(10)]

        public Int32? LX_TIPO_ENTREGA { get; set; } //int

        [Column("DATA_REQUISICAO_PDV", TypeName = "datetime", Order = 26)]
        [Precision(23)]
        [Scale(3)]

        public DateTime? DATA_REQUISICAO_PDV { get; set; } //datetime

        [Column("ID_TERMINAL", TypeName = "int", Order = 27)]
        [Precision(10)]

        public Int32? ID_TERMINAL { get; set; } //int

        [Column("DATA_ATUALIZACAO_STATUS", TypeName = "datetime", Order = 28)]
        [Precision(23)]
        [Scale(3)]

        public DateTime? DATA_ATUALIZACAO_STATUS { get; set; } //datetime

        /// <summary>
        /// Plain nullable int with no ForeignKey or navigation, so EF loads no PRD_TABELA_PRECO
        /// through it.
        /// </summary>
        [Column("PRD_TABELA_PRECO_ID_TAB_PRECO", TypeName = "int", Order = 29)]
        [Precision(10)]

        public Int32? PRD_TABELA_PRECO_ID_TAB_PRECO { get; set; } //int

        [Column("INDICA_PRONTO", TypeName = "bit", Order = 30)]
        [Required]
        [Precision(1)]

        public Boolean INDICA_PRONTO { get; set; } //bit

        [Column("INDICA_ENCERRADO", TypeName = "bit", Order = 31)]
        [Required]
        [Precision(1)]

        public Boolean INDICA_ENCERRADO { get; set; } //bit

        [Column("CNPJ_INTERMEDIADOR", TypeName = "varchar", Order = 32)]
        [MaxLength(20)]

        public String CNPJ_INTERMEDIADOR { get; set; } //varchar(20)

        /// <summary>
        /// Nullable bits hold three states, and null differs from false in any query that compares
        /// them.
        /// </summary>
        [Column("ATUALIZADO_CANCELAMENTO_OMS", TypeName = "bit", Order = 33)]

        public Boolean? ATUALIZADO_CANCELAMENTO_OMS { get; set; } //bit

        [Column("ID_INTERMEDIADOR", TypeName = "int", Order = 34)]

        public Int32? ID_INTERMEDIADOR { get; set; } //int

        [Column("INDICA_FALHA_STATUS_OMS", TypeName = "bit", Order = 35)]

        public Boolean? INDICA_FALHA_STATUS_OMS { get; set; } //bit

        [Column("INDICA_CANCELADO_OMS", TypeName = "bit", Order = 36)]

        public Boolean? INDICA_CANCELADO_OMS { get; set; } //bit

        [Column("LX_STATUS_PROCESSO", TypeName = "tinyint", Order = 37)]

        public Byte? LX_STATUS_PROCESSO { get; set; } //tinyint

        [Column("CHANNEL_ID_EX", TypeName = "varchar", Order = 38)]
        [MaxLength(60)]

        public String CHANNEL_ID_EX { get; set; } //varchar(60)

        [Column("LX_TIPO_ENTREGA_EX", TypeName = "int", Order = 39)]
        [Precision(10)]

        public Int32? LX_TIPO_ENTREGA_EX { get; set; } //int

        [Column("DATA_STATUS_PROCESSANDO", TypeName = "datetime", Order = 40)]

        public DateTime? DATA_STATUS_PROCESSANDO { get; set; } //datetime


        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual CRM_PFJ CRM_PFJ { get; set; }
        /// <summary>
        /// InverseProperty ties each collection to a navigation named LJV_PEDIDO on the child type,
        /// so EF builds one relationship per pair rather than a second, unrelated one.
        /// </summary>
        [InverseProperty("LJV_PEDIDO")]
        public virtual ICollection<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM_LISTA { get; set; }
        /// <summary>
        /// The property named LJV_PEDIDO_ENTREGA_LISTA_LISTA holds LJV_PEDIDO_ENTREGA_LISTA items,
        /// while LJV_PEDIDO_ENTREGA_LISTA holds LJV_PEDIDO_ENTREGA items; go by the element type
        /// when picking one.
        /// </summary>
        [InverseProperty("LJV_PEDIDO")]
        public virtual ICollection<LJV_PEDIDO_ENTREGA_LISTA> LJV_PEDIDO_ENTREGA_LISTA_LISTA { get; set; }
        [InverseProperty("LJV_PEDIDO")]
        public virtual ICollection<LJV_PEDIDO_ENTREGA> LJV_PEDIDO_ENTREGA_LISTA { get; set; }
        [InverseProperty("LJV_PEDIDO")]
        public virtual ICollection<LJV_PEDIDO_ITEM> LJV_PEDIDO_ITEM_LISTA { get; set; }
        [InverseProperty("LJV_PEDIDO")]
        public virtual ICollection<LJV_PEDIDO_LOG> LJV_PEDIDO_LOG_LISTA { get; set; }
        [InverseProperty("LJV_PEDIDO")]
        public virtual ICollection<LJV_PEDIDO_PGTO> LJV_PEDIDO_PGTO_LISTA { get; set; }

        /// <summary>
        /// The constructor assigns nothing, so on an instance created with new every child
        /// collection is null until a collection is assigned or EF fills it.
        /// </summary>
        public LJV_PEDIDO()
        {



        }
    }



}
