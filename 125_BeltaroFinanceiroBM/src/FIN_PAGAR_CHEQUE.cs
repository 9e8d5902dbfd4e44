/*
 * Maps the payable cheque table of schema LX_FIN; the class is partial, and its other declarations
 * add the number, emission and due-date columns at orders 3 to 6.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Cheque emitido para pagamento; FAVORECIDO_CNPJ_CPF is the document of the payee.
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("FIN_PAGAR_CHEQUE", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_CHEQUE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        [Key]
        [Column("ID_PAGAR_CHEQUE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_PAGAR_CHEQUE { get; set; }

        /// <summary>
        /// Without Required, the payee document may be null; it holds at most 19 characters.
        /// </summary>
        [Column("FAVORECIDO_CNPJ_CPF", TypeName = "varchar", Order = 2)]
        [MaxLength(19)]
        public String FAVORECIDO_CNPJ_CPF { get; set; }
    }
}
