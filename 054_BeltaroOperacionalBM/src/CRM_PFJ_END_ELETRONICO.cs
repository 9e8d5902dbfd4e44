/*
 * Maps electronic contacts of a CRM_PFJ record to LX_CRM.CRM_PFJ_END_ELETRONICO using only data
 * annotations; the configuration constructor adds no fluent rules. Each row belongs to one
 * CRM_PFJ, stores its contact type as a tinyint code from 0 to 255, and carries an inactive flag.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table(name: "CRM_PFJ_END_ELETRONICO", Schema = "LX_CRM")]
    [Audit(AuditType.Full)]
    public class CRM_PFJ_END_ELETRONICO : IBeltaro
    {

        #region [ ATRIBUTOS ]
        [Column("ID_BELTARO"                       , Order = 0, TypeName = "int")]
        [Required]
        public  int ID_BELTARO {get; set;}

        [Key]
        [Column("ID_PFJ_END_ELETRONICO"         , Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Crm Pfj End Eletronico")]
        public  int ID_PFJ_END_ELETRONICO {get; set;}

        [Column("ID_CRM_PFJ"                    , Order = 2, TypeName = "bigint")]
        [Required]
        [Display(Name = "Id Crm Pfj Dados")]
        [ForeignKey("CRM_PFJ")]
        public  long ID_CRM_PFJ {get; set;}

        [Column("LX_TIPO_END_ELETRONICO"        , Order = 3, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_END_ELETRONICO]")]
        public  byte LX_TIPO_END_ELETRONICO {get; set;}

        /// <summary>
        /// Required with AllowEmptyStrings keeps the column NOT NULL yet lets an empty string pass
        /// validation. Values longer than 250 characters fail validation.
        /// </summary>
        [Column("ENDERECO_ELETRONICO"           , Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string ENDERECO_ELETRONICO {get; set;}

        /// <summary>
        /// The datetime column rounds times to about 3 ms and cannot hold dates before 1753, so
        /// leave the value null rather than storing DateTime.MinValue.
        /// </summary>
        [Column("DATA_ULTIMO_ACESSO"            , Order = 5, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public  DateTime? DATA_ULTIMO_ACESSO {get; set;}

        [Column("INATIVO"                       , Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public  bool INATIVO {get; set;}

        #endregion [ ATRIBUTOS ]

        #region [ NAVEGACAO ]
        public virtual CRM_PFJ CRM_PFJ { get; set; }
        #endregion [ NAVEGACAO ]
    }
    /// <summary>
    /// The empty constructor leaves all mapping to the attributes on the entity.
    /// </summary>
    public class CRM_PFJ_END_ELETRONICOConfiguration : EntityTypeConfiguration<CRM_PFJ_END_ELETRONICO>
    {
        public CRM_PFJ_END_ELETRONICOConfiguration()
        {
        }
    }
}
