/*
 * Maps a financial document on three linked levels. MVD_DOCUMENTO_MOV is the header. Each
 * MVD_DOCUMENTO_MOV_RESUMO belongs to one header through ID_DOC_MOV, and each FIN_CONTA_MOV points
 * to one summary line through ID_DOC_MOV_RESUMO. The header and summary-line keys are identity
 * columns, so a writer builds the graph top down, and EF fills each child's foreign key from the
 * navigation collections when the graph is saved together. Amounts are numeric(14,2), kept both as
 * entered and in the _PADRAO columns, while CAMBIO_MOV is numeric(14,6).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// The columns of a financial movement that the cash deposit/transfer and shortage/surplus screens (Operacional.Loja.Caixa) write: the
    /// account, branch, operation and value type of the line, its debit and credit (and in the standard currency) and
    /// the summary line (MVD_DOCUMENTO_MOV_RESUMO) it belongs to.
    /// </summary>
    public partial class FIN_CONTA_MOV
    {
        /// <summary>
        /// Non-nullable int, and it is the property that FIN_CONTA_MOV_LISTA on
        /// MVD_DOCUMENTO_MOV_RESUMO names as its foreign key, so every movement row carries exactly
        /// one summary-line id.
        /// </summary>
        [Column("ID_DOC_MOV_RESUMO", TypeName = "int", Order = 3)]
        public Int32 ID_DOC_MOV_RESUMO { get; set; }
        /// <summary>
        /// Nullable, unlike ID_FILIAL_PFJ below, which is a plain int and so is always written, as
        /// 0 when left unset.
        /// </summary>
        [Column("ID_MATRIZ_CONTABIL_PFJ", TypeName = "int", Order = 4)]
        public Int32? ID_MATRIZ_CONTABIL_PFJ { get; set; }
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 5)]
        public Int32 ID_FILIAL_PFJ { get; set; }
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 6)]
        public Int32 ID_CONTA_FINANCEIRA { get; set; }
        /// <summary>
        /// smallint maps to Int16, so ids range from -32768 to 32767, the same width as
        /// LCF_OPERACAO.ID_OPERACAO.
        /// </summary>
        [Column("ID_OPERACAO", TypeName = "smallint", Order = 7)]
        public Int16 ID_OPERACAO { get; set; }
        [Column("ID_TIPO_VALOR", TypeName = "int", Order = 8)]
        public Int32 ID_TIPO_VALOR { get; set; }
        [Column("ID_MOEDA_INDICADOR", TypeName = "smallint", Order = 9)]
        public Int16 ID_MOEDA_INDICADOR { get; set; }
        /// <summary>
        /// A non-nullable DateTime defaults to DateTime.MinValue when left unset, and a SQL
        /// datetime column cannot store year 1, so it has to be assigned before saving.
        /// </summary>
        [Column("DATA_MOV", TypeName = "datetime", Order = 10)]
        public DateTime DATA_MOV { get; set; }
        [Column("HISTORICO", TypeName = "varchar", Order = 11)]
        [MaxLength(250)]
        public String HISTORICO { get; set; }
        /// <summary>
        /// Precision 14 with scale 6 leaves 8 integer digits, so the largest value is
        /// 99999999.999999.
        /// </summary>
        [Column("CAMBIO_MOV", TypeName = "numeric", Order = 12)]
        [Precision(14)]
        [Scale(6)]
        public Decimal CAMBIO_MOV { get; set; }
        /// <summary>
        /// Precision 14 with scale 2 allows up to 999999999999.99. The DEBITO_MOV and _PADRAO
        /// columns below use the same range.
        /// </summary>
        [Column("CREDITO_MOV", TypeName = "numeric", Order = 13)]
        [Precision(14)]
        [Scale(2)]
        public Decimal CREDITO_MOV { get; set; }
        [Column("DEBITO_MOV", TypeName = "numeric", Order = 14)]
        [Precision(14)]
        [Scale(2)]
        public Decimal DEBITO_MOV { get; set; }
        [Column("CREDITO_MOV_PADRAO", TypeName = "numeric", Order = 15)]
        [Precision(14)]
        [Scale(2)]
        public Decimal CREDITO_MOV_PADRAO { get; set; }
        [Column("DEBITO_MOV_PADRAO", TypeName = "numeric", Order = 16)]
        [Precision(14)]
        [Scale(2)]
        public Decimal DEBITO_MOV_PADRAO { get; set; }
        /// <summary>
        /// Nullable, so a movement can be saved without a reference date, unlike DATA_MOV.
        /// </summary>
        [Column("DATA_REFERENCIA", TypeName = "datetime", Order = 17)]
        public DateTime? DATA_REFERENCIA { get; set; }
        /// <summary>The revenue or expense account a cash shortage/surplus is posted against.</summary>
        [Column("ID_CONTA_DESPESA_RECEITA", TypeName = "int", Order = 18)]
        public Int32? ID_CONTA_DESPESA_RECEITA { get; set; }
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 19)]
        public Int32? ID_CENTRO_RESULTADO { get; set; }
    }

    /// <summary>A financial document (the header of one or more summary lines), as the cash deposit/transfer screen writes it.</summary>
    [Table("MVD_DOCUMENTO_MOV", Schema = "LX_MVD")]
    public class MVD_DOCUMENTO_MOV : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key. Leave it 0 on insert: the database assigns it, and EF copies it into the
        /// ID_DOC_MOV of the summary lines saved with the header.
        /// </summary>
        [Key]
        [Column("ID_DOC_MOV", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_DOC_MOV { get; set; }
        [Column("DATA_MOVIMENTO", TypeName = "datetime", Order = 2)]
        public DateTime DATA_MOVIMENTO { get; set; }
        [Column("DATA_DIGITACAO", TypeName = "datetime", Order = 3)]
        public DateTime DATA_DIGITACAO { get; set; }
        [Column("INDICA_MOV_AUTOMATICO", TypeName = "bit", Order = 4)]
        public Boolean INDICA_MOV_AUTOMATICO { get; set; }

        /// <summary>
        /// Inverse of MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_MOV, which is bound to ID_DOC_MOV.
        /// Declaring the pair makes EF map one one-to-many relationship rather than two.
        /// </summary>
        [InverseProperty("MVD_DOCUMENTO_MOV")]
        public virtual ICollection<MVD_DOCUMENTO_MOV_RESUMO> MVD_DOCUMENTO_MOV_RESUMO_LISTA { get; set; }
    }

    /// <summary>
    /// One side of a financial document: its document type, operation purpose and value (negative on the debited side,
    /// INDICA_PARTIDA), with the account movements (FIN_CONTA_MOV) it posts.
    /// </summary>
    [Table("MVD_DOCUMENTO_MOV_RESUMO", Schema = "LX_MVD")]
    public partial class MVD_DOCUMENTO_MOV_RESUMO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        [Key]
        [Column("ID_DOC_MOV_RESUMO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_DOC_MOV_RESUMO { get; set; }
        /// <summary>
        /// A non-nullable int foreign key makes the relationship required, so a summary line cannot
        /// be saved without a header.
        /// </summary>
        [Column("ID_DOC_MOV", TypeName = "int", Order = 2)]
        [ForeignKey("MVD_DOCUMENTO_MOV")]
        public Int32 ID_DOC_MOV { get; set; }
        [Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 3)]
        public Int16 ID_DOCUMENTO_TIPO { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 4)]
        public Int32 ID_OPERACAO_FINALIDADE { get; set; }
        [Column("VALOR_MOV_RESUMO_PADRAO", TypeName = "numeric", Order = 5)]
        [Precision(14)]
        [Scale(2)]
        public Decimal VALOR_MOV_RESUMO_PADRAO { get; set; }
        [Column("INDICA_PARTIDA", TypeName = "bit", Order = 6)]
        public Boolean INDICA_PARTIDA { get; set; }

        public virtual MVD_DOCUMENTO_MOV MVD_DOCUMENTO_MOV { get; set; }

        /// <summary>
        /// On a collection, ForeignKey names the property of the dependent type, here
        /// FIN_CONTA_MOV.ID_DOC_MOV_RESUMO, and not this class's own key of the same name.
        /// </summary>
        [ForeignKey("ID_DOC_MOV_RESUMO")]
        public virtual ICollection<FIN_CONTA_MOV> FIN_CONTA_MOV_LISTA { get; set; }
    }
}
