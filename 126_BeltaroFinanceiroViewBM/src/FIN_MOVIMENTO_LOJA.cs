/*
 * Maps the FIN_MOVIMENTO_LOJA view for Entity Framework, one property per column, under schema
 * LX_FIN. Four Key columns, ordered by their Column Order values, identify a row. Unlike the
 * payable view classes, its string columns carry MaxLength values. Every column outside the key
 * except ID_BELTARO is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>
    /// View FIN_MOVIMENTO_LOJA (name inferred): the store's sales against their financial movements, one row per store, day, store
    /// payment type and sale, with the columns of the store movement row (Beltaro.Adm.Fin.Consulta.BV.Rules.MovimentacaoFinanceiraLoja)
    /// but its search bounds. The key (branch, day, payment type, sale number) is inferred: the view names none.
    /// </summary>
    [Table("FIN_MOVIMENTO_LOJA", Schema = "LX_FIN")]
    public partial class FIN_MOVIMENTO_LOJA : IBeltaro
    {
        /// <summary>
        /// The tenant column that the FIN_MOVIMENTO_LOJA set of BeltaroFinanceiro filters on; it is
        /// not part of the key.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Find takes (ID_FILIAL_PFJ, EMISSAO, LX_TIPO_PGTO_LOJA, NUMERO_ATENDIMENTO) in that
        /// order, following Column Order. Because EMISSAO is a datetime key part, a lookup must
        /// match the stored time exactly, not just the day.
        /// </summary>
        [Key]
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_FILIAL_PFJ { get; set; }
        [Key]
        [Column("EMISSAO", TypeName = "datetime", Order = 2)]
        public DateTime EMISSAO { get; set; }
        [Key]
        [Column("LX_TIPO_PGTO_LOJA", TypeName = "int", Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LX_TIPO_PGTO_LOJA { get; set; }
        /// <summary>
        /// A string key part, limited to 30 characters by MaxLength.
        /// </summary>
        [Key]
        [Column("NUMERO_ATENDIMENTO", TypeName = "varchar", Order = 4)]
        [MaxLength(30)]
        public string NUMERO_ATENDIMENTO { get; set; }
        [Column("ID_DOC_MOV", TypeName = "int", Order = 5)]
        public Nullable<int> ID_DOC_MOV { get; set; }
        [Column("ID_DOC_MOV_RESUMO", TypeName = "int", Order = 6)]
        public Nullable<int> ID_DOC_MOV_RESUMO { get; set; }
        [Column("ID_DOCUMENTO", TypeName = "int", Order = 7)]
        public Nullable<int> ID_DOCUMENTO { get; set; }
        /// <summary>
        /// char(18) is fixed-length, so SQL Server returns values padded with trailing spaces to 18
        /// characters; trim them before comparing in memory.
        /// </summary>
        [Column("CODIGO_FILIAL", TypeName = "char", Order = 8)]
        [MaxLength(18)]
        public string CODIGO_FILIAL { get; set; }
        [Column("NOME_FILIAL", TypeName = "varchar", Order = 9)]
        [MaxLength(60)]
        public string NOME_FILIAL { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 10)]
        public Nullable<int> ID_OPERACAO_FINALIDADE { get; set; }
        [Column("DESC_OPERACAO_FINALIDADE", TypeName = "varchar", Order = 11)]
        [MaxLength(60)]
        public string DESC_OPERACAO_FINALIDADE { get; set; }
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 12)]
        public Nullable<int> ID_CONTA_FINANCEIRA { get; set; }
        [Column("CONTA_FINANCEIRA", TypeName = "varchar", Order = 13)]
        [MaxLength(20)]
        public string CONTA_FINANCEIRA { get; set; }
        [Column("DESC_CONTA_FINANCEIRA", TypeName = "varchar", Order = 14)]
        [MaxLength(60)]
        public string DESC_CONTA_FINANCEIRA { get; set; }
        [Column("ID_CONTA_RECEITA_DESPESA", TypeName = "int", Order = 15)]
        public Nullable<int> ID_CONTA_RECEITA_DESPESA { get; set; }
        [Column("CONTA_RECEITA_DESPESA", TypeName = "varchar", Order = 16)]
        [MaxLength(20)]
        public string CONTA_RECEITA_DESPESA { get; set; }
        [Column("DESC_CONTA_RECEITA_DESPESA", TypeName = "varchar", Order = 17)]
        [MaxLength(60)]
        public string DESC_CONTA_RECEITA_DESPESA { get; set; }
        /// <summary>
        /// VALOR_VENDA, VALOR_FINANCEIRO, CREDITO and DEBITO are all nullable decimals and load
        /// null when the view has no value.
        /// </summary>
        [Column("VALOR_VENDA", TypeName = "decimal", Order = 18)]
        public Nullable<decimal> VALOR_VENDA { get; set; }
        [Column("VALOR_FINANCEIRO", TypeName = "decimal", Order = 19)]
        public Nullable<decimal> VALOR_FINANCEIRO { get; set; }
        [Column("CREDITO", TypeName = "decimal", Order = 20)]
        public Nullable<decimal> CREDITO { get; set; }
        [Column("DEBITO", TypeName = "decimal", Order = 21)]
        public Nullable<decimal> DEBITO { get; set; }
        /// <summary>
        /// MaxLength values such as this 250 bound string parameters and EF6 entity validation on
        /// save.
        /// </summary>
        [Column("HISTORICO", TypeName = "varchar", Order = 22)]
        [MaxLength(250)]
        public string HISTORICO { get; set; }
    }
}
