/*
 * Maps LX_PRD.PRD_TABELA_MEDIDA for Entity Framework 6, tying a TCS_ATRIBUTO row to a
 * TCS_ATRIBUTO_DEFINICAO row. The primary key is also the foreign key to TCS_ATRIBUTO, and the
 * database does not generate it. The caller must therefore set it to an attribute id before
 * saving, and each attribute can have at most one row here.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Operacional = Beltaro.Operacional.BM;
using Administrativo = Beltaro.Administrativo.BM;
using System.Data.Entity.Spatial;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    ///  Modelo PRD_TABELA_MEDIDA
    /// </summary>
    [AuditAttribute(default(AuditType))]
    [Table("PRD_TABELA_MEDIDA", Schema = "LX_PRD")]
    public class PRD_TABELA_MEDIDA : IBeltaro
    {

        /// <summary>
        /// Atributo correlacao com Beltaro
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Atributo original da tabela: ID_TABELA_MEDIDA_ATRIBUTO
        /// </summary>
        [Column("ID_TABELA_MEDIDA_ATRIBUTO", TypeName = "int", Order = 1)]
        [ForeignKey("TCS_ATRIBUTO")]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_TABELA_MEDIDA_ATRIBUTO { get; set; }

        /// <summary>
        /// Atributo original da tabela: ID_ATRIBUTO_DEFINICAO
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 2)]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_ATRIBUTO_DEFINICAO { get; set; }



        #region Navigation Property

        /// <summary>
        /// Loaded through ID_TABELA_MEDIDA_ATRIBUTO, the same value that identifies this row.
        /// </summary>
        public virtual TCS_ATRIBUTO TCS_ATRIBUTO { get; set; }
        /// <summary>
        /// Loaded through ID_ATRIBUTO_DEFINICAO. Many rows may share one definition, since that
        /// column is not part of the key.
        /// </summary>
        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }


        #endregion


        public PRD_TABELA_MEDIDA()
        {

        }

    }

    public class PRD_TABELA_MEDIDAConfiguration : EntityTypeConfiguration<PRD_TABELA_MEDIDA>
    {
        /// <summary>
        /// Empty; the key and both relationships come from the annotations.
        /// </summary>
        public PRD_TABELA_MEDIDAConfiguration()
        {

        }
    }
}
