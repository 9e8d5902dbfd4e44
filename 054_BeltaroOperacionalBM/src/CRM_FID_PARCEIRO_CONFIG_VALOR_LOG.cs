/*
 * Maps LX_CRM.CRM_FID_PARCEIRO_CONFIG_VALOR_LOG, whose rows pair a CRM_FID_PARCEIRO_CONFIG_VALOR
 * key with a change time and a text value. The first two key columns together form the foreign key
 * to that value row. The change time lets one value row have several log rows. The configuration
 * class adds nothing to the annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// <title>BM do objeto CRM_FID_PARCEIRO_CONFIG_VALOR_LOG</title>
    /// <module>BM</module>
    /// <description>Objeto BM referente a tabela CRM_FID_PARCEIRO_CONFIG_VALOR_LOG do banco de dados SQL SERVER.</description>
    /// </summary>
    [Table("CRM_FID_PARCEIRO_CONFIG_VALOR_LOG", Schema = "LX_CRM")]
  [Audit(AuditType.None)]
  public class CRM_FID_PARCEIRO_CONFIG_VALOR_LOG : IBeltaro {

        #region Atributos

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// This column and ID_FID_CONFIG name the same navigation in ForeignKey, so EF treats them
        /// as one two-column foreign key. EF matches them to the parent's key by Column Order, and
        /// orders 1 and 2 line up with the parent's (ID_PARCEIRO_PROGRAMA, ID_FID_CONFIG).
        /// </summary>
        [Key()]
        [Column("ID_PARCEIRO_PROGRAMA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [ForeignKey("CRM_FID_PARCEIRO_CONFIG_VALOR")]
        [Precision(10)]
        public int ID_PARCEIRO_PROGRAMA { get; set; }

        [Key()]
        [Column("ID_FID_CONFIG", Order = 2, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [ForeignKey("CRM_FID_PARCEIRO_CONFIG_VALOR")]
        [Precision(10)]
        public int ID_FID_CONFIG { get; set; }

        /// <summary>
        /// The third part of the key is set by the caller. SQL Server datetime rounds to steps of
        /// about 3 ms, so two rows for the same pair stamped within one step share a key and the
        /// second insert fails.
        /// </summary>
        [Key()]
        [Column("DATA_ALTERACAO", Order = 3, TypeName = "datetime")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ALTERACAO { get; set; }

        [Column("VALOR_CONFIG", Order = 4, TypeName = "varchar(max)")]
        [Required(AllowEmptyStrings = true)]
        public string VALOR_CONFIG { get; set; }
        #endregion

        #region Propriedades de Navegacao

        public virtual CRM_FID_PARCEIRO_CONFIG_VALOR CRM_FID_PARCEIRO_CONFIG_VALOR { get; set; }
        #endregion

    }


    /// <summary>
    /// <title>Configuracao do objeto CRM_FID_PARCEIRO_CONFIG_VALOR_LOG</title>
    /// <module>BM</module>
    /// <description>Objeto de configuracao referente a tabela CRM_FID_PARCEIRO_CONFIG_VALOR_LOG do banco de dados SQL SERVER.</description>
    /// </summary>
    public class CRM_FID_PARCEIRO_CONFIG_VALOR_LOGConfiguration : EntityTypeConfiguration<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG> {

        public CRM_FID_PARCEIRO_CONFIG_VALOR_LOGConfiguration() 
            : base() {

        }
        
    }
}
