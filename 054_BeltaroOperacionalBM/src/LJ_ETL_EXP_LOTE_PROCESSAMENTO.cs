/*
 * Maps one row of dbo.LJ_ETL_EXP_LOTE_PROCESSAMENTO for Entity Framework 6 through data
 * annotations. Each row carries a processed flag, an optional processing date and error log, and a
 * set of mostly nullable document and session columns. Each row belongs to one LJ_ETL_EXP_PROCESSO
 * through ID_ETL_EXP_PROCESSO. That parent lists its rows in LJ_ETL_EXP_LOTE_PROCESSAMENTO_LISTA,
 * so the two classes are the two ends of a single one-to-many relationship.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// The class is tagged with AuditType.Ignore. The Table attribute pins both the table name and
    /// the dbo schema, so renaming the class does not change the mapped table.
    /// </summary>
    [AuditAttribute(AuditType.Ignore)]
    [Table("LJ_ETL_EXP_LOTE_PROCESSAMENTO", Schema="dbo")]
    public class LJ_ETL_EXP_LOTE_PROCESSAMENTO
    {
        /// <summary>
        /// Identity key: SQL Server assigns it on insert and EF reads it back, so a value set
        /// before SaveChanges is not sent.
        /// </summary>
        [Key]
        [Column("ID_ETL_EXP_LOTE_PROCESSAMENTO", TypeName="int", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_ETL_EXP_LOTE_PROCESSAMENTO { get; set; }

        /// <summary>
        /// ForeignKey names the LJ_ETL_EXP_PROCESSO navigation property below. Because this is a
        /// non-nullable int, the model treats the parent process as required.
        /// </summary>
        [Column("ID_ETL_EXP_PROCESSO", TypeName="int", Order=1)]
        [Required]
        [ForeignKey("LJ_ETL_EXP_PROCESSO")]
        [Precision(10)]
        public int ID_ETL_EXP_PROCESSO { get; set; }

        [Column("NUMERO_LOTE", TypeName="varchar", Order=2)]
        [MaxLength(36)]
        public string NUMERO_LOTE { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings lets validation accept an empty string but reject null,
        /// up to 500 characters.
        /// </summary>
        [Column("VALOR_CAMPO_TABELA", TypeName="varchar", Order=3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(500)]
        public string VALOR_CAMPO_TABELA { get; set; }

        /// <summary>
        /// Non-nullable tinyint, so it always holds a value from 0 to 255 and is 0 on a new
        /// instance until set.
        /// </summary>
        [Column("PROCESSADO", TypeName="tinyint", Order=4)]
        [Required]
        [Precision(3)]
        public byte PROCESSADO { get; set; }

        /// <summary>
        /// Nullable, unlike DATA_HORA_CRIACAO; the SQL datetime type keeps time to roughly a
        /// three-hundredth of a second.
        /// </summary>
        [Column("DATA_PROCESSAMENTO", TypeName="datetime", Order=5)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PROCESSAMENTO { get; set; }

        /// <summary>
        /// varchar(max) with no MaxLength, so validation puts no length limit on the error text.
        /// </summary>
        [Column("LOG_ERRO", TypeName="varchar(max)", Order=6)]
        public string LOG_ERRO { get; set; }

        [Column("DATA_HORA_CRIACAO", TypeName="datetime", Order=7)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_HORA_CRIACAO { get; set; }

        [Column("COD_LOJA", TypeName="char", Order=8)]
        [MaxLength(20)]
        public string COD_LOJA { get; set; }

        [Column("CNPJ", TypeName="char", Order=9)]
        [MaxLength(20)]
        public string CNPJ { get; set; }

        [Column("ID_ATENDIMENTO", TypeName="bigint", Order=10)]
        [Precision(19)]
        public long? ID_ATENDIMENTO { get; set; }

        [Column("LX_TIPO_ATENDIMENTO", TypeName="tinyint", Order=11)]
        [Precision(3)]
        public byte? LX_TIPO_ATENDIMENTO { get; set; }

        [Column("ATENDIMENTO_CANCELADO", TypeName="bit", Order=12)]
        [Precision(1)]
        public bool? ATENDIMENTO_CANCELADO { get; set; }

        [Column("COO", TypeName="int", Order=13)]
        [Precision(10)]
        public int? COO { get; set; }

        [Column("CCF", TypeName="int", Order=14)]
        [Precision(10)]
        public int? CCF { get; set; }

        [Column("NF_NUMERO", TypeName="bigint", Order=15)]
        [Precision(19)]
        public long? NF_NUMERO { get; set; }

        [Column("NF_SERIE", TypeName="varchar", Order=16)]
        [MaxLength(10)]
        public string NF_SERIE { get; set; }

        [Column("MODELO_DOCUMENTO", TypeName="varchar", Order=17)]
        [MaxLength(10)]
        public string MODELO_DOCUMENTO { get; set; }

        [Column("TIPO_DOCUMENTO", TypeName="varchar", Order=18)]
        [MaxLength(10)]
        public string TIPO_DOCUMENTO { get; set; }

        [Column("LX_STATUS_DADO", TypeName="int", Order=19)]
        [Precision(10)]
        public int? LX_STATUS_DADO { get; set; }

        [Column("SESSIONID_ORIGEM", TypeName="bigint", Order=20)]
        [Precision(19)]
        public long? SESSIONID_ORIGEM { get; set; }

        [Column("SESSIONID_DESTINO", TypeName="bigint", Order=21)]
        [Precision(19)]
        public long? SESSIONID_DESTINO { get; set; }

        /// <summary>
        /// Virtual, so EF6 can lazy-load the parent through a proxy when proxies are enabled; the
        /// ForeignKey on ID_ETL_EXP_PROCESSO ties this navigation to that column.
        /// </summary>
        public virtual LJ_ETL_EXP_PROCESSO LJ_ETL_EXP_PROCESSO { get; set; }
    }
}
