/*
 * Maps four payables tables of the LX_FIN schema so Entity Framework can read them: the invoice
 * header, cheques, documents and credit notices. Each of these types implements IBeltaro and
 * follows the same layout: ID_BELTARO at Order 0, a database-generated int key at Order 1, then
 * the number and date columns. The cheque, document and credit-notice types also gain
 * VENCIMENTO_REAL through the partial declarations that add it after VENCIMENTO. The invoice
 * header gets no such column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>Payable invoice (title) header, as the payables dashboard's title look-up reads it.</summary>
    [Table("FIN_PAGAR_FATURA", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_FATURA : IBeltaro
    {
        /// <summary>
        /// A plain int maps to a NOT NULL column, and a newly built instance carries 0 until it is
        /// set.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity means the database assigns the key on insert. A value set before SaveChanges is
        /// not sent, and the generated one is read back afterwards.
        /// </summary>
        [Key]
        [Column("ID_PAGAR_FATURA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_PAGAR_FATURA { get; set; }
        /// <summary>
        /// The MaxLength values set the column sizes the model expects. Text longer than 20
        /// characters (6 for SERIE) does not fit these columns.
        /// </summary>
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

    /// <summary>Payable cheque, as the payables dashboard's cheque look-up reads it; the table and columns of Beltaro.Financeiro.BM.FIN_PAGAR_CHEQUE.</summary>
    [Table("FIN_PAGAR_CHEQUE", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_CHEQUE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PAGAR_CHEQUE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_PAGAR_CHEQUE { get; set; }
        [Column("FAVORECIDO_CNPJ_CPF", TypeName = "varchar", Order = 2)]
        [MaxLength(19)]
        public string FAVORECIDO_CNPJ_CPF { get; set; }
        [Column("NR_CHEQUE", TypeName = "varchar", Order = 3)]
        [MaxLength(20)]
        public string NR_CHEQUE { get; set; }
        /// <summary>
        /// EMISSAO and VENCIMENTO are non-nullable DateTime, so a NULL in either column makes
        /// materializing the row fail.
        /// </summary>
        [Column("EMISSAO", TypeName = "datetime", Order = 4)]
        public DateTime EMISSAO { get; set; }
        /// <summary>
        /// The partial declaration adds VENCIMENTO_REAL at Order 6, straight after this column.
        /// </summary>
        [Column("VENCIMENTO", TypeName = "datetime", Order = 5)]
        public DateTime VENCIMENTO { get; set; }
    }

    /// <summary>Payable document, as the payables dashboard's document look-up reads it; the table and columns of Beltaro.Financeiro.BM.FIN_PAGAR_DOC.</summary>
    [Table("FIN_PAGAR_DOC", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_DOC : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PAGAR_DOC", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_PAGAR_DOC { get; set; }
        [Column("FAVORECIDO_CNPJ_CPF", TypeName = "varchar", Order = 2)]
        [MaxLength(19)]
        public string FAVORECIDO_CNPJ_CPF { get; set; }
        [Column("NR_DOCUMENTO", TypeName = "varchar", Order = 3)]
        [MaxLength(20)]
        public string NR_DOCUMENTO { get; set; }
        [Column("EMISSAO", TypeName = "datetime", Order = 4)]
        public DateTime EMISSAO { get; set; }
        /// <summary>
        /// The partial declaration also gives this type VENCIMENTO_REAL at Order 6.
        /// </summary>
        [Column("VENCIMENTO", TypeName = "datetime", Order = 5)]
        public DateTime VENCIMENTO { get; set; }
    }

    /// <summary>Credit notice (aviso de crédito) of a payable, as the dashboard's credit-notice look-up reads it.</summary>
    [Table("FIN_AVISO_CREDITO", Schema = "LX_FIN")]
    public partial class FIN_AVISO_CREDITO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_AVISO_CREDITO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_AVISO_CREDITO { get; set; }
        /// <summary>
        /// This table has no payee column, so its dates sit one Order lower than the cheque's and
        /// document's. Its VENCIMENTO_REAL is declared at Order 5.
        /// </summary>
        [Column("NR_AVISO_CREDITO", TypeName = "varchar", Order = 2)]
        [MaxLength(20)]
        public string NR_AVISO_CREDITO { get; set; }
        [Column("EMISSAO", TypeName = "datetime", Order = 3)]
        public DateTime EMISSAO { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 4)]
        public DateTime VENCIMENTO { get; set; }
    }
}
