/*
 * Maps one attribute value of a CRM_PFJ record to the LX_CRM.CRM_PFJ_ATRIBUTO table for Entity
 * Framework 6 through data annotations, and the configuration class adds no fluent rules. Each row
 * must point to a CRM_PFJ through ID_CRM_PFJ and to an attribute definition. It may also point to
 * a TCS_ATRIBUTO entry, beside a VALOR_INFORMADO string of up to 70 characters.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table(name: "CRM_PFJ_ATRIBUTO", Schema = "LX_CRM")]
    [Audit(AuditType.Full)]
    public class CRM_PFJ_ATRIBUTO : IBeltaro
    {

        #region [ ATRIBUTOS ]
        [Column("ID_BELTARO"                       , Order = 0, TypeName = "int")]
        [Required]
        public  int ID_BELTARO {get; set;}

        [Key]
        [Column("ID_CRM_PFJ_ATRIBUTO"           , Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public  int ID_CRM_PFJ_ATRIBUTO {get; set;}

        /// <summary>
        /// The ForeignKey attribute names the navigation property below, not a table. This bigint
        /// column's long type must match the key type of CRM_PFJ for EF to accept the relationship.
        /// </summary>
        [Column("ID_CRM_PFJ"                    , Order = 2, TypeName = "bigint")]
        [Required]
        [Display(Name = "Id Crm Pfj Dados")]
        [ForeignKey("CRM_PFJ")]
        public  long ID_CRM_PFJ {get; set;}

        [Column("ID_ATRIBUTO_DEFINICAO"         , Order = 3, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        public  int ID_ATRIBUTO_DEFINICAO {get; set;}

        /// <summary>
        /// This column is nullable, so the TCS_ATRIBUTO link is optional: a row can be saved with
        /// ID_ATRIBUTO null and TCS_ATRIBUTO unset.
        /// </summary>
        [Column("ID_ATRIBUTO"                   , Order = 4, TypeName = "int")]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO")]
        public int? ID_ATRIBUTO {get; set;}

        [Column("VALOR_INFORMADO"               , Order = 5, TypeName = "varchar")]
        [MaxLength(70)]
        public string VALOR_INFORMADO {get; set;}

        #region [ NAVEGACAO ]
        public virtual TCS_ATRIBUTO TCS_ATRIBUTO { get; set; }

        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }

        public virtual CRM_PFJ CRM_PFJ { get; set; }
        #endregion [ NAVEGACAO ]

        #endregion [ ATRIBUTOS ]

    }
    public class CRM_PFJ_ATRIBUTOConfiguration : EntityTypeConfiguration<CRM_PFJ_ATRIBUTO>
    {
        public CRM_PFJ_ATRIBUTOConfiguration()
        {
        }
    }

}
