/*
 * Maps LX_CRM.CRM_FID_PARCEIRO_CONFIG_VALOR, which holds one text value for each pair of a
 * CRM_FID_PARCEIRO_PROGRAMA row and a CRM_FID_CONFIG row. Its two key columns are also the foreign
 * keys to those rows. The same pair is in turn the foreign key of its
 * CRM_FID_PARCEIRO_CONFIG_VALOR_LOG rows. The configuration class adds nothing to the annotations.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// <title>BM do objeto CRM_FID_PARCEIRO_CONFIG_VALOR</title>
    /// <module>BM</module>
    /// <description>Objeto BM referente a tabela CRM_FID_PARCEIRO_CONFIG_VALOR do banco de dados SQL SERVER.</description>
    /// </summary>
    [Table("CRM_FID_PARCEIRO_CONFIG_VALOR", Schema = "LX_CRM")]
  [Audit(AuditType.None)]
  public class CRM_FID_PARCEIRO_CONFIG_VALOR : IBeltaro {

        #region Atributos

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The composite key (ID_PARCEIRO_PROGRAMA, ID_FID_CONFIG) is ordered by Column Order and
        /// is not generated. The caller sets both parts, and adding a second value for the same
        /// pair conflicts on the key. Each part also points at its own parent through ForeignKey.
        /// </summary>
        [Key()]
        [Column("ID_PARCEIRO_PROGRAMA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [ForeignKey("CRM_FID_PARCEIRO_PROGRAMA")]
        [Precision(10)]
        public int ID_PARCEIRO_PROGRAMA { get; set; }

        [Key()]
        [Column("ID_FID_CONFIG", Order = 2, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [ForeignKey("CRM_FID_CONFIG")]
        [Precision(10)]
        public int ID_FID_CONFIG { get; set; }

        /// <summary>
        /// varchar(max) with no MaxLength, so length is unbounded. EF validation refuses null but
        /// accepts an empty string.
        /// </summary>
        [Column("VALOR_CONFIG", Order = 3, TypeName = "varchar(max)")]
        [Required(AllowEmptyStrings = true)]
        public string VALOR_CONFIG { get; set; }
        #endregion

        #region Propriedades de Navegacao

        public virtual CRM_FID_CONFIG CRM_FID_CONFIG { get; set; }

        public virtual CRM_FID_PARCEIRO_PROGRAMA CRM_FID_PARCEIRO_PROGRAMA { get; set; }
        /// <summary>
        /// Lists the log rows for this pair, matched through the two-column foreign key in
        /// CRM_FID_PARCEIRO_CONFIG_VALOR_LOG.
        /// </summary>
        [InverseProperty("CRM_FID_PARCEIRO_CONFIG_VALOR")]
        public virtual ICollection<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG> CRM_FID_PARCEIRO_CONFIG_VALOR_LOG_LISTA { get; set; }
        #endregion

    }


    /// <summary>
    /// <title>Configuracao do objeto CRM_FID_PARCEIRO_CONFIG_VALOR</title>
    /// <module>BM</module>
    /// <description>Objeto de configuracao referente a tabela CRM_FID_PARCEIRO_CONFIG_VALOR do banco de dados SQL SERVER.</description>
    /// </summary>
    public class CRM_FID_PARCEIRO_CONFIG_VALORConfiguration : EntityTypeConfiguration<CRM_FID_PARCEIRO_CONFIG_VALOR> {

        public CRM_FID_PARCEIRO_CONFIG_VALORConfiguration() 
            : base() {

        }
        
    }
}
