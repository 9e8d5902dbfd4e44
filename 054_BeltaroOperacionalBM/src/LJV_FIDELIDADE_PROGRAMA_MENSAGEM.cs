/*
 * Maps a program message table in the LX_LJV schema to an Entity Framework 6 entity with the same
 * shape as CRM_FID_PROGRAMA_MENSAGEM, but tied to LJV_FIDELIDADE_PROGRAMA through a smallint key
 * instead of to CRM_FID_PROGRAMA. The configuration class adds no fluent mapping, so the
 * attributes define the whole mapping.
 */
using Beltaro.Tools;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Os programas de fidelidades podem ter uma ou mais mensagens exibidas
    /// aos clientes, esta tabela grava o cadastro das mensagens.
    /// </summary>
    [Table("LJV_FIDELIDADE_PROGRAMA_MENSAGEM", Schema = "LX_LJV")]
    [Audit(Tools.AuditType.SuppressAudit)]
    public class LJV_FIDELIDADE_PROGRAMA_MENSAGEM : IBeltaro
    {
        #region constructors

        public LJV_FIDELIDADE_PROGRAMA_MENSAGEM()
        {
        }

        #endregion

        #region properties

        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database generates this identity key on insert, so the value is known only after
        /// SaveChanges.
        /// </summary>
        [Key, Column("ID_FIDELIDADE_PROGRAMA_MENSAGEM", Order = 1, TypeName = "int"), Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Crm Fid Programa Mensagem")]
        public int ID_FIDELIDADE_PROGRAMA_MENSAGEM { get; set; }

        /// <summary>
        /// This is a short to match the smallint column, so the parent key it refers to can only
        /// hold values from -32768 to 32767. ForeignKey ties it to the LJV_FIDELIDADE_PROGRAMA
        /// navigation.
        /// </summary>
        [Column("ID_FIDELIDADE_PROGRAMA", Order = 2, TypeName = "smallint"), Required, ForeignKey("LJV_FIDELIDADE_PROGRAMA")]
        [Precision(5)]
        public short ID_FIDELIDADE_PROGRAMA { get; set; }

        /// <summary>
        /// The text is optional and may be null, and MaxLength(150) makes EF validation reject
        /// anything longer.
        /// </summary>
        [Column("MENSAGEM", Order = 3, TypeName = "varchar"), MaxLength(150)]
        public string MENSAGEM { get; set; }

        /// <summary>
        /// The byte type limits the code to 0 through 255, which matches the tinyint column.
        /// </summary>
        [Column("LX_TIPO_MENSAGEM", Order = 4, TypeName = "tinyint"), Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_MENSAGEM]")]
        public byte LX_TIPO_MENSAGEM { get; set; }

        #region navigation properties

        /// <summary>
        /// Declared virtual so that EF6 can lazy-load the parent program through a proxy when lazy
        /// loading is enabled.
        /// </summary>
        public virtual LJV_FIDELIDADE_PROGRAMA LJV_FIDELIDADE_PROGRAMA { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Mapping for <see cref="LJV_FIDELIDADE_PROGRAMA_MENSAGEM"/>.
    /// </summary>
#pragma warning disable 1591
    public class LJV_FIDELIDADE_PROGRAMA_MENSAGEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_FIDELIDADE_PROGRAMA_MENSAGEM>
#pragma warning restore 1591
    {
        #region constructors

        public LJV_FIDELIDADE_PROGRAMA_MENSAGEMConfiguration()
        {
        }
        #endregion
    }
}
