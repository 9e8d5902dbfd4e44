/*
 * Maps one configuration row of schema LX_LPD through data annotations. The database generates the
 * key, so a new row keeps ID_CONFIGURACAO at 0 until SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.LGPD.BM
{
    /// <summary>
    /// Configuração do módulo LGPD: one value per SIGLA within a group (ID_GRUPO).
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("LPD_CONFIGURACAO", Schema = "LX_LPD")]
    public class LPD_CONFIGURACAO
    {
        [Key]
        [Column("ID_CONFIGURACAO", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_CONFIGURACAO { get; set; }

        [Column("ID_GRUPO", TypeName = "int", Order = 1)]
        [Required]
        public Int32 ID_GRUPO { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets "" pass validation, while null still fails; a value longer than
        /// 50 characters also fails.
        /// </summary>
        [Column("SIGLA", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public String SIGLA { get; set; }

        [Column("DESCRICAO", TypeName = "varchar", Order = 3)]
        [MaxLength(250)]
        public String DESCRICAO { get; set; }

        /// <summary>
        /// Stored as text of up to 4000 characters whatever the setting's meaning, so a non-text
        /// setting is kept in its text form.
        /// </summary>
        [Column("VALOR", TypeName = "varchar", Order = 4)]
        [MaxLength(4000)]
        public String VALOR { get; set; }

        [Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 5)]
        public DateTime? DATA_ATUALIZACAO { get; set; }
    }
}
