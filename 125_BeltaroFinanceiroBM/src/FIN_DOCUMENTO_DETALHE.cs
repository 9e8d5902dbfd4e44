/*
 * Maps document-detail tables of schema LX_FIN for Entity Framework as attribute-annotated
 * classes. These are eight history-note tables of one shape, receivable and payable instalment
 * movements that store each charge in a _GERADO and an _EFETIVADO column, card instalments and
 * their movements, and receivable and payable allocations. Extra columns are also merged into the
 * partial FIN_RECEBER_PARCELA and FIN_PAGAR_PARCELA. Parent ids are plain int columns with no
 * ForeignKey attribute or navigation, so every link between these tables must be joined explicitly
 * in queries. Each class has its own database-generated key, and nothing here computes or checks a
 * value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    // The tables the document detail screen (Adm.Fin.Consulta DocumentoDetalhe) reads: each document's history notes, the
    // instalments' movements and the card receivables' instalments, with the columns its queries name. Column sizes, the
    // movements' operation and cheque-return columns and the key names of the movement tables are inferred.

    /// <summary>History note of a document of FIN_RECEBER_FATURA (ID_RECEBER_FATURA): when, who and what.</summary>
    [Table("FIN_RECEBER_FATURA_HISTORICO", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_FATURA_HISTORICO : IBeltaro
    {
        /// <summary>
        /// Comes from the IBeltaro contract and is required, but it is not in the key: EF tells
        /// rows apart by ID_FIN_RECEBER_FATURA_HISTORICO alone.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity generated by the database on insert; leave it 0 on a new note and read it back
        /// after SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_FIN_RECEBER_FATURA_HISTORICO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_RECEBER_FATURA_HISTORICO { get; set; }
        /// <summary>
        /// Parent document id held by value, with no ForeignKey or navigation, so loading a
        /// document never brings its notes. Being a non-nullable int, an unset value is saved as 0.
        /// </summary>
        [Column("ID_RECEBER_FATURA", TypeName = "int", Order = 2)]
        public int ID_RECEBER_FATURA { get; set; }
        /// <summary>
        /// Non-nullable DateTime: unset, it stays DateTime.MinValue (year 1), which a datetime
        /// column, starting in 1753, cannot hold, so set it before saving.
        /// </summary>
        [Column("DATA", TypeName = "datetime", Order = 3)]
        public DateTime DATA { get; set; }
        /// <summary>
        /// Up to 60 characters; MaxLength makes EF validation refuse a longer string on SaveChanges
        /// rather than cut it.
        /// </summary>
        [Column("RESPONSAVEL", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string RESPONSAVEL { get; set; }
        /// <summary>
        /// Up to 4000 characters, the same limit every history class in this file uses for its
        /// note.
        /// </summary>
        [Column("ANOTACAO", TypeName = "varchar", Order = 5)]
        [MaxLength(4000)]
        public string ANOTACAO { get; set; }
    }

    /// <summary>History note of a document of FIN_PAGAR_FATURA (ID_PAGAR_FATURA): when, who and what.</summary>
    [Table("FIN_PAGAR_FATURA_HISTORICO", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_FATURA_HISTORICO : IBeltaro
    {
        /// <summary>
        /// Same six columns and rules as the receivable-invoice history; only the key and parent
        /// column names differ.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_PAGAR_FATURA_HISTORICO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_PAGAR_FATURA_HISTORICO { get; set; }
        /// <summary>
        /// Holds the FIN_PAGAR_FATURA id by value; query this table by ID_PAGAR_FATURA to list a
        /// document's notes.
        /// </summary>
        [Column("ID_PAGAR_FATURA", TypeName = "int", Order = 2)]
        public int ID_PAGAR_FATURA { get; set; }
        /// <summary>
        /// Set it before saving; DateTime.MinValue does not fit the datetime column.
        /// </summary>
        [Column("DATA", TypeName = "datetime", Order = 3)]
        public DateTime DATA { get; set; }
        [Column("RESPONSAVEL", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string RESPONSAVEL { get; set; }
        [Column("ANOTACAO", TypeName = "varchar", Order = 5)]
        [MaxLength(4000)]
        public string ANOTACAO { get; set; }
    }

    /// <summary>History note of a document of FIN_RECEBER_CARTAO (ID_RECEBER_CARTAO): when, who and what.</summary>
    [Table("FIN_RECEBER_CARTAO_HISTORICO", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_CARTAO_HISTORICO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The key follows the ID_FIN_&lt;table&gt; pattern while the parent column below drops the
        /// FIN_ prefix; keep both spellings when writing queries.
        /// </summary>
        [Key]
        [Column("ID_FIN_RECEBER_CARTAO_HISTORICO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_RECEBER_CARTAO_HISTORICO { get; set; }
        /// <summary>
        /// Card receivable id held by value; an unset property is saved as 0.
        /// </summary>
        [Column("ID_RECEBER_CARTAO", TypeName = "int", Order = 2)]
        public int ID_RECEBER_CARTAO { get; set; }
        /// <summary>
        /// Unset, it stays DateTime.MinValue, outside the datetime range.
        /// </summary>
        [Column("DATA", TypeName = "datetime", Order = 3)]
        public DateTime DATA { get; set; }
        [Column("RESPONSAVEL", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string RESPONSAVEL { get; set; }
        [Column("ANOTACAO", TypeName = "varchar", Order = 5)]
        [MaxLength(4000)]
        public string ANOTACAO { get; set; }
    }

    /// <summary>History note of a document of FIN_RECEBER_CHEQUE (ID_RECEBER_CHEQUE): when, who and what.</summary>
    [Table("FIN_RECEBER_CHEQUE_HISTORICO", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_CHEQUE_HISTORICO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_RECEBER_CHEQUE_HISTORICO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_RECEBER_CHEQUE_HISTORICO { get; set; }
        /// <summary>
        /// Cheque receivable id held by value, with no relationship mapped by EF.
        /// </summary>
        [Column("ID_RECEBER_CHEQUE", TypeName = "int", Order = 2)]
        public int ID_RECEBER_CHEQUE { get; set; }
        [Column("DATA", TypeName = "datetime", Order = 3)]
        public DateTime DATA { get; set; }
        [Column("RESPONSAVEL", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string RESPONSAVEL { get; set; }
        /// <summary>
        /// Same 4000-character limit as the other notes, enforced by EF validation on SaveChanges.
        /// </summary>
        [Column("ANOTACAO", TypeName = "varchar", Order = 5)]
        [MaxLength(4000)]
        public string ANOTACAO { get; set; }
    }

    /// <summary>History note of a document of FIN_AVISO_CREDITO (ID_AVISO_CREDITO): when, who and what.</summary>
    [Table("FIN_AVISO_CREDITO_HISTORICO", Schema = "LX_FIN")]
    public partial class FIN_AVISO_CREDITO_HISTORICO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_AVISO_CREDITO_HISTORICO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_AVISO_CREDITO_HISTORICO { get; set; }
        /// <summary>
        /// Credit-notice id held by value; several notes may share it, since nothing makes it
        /// unique.
        /// </summary>
        [Column("ID_AVISO_CREDITO", TypeName = "int", Order = 2)]
        public int ID_AVISO_CREDITO { get; set; }
        [Column("DATA", TypeName = "datetime", Order = 3)]
        public DateTime DATA { get; set; }
        [Column("RESPONSAVEL", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string RESPONSAVEL { get; set; }
        [Column("ANOTACAO", TypeName = "varchar", Order = 5)]
        [MaxLength(4000)]
        public string ANOTACAO { get; set; }
    }

    /// <summary>History note of a document of FIN_PAGAR_DOC (ID_PAGAR_DOC): when, who and what.</summary>
    [Table("FIN_PAGAR_DOC_HISTORICO", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_DOC_HISTORICO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_PAGAR_DOC_HISTORICO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_PAGAR_DOC_HISTORICO { get; set; }
        /// <summary>
        /// Payable-document id held by value; EF loads these notes only through an explicit query.
        /// </summary>
        [Column("ID_PAGAR_DOC", TypeName = "int", Order = 2)]
        public int ID_PAGAR_DOC { get; set; }
        [Column("DATA", TypeName = "datetime", Order = 3)]
        public DateTime DATA { get; set; }
        [Column("RESPONSAVEL", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string RESPONSAVEL { get; set; }
        /// <summary>
        /// Longer text fails validation on SaveChanges instead of being truncated.
        /// </summary>
        [Column("ANOTACAO", TypeName = "varchar", Order = 5)]
        [MaxLength(4000)]
        public string ANOTACAO { get; set; }
    }

    /// <summary>History note of a document of FIN_PAGAR_CHEQUE (ID_PAGAR_CHEQUE): when, who and what.</summary>
    [Table("FIN_PAGAR_CHEQUE_HISTORICO", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_CHEQUE_HISTORICO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_PAGAR_CHEQUE_HISTORICO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_PAGAR_CHEQUE_HISTORICO { get; set; }
        /// <summary>
        /// Payable-cheque id held by value, with no navigation mapped.
        /// </summary>
        [Column("ID_PAGAR_CHEQUE", TypeName = "int", Order = 2)]
        public int ID_PAGAR_CHEQUE { get; set; }
        [Column("DATA", TypeName = "datetime", Order = 3)]
        public DateTime DATA { get; set; }
        [Column("RESPONSAVEL", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string RESPONSAVEL { get; set; }
        [Column("ANOTACAO", TypeName = "varchar", Order = 5)]
        [MaxLength(4000)]
        public string ANOTACAO { get; set; }
    }

    /// <summary>History note of a document of FIN_AVISO_DEBITO (ID_AVISO_DEBITO): when, who and what.</summary>
    [Table("FIN_AVISO_DEBITO_HISTORICO", Schema = "LX_FIN")]
    public partial class FIN_AVISO_DEBITO_HISTORICO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_AVISO_DEBITO_HISTORICO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_AVISO_DEBITO_HISTORICO { get; set; }
        /// <summary>
        /// Debit-notice id held by value, like the parent columns of the other seven history
        /// tables.
        /// </summary>
        [Column("ID_AVISO_DEBITO", TypeName = "int", Order = 2)]
        public int ID_AVISO_DEBITO { get; set; }
        [Column("DATA", TypeName = "datetime", Order = 3)]
        public DateTime DATA { get; set; }
        [Column("RESPONSAVEL", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string RESPONSAVEL { get; set; }
        /// <summary>
        /// Last of the eight history classes; a column added to one of them is not added to the
        /// others.
        /// </summary>
        [Column("ANOTACAO", TypeName = "varchar", Order = 5)]
        [MaxLength(4000)]
        public string ANOTACAO { get; set; }
    }

    /// <summary>Movement (payment, interest, fine, discount, addition) of a receivable instalment.</summary>
    [Table("FIN_RECEBER_PARCELA_MOV", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_PARCELA_MOV : IBeltaro
    {
        /// <summary>
        /// Required like every IBeltaro column here, outside the key.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_RECEBER_PARCELA_MOV", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_RECEBER_PARCELA_MOV { get; set; }
        /// <summary>
        /// The instalment moved, held by value; several movements may point at the same
        /// ID_RECEBER_PARCELA, since nothing makes it unique.
        /// </summary>
        [Column("ID_RECEBER_PARCELA", TypeName = "int", Order = 2)]
        public int ID_RECEBER_PARCELA { get; set; }
        /// <summary>
        /// Nullable: a movement without an operation purpose saves NULL.
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 3)]
        public int? ID_OPERACAO_FINALIDADE { get; set; }
        /// <summary>
        /// Non-nullable; set it, since an unset DateTime.MinValue does not fit a datetime column.
        /// </summary>
        [Column("DATA_MOV", TypeName = "datetime", Order = 4)]
        public DateTime DATA_MOV { get; set; }
        /// <summary>
        /// Precision 14 and scale 2 leave 12 integer digits and 2 decimals, so 999,999,999,999.99
        /// is the largest value; every money column below has the same bounds.
        /// </summary>
        [Column("VALOR_MOV", TypeName = "numeric", Order = 5)]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR_MOV { get; set; }
        /// <summary>
        /// Each charge comes as a _GERADO and an _EFETIVADO column, both non-nullable. Nothing in
        /// this class derives one from the other or from VALOR_MOV, so whoever writes the row fills
        /// each pair, with 0 when unused.
        /// </summary>
        [Column("JUROS_GERADO", TypeName = "numeric", Order = 6)]
        [Precision(14)]
        [Scale(2)]
        public decimal JUROS_GERADO { get; set; }
        [Column("JUROS_EFETIVADO", TypeName = "numeric", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public decimal JUROS_EFETIVADO { get; set; }
        [Column("MULTA_GERADA", TypeName = "numeric", Order = 8)]
        [Precision(14)]
        [Scale(2)]
        public decimal MULTA_GERADA { get; set; }
        [Column("MULTA_EFETIVADA", TypeName = "numeric", Order = 9)]
        [Precision(14)]
        [Scale(2)]
        public decimal MULTA_EFETIVADA { get; set; }
        [Column("DESCONTO_GERADO", TypeName = "numeric", Order = 10)]
        [Precision(14)]
        [Scale(2)]
        public decimal DESCONTO_GERADO { get; set; }
        [Column("DESCONTO_EFETIVADO", TypeName = "numeric", Order = 11)]
        [Precision(14)]
        [Scale(2)]
        public decimal DESCONTO_EFETIVADO { get; set; }
        [Column("ACRESCIMO_GERADO", TypeName = "numeric", Order = 12)]
        [Precision(14)]
        [Scale(2)]
        public decimal ACRESCIMO_GERADO { get; set; }
        [Column("ACRESCIMO_EFETIVADO", TypeName = "numeric", Order = 13)]
        [Precision(14)]
        [Scale(2)]
        public decimal ACRESCIMO_EFETIVADO { get; set; }
        /// <summary>
        /// Nullable int with no navigation; movements without it save NULL.
        /// </summary>
        [Column("ID_ALINEA_CHEQUE", TypeName = "int", Order = 14)]
        public int? ID_ALINEA_CHEQUE { get; set; }
    }

    /// <summary>Movement (payment, interest, fine, discount, addition) of a payable instalment.</summary>
    [Table("FIN_PAGAR_PARCELA_MOV", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_PARCELA_MOV : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PAGAR_PARCELA_MOV", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_PAGAR_PARCELA_MOV { get; set; }
        /// <summary>
        /// Same columns, orders and money bounds as the receivable movement, with ID_PAGAR_PARCELA
        /// as the parent; keep the two classes in step when adding columns.
        /// </summary>
        [Column("ID_PAGAR_PARCELA", TypeName = "int", Order = 2)]
        public int ID_PAGAR_PARCELA { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 3)]
        public int? ID_OPERACAO_FINALIDADE { get; set; }
        [Column("DATA_MOV", TypeName = "datetime", Order = 4)]
        public DateTime DATA_MOV { get; set; }
        [Column("VALOR_MOV", TypeName = "numeric", Order = 5)]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR_MOV { get; set; }
        /// <summary>
        /// Interest pair as in the receivable movement: both columns are saved, 0 when nothing was
        /// set.
        /// </summary>
        [Column("JUROS_GERADO", TypeName = "numeric", Order = 6)]
        [Precision(14)]
        [Scale(2)]
        public decimal JUROS_GERADO { get; set; }
        [Column("JUROS_EFETIVADO", TypeName = "numeric", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public decimal JUROS_EFETIVADO { get; set; }
        [Column("MULTA_GERADA", TypeName = "numeric", Order = 8)]
        [Precision(14)]
        [Scale(2)]
        public decimal MULTA_GERADA { get; set; }
        [Column("MULTA_EFETIVADA", TypeName = "numeric", Order = 9)]
        [Precision(14)]
        [Scale(2)]
        public decimal MULTA_EFETIVADA { get; set; }
        [Column("DESCONTO_GERADO", TypeName = "numeric", Order = 10)]
        [Precision(14)]
        [Scale(2)]
        public decimal DESCONTO_GERADO { get; set; }
        [Column("DESCONTO_EFETIVADO", TypeName = "numeric", Order = 11)]
        [Precision(14)]
        [Scale(2)]
        public decimal DESCONTO_EFETIVADO { get; set; }
        [Column("ACRESCIMO_GERADO", TypeName = "numeric", Order = 12)]
        [Precision(14)]
        [Scale(2)]
        public decimal ACRESCIMO_GERADO { get; set; }
        [Column("ACRESCIMO_EFETIVADO", TypeName = "numeric", Order = 13)]
        [Precision(14)]
        [Scale(2)]
        public decimal ACRESCIMO_EFETIVADO { get; set; }
        /// <summary>
        /// NULL when the movement has no value for it.
        /// </summary>
        [Column("ID_ALINEA_CHEQUE", TypeName = "int", Order = 14)]
        public int? ID_ALINEA_CHEQUE { get; set; }
    }

    /// <summary>Movement (settlement) of a card receivable instalment.</summary>
    [Table("FIN_RECEBER_CARTAO_MOV", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_CARTAO_MOV : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_RECEBER_CARTAO_MOV", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_RECEBER_CARTAO_MOV { get; set; }
        /// <summary>
        /// Named after the card instalment's key, but it carries no ForeignKey, so EF does not
        /// connect this class to FIN_RECEBER_CARTAO_PARCELA.
        /// </summary>
        [Column("ID_FIN_RECEBER_CARTAO_PARCELA", TypeName = "int", Order = 2)]
        public int ID_FIN_RECEBER_CARTAO_PARCELA { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 3)]
        public int? ID_OPERACAO_FINALIDADE { get; set; }
        [Column("DATA_MOV", TypeName = "datetime", Order = 4)]
        public DateTime DATA_MOV { get; set; }
        /// <summary>
        /// Only the moved value is kept: unlike the instalment movements above, there are no
        /// interest, fine, discount or addition pairs.
        /// </summary>
        [Column("VALOR_MOV", TypeName = "numeric", Order = 5)]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR_MOV { get; set; }
    }

    /// <summary>Instalment of a card receivable, with the card administrator's fee and the account it is received in.</summary>
    [Table("FIN_RECEBER_CARTAO_PARCELA", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_CARTAO_PARCELA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_RECEBER_CARTAO_PARCELA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_RECEBER_CARTAO_PARCELA { get; set; }
        /// <summary>
        /// The card receivable this instalment belongs to, held by value.
        /// </summary>
        [Column("ID_RECEBER_CARTAO", TypeName = "int", Order = 2)]
        public int ID_RECEBER_CARTAO { get; set; }
        /// <summary>
        /// Instalment label as text of up to 10 characters; ordering by it compares strings, so
        /// "10" comes before "2".
        /// </summary>
        [Column("PARCELA", TypeName = "varchar", Order = 3)]
        [MaxLength(10)]
        public string PARCELA { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 4)]
        public DateTime VENCIMENTO { get; set; }
        /// <summary>
        /// Declared here but given Order 11: the Order values, not the declaration order, set the
        /// column order EF assigns.
        /// </summary>
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 11)]
        public DateTime VENCIMENTO_REAL { get; set; }
        [Column("VALOR_ORIGINAL", TypeName = "numeric", Order = 5)]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR_ORIGINAL { get; set; }
        /// <summary>
        /// Stored independently of VALOR_ORIGINAL; no code in this class lowers it when a
        /// FIN_RECEBER_CARTAO_MOV is recorded.
        /// </summary>
        [Column("VALOR_EM_ABERTO", TypeName = "numeric", Order = 6)]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR_EM_ABERTO { get; set; }
        [Column("TAXA_ADMINISTRACAO", TypeName = "numeric", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public decimal TAXA_ADMINISTRACAO { get; set; }
        /// <summary>
        /// Rate with precision 8 and scale 4, so at most 9,999.9999; TAXA_ADMINISTRACAO above is a
        /// separate money column, not computed from it here.
        /// </summary>
        [Column("PORC_TAXA_ADM", TypeName = "numeric", Order = 8)]
        [Precision(8)]
        [Scale(4)]
        public decimal PORC_TAXA_ADM { get; set; }
        /// <summary>
        /// Nullable account id with no navigation; NULL when the instalment names no receiving
        /// account.
        /// </summary>
        [Column("ID_CONTA_CORRENTE_RECEBER", TypeName = "int", Order = 9)]
        public int? ID_CONTA_CORRENTE_RECEBER { get; set; }
    }

    /// <summary>Allocation of a FIN_RECEBER_FATURA document to branches, cost centres and financial accounts (columns as the store cash check's SQL writes them).</summary>
    [Table("FIN_RECEBER_FATURA_RATEIO", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_FATURA_RATEIO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_RECEBER_FATURA_RATEIO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_RECEBER_FATURA_RATEIO { get; set; }
        /// <summary>
        /// The receivable document allocated; several rows may share it, since nothing makes it
        /// unique.
        /// </summary>
        [Column("ID_RECEBER_FATURA", TypeName = "int", Order = 2)]
        public int ID_RECEBER_FATURA { get; set; }
        /// <summary>
        /// Branch, cost-centre and account ids are non-nullable, so each allocation row carries all
        /// three, and an unset one is saved as 0.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 3)]
        public int ID_FILIAL_PFJ { get; set; }
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 4)]
        public int ID_CENTRO_RESULTADO { get; set; }
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 5)]
        public int ID_CONTA_FINANCEIRA { get; set; }
        /// <summary>
        /// Nullable: a row may be saved without a reference date.
        /// </summary>
        [Column("DATA_REFERENCIA", TypeName = "datetime", Order = 6)]
        public DateTime? DATA_REFERENCIA { get; set; }
        /// <summary>
        /// VALOR is money at (14,2) and PERCENTUAL a rate at (8,4); the class neither derives one
        /// from the other nor checks that a document's rows add up.
        /// </summary>
        [Column("VALOR", TypeName = "numeric", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR { get; set; }
        [Column("PERCENTUAL", TypeName = "numeric", Order = 8)]
        [Precision(8)]
        [Scale(4)]
        public decimal PERCENTUAL { get; set; }
    }

    /// <summary>Allocation of a FIN_PAGAR_FATURA document to branches, cost centres and financial accounts (columns as the store cash check's SQL writes them).</summary>
    [Table("FIN_PAGAR_FATURA_RATEIO", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_FATURA_RATEIO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_PAGAR_FATURA_RATEIO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_PAGAR_FATURA_RATEIO { get; set; }
        /// <summary>
        /// Same layout as the receivable allocation, tied to a FIN_PAGAR_FATURA document by value.
        /// </summary>
        [Column("ID_PAGAR_FATURA", TypeName = "int", Order = 2)]
        public int ID_PAGAR_FATURA { get; set; }
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 3)]
        public int ID_FILIAL_PFJ { get; set; }
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 4)]
        public int ID_CENTRO_RESULTADO { get; set; }
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 5)]
        public int ID_CONTA_FINANCEIRA { get; set; }
        [Column("DATA_REFERENCIA", TypeName = "datetime", Order = 6)]
        public DateTime? DATA_REFERENCIA { get; set; }
        [Column("VALOR", TypeName = "numeric", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR { get; set; }
        /// <summary>
        /// Same (8,4) bounds as the receivable PERCENTUAL: at most 9,999.9999.
        /// </summary>
        [Column("PERCENTUAL", TypeName = "numeric", Order = 8)]
        [Precision(8)]
        [Scale(4)]
        public decimal PERCENTUAL { get; set; }
    }

    /// <summary>The cash/bank account an instalment is settled in, its extended days and its early-payment discount.</summary>
    public partial class FIN_RECEBER_PARCELA
    {
        /// <summary>
        /// Partial: these four properties join the rest of FIN_RECEBER_PARCELA at compile time,
        /// continuing at column orders 20 to 23.
        /// </summary>
        [Column("ID_CONTA_CAIXA_CORRENTE", TypeName = "int", Order = 20)]
        public int? ID_CONTA_CAIXA_CORRENTE { get; set; }
        /// <summary>
        /// Nullable count of days; NULL and 0 are different stored values.
        /// </summary>
        [Column("DIAS_PRORROGADOS", TypeName = "int", Order = 21)]
        public int? DIAS_PRORROGADOS { get; set; }
        [Column("DATA_DESCONTO_VENCIMENTO", TypeName = "datetime", Order = 22)]
        public DateTime? DATA_DESCONTO_VENCIMENTO { get; set; }
        /// <summary>
        /// Nullable rate with four decimals, paired with DATA_DESCONTO_VENCIMENTO; both are set
        /// independently, so one can be present without the other.
        /// </summary>
        [Column("PORC_DESCONTO_VENCIMENTO", TypeName = "numeric", Order = 23)]
        [Precision(8)]
        [Scale(4)]
        public decimal? PORC_DESCONTO_VENCIMENTO { get; set; }
    }

    /// <summary>The cash/bank account an instalment is settled in, its extended days and its early-payment discount.</summary>
    public partial class FIN_PAGAR_PARCELA
    {
        /// <summary>
        /// Same four columns, orders and types as the FIN_RECEBER_PARCELA part above, added to the
        /// payable instalment.
        /// </summary>
        [Column("ID_CONTA_CAIXA_CORRENTE", TypeName = "int", Order = 20)]
        public int? ID_CONTA_CAIXA_CORRENTE { get; set; }
        [Column("DIAS_PRORROGADOS", TypeName = "int", Order = 21)]
        public int? DIAS_PRORROGADOS { get; set; }
        [Column("DATA_DESCONTO_VENCIMENTO", TypeName = "datetime", Order = 22)]
        public DateTime? DATA_DESCONTO_VENCIMENTO { get; set; }
        /// <summary>
        /// Nullable rate with at most four decimals, for example 1.2500.
        /// </summary>
        [Column("PORC_DESCONTO_VENCIMENTO", TypeName = "numeric", Order = 23)]
        [Precision(8)]
        [Scale(4)]
        public decimal? PORC_DESCONTO_VENCIMENTO { get; set; }
    }
}
