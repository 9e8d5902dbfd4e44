/*
 * Maps four receivables tables of the LX_FIN schema for Entity Framework reads: the invoice
 * header, cheques, debit notices and card receivables. Each of these types implements IBeltaro,
 * with ID_BELTARO at Order 0 and a database-generated int key at Order 1. The cheque and the debit
 * notice gain VENCIMENTO_REAL at Order 5 through their partial declarations. The invoice header
 * and the card receivable have no due date column at all.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>Receivable invoice (title) header, as the receivables dashboard's title look-up reads it.</summary>
    [Table("FIN_RECEBER_FATURA", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_FATURA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity keys are assigned by the database on insert, and the generated value is read
        /// back after saving.
        /// </summary>
        [Key]
        [Column("ID_RECEBER_FATURA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_RECEBER_FATURA { get; set; }
        [Column("DOCUMENTO", TypeName = "varchar", Order = 2)]
        [MaxLength(20)]
        public string DOCUMENTO { get; set; }
        [Column("FATURA", TypeName = "varchar", Order = 3)]
        [MaxLength(20)]
        public string FATURA { get; set; }
        [Column("SERIE", TypeName = "varchar", Order = 4)]
        [MaxLength(6)]
        public string SERIE { get; set; }
    }

    /// <summary>Receivable cheque, as the receivables dashboard's cheque look-up reads it.</summary>
    [Table("FIN_RECEBER_CHEQUE", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_CHEQUE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_RECEBER_CHEQUE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_RECEBER_CHEQUE { get; set; }
        /// <summary>
        /// Unlike the payable cheque, this one has no payee column, so NR_CHEQUE takes Order 2 and
        /// VENCIMENTO_REAL ends up at Order 5.
        /// </summary>
        [Column("NR_CHEQUE", TypeName = "varchar", Order = 2)]
        [MaxLength(20)]
        public string NR_CHEQUE { get; set; }
        [Column("EMISSAO", TypeName = "datetime", Order = 3)]
        public DateTime EMISSAO { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 4)]
        public DateTime VENCIMENTO { get; set; }
    }

    /// <summary>Debit notice (aviso de débito) of a receivable, as the receivables dashboard's look-up reads it.</summary>
    [Table("FIN_AVISO_DEBITO", Schema = "LX_FIN")]
    public partial class FIN_AVISO_DEBITO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_AVISO_DEBITO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_AVISO_DEBITO { get; set; }
        [Column("NR_AVISO_DEBITO", TypeName = "varchar", Order = 2)]
        [MaxLength(20)]
        public string NR_AVISO_DEBITO { get; set; }
        /// <summary>
        /// EMISSAO and VENCIMENTO are non-nullable, so a NULL in either column makes materializing
        /// the row fail.
        /// </summary>
        [Column("EMISSAO", TypeName = "datetime", Order = 3)]
        public DateTime EMISSAO { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 4)]
        public DateTime VENCIMENTO { get; set; }
    }

    /// <summary>Card receivable (one card payment of a sale), as the receivables dashboard's card look-up reads it.</summary>
    [Table("FIN_RECEBER_CARTAO", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_CARTAO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_RECEBER_CARTAO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_RECEBER_CARTAO { get; set; }
        [Column("NR_CARTAO", TypeName = "varchar", Order = 2)]
        [MaxLength(20)]
        public string NR_CARTAO { get; set; }
        /// <summary>
        /// Here NUMERO_ATENDIMENTO is capped at 20 characters, while the analytic view's column of
        /// the same name declares no length.
        /// </summary>
        [Column("NUMERO_ATENDIMENTO", TypeName = "varchar", Order = 3)]
        [MaxLength(20)]
        public string NUMERO_ATENDIMENTO { get; set; }
        /// <summary>
        /// VALOR_ORIGINAL maps numeric to a non-nullable decimal. The attribute gives no precision
        /// or scale.
        /// </summary>
        [Column("VALOR_ORIGINAL", TypeName = "numeric", Order = 4)]
        public decimal VALOR_ORIGINAL { get; set; }
    }
}
