/*
 * Maps the receivable and payable titles and their instalments in schema LX_FIN as Entity
 * Framework entities linked in both directions. A receivable title points to its branch through
 * ID_FILIAL_PFJ and lists its instalments, and each instalment points back through
 * ID_RECEBER_FATURA. Payable titles list their instalments the same way, but keep ID_FILIAL_PFJ as
 * a plain number. TBC_FILIAL and FIN_PAGAR_PARCELA are partial, so the properties added here join
 * their other declarations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    // The receivable and payable titles an invoice turns into (ImplementacoesFinanceiro of Beltaro.Financeiro.BM.Implementations):
    // the columns the integration writes and reads. The names follow the analytic views of Beltaro.Financeiro.View.BM
    // (FIN_RECEBER_ANALITICO / FIN_PAGAR_ANALITICO: EMISSAO, FATURA, SERIE, PARCELA, VALOR_ORIGINAL, VALOR_EM_ABERTO,
    // INDICA_CANCELADO, ...); the invoice link columns (ID_NOTA_FISCAL_SAIDA / ID_NOTA_FISCAL_ENTRADA) are inferred. The
    // financial view model maps the same three tables with their first columns only, so the columns added here are
    // nullable: rows it writes leave them empty.

    /// <summary>Receivable title (one bill of an issued invoice).</summary>
    [Table("FIN_RECEBER_FATURA", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_FATURA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key: the database assigns it on insert and Entity Framework writes it back to
        /// the entity; instalments reference it through ID_RECEBER_FATURA.
        /// </summary>
        [Key]
        [Column("ID_RECEBER_FATURA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_RECEBER_FATURA { get; set; }
        [Column("DOCUMENTO", TypeName = "varchar", Order = 2)]
        [MaxLength(20)]
        public String DOCUMENTO { get; set; }
        [Column("FATURA", TypeName = "varchar", Order = 3)]
        [MaxLength(20)]
        public String FATURA { get; set; }
        [Column("SERIE", TypeName = "varchar", Order = 4)]
        [MaxLength(6)]
        public String SERIE { get; set; }
        /// <summary>
        /// ForeignKey names the TBC_FILIAL navigation below, so the id and the navigation describe
        /// one link; null leaves the title without a branch.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 5)]
        [ForeignKey("TBC_FILIAL")]
        public Int32? ID_FILIAL_PFJ { get; set; }
        [Column("ID_CLIENTE", TypeName = "int", Order = 6)]
        public Int32? ID_CLIENTE { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 7)]
        public Int32? ID_OPERACAO_FINALIDADE { get; set; }
        [Column("EMISSAO", TypeName = "datetime", Order = 8)]
        public DateTime? EMISSAO { get; set; }
        /// <summary>
        /// The column is bigint, so the property is Int64; it is null when no invoice id is stored.
        /// </summary>
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 9)]
        public Int64? ID_NOTA_FISCAL_SAIDA { get; set; }
        [Column("INDICA_CANCELADO", TypeName = "bit", Order = 10)]
        public Boolean? INDICA_CANCELADO { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }

        /// <summary>
        /// InverseProperty pairs this list with FIN_RECEBER_PARCELA.FIN_RECEBER_FATURA, so both
        /// ends describe the one relation keyed by ID_RECEBER_FATURA.
        /// </summary>
        [InverseProperty("FIN_RECEBER_FATURA")]
        public virtual ICollection<FIN_RECEBER_PARCELA> FIN_RECEBER_PARCELA_LISTA { get; set; }
    }

    /// <summary>Instalment of a receivable title.</summary>
    [Table("FIN_RECEBER_PARCELA", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_PARCELA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        [Key]
        [Column("ID_RECEBER_PARCELA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_RECEBER_PARCELA { get; set; }
        /// <summary>
        /// Non-nullable, so set it before saving: the default DateTime.MinValue lies outside the
        /// SQL datetime range, which starts in 1753.
        /// </summary>
        [Column("VENCIMENTO", TypeName = "datetime", Order = 2)]
        public DateTime VENCIMENTO { get; set; }
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 3)]
        public DateTime VENCIMENTO_REAL { get; set; }
        /// <summary>
        /// Nullable foreign key for the navigation below; an instalment can be saved without a
        /// title.
        /// </summary>
        [Column("ID_RECEBER_FATURA", TypeName = "int", Order = 4)]
        [ForeignKey("FIN_RECEBER_FATURA")]
        public Int32? ID_RECEBER_FATURA { get; set; }
        [Column("PARCELA", TypeName = "varchar", Order = 5)]
        [MaxLength(10)]
        public String PARCELA { get; set; }
        /// <summary>
        /// numeric(14,2) allows twelve digits before the point and two after, so the largest amount
        /// is 999999999999.99.
        /// </summary>
        [Column("VALOR_ORIGINAL", TypeName = "numeric", Order = 6)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_ORIGINAL { get; set; }
        [Column("VALOR_EM_ABERTO", TypeName = "numeric", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_EM_ABERTO { get; set; }
        [Column("INDICA_CANCELADO", TypeName = "bit", Order = 8)]
        public Boolean? INDICA_CANCELADO { get; set; }

        /// <summary>
        /// Navigation named by the ForeignKey on ID_RECEBER_FATURA, and the other end of
        /// FIN_RECEBER_PARCELA_LISTA.
        /// </summary>
        public virtual FIN_RECEBER_FATURA FIN_RECEBER_FATURA { get; set; }
    }

    /// <summary>Payable title (one bill of a received invoice).</summary>
    [Table("FIN_PAGAR_FATURA", Schema = "LX_FIN")]
    public partial class FIN_PAGAR_FATURA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PAGAR_FATURA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_PAGAR_FATURA { get; set; }
        [Column("DOCUMENTO", TypeName = "varchar", Order = 2)]
        [MaxLength(20)]
        public String DOCUMENTO { get; set; }
        [Column("FATURA", TypeName = "varchar", Order = 3)]
        [MaxLength(20)]
        public String FATURA { get; set; }
        [Column("SERIE", TypeName = "varchar", Order = 4)]
        [MaxLength(6)]
        public String SERIE { get; set; }
        /// <summary>
        /// Unlike the receivable title, there is no ForeignKey or branch navigation here, so the
        /// branch is only a stored number.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 5)]
        public Int32? ID_FILIAL_PFJ { get; set; }
        [Column("ID_FORNECEDOR", TypeName = "int", Order = 6)]
        public Int32? ID_FORNECEDOR { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 7)]
        public Int32? ID_OPERACAO_FINALIDADE { get; set; }
        [Column("EMISSAO", TypeName = "datetime", Order = 8)]
        public DateTime? EMISSAO { get; set; }
        /// <summary>
        /// Stored as bigint, like ID_NOTA_FISCAL_SAIDA on the receivable side.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 9)]
        public Int64? ID_NOTA_FISCAL_ENTRADA { get; set; }
        [Column("INDICA_CANCELADO", TypeName = "bit", Order = 10)]
        public Boolean? INDICA_CANCELADO { get; set; }

        /// <summary>
        /// Paired by InverseProperty with FIN_PAGAR_PARCELA.FIN_PAGAR_FATURA, declared below in the
        /// partial instalment class.
        /// </summary>
        [InverseProperty("FIN_PAGAR_FATURA")]
        public virtual ICollection<FIN_PAGAR_PARCELA> FIN_PAGAR_PARCELA_LISTA { get; set; }
    }

    /// <summary>The receivable titles of the branch (the context reaches them through the branch).</summary>
    public partial class TBC_FILIAL
    {
        /// <summary>
        /// Other end of FIN_RECEBER_FATURA.TBC_FILIAL, so a branch lists the receivable titles
        /// whose ID_FILIAL_PFJ points to it.
        /// </summary>
        [InverseProperty("TBC_FILIAL")]
        public virtual ICollection<FIN_RECEBER_FATURA> FIN_RECEBER_FATURA_LISTA { get; set; }
    }

    /// <summary>The columns of a payable instalment the invoice integration writes, and its title.</summary>
    public partial class FIN_PAGAR_PARCELA
    {
        /// <summary>
        /// Orders 4 to 8 follow the key and due-date columns that the other FIN_PAGAR_PARCELA
        /// declaration maps at orders 0 to 3.
        /// </summary>
        [Column("ID_PAGAR_FATURA", TypeName = "int", Order = 4)]
        [ForeignKey("FIN_PAGAR_FATURA")]
        public Int32? ID_PAGAR_FATURA { get; set; }
        [Column("PARCELA", TypeName = "varchar", Order = 5)]
        [MaxLength(10)]
        public String PARCELA { get; set; }
        /// <summary>
        /// Non-nullable here, unlike the receivable instalment, so each saved row writes a value, 0
        /// when unset; same numeric(14,2) range.
        /// </summary>
        [Column("VALOR_ORIGINAL", TypeName = "numeric", Order = 6)]
        [Precision(14)]
        [Scale(2)]
        public Decimal VALOR_ORIGINAL { get; set; }
        [Column("VALOR_EM_ABERTO", TypeName = "numeric", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public Decimal VALOR_EM_ABERTO { get; set; }
        /// <summary>
        /// Non-nullable, so an unset flag saves as false.
        /// </summary>
        [Column("INDICA_CANCELADO", TypeName = "bit", Order = 8)]
        public Boolean INDICA_CANCELADO { get; set; }

        /// <summary>
        /// Navigation named by the ForeignKey on ID_PAGAR_FATURA, and the other end of
        /// FIN_PAGAR_PARCELA_LISTA.
        /// </summary>
        public virtual FIN_PAGAR_FATURA FIN_PAGAR_FATURA { get; set; }
    }
}
