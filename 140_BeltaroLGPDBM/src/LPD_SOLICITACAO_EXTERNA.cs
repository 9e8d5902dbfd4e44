/*
 * Maps one package row. Like the request, it implements IBeltaro, so the context stamps and
 * filters it by ID_BELTARO, and its items are reached through LPD_SOLICITACAO_EXTERNA_ITEM_LISTA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.LGPD.BM
{
    /// <summary>
    /// Pacote de pedidos recebido de um sistema externo (Zenratix, One Trust...) for one tenant (EX_ID_TENANT);
    /// each item becomes one LPD_SOLICITACAO.
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("LPD_SOLICITACAO_EXTERNA", Schema = "LX_LPD")]
    public class LPD_SOLICITACAO_EXTERNA : IBeltaro
    {
        [Key]
        [Column("ID_SOLICITACAO_EXTERNA", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int32 ID_SOLICITACAO_EXTERNA { get; set; }

        /// <summary>
        /// The local tenant, set from the context on save; the tenant id carried in the package is
        /// kept separately in EX_ID_TENANT.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 1)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("EX_ID_TENANT", TypeName = "int", Order = 2)]
        [Required]
        public Int32 EX_ID_TENANT { get; set; }

        /// <summary>
        /// Holds LX_SISTEMA_SOLICITANTE codes (1, 2 or 3); the enum and this column are both int.
        /// </summary>
        [FunctionalPoint("DomainName[LX_SISTEMA_SOLICITANTE]")]
        [Column("LX_SISTEMA_SOLICITANTE", TypeName = "int", Order = 3)]
        [Required]
        public Int32 LX_SISTEMA_SOLICITANTE { get; set; }

        /// <summary>
        /// Required here, while the request's column of the same name is nullable.
        /// </summary>
        [FunctionalPoint("DomainName[LX_TIPO_SOLICITACAO]")]
        [Column("LX_TIPO_SOLICITACAO", TypeName = "smallint", Order = 4)]
        [Required]
        public Int16 LX_TIPO_SOLICITACAO { get; set; }

        [Column("IDENTIFICADOR", TypeName = "varchar", Order = 5)]
        [MaxLength(100)]
        public String IDENTIFICADOR { get; set; }

        [Column("OBSERVACAO", TypeName = "varchar", Order = 6)]
        [MaxLength(4000)]
        public String OBSERVACAO { get; set; }

        [Column("DATA_HORA_CRIACAO", TypeName = "datetime", Order = 7)]
        [Required]
        public DateTime DATA_HORA_CRIACAO { get; set; }

        /// <summary>
        /// Paired with the items' LPD_SOLICITACAO_EXTERNA navigation over ID_SOLICITACAO_EXTERNA.
        /// The context's item filter joins back through that navigation to this row's ID_BELTARO.
        /// </summary>
        [InverseProperty("LPD_SOLICITACAO_EXTERNA")]
        public virtual ICollection<LPD_SOLICITACAO_EXTERNA_ITEM> LPD_SOLICITACAO_EXTERNA_ITEM_LISTA { get; set; }
    }
}
