/*
 * Maps one fiscal document row of LX_LJV.LJV_ATENDIMENTO_DOC_FISCAL, tied to an atendimento, to an
 * Entity Framework 6 entity. Series, model and number identify the document. Pairs of protocol and
 * timestamp columns record authorization, cancellation, denial and inutilization, and two required
 * smallint status codes sit alongside them. The required ID_ATENDIMENTO links the document to
 * exactly one atendimento, and ID_OPERACAO_FINALIDADE_NOTA_FISCAL may link it to an operation
 * purpose. The LJV_INTEGRACAO_FISCAL_LISTA collection gathers the fiscal integration rows that
 * point back at this document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// The key ID_ATENDIMENTO_DOC_FISCAL sits at column order 19 and uses
    /// DatabaseGeneratedOption.None, so the caller assigns it before insert. SERIE_DOCUMENTO and
    /// MODELO_DOCUMENTO use Required(AllowEmptyStrings = true), so validation rejects null but
    /// accepts a string of length zero. The constructor does not set the required shorts
    /// LX_STATUS_INTEGRACAO_FISCAL and LX_STATUS_NF, so both hold 0 on a new instance until they
    /// are assigned. URL_DANFE and OBSERVACOES are varchar(max) and carry no MaxLength check;
    /// OBS_FISCAL_ATENDIMENTO is capped at 2000 characters.
    /// </summary>
    [Audit]
    [Table("LJV_ATENDIMENTO_DOC_FISCAL", Schema = "LX_LJV")]
    public class LJV_ATENDIMENTO_DOC_FISCAL : Beltaro.Tools.IBeltaro
    {
        #region Construtor

        /// <summary>
        /// Gives the required cancellation flag its starting value on every instance built with
        /// new.
        /// </summary>
        public LJV_ATENDIMENTO_DOC_FISCAL()
        {
            // INDICA_CANCELADO_PDV maps to a required bit, so a new document always saves a
            // definite false here, while the nullable INDICA_VENDA_ORDEM starts as null.
            INDICA_CANCELADO_PDV = false;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// SERIE_DOCUMENTO.
        /// </summary>
        [Column("SERIE_DOCUMENTO", Order = 1, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(10)]
        public string SERIE_DOCUMENTO { get; set; }

        /// <summary>
        /// MODELO_DOCUMENTO.
        /// </summary>
        [Column("MODELO_DOCUMENTO", Order = 2, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(10)]
        public string MODELO_DOCUMENTO { get; set; }

        /// <summary>
        /// NUMERO_DOCUMENTO.
        /// </summary>
        [Column("NUMERO_DOCUMENTO", Order = 3, TypeName = "bigint"), Required]
        [Beltaro.Tools.Precision(19)]
        public long NUMERO_DOCUMENTO { get; set; }

        /// <summary>
        /// PROTOCOLO_AUTORIZACAO.
        /// </summary>
        [Column("PROTOCOLO_AUTORIZACAO", Order = 4, TypeName = "varchar"), MaxLength(30)]
        public string PROTOCOLO_AUTORIZACAO { get; set; }

        /// <summary>
        /// PROTOCOLO_CANCELAMENTO.
        /// </summary>
        [Column("PROTOCOLO_CANCELAMENTO", Order = 5, TypeName = "varchar"), MaxLength(30)]
        public string PROTOCOLO_CANCELAMENTO { get; set; }

        /// <summary>
        /// CHAVE_ACESSO.
        /// </summary>
        [Column("CHAVE_ACESSO", Order = 6, TypeName = "varchar"), MaxLength(100)]
        public string CHAVE_ACESSO { get; set; }

        /// <summary>
        /// DATA_HORA_AUTORIZACAO.
        /// </summary>
        [Column("DATA_HORA_AUTORIZACAO", Order = 7, TypeName = "datetime")]
        [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
        public DateTime? DATA_HORA_AUTORIZACAO { get; set; }

        /// <summary>
        /// DATA_HORA_CANCELAMENTO.
        /// </summary>
        [Column("DATA_HORA_CANCELAMENTO", Order = 8, TypeName = "datetime")]
        [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }

        /// <summary>
        /// STATUS.
        /// </summary>
        [Column("STATUS", Order = 9, TypeName = "varchar"), MaxLength(20)]
        public string STATUS { get; set; }

        /// <summary>
        /// MOTIVO.
        /// </summary>
        [Column("MOTIVO", Order = 10, TypeName = "varchar"), MaxLength(250)]
        public string MOTIVO { get; set; }

        /// <summary>
        /// URL_DANFE.
        /// </summary>
        [Column("URL_DANFE", Order = 11, TypeName = "varchar(max)")]
        public string URL_DANFE { get; set; }

        /// <summary>
        /// LX_STATUS_INTEGRACAO_FISCAL.
        /// </summary>
        [FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
        [Column("LX_STATUS_INTEGRACAO_FISCAL", Order = 12, TypeName = "smallint"), Required]
        [Beltaro.Tools.Precision(5)]
        public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }

        /// <summary>
        /// PROTOCOLO_DENEGACAO.
        /// </summary>
        [Column("PROTOCOLO_DENEGACAO", Order = 13, TypeName = "varchar"), MaxLength(30)]
        public string PROTOCOLO_DENEGACAO { get; set; }

        /// <summary>
        /// DATA_HORA_DENEGACAO.
        /// </summary>
        [Column("DATA_HORA_DENEGACAO", Order = 14, TypeName = "datetime")]
        [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
        public DateTime? DATA_HORA_DENEGACAO { get; set; }

        /// <summary>
        /// PROTOCOLO_INUTILIZACAO.
        /// </summary>
        [Column("PROTOCOLO_INUTILIZACAO", Order = 15, TypeName = "varchar"), MaxLength(30)]
        public string PROTOCOLO_INUTILIZACAO { get; set; }

        /// <summary>
        /// DATA_HORA_INUTILIZACAO.
        /// </summary>
        [Column("DATA_HORA_INUTILIZACAO", Order = 16, TypeName = "datetime")]
        [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
        public DateTime? DATA_HORA_INUTILIZACAO { get; set; }

        /// <summary>
        /// LX_STATUS_NF.
        /// </summary>
        [FunctionalPoint("DomainName[LX_STATUS_NF_DOC_FISCAL]")]
        [Column("LX_STATUS_NF", Order = 17, TypeName = "smallint"), Required]
        [Beltaro.Tools.Precision(5)]
        public short LX_STATUS_NF { get; set; }

        /// <summary>
        /// ID_ATENDIMENTO.
        /// </summary>
        [ForeignKey("LJV_ATENDIMENTO")]
        [Column("ID_ATENDIMENTO", Order = 18, TypeName = "bigint"),Required]
        [Beltaro.Tools.Precision(19)]
        public long ID_ATENDIMENTO { get; set; }

        /// <summary>
        /// ID_ATENDIMENTO_DOC_FISCAL.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("ID_ATENDIMENTO_DOC_FISCAL", Order = 19, TypeName = "bigint"), Required]
        [Beltaro.Tools.Precision(19)]
        public long ID_ATENDIMENTO_DOC_FISCAL { get; set; }

        /// <summary>
        /// EX_ID_NOTA_FISCAL.
        /// </summary>
        [Column("EX_ID_NOTA_FISCAL", Order = 20, TypeName = "bigint")]
        [Beltaro.Tools.Precision(19)]
        public long? EX_ID_NOTA_FISCAL { get; set; }

        /// <summary>
        /// ID_OPERACAO_FINALIDADE_NOTA_FISCAL.
        /// </summary>
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
        [Column("ID_OPERACAO_FINALIDADE_NOTA_FISCAL", Order = 21, TypeName = "int")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_OPERACAO_FINALIDADE_NOTA_FISCAL { get; set; }

        /// <summary>
        /// INDICA_CANCELADO_PDV.
        /// </summary>
        [Column("INDICA_CANCELADO_PDV", Order = 22, TypeName = "bit"),Required]
        [Beltaro.Tools.Precision(1)]
        public bool INDICA_CANCELADO_PDV { get; set; }

        /// <summary>
        /// INDICA_VENDA_ORDEM.
        /// </summary>
        [Column("INDICA_VENDA_ORDEM", Order = 23, TypeName = "bit")]
        [Beltaro.Tools.Precision(1)]
        public bool? INDICA_VENDA_ORDEM { get; set; }

        /// <summary>
        /// OBSERVACOES.
        /// </summary>
        [Column("OBSERVACOES", Order = 24, TypeName = "varchar(max)")]
        public string OBSERVACOES { get; set; }

        /// <summary>
        /// LX_MODALIDADE_FRETE.
        /// </summary>
        [Column("LX_MODALIDADE_FRETE", Order = 25, TypeName = "tinyint")]
        public byte? LX_MODALIDADE_FRETE { get; set; }

        /// <summary>
        /// OBS_FISCAL_ATENDIMENTO.
        /// </summary>
        [Column("OBS_FISCAL_ATENDIMENTO", Order = 26, TypeName = "varchar"),MaxLength(2000)]
        public string OBS_FISCAL_ATENDIMENTO { get; set; }

        #endregion

        #region Relacionamentos
        /// <summary>
        /// ID_ATENDIMENTO is a non-nullable key, so EF6 treats this relationship as required; being
        /// virtual lets proxies load it lazily.
        /// </summary>
        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }

        /// <summary>
        /// Optional link through ID_OPERACAO_FINALIDADE_NOTA_FISCAL; the key's name differs from
        /// this navigation's name, so only the ForeignKey attribute on the key pairs them.
        /// </summary>
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the LJV_ATENDIMENTO_DOC_FISCAL navigation on
        /// LJV_INTEGRACAO_FISCAL, so EF6 maps both ends as a single relationship rather than two.
        /// The constructor does not create the collection, so on an instance built with new it
        /// stays null until it is assigned or loaded; check it for null before adding to it.
        /// </summary>
        [InverseProperty("LJV_ATENDIMENTO_DOC_FISCAL")]
        public virtual ICollection<LJV_INTEGRACAO_FISCAL> LJV_INTEGRACAO_FISCAL_LISTA { get; set; }

        #endregion
    }
}
