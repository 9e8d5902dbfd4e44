/*
 * Maps one anonymization request row. Because it implements IBeltaro, BeltaroLGPD stamps
 * ID_BELTARO on insert and filters the set by it. Its scheduled rule runs hang off it through
 * LPD_SOLICITACAO_TEMPORALIDADE_LISTA, and an external package item points back to it by
 * ID_SOLICITACAO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.LGPD.BM
{
    /// <summary>
    /// Pedido de anonimização de um titular. ID_ENTIDADE tells where the titular lives (1 CRM_PFJ, 2 TBC_PFJ) and
    /// VALOR_ENTIDADE its id there; STATUS follows LX_STATUS_SOLICITACAO (1 não iniciado, 2 aguardando
    /// temporalidade, 3 finalizado, 4 erro).
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("LPD_SOLICITACAO", Schema = "LX_LPD")]
    public class LPD_SOLICITACAO : IBeltaro
    {
        [Key]
        [Column("ID_SOLICITACAO", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int32 ID_SOLICITACAO { get; set; }

        /// <summary>
        /// Overwritten on save with the context's tenant when that is known, so callers need not
        /// set it.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 1)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("ID_GPECON", TypeName = "int", Order = 2)]
        public Int32? ID_GPECON { get; set; }

        [FunctionalPoint("DomainName[LX_STATUS_SOLICITACAO]")]
        [Column("STATUS", TypeName = "int", Order = 3)]
        [Required]
        public Int32 STATUS { get; set; }

        /// <summary>
        /// smallint maps to Int16, the underlying type of the LX_TIPO_SOLICITACAO enum, so a cast
        /// converts in either direction.
        /// </summary>
        [FunctionalPoint("DomainName[LX_TIPO_SOLICITACAO]")]
        [Column("LX_TIPO_SOLICITACAO", TypeName = "smallint", Order = 4)]
        public Int16? LX_TIPO_SOLICITACAO { get; set; }

        [Column("ID_SISTEMA_SOLICITANTE", TypeName = "int", Order = 5)]
        public Int32? ID_SISTEMA_SOLICITANTE { get; set; }

        /// <summary>
        /// Holds LX_TIPO_DADO_LGPD codes: 1 CPF, 2 e-mail.
        /// </summary>
        [FunctionalPoint("DomainName[LX_TIPO_DADO_RECEBIDO]")]
        [Column("ID_TIPO_DADO_RECEBIDO", TypeName = "int", Order = 6)]
        public Int32? ID_TIPO_DADO_RECEBIDO { get; set; }

        [Column("VALOR_DADO_RECEBIDO", TypeName = "varchar", Order = 7)]
        [MaxLength(250)]
        public String VALOR_DADO_RECEBIDO { get; set; }

        [Column("ID_ENTIDADE", TypeName = "int", Order = 8)]
        public Int32? ID_ENTIDADE { get; set; }

        /// <summary>
        /// bigint, so ids beyond the Int32 range fit.
        /// </summary>
        [Column("VALOR_ENTIDADE", TypeName = "bigint", Order = 9)]
        public Int64? VALOR_ENTIDADE { get; set; }

        /// <summary>
        /// A plain column with no navigation property here; the link to the package is mapped from
        /// the item side.
        /// </summary>
        [Column("ID_SOLICITACAO_EXTERNA", TypeName = "int", Order = 10)]
        public Int32? ID_SOLICITACAO_EXTERNA { get; set; }

        /// <summary>
        /// Required and not nullable, so it must be set: the default DateTime.MinValue is outside
        /// SQL Server's datetime range and fails the insert.
        /// </summary>
        [Column("DATA_HORA_CRIACAO", TypeName = "datetime", Order = 11)]
        [Required]
        public DateTime DATA_HORA_CRIACAO { get; set; }

        [Column("DATA_HORA_CONCLUSAO", TypeName = "datetime", Order = 12)]
        public DateTime? DATA_HORA_CONCLUSAO { get; set; }

        [Column("MENSAGEM", TypeName = "varchar", Order = 13)]
        [MaxLength(4000)]
        public String MENSAGEM { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the temporality entity's LPD_SOLICITACAO
        /// navigation, so both ends map to the single foreign key ID_SOLICITACAO.
        /// </summary>
        [InverseProperty("LPD_SOLICITACAO")]
        public virtual ICollection<LPD_SOLICITACAO_TEMPORALIDADE> LPD_SOLICITACAO_TEMPORALIDADE_LISTA { get; set; }
    }
}
