/*
 * Maps a read-only payables movement view for Entity Framework, one property per column, under
 * schema LX_FIN. Column attributes fix the SQL names and types. Three Key attributes form the
 * composite key that EF uses to tell rows apart, ordered by their Column Order values.
 * Non-nullable properties need a value in every row the view returns, while Nullable ones load
 * NULL as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>
    /// View FIN_CONSULTA_PAGAR_ANALITICO: one row per payable document movement, with the columns that the payables
    /// movement screen (Adm.Fin.Consulta ConsultaMovimentacaoFinanceiraPagar) reads and filters on. The key (document,
    /// movement, document kind) and the column types are inferred, after FIN_PAGAR_ANALITICO: the view names none.
    /// </summary>
    [Table("FIN_CONSULTA_PAGAR_ANALITICO", Schema = "LX_FIN")]
    public partial class FIN_CONSULTA_PAGAR_ANALITICO : IBeltaro
    {
        /// <summary>
        /// A tenant column outside the key: EF tells rows apart by LX_TIPO, ID_DOCUMENTO and
        /// ID_MOVIMENTO alone. Within one context, two rows sharing those three values are treated
        /// as one entity, even if their tenants differ.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Key order follows Column Order, so Find takes (LX_TIPO, ID_DOCUMENTO, ID_MOVIMENTO);
        /// renumbering the orders changes that argument order. Key values come from the rows, since
        /// EF is told they are not database-generated.
        /// </summary>
        [Key]
        [Column("LX_TIPO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LX_TIPO { get; set; }
        [Key]
        [Column("ID_DOCUMENTO", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_DOCUMENTO { get; set; }
        [Key]
        [Column("ID_MOVIMENTO", TypeName = "int", Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_MOVIMENTO { get; set; }
        /// <summary>
        /// Nullable, unlike ID_DOCUMENTO, so rows without an instalment id load null here.
        /// </summary>
        [Column("ID_DOCUMENTO_PARCELA", TypeName = "int", Order = 4)]
        public Nullable<int> ID_DOCUMENTO_PARCELA { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 5)]
        public int ID_OPERACAO_FINALIDADE { get; set; }
        [Column("DESC_OPERACAO_FINALIDADE", TypeName = "varchar", Order = 6)]
        public string DESC_OPERACAO_FINALIDADE { get; set; }
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 7)]
        public int ID_FILIAL_PFJ { get; set; }
        [Column("CODIGO_FILIAL", TypeName = "varchar", Order = 8)]
        public string CODIGO_FILIAL { get; set; }
        [Column("NOME_FILIAL", TypeName = "varchar", Order = 9)]
        public string NOME_FILIAL { get; set; }
        [Column("ID_MATRIZ_CONTABIL", TypeName = "int", Order = 10)]
        public Nullable<int> ID_MATRIZ_CONTABIL { get; set; }
        [Column("CODIGO_MATRIZ_CONTABIL", TypeName = "varchar", Order = 11)]
        public string CODIGO_MATRIZ_CONTABIL { get; set; }
        [Column("MATRIZ_CONTABIL", TypeName = "varchar", Order = 12)]
        public string MATRIZ_CONTABIL { get; set; }
        [Column("ID_CLIENTE", TypeName = "int", Order = 13)]
        public int ID_CLIENTE { get; set; }
        [Column("CODIGO_CLIENTE", TypeName = "varchar", Order = 14)]
        public string CODIGO_CLIENTE { get; set; }
        [Column("NOME_CLIENTE", TypeName = "varchar", Order = 15)]
        public string NOME_CLIENTE { get; set; }
        /// <summary>
        /// DATA_RETROATIVA, DATA_REFERENCIA, DATA_PAGAMENTO and DATA_COMPETENCIA accept NULL.
        /// EMISSAO, VENCIMENTO and VENCIMENTO_REAL are plain DateTime, so a NULL in any of those
        /// three makes loading the row throw.
        /// </summary>
        [Column("DATA_RETROATIVA", TypeName = "datetime", Order = 16)]
        public Nullable<DateTime> DATA_RETROATIVA { get; set; }
        [Column("EMISSAO", TypeName = "datetime", Order = 17)]
        public DateTime EMISSAO { get; set; }
        [Column("DATA_REFERENCIA", TypeName = "datetime", Order = 18)]
        public Nullable<DateTime> DATA_REFERENCIA { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 19)]
        public DateTime VENCIMENTO { get; set; }
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 20)]
        public DateTime VENCIMENTO_REAL { get; set; }
        [Column("DATA_PAGAMENTO", TypeName = "datetime", Order = 21)]
        public Nullable<DateTime> DATA_PAGAMENTO { get; set; }
        /// <summary>
        /// Nullable here, while FIN_PAGAR_ANALITICO maps DATA_COMPETENCIA as a non-nullable
        /// DateTime.
        /// </summary>
        [Column("DATA_COMPETENCIA", TypeName = "datetime", Order = 22)]
        public Nullable<DateTime> DATA_COMPETENCIA { get; set; }
        [Column("NR_DOCUMENTO", TypeName = "varchar", Order = 23)]
        public string NR_DOCUMENTO { get; set; }
        /// <summary>
        /// NR_DOCUMENTO, FATURA, SERIE and PARCELA are strings, so ordering by them in a query is
        /// text order: for example, "10" sorts before "9".
        /// </summary>
        [Column("FATURA", TypeName = "varchar", Order = 24)]
        public string FATURA { get; set; }
        [Column("SERIE", TypeName = "varchar", Order = 25)]
        public string SERIE { get; set; }
        [Column("PARCELA", TypeName = "varchar", Order = 26)]
        public string PARCELA { get; set; }
        /// <summary>
        /// A non-nullable int: the view must return a count for every row.
        /// </summary>
        [Column("QTDE_TOTAL_PARCELA", TypeName = "int", Order = 27)]
        public int QTDE_TOTAL_PARCELA { get; set; }
        [Column("NUMERO_ATENDIMENTO", TypeName = "varchar", Order = 28)]
        public string NUMERO_ATENDIMENTO { get; set; }
        /// <summary>
        /// VALOR_ORIGINAL and VALOR_MOV are required decimals; the other amounts in this block are
        /// nullable and load null when the view has no value.
        /// </summary>
        [Column("VALOR_ORIGINAL", TypeName = "numeric", Order = 29)]
        public decimal VALOR_ORIGINAL { get; set; }
        [Column("VALOR_EM_ABERTO", TypeName = "numeric", Order = 30)]
        public Nullable<decimal> VALOR_EM_ABERTO { get; set; }
        [Column("VALOR_LIQUIDO", TypeName = "numeric", Order = 31)]
        public Nullable<decimal> VALOR_LIQUIDO { get; set; }
        [Column("VALOR_MOV", TypeName = "numeric", Order = 32)]
        public decimal VALOR_MOV { get; set; }
        /// <summary>
        /// CREDITO and DEBITO are nullable, so a LINQ Sum over either in a query returns null, not
        /// 0, when every summed value is null.
        /// </summary>
        [Column("CREDITO", TypeName = "numeric", Order = 33)]
        public Nullable<decimal> CREDITO { get; set; }
        [Column("DEBITO", TypeName = "numeric", Order = 34)]
        public Nullable<decimal> DEBITO { get; set; }
        /// <summary>
        /// A bit mapped to a non-nullable bool, so the view must return 0 or 1 here, never NULL.
        /// </summary>
        [Column("INDICA_PARTIDA", TypeName = "bit", Order = 35)]
        public bool INDICA_PARTIDA { get; set; }
        /// <summary>
        /// Each account appears as an id with its code and description; the id is nullable, so rows
        /// without that account load null in it.
        /// </summary>
        [Column("ID_CONTA_CAIXA_CORRENTE", TypeName = "int", Order = 36)]
        public Nullable<int> ID_CONTA_CAIXA_CORRENTE { get; set; }
        [Column("CODIGO_CONTA_CAIXA_CORRENTE", TypeName = "varchar", Order = 37)]
        public string CODIGO_CONTA_CAIXA_CORRENTE { get; set; }
        [Column("DESCRICAO_CONTA_CAIXA_CORRENTE", TypeName = "varchar", Order = 38)]
        public string DESCRICAO_CONTA_CAIXA_CORRENTE { get; set; }
        [Column("ID_CONTA_DESPESA", TypeName = "int", Order = 39)]
        public Nullable<int> ID_CONTA_DESPESA { get; set; }
        [Column("CODIGO_CONTA_DESPESA", TypeName = "varchar", Order = 40)]
        public string CODIGO_CONTA_DESPESA { get; set; }
        [Column("DESCRICAO_CONTA_DESPESA", TypeName = "varchar", Order = 41)]
        public string DESCRICAO_CONTA_DESPESA { get; set; }
        [Column("ID_MOVIMENTO_BAIXA", TypeName = "int", Order = 42)]
        public Nullable<int> ID_MOVIMENTO_BAIXA { get; set; }
        /// <summary>
        /// The tinyint columns map to byte?, so their values lie between 0 and 255 or are null.
        /// </summary>
        [Column("LX_STATUS_DOC", TypeName = "tinyint", Order = 43)]
        public Nullable<byte> LX_STATUS_DOC { get; set; }
        [Column("LX_TIPO_DOC", TypeName = "tinyint", Order = 44)]
        public Nullable<byte> LX_TIPO_DOC { get; set; }
        [Column("LX_TIPO_OPERACAO", TypeName = "tinyint", Order = 45)]
        public Nullable<byte> LX_TIPO_OPERACAO { get; set; }
        /// <summary>
        /// Each _DE/_ATE pair is two separate nullable columns; nothing in this class ties one to
        /// the other or to the dates above.
        /// </summary>
        [Column("EMISSAO_DE", TypeName = "datetime", Order = 46)]
        public Nullable<DateTime> EMISSAO_DE { get; set; }
        [Column("EMISSAO_ATE", TypeName = "datetime", Order = 47)]
        public Nullable<DateTime> EMISSAO_ATE { get; set; }
        [Column("VENCIMENTO_DE", TypeName = "datetime", Order = 48)]
        public Nullable<DateTime> VENCIMENTO_DE { get; set; }
        [Column("VENCIMENTO_ATE", TypeName = "datetime", Order = 49)]
        public Nullable<DateTime> VENCIMENTO_ATE { get; set; }
        [Column("PAGAMENTO_DE", TypeName = "datetime", Order = 50)]
        public Nullable<DateTime> PAGAMENTO_DE { get; set; }
        [Column("PAGAMENTO_ATE", TypeName = "datetime", Order = 51)]
        public Nullable<DateTime> PAGAMENTO_ATE { get; set; }
        [Column("COMPETENCIA_DE", TypeName = "datetime", Order = 52)]
        public Nullable<DateTime> COMPETENCIA_DE { get; set; }
        [Column("COMPETENCIA_ATE", TypeName = "datetime", Order = 53)]
        public Nullable<DateTime> COMPETENCIA_ATE { get; set; }
    }
}
