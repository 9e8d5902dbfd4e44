/*
 * Maps dbo.CRM_GRUPO_EVENTO_CALENDARIO, a group row with an identity key and an optional
 * description of up to 40 characters. Unlike the LX_CRM entities, it has no ID_BELTARO column and
 * does not implement IBeltaro. CRM_EVENTO_CALENDARIO rows link to it through their
 * CRM_GRUPO_EVENTO_CALENDARIO navigation property.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table("CRM_GRUPO_EVENTO_CALENDARIO", Schema = "dbo")]
    [AuditAttribute(AuditType.None)]
    public class CRM_GRUPO_EVENTO_CALENDARIO
    {
        [Key]
        [Column("ID_CRM_GRUPO_EVENTO", Order = 0, TypeName = "int")]
        [Required]
        [Display(Name = "Id Crm Grupo Evento Calendario")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_CRM_GRUPO_EVENTO { get; set; }

        [Column("DESC_GRUPO_EVENTO", Order = 1, TypeName = "varchar")]
        [MaxLength(40)]
        public string DESC_GRUPO_EVENTO { get; set; }

        /// <summary>
        /// The name given here must match a navigation property on CRM_EVENTO_CALENDARIO, or EF
        /// fails while building the model.
        /// </summary>
        [InverseProperty("CRM_GRUPO_EVENTO_CALENDARIO")]
        public virtual ICollection<CRM_EVENTO_CALENDARIO> CRM_EVENTO_CALENDARIO_LISTA { get; set; }

    }

    public class CRM_GRUPO_EVENTO_CALENDARIOConfiguration : EntityTypeConfiguration<CRM_GRUPO_EVENTO_CALENDARIO>
    {
        public CRM_GRUPO_EVENTO_CALENDARIOConfiguration()
        {
        }
    }

}
