/*
 * Maps the FIN_PAGAR_ANALITICO view for Entity Framework under schema LX_FIN, one property per
 * column, with SQL names and types fixed by Column attributes. Three Key columns identify a row:
 * LX_TIPO, ID_DOCUMENTO and ID_MOVIMENTO, the last declared far down the class at Column Order 67.
 * Besides amounts and dates, it carries INDICA_ flags, SALDO_ and TOTAL_ amounts, CARTAO, cheque
 * and FAVORECIDO_ fields. Non-nullable properties need a value in every row, while Nullable ones
 * load NULL as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>
    /// View FIN_PAGAR_ANALITICO: one row per payable document instalment and movement, with the columns of the
    /// payable analytic row (Beltaro.Adm.Fin.Consulta.BV.Rules.lxFinPagarAnalitico). The key (document, movement,
    /// document kind) is inferred: the view names none.
    /// </summary>
    [Table("FIN_PAGAR_ANALITICO", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_ANALITICO : IBeltaro
    {
        /// <summary>
        /// A tenant column outside the key: within one context, two rows with the same LX_TIPO,
        /// ID_DOCUMENTO and ID_MOVIMENTO are one entity, whatever their tenant.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// With keys at Column Order 1, 2 and 67, Find takes (LX_TIPO, ID_DOCUMENTO, ID_MOVIMENTO).
        /// Giving another key a lower Order would shift that argument order.
        /// </summary>
        [Key]
        [Column("LX_TIPO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LX_TIPO { get; set; }
        [Key]
        [Column("ID_DOCUMENTO", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_DOCUMENTO { get; set; }
        /// <summary>
        /// Nullable, so rows without an instalment id load null here.
        /// </summary>
        [Column("ID_DOCUMENTO_PARCELA", TypeName = "int", Order = 3)]
        public Nullable<int> ID_DOCUMENTO_PARCELA { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 4)]
        public int ID_OPERACAO_FINALIDADE { get; set; }
        [Column("DESC_OPERACAO_FINALIDADE", TypeName = "varchar", Order = 5)]
        public string DESC_OPERACAO_FINALIDADE { get; set; }
        /// <summary>
        /// The branch id is required; its code and name come as strings beside it.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 6)]
        public int ID_FILIAL_PFJ { get; set; }
        [Column("CODIGO_FILIAL", TypeName = "varchar", Order = 7)]
        public string CODIGO_FILIAL { get; set; }
        [Column("NOME_FILIAL", TypeName = "varchar", Order = 8)]
        public string NOME_FILIAL { get; set; }
        [Column("ID_MATRIZ_CONTABIL", TypeName = "int", Order = 9)]
        public Nullable<int> ID_MATRIZ_CONTABIL { get; set; }
        [Column("CODIGO_MATRIZ_CONTABIL", TypeName = "varchar", Order = 10)]
        public string CODIGO_MATRIZ_CONTABIL { get; set; }
        [Column("MATRIZ_CONTABIL", TypeName = "varchar", Order = 11)]
        public string MATRIZ_CONTABIL { get; set; }
        [Column("ID_CLIENTE", TypeName = "int", Order = 12)]
        public int ID_CLIENTE { get; set; }
        [Column("CODIGO_CLIENTE", TypeName = "varchar", Order = 13)]
        public string CODIGO_CLIENTE { get; set; }
        [Column("NOME_CLIENTE", TypeName = "varchar", Order = 14)]
        public string NOME_CLIENTE { get; set; }
        [Column("DATA_RETROATIVA", TypeName = "datetime", Order = 15)]
        public Nullable<DateTime> DATA_RETROATIVA { get; set; }
        /// <summary>
        /// EMISSAO, VENCIMENTO and VENCIMENTO_REAL are non-nullable DateTime, so a NULL in one of
        /// them makes loading throw; the neighbouring DATA_ columns accept NULL.
        /// </summary>
        [Column("EMISSAO", TypeName = "datetime", Order = 16)]
        public DateTime EMISSAO { get; set; }
        [Column("DATA_REFERENCIA", TypeName = "datetime", Order = 17)]
        public Nullable<DateTime> DATA_REFERENCIA { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 18)]
        public DateTime VENCIMENTO { get; set; }
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 19)]
        public DateTime VENCIMENTO_REAL { get; set; }
        [Column("DATA_PAGAMENTO", TypeName = "datetime", Order = 20)]
        public Nullable<DateTime> DATA_PAGAMENTO { get; set; }
        /// <summary>
        /// NR_DOCUMENTO, FATURA, SERIE and PARCELA are strings, so ordering them in a query is text
        /// order: "10" sorts before "9".
        /// </summary>
        [Column("NR_DOCUMENTO", TypeName = "varchar", Order = 21)]
        public string NR_DOCUMENTO { get; set; }
        [Column("FATURA", TypeName = "varchar", Order = 22)]
        public string FATURA { get; set; }
        [Column("SERIE", TypeName = "varchar", Order = 23)]
        public string SERIE { get; set; }
        [Column("PARCELA", TypeName = "varchar", Order = 24)]
        public string PARCELA { get; set; }
        /// <summary>
        /// A required int; likewise DIAS_PRORROGADOS, NR_DEVOLUCOES and both TAXA_ADMINISTRACAO_
        /// columns must never be NULL in the view.
        /// </summary>
        [Column("QTDE_TOTAL_PARCELA", TypeName = "int", Order = 25)]
        public int QTDE_TOTAL_PARCELA { get; set; }
        /// <summary>
        /// VALOR_ORIGINAL and TOTAL_VALOR_MOV are required decimals; VALOR_CANCELADO,
        /// VALOR_EM_ABERTO and VALOR_LIQUIDO are nullable.
        /// </summary>
        [Column("VALOR_ORIGINAL", TypeName = "numeric", Order = 26)]
        public decimal VALOR_ORIGINAL { get; set; }
        [Column("VALOR_CANCELADO", TypeName = "numeric", Order = 27)]
        public Nullable<decimal> VALOR_CANCELADO { get; set; }
        [Column("VALOR_EM_ABERTO", TypeName = "numeric", Order = 28)]
        public Nullable<decimal> VALOR_EM_ABERTO { get; set; }
        [Column("TOTAL_VALOR_MOV", TypeName = "numeric", Order = 29)]
        public decimal TOTAL_VALOR_MOV { get; set; }
        [Column("VALOR_LIQUIDO", TypeName = "numeric", Order = 30)]
        public Nullable<decimal> VALOR_LIQUIDO { get; set; }
        /// <summary>
        /// Seven INDICA_ flags, these six plus INDICA_NAO_CANCELADO further down, are non-nullable
        /// bools, so the view must return 0 or 1 for each.
        /// </summary>
        [Column("INDICA_EM_ABERTO", TypeName = "bit", Order = 31)]
        public bool INDICA_EM_ABERTO { get; set; }
        [Column("INDICA_BAIXADO", TypeName = "bit", Order = 32)]
        public bool INDICA_BAIXADO { get; set; }
        [Column("INDICA_EM_ATRASO", TypeName = "bit", Order = 33)]
        public bool INDICA_EM_ATRASO { get; set; }
        [Column("INDICA_EM_DIA", TypeName = "bit", Order = 34)]
        public bool INDICA_EM_DIA { get; set; }
        [Column("INDICA_DEVOLVIDO", TypeName = "bit", Order = 35)]
        public bool INDICA_DEVOLVIDO { get; set; }
        [Column("INDICA_CANCELADO", TypeName = "bit", Order = 36)]
        public bool INDICA_CANCELADO { get; set; }
        /// <summary>
        /// The SALDO_ columns are nullable decimals; a LINQ Sum over them in a query returns null
        /// when every value is null.
        /// </summary>
        [Column("SALDO_JUROS", TypeName = "numeric", Order = 37)]
        public Nullable<decimal> SALDO_JUROS { get; set; }
        [Column("SALDO_MULTA", TypeName = "numeric", Order = 38)]
        public Nullable<decimal> SALDO_MULTA { get; set; }
        [Column("SALDO_ACRESCIMO", TypeName = "numeric", Order = 39)]
        public Nullable<decimal> SALDO_ACRESCIMO { get; set; }
        [Column("SALDO_DESCONTO", TypeName = "numeric", Order = 40)]
        public Nullable<decimal> SALDO_DESCONTO { get; set; }
        [Column("DIAS_PRORROGADOS", TypeName = "int", Order = 41)]
        public int DIAS_PRORROGADOS { get; set; }
        /// <summary>
        /// Accounts appear as id, code and description triplets, with nullable ids.
        /// </summary>
        [Column("ID_CONTA_CAIXA_CORRENTE", TypeName = "int", Order = 42)]
        public Nullable<int> ID_CONTA_CAIXA_CORRENTE { get; set; }
        [Column("CODIGO_CONTA_CAIXA_CORRENTE", TypeName = "varchar", Order = 43)]
        public string CODIGO_CONTA_CAIXA_CORRENTE { get; set; }
        [Column("DESCRICAO_CONTA_CAIXA_CORRENTE", TypeName = "varchar", Order = 44)]
        public string DESCRICAO_CONTA_CAIXA_CORRENTE { get; set; }
        [Column("ID_CONTA_DESPESA", TypeName = "int", Order = 45)]
        public Nullable<int> ID_CONTA_DESPESA { get; set; }
        [Column("CODIGO_CONTA_DESPESA", TypeName = "varchar", Order = 46)]
        public string CODIGO_CONTA_DESPESA { get; set; }
        [Column("DESCRICAO_CONTA_DESPESA", TypeName = "varchar", Order = 47)]
        public string DESCRICAO_CONTA_DESPESA { get; set; }
        /// <summary>
        /// CV_CARTAO and NR_APROVACAO_CARTAO are nullable ints, loading null for rows without those
        /// values.
        /// </summary>
        [Column("CV_CARTAO", TypeName = "int", Order = 48)]
        public Nullable<int> CV_CARTAO { get; set; }
        [Column("NR_APROVACAO_CARTAO", TypeName = "int", Order = 49)]
        public Nullable<int> NR_APROVACAO_CARTAO { get; set; }
        [Column("TAXA_ADMINISTRACAO_CARTAO", TypeName = "int", Order = 50)]
        public int TAXA_ADMINISTRACAO_CARTAO { get; set; }
        [Column("TAXA_ADMINISTRACAO_PERCENTUAL", TypeName = "int", Order = 51)]
        public int TAXA_ADMINISTRACAO_PERCENTUAL { get; set; }
        /// <summary>
        /// A nullable id with its description; CMC7 is kept as text.
        /// </summary>
        [Column("ID_FIN_ALINEA_CHEQUE", TypeName = "int", Order = 52)]
        public Nullable<int> ID_FIN_ALINEA_CHEQUE { get; set; }
        [Column("DESC_ALINEA_CHEQUE", TypeName = "varchar", Order = 53)]
        public string DESC_ALINEA_CHEQUE { get; set; }
        [Column("CMC7", TypeName = "varchar", Order = 54)]
        public string CMC7 { get; set; }
        /// <summary>
        /// The FAVORECIDO_ fields are plain strings without MaxLength, so EF validation applies no
        /// length check to them.
        /// </summary>
        [Column("FAVORECIDO_BANCO", TypeName = "varchar", Order = 55)]
        public string FAVORECIDO_BANCO { get; set; }
        [Column("FAVORECIDO_AGENCIA", TypeName = "varchar", Order = 56)]
        public string FAVORECIDO_AGENCIA { get; set; }
        [Column("FAVORECIDO_CONTA_CORRENTE", TypeName = "varchar", Order = 57)]
        public string FAVORECIDO_CONTA_CORRENTE { get; set; }
        [Column("FAVORECIDO_CNPJ_CPF", TypeName = "varchar", Order = 58)]
        public string FAVORECIDO_CNPJ_CPF { get; set; }
        [Column("NR_DEVOLUCOES", TypeName = "int", Order = 59)]
        public int NR_DEVOLUCOES { get; set; }
        /// <summary>
        /// A tinyint mapped to byte?, so its values lie between 0 and 255 or are null.
        /// </summary>
        [Column("LX_STATUS_DOC", TypeName = "tinyint", Order = 60)]
        public Nullable<byte> LX_STATUS_DOC { get; set; }
        /// <summary>
        /// The _DE/_ATE pairs are independent nullable columns; this class ties neither to the
        /// other, nor to EMISSAO, VENCIMENTO or DATA_PAGAMENTO.
        /// </summary>
        [Column("EMISSAO_DE", TypeName = "datetime", Order = 61)]
        public Nullable<DateTime> EMISSAO_DE { get; set; }
        [Column("EMISSAO_ATE", TypeName = "datetime", Order = 62)]
        public Nullable<DateTime> EMISSAO_ATE { get; set; }
        [Column("VENCIMENTO_DE", TypeName = "datetime", Order = 63)]
        public Nullable<DateTime> VENCIMENTO_DE { get; set; }
        [Column("VENCIMENTO_ATE", TypeName = "datetime", Order = 64)]
        public Nullable<DateTime> VENCIMENTO_ATE { get; set; }
        [Column("PAGAMENTO_DE", TypeName = "datetime", Order = 65)]
        public Nullable<DateTime> PAGAMENTO_DE { get; set; }
        [Column("PAGAMENTO_ATE", TypeName = "datetime", Order = 66)]
        public Nullable<DateTime> PAGAMENTO_ATE { get; set; }
        /// <summary>
        /// The third key column, required and not database-generated, so every row of the view must
        /// carry it.
        /// </summary>
        [Key]
        [Column("ID_MOVIMENTO", TypeName = "int", Order = 67)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_MOVIMENTO { get; set; }
        [Column("ID_MOVIMENTO_BAIXA", TypeName = "int", Order = 68)]
        public Nullable<int> ID_MOVIMENTO_BAIXA { get; set; }
        /// <summary>
        /// Non-nullable here, although FIN_CONSULTA_PAGAR_ANALITICO maps the same name as
        /// DateTime?; a NULL in this column loads there but throws here.
        /// </summary>
        [Column("DATA_COMPETENCIA", TypeName = "datetime", Order = 69)]
        public DateTime DATA_COMPETENCIA { get; set; }
        [Column("COMPETENCIA_DE", TypeName = "datetime", Order = 70)]
        public Nullable<DateTime> COMPETENCIA_DE { get; set; }
        [Column("COMPETENCIA_ATE", TypeName = "datetime", Order = 71)]
        public Nullable<DateTime> COMPETENCIA_ATE { get; set; }
        /// <summary>
        /// A nullable id, with its name as a string.
        /// </summary>
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 72)]
        public Nullable<int> ID_CENTRO_RESULTADO { get; set; }
        [Column("CENTRO_RESULTADO", TypeName = "varchar", Order = 73)]
        public string CENTRO_RESULTADO { get; set; }
        /// <summary>
        /// The _GERADO/_GERADA and _EFETIVADO/_EFETIVADA totals come in four pairs, and all eight
        /// are nullable decimals.
        /// </summary>
        [Column("TOTAL_DESCONTO_GERADO", TypeName = "numeric", Order = 74)]
        public Nullable<decimal> TOTAL_DESCONTO_GERADO { get; set; }
        [Column("TOTAL_DESCONTO_EFETIVADO", TypeName = "numeric", Order = 75)]
        public Nullable<decimal> TOTAL_DESCONTO_EFETIVADO { get; set; }
        [Column("TOTAL_JUROS_GERADO", TypeName = "numeric", Order = 76)]
        public Nullable<decimal> TOTAL_JUROS_GERADO { get; set; }
        [Column("TOTAL_JUROS_EFETIVADO", TypeName = "numeric", Order = 77)]
        public Nullable<decimal> TOTAL_JUROS_EFETIVADO { get; set; }
        [Column("TOTAL_MULTA_GERADA", TypeName = "numeric", Order = 78)]
        public Nullable<decimal> TOTAL_MULTA_GERADA { get; set; }
        [Column("TOTAL_MULTA_EFETIVADA", TypeName = "numeric", Order = 79)]
        public Nullable<decimal> TOTAL_MULTA_EFETIVADA { get; set; }
        [Column("TOTAL_ACRESCIMO_GERADO", TypeName = "numeric", Order = 80)]
        public Nullable<decimal> TOTAL_ACRESCIMO_GERADO { get; set; }
        [Column("TOTAL_ACRESCIMO_EFETIVADO", TypeName = "numeric", Order = 81)]
        public Nullable<decimal> TOTAL_ACRESCIMO_EFETIVADO { get; set; }
        /// <summary>
        /// Required, unlike the nullable totals above it.
        /// </summary>
        [Column("VALOR_MOV", TypeName = "numeric", Order = 82)]
        public decimal VALOR_MOV { get; set; }
        [Column("LX_TIPO_DOC", TypeName = "tinyint", Order = 83)]
        public Nullable<byte> LX_TIPO_DOC { get; set; }
        /// <summary>
        /// The only bit column here mapped as bool?, so it has three states: true, false and null.
        /// </summary>
        [Column("VISAO_RATEIO", TypeName = "bit", Order = 84)]
        public Nullable<bool> VISAO_RATEIO { get; set; }
        [Column("INDICA_NAO_CANCELADO", TypeName = "bit", Order = 85)]
        public bool INDICA_NAO_CANCELADO { get; set; }
        [Column("OBSERVACAO", TypeName = "varchar", Order = 86)]
        public string OBSERVACAO { get; set; }
    }
}
