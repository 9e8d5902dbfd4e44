/*
 * Maps the program message table in the LX_CRM schema to an Entity Framework 6 entity. Each
 * message is linked to one CRM_FID_PROGRAMA through ID_FID_PROGRAMA, has optional text and has a
 * tinyint type code in LX_TIPO_MENSAGEM. The configuration class adds no fluent mapping.
 */
using Beltaro.Tools;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Os programas de fidelidades podem ter uma ou mais mensagens exibidas
    /// aos clientes, esta tabela grava o cadastro das mensagens.
    /// </summary>
    [Table("CRM_FID_PROGRAMA_MENSAGEM", Schema = "LX_CRM")]
    [Audit(Tools.AuditType.SuppressAudit)]
    public class CRM_FID_PROGRAMA_MENSAGEM : IBeltaro
    {
        #region constructors

        public CRM_FID_PROGRAMA_MENSAGEM()
        {
        }

        #endregion

        #region properties

        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database assigns this identity key on insert, and EF writes it back to the entity
        /// after SaveChanges.
        /// </summary>
        [Key, Column("ID_FID_PROGRAMA_MENSAGEM", Order = 1, TypeName = "int"), Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Crm Fid Programa Mensagem")]
        public int ID_FID_PROGRAMA_MENSAGEM { get; set; }

        /// <summary>
        /// ForeignKey ties this int to the CRM_FID_PROGRAMA navigation, and because the int is not
        /// nullable every message must belong to exactly one program.
        /// </summary>
        [Column("ID_FID_PROGRAMA", Order = 2, TypeName = "int"), Required, ForeignKey("CRM_FID_PROGRAMA")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        /// <summary>
        /// Without Required the text may be null, but MaxLength(150) still makes EF validation
        /// reject longer strings.
        /// </summary>
        [Column("MENSAGEM", Order = 3, TypeName = "varchar"), MaxLength(150)]
        public string MENSAGEM { get; set; }

        /// <summary>
        /// A byte, so the stored code can only range from 0 to 255, which matches the tinyint
        /// column.
        /// </summary>
        [Column("LX_TIPO_MENSAGEM", Order = 4, TypeName = "tinyint"), Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_MENSAGEM]")]
        public byte LX_TIPO_MENSAGEM { get; set; }

        #region navigation properties

        /// <summary>
        /// Declared virtual so that EF6 can lazy-load the owning program through a proxy when lazy
        /// loading is enabled.
        /// </summary>
        public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Mapping for <see cref="CRM_FID_PROGRAMA_MENSAGEM"/>.
    /// </summary>
#pragma warning disable 1591
    public class CRM_FID_PROGRAMA_MENSAGEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_PROGRAMA_MENSAGEM>
#pragma warning restore 1591
    {
        #region constructors

        public CRM_FID_PROGRAMA_MENSAGEMConfiguration()
        {
        }
        #endregion
    }
}
