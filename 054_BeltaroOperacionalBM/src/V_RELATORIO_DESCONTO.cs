using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// View Para relatório de apuração de Desconto conforme tabelas no Cross da rede
    ///
    /// Mapped to view: [LX_LJV].[V_RELATORIO_DESCONTO] AS TABLE
    /// </summary>

    // LX.Operacional.BM.V_RELATORIO_DESCONTO
    [Table("V_RELATORIO_DESCONTO", Schema = "LX_LJV")]
    [Audit(AuditType.None)]
    public class V_RELATORIO_DESCONTO {
        /// <summary>
        /// Id da Loja
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[ID_LOJA] 
        /// </summary>
        [Key, Column("ID_LOJA", TypeName="int", Order=0), Required, DatabaseGenerated(DatabaseGeneratedOption.None), PrecisionAttribute(10)]
        public int ID_LOJA { get; set; } // ID_LOJA (Primary key)

        /// <summary>
        /// Codigo da Loja
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[COD_LOJA] 
        /// </summary>
        [Column("COD_LOJA", TypeName="char", Order=1), Required(AllowEmptyStrings=true), MaxLength(20)]
        public string COD_LOJA { get; set; } // COD_LOJA

        /// <summary>
        /// Nome da Loja
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[DESC_LOJA] 
        /// </summary>
        [Column("DESC_LOJA", TypeName="varchar", Order=2), MaxLength(60)]
        public string DESC_LOJA { get; set; } // DESC_LOJA

        /// <summary>
        /// Id da Filial (Pessoa Física Jurídica Filial)
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[ID_FILIAL_PFJ] 
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName="int", Order=3), Required, PrecisionAttribute(10)]
        public int ID_FILIAL_PFJ { get; set; } // ID_FILIAL_PFJ

        /// <summary>
        /// Codigo da Filial (Pessoa Física Jurídica Filial)
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[COD_FILIAL] 
        /// </summary>
        [Column("COD_FILIAL", TypeName="char", Order=4), MaxLength(18)]
        public string COD_FILIAL { get; set; } // COD_FILIAL

        /// <summary>
        /// Nome da Filial (Pessoa Física Jurídica Filial)
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[NOME_FILIAL] 
        /// </summary>
        [Column("NOME_FILIAL", TypeName="varchar", Order=5), MaxLength(60)]
        public string NOME_FILIAL { get; set; } // NOME_FILIAL

        /// <summary>
        /// Id da Bandeira
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[ID_BANDEIRA_REDE] 
        /// </summary>
        [Column("ID_BANDEIRA_REDE", TypeName="int", Order=6), PrecisionAttribute(10)]
        public Nullable<int> ID_BANDEIRA_REDE { get; set; } // ID_BANDEIRA_REDE

        /// <summary>
        /// Id do Operador
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[ID_OPERADOR] 
        /// </summary>
        [Column("ID_OPERADOR", TypeName="int", Order=7), Required, PrecisionAttribute(10)]
        public int ID_OPERADOR { get; set; } // ID_OPERADOR

        /// <summary>
        /// Codigo Operador
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[COD_OPERADOR] 
        /// </summary>
        [Column("COD_OPERADOR", TypeName="varchar", Order=8), MaxLength(20)]
        public string COD_OPERADOR { get; set; } // COD_OPERADOR

        /// <summary>
        /// Nome do Operador
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[NOME_OPERADOR] 
        /// </summary>
        [Column("NOME_OPERADOR", TypeName="varchar", Order=9), MaxLength(120)]
        public string NOME_OPERADOR { get; set; } // NOME_OPERADOR

        /// <summary>
        /// Id do Canal de Venda
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[ID_LJV_CANAL_VENDA] 
        /// </summary>
        [Column("ID_LJV_CANAL_VENDA", TypeName="int", Order=10), PrecisionAttribute(10)]
        public Nullable<int> ID_LJV_CANAL_VENDA { get; set; } // ID_LJV_CANAL_VENDA

        /// <summary>
        /// Codigo do Canal de Venda
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[COD_CANAL_VENDA] 
        /// </summary>
        [Column("COD_CANAL_VENDA", TypeName="char", Order=11), MaxLength(6)]
        public string COD_CANAL_VENDA { get; set; } // COD_CANAL_VENDA

        /// <summary>
        /// Descrição do Canal de Venda
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[DESC_CANAL_VENDA] 
        /// </summary>
        [Column("DESC_CANAL_VENDA", TypeName="varchar", Order=12), MaxLength(60)]
        public string DESC_CANAL_VENDA { get; set; } // DESC_CANAL_VENDA

        /// <summary>
        /// Codigo do Vendedor
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[COD_VENDEDOR] 
        /// </summary>
        [Column("COD_VENDEDOR", TypeName="varchar", Order=13), MaxLength(20)]
        public string COD_VENDEDOR { get; set; } // COD_VENDEDOR

        /// <summary>
        /// Nome do Vendedor
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[NOME_VENDEDOR] 
        /// </summary>
        [Column("NOME_VENDEDOR", TypeName="varchar", Order=14), MaxLength(120)]
        public string NOME_VENDEDOR { get; set; } // NOME_VENDEDOR

        /// <summary>
        /// Codigo do Terminal
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[COD_TERMINAL] 
        /// </summary>
        [Key, Column("COD_TERMINAL", TypeName="char", Order=15), Required(AllowEmptyStrings=true), MaxLength(6)]
        public string COD_TERMINAL { get; set; } // COD_TERMINAL

        /// <summary>
        /// Descrição do Terminal
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[DESC_TERMINAL] 
        /// </summary>
        [Column("DESC_TERMINAL", TypeName="varchar", Order=16), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_TERMINAL { get; set; } // DESC_TERMINAL

        /// <summary>
        /// Data do Atendimento
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[DATA_ATENDIMENTO] 
        /// </summary>
        [Key, Column("DATA_ATENDIMENTO", TypeName="datetime", Order=17), Required, PrecisionAttribute(23), ScaleAttribute(3)]
        public System.DateTime DATA_ATENDIMENTO { get; set; } // DATA_ATENDIMENTO

        /// <summary>
        /// Hora do Atendimento
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[HORA_FIM] 
        /// </summary>
        [Column("HORA_FIM", TypeName="datetime", Order=18), PrecisionAttribute(23), ScaleAttribute(3)]
        public Nullable<System.DateTime> HORA_FIM { get; set; } // HORA_FIM

        /// <summary>
        /// Numero do Atendimento
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[NUMERO_ATENDIMENTO] 
        /// </summary>
        [Key, Column("NUMERO_ATENDIMENTO", TypeName="varchar", Order=19), Required(AllowEmptyStrings=true), MaxLength(12)]
        public string NUMERO_ATENDIMENTO { get; set; } // NUMERO_ATENDIMENTO

        /// <summary>
        /// Tipo do Atendimento
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[LX_TIPO_ATENDIMENTO] 
        /// </summary>
        [Column("LX_TIPO_ATENDIMENTO", TypeName="tinyint", Order=20), Required, PrecisionAttribute(3)]
        public byte LX_TIPO_ATENDIMENTO { get; set; } // LX_TIPO_ATENDIMENTO

        /// <summary>
        /// Origem do Desconto
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[LX_ORIGEM_DESCONTO] 
        /// </summary>
        [Column("LX_ORIGEM_DESCONTO", TypeName="int", Order=21), PrecisionAttribute(10)]
        public Nullable<int> LX_ORIGEM_DESCONTO { get; set; } // LX_ORIGEM_DESCONTO

        /// <summary>
        /// Assunto
        /// Origem do Desconto
        /// 
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[LX_ORIGEM_DESCONTO_NAME] 
        /// </summary>
        [Key, Column("LX_ORIGEM_DESCONTO_NAME", TypeName="varchar", Order=22), Required(AllowEmptyStrings=true), MaxLength(15)]
        public string LX_ORIGEM_DESCONTO_NAME { get; set; } // LX_ORIGEM_DESCONTO_NAME

        /// <summary>
        /// Motivo do Desconto
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[MOTIVO_DESCONTO] 
        /// </summary>
        [Column("MOTIVO_DESCONTO", TypeName="varchar", Order=23), MaxLength(60)]
        public string MOTIVO_DESCONTO { get; set; } // MOTIVO_DESCONTO

        /// <summary>
        /// Numero do Cupom
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[NUMERO_CUPOM] 
        /// </summary>
        [Key, Column("NUMERO_CUPOM", TypeName="bigint", Order=24), Required, PrecisionAttribute(19), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long NUMERO_CUPOM { get; set; } // NUMERO_CUPOM

        /// <summary>
        /// Valor do Desconto
        ///
        /// Mapped from column: [LX_LJV].[V_APURACAO_DESCONTO].[VALOR_DESCONTO] 
        /// </summary>
        [Column("VALOR_DESCONTO", TypeName="numeric", Order=25), PrecisionAttribute(25), ScaleAttribute(5)]
        public Nullable<decimal> VALOR_DESCONTO { get; set; } // VALOR_DESCONTO
    }

    /// <summary>
    /// Fluent configuration for a read-only view. The key is composed of ID_LOJA, COD_TERMINAL,
    /// DATA_ATENDIMENTO, NUMERO_ATENDIMENTO, LX_ORIGEM_DESCONTO_NAME and NUMERO_CUPOM, none of
    /// them generated by the database. EF identifies rows by this key, so rows sharing all of these
    /// values in a single query become one tracked entity. Reading with AsNoTracking avoids the
    /// shared identity. The view has no foreign keys or navigation properties, so
    /// joins to stores, branches or operators must be written in the query.
    /// </summary>
    public class V_RELATORIO_DESCONTOConfiguration : EntityTypeConfiguration<V_RELATORIO_DESCONTO> {
        /// <summary>
        /// VALOR_DESCONTO is numeric(25,5), which allows twenty digits before the point and five
        /// after. For example, 12.34567 is kept exactly, and 0.000004 rounds to zero at scale 5.
        /// The configuration keeps it optional to match its Nullable&lt;decimal&gt;, so a sale with
        /// no recorded value comes back as null, not 0. Sums must treat a null as its own case and
        /// not as a zero discount. DATA_ATENDIMENTO is required and HORA_FIM is optional, both SQL
        /// datetime. COD_LOJA, COD_FILIAL, COD_CANAL_VENDA and COD_TERMINAL are char columns, so
        /// values shorter than the column come back padded with spaces. Trim them before comparing
        /// them with varchar codes from other tables. NUMERO_CUPOM is a required bigint and
        /// LX_TIPO_ATENDIMENTO a required tinyint. LX_ORIGEM_DESCONTO may be null while
        /// LX_ORIGEM_DESCONTO_NAME is required but may be empty, so the name can be blank when the
        /// code is null.
        /// </summary>
        public V_RELATORIO_DESCONTOConfiguration() {
            // VALOR_DESCONTO
            this.Property(p => p.VALOR_DESCONTO).HasPrecision(25,5).IsOptional();
        }
    }
    // </Tabela[V_RELATORIO_DESCONTO]>
}
