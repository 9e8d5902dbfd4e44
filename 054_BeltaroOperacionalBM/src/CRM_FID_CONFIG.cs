/*
 * Maps one row of LX_CRM.CRM_FID_CONFIG to an Entity Framework 6 entity: a configuration entry
 * with a tinyint type code, a description and a free-text note. It has no foreign keys of its own.
 * CRM_FID_PARCEIRO_CONFIG_VALOR and CRM_FID_PROGRAMA_CONFIG_VALOR rows point at it and appear here
 * as two collections paired through InverseProperty.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit]
    [Table("CRM_FID_CONFIG", Schema = "LX_CRM")]
    public class CRM_FID_CONFIG : IBeltaro
    {
        #region Properties
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_FID_CONFIG", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_FID_CONFIG { get; set; }

        /// <summary>
        /// The byte type matches the tinyint column, so values run from 0 to 255. Nothing here
        /// restricts which codes are used.
        /// </summary>
        [Column("LX_FID_TIPO_CONFIG", TypeName = "tinyint", Order = 2)]
        [Required]
        [Precision(3)]
        public byte LX_FID_TIPO_CONFIG { get; set; }

        [Column("DESC_CONFIG", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_CONFIG { get; set; }

        /// <summary>
        /// The column is varchar(max) with no MaxLength, so validation does not check its length.
        /// Null fails Required, but an empty string passes.
        /// </summary>
        [Column("OBSERVACAO", TypeName = "varchar(max)", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        public string OBSERVACAO { get; set; }

        #endregion

        #region Relationships
        [InverseProperty("CRM_FID_CONFIG")]
        public virtual ICollection<CRM_FID_PARCEIRO_CONFIG_VALOR> CRM_FID_PARCEIRO_CONFIG_VALOR_LISTA { get; set; }

        [InverseProperty("CRM_FID_CONFIG")]
        public virtual ICollection<CRM_FID_PROGRAMA_CONFIG_VALOR> CRM_FID_PROGRAMA_CONFIG_VALOR_LISTA { get; set; }

        #endregion
    }
    public class CRM_FID_CONFIGConfiguration : EntityTypeConfiguration<CRM_FID_CONFIG>
    {
        public CRM_FID_CONFIGConfiguration()
        {
        }
    }
}
