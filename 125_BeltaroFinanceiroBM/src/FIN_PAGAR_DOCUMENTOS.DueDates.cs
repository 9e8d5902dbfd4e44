using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    // The payable documents whose due date the payables analytic screen (Adm.Fin.Consulta ConsultaAnaliticaContasPagar) changes in
    // a batch: the columns it reads and writes (key, due date and real due date). The credit notice is the table the financial view
    // model (Beltaro.Financeiro.View.BM) declares, with the same columns.

    /// <summary>A payable: here only the operation codes (ID_OPERACAO_FINALIDADE) of its documents that the screen tells apart.</summary>
    public partial class FIN_PAGAR
    {
        /// <summary>
        /// Inferred from the document history of the document detail screen (DocumentoDetalhe/DocumentoHistorico.cs), which reads the
        /// payable invoice history for 5000998, the credit notice's for 5100998, the payable document's for 5200996, 5200998, 5201998,
        /// 5202996 and 5202998, and the payable cheque's for 5300998; which of the document codes is the inbound invoice, the
        /// catalogue and the service invoice (NFTS) is a guess.
        /// </summary>
        public enum OperacaoFinalidade
        {
            Parcela = 5000998,
            Aviso = 5100998,
            Documento = 5200998,
            Nf_Entrada = 5201998,
            Catalogo = 5202998,
            NFTS = 5202996,
            Cheque = 5300998
        }
    }

    /// <summary>Instalment of a payable title.</summary>
    [Table("FIN_PAGAR_PARCELA", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_PARCELA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PAGAR_PARCELA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_PAGAR_PARCELA { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 2)]
        public DateTime VENCIMENTO { get; set; }
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 3)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }

    /// <summary>Credit notice (aviso de crédito) of a payable.</summary>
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
        [Column("NR_AVISO_CREDITO", TypeName = "varchar", Order = 2)]
        [MaxLength(20)]
        public string NR_AVISO_CREDITO { get; set; }
        [Column("EMISSAO", TypeName = "datetime", Order = 3)]
        public DateTime EMISSAO { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 4)]
        public DateTime VENCIMENTO { get; set; }
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 5)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }

    public partial class FIN_PAGAR_CHEQUE
    {
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 6)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }

    public partial class FIN_PAGAR_DOC
    {
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 6)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }
}
