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
    /// <title>BM do objeto CRM_FID_CPF_DESBLOQUEIO_MOTIVO</title>
    /// <module>BM</module>
    /// <description>Objeto BM referente a tabela CRM_FID_CPF_DESBLOQUEIO_MOTIVO do banco de dados SQL SERVER.</description>
    /// </summary>
    [Table("CRM_FID_CPF_DESBLOQUEIO_MOTIVO", Schema = "LX_CRM")]
  [Audit(AuditType.None)]
  public class CRM_FID_CPF_DESBLOQUEIO_MOTIVO : IBeltaro {

        #region Atributos

        /// <summary>
        /// ID_BELTARO is required but sits outside the key, so rows are identified by the motive ID
        /// alone and two rows can share ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The identity key is assigned by SQL Server on insert, so any value set before saving is
        /// ignored and the real one is read back after SaveChanges.
        /// </summary>
        [Key()]
        [Column("ID_FID_CPF_DESBLOQUEIO_MOTIVO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Precision(10)]
        public int ID_FID_CPF_DESBLOQUEIO_MOTIVO { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty description pass validation while null is still
        /// rejected; text over 60 characters fails validation.
        /// </summary>
        [Column("DESC_DESBLOQUEIO_MOTIVO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_DESBLOQUEIO_MOTIVO { get; set; }

        #endregion

        #region Propriedades de Navegacao
        /// <summary>
        /// Filled through the CRM_FID_CPF_DESBLOQUEIO_MOTIVO navigation on the block-motive entity,
        /// so renaming that property breaks this pairing.
        /// </summary>
        [InverseProperty("CRM_FID_CPF_DESBLOQUEIO_MOTIVO")]
        public virtual ICollection<CRM_FID_CPF_BLOQUEIO_MOTIVO> CRM_FID_CPF_BLOQUEIO_MOTIVO_LISTA { get; set; }
        #endregion

    }


    /// <summary>
    /// <title>Configuracao do objeto CRM_FID_CPF_DESBLOQUEIO_MOTIVO</title>
    /// <module>BM</module>
    /// <description>Objeto de configuracao referente a tabela CRM_FID_CPF_DESBLOQUEIO_MOTIVO do banco de dados SQL SERVER.</description>
    /// </summary>
    public class CRM_FID_CPF_DESBLOQUEIO_MOTIVOConfiguration : EntityTypeConfiguration<CRM_FID_CPF_DESBLOQUEIO_MOTIVO> {

        public CRM_FID_CPF_DESBLOQUEIO_MOTIVOConfiguration() 
            : base() {

        }
        
    }
}
