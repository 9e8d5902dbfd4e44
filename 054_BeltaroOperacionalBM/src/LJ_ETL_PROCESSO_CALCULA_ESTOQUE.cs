/*
 * Maps dbo.LJ_ETL_PROCESSO_CALCULA_ESTOQUE, one row per process record: its timestamp, a duration
 * number, a status byte, result text, an optional start and end pair, and integer totals. It
 * implements IBeltaro. It links to LJV_LOJA and TBC_FILIAL through nullable foreign keys, so
 * either link may be absent.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [AuditAttribute(AuditType.Ignore)]
    [Table("LJ_ETL_PROCESSO_CALCULA_ESTOQUE", Schema="dbo")]
    public class LJ_ETL_PROCESSO_CALCULA_ESTOQUE : IBeltaro
    {
        /// <summary>
        /// Required but not part of the key; the key is ID_ETL_PROCESSO_CALCULA_ESTOQUE, so Order=0
        /// only fixes the column position.
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// bigint identity key assigned by the database on insert, with a wider range than the int
        /// keys of the other ETL tables.
        /// </summary>
        [Key]
        [Column("ID_ETL_PROCESSO_CALCULA_ESTOQUE", TypeName="bigint", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(19)]
        public long ID_ETL_PROCESSO_CALCULA_ESTOQUE { get; set; }

        [Column("DATA_HORA_PROCESSO", TypeName="datetime", Order=2)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_HORA_PROCESSO { get; set; }

        [Column("TEMPO_PROCESSO", TypeName="bigint", Order=3)]
        [Required]
        [Precision(19)]
        public long TEMPO_PROCESSO { get; set; }

        /// <summary>
        /// Tinyint status tagged with the FunctionalPoint domain name
        /// dmStatusProcessoCalculaEstoque; being non-nullable, it is 0 until set.
        /// </summary>
        [Column("STATUS_PROCESSO", TypeName="tinyint", Order=4)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[dmStatusProcessoCalculaEstoque]")]
        public byte STATUS_PROCESSO { get; set; }

        [Column("RESULTADO_PROCESSO", TypeName="varchar(max)", Order=5)]
        public string RESULTADO_PROCESSO { get; set; }

        /// <summary>
        /// The start and end values are nullable and set independently; nothing in this class
        /// requires the end to follow the start.
        /// </summary>
        [Column("DATA_HORA_ROMANEIO_INICIO", TypeName="datetime", Order=6)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_HORA_ROMANEIO_INICIO { get; set; }

        [Column("DATA_HORA_ROMANEIO_FIM", TypeName="datetime", Order=7)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_HORA_ROMANEIO_FIM { get; set; }

        /// <summary>
        /// The required int totals are 0 on a new instance, so a row saved without setting them
        /// records zero counts.
        /// </summary>
        [Column("TOTAL_ATENDIMENTOS", TypeName="int", Order=8)]
        [Required]
        [Precision(10)]
        public int TOTAL_ATENDIMENTOS { get; set; }

        [Column("TOTAL_ATENDIMENTOS_CANCELADOS", TypeName="int", Order=9)]
        [Required]
        [Precision(10)]
        public int TOTAL_ATENDIMENTOS_CANCELADOS { get; set; }

        /// <summary>
        /// Nullable, so a row may have no store; unlike ID_FILIAL_PFJ, it carries no Precision
        /// attribute.
        /// </summary>
        [Column("ID_LOJA", TypeName="int", Order=10)]
        [ForeignKey("LJV_LOJA")]
        public int? ID_LOJA { get; set; }

        /// <summary>
        /// Nullable key to TBC_FILIAL; when it is null, the TBC_FILIAL navigation stays empty.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName="int", Order=11)]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int? ID_FILIAL_PFJ { get; set; }

        [Column("TOTAL_ROMANEIOS_CORRIGIDOS", TypeName="int", Order=12)]
        [Required]
        [Precision(10)]
        public int TOTAL_ROMANEIOS_CORRIGIDOS { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
    }
}
