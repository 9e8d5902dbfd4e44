/*
 * Maps a row of table LX_PRD.PRD_CATALOGO_CANAL_VENDA for Entity Framework 6. Each row links one
 * PRD_CATALOGO row to one LJV_CANAL_VENDA row through two required int foreign keys. The mapping
 * comes entirely from data annotations, and the paired configuration class adds no rules of its
 * own.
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
    ///  Modelo PRD_CATALOGO_CANAL_VENDA
    /// </summary>
    [AuditAttribute(default(AuditType))]
    [Table("PRD_CATALOGO_CANAL_VENDA", Schema = "LX_PRD")]
    public class PRD_CATALOGO_CANAL_VENDA : IBeltaro
    {

        /// <summary>
        /// Atributo correlacao com Beltaro
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Atributo original da tabela: ID_PRD_CATALOGO_CANAL_VENDA
        /// </summary>
        [Column("ID_PRD_CATALOGO_CANAL_VENDA", TypeName = "int", Order = 1)]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Prd Catalogo Canal Venda")]
        public int ID_PRD_CATALOGO_CANAL_VENDA { get; set; }

        /// <summary>
        /// Atributo original da tabela: ID_CATALOGO_ATRIBUTO
        /// </summary>
        [Column("ID_CATALOGO_ATRIBUTO", TypeName = "int", Order = 2)]
        [ForeignKey("PRD_CATALOGO")]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_CATALOGO_ATRIBUTO { get; set; }

        /// <summary>
        /// Atributo original da tabela: ID_LJV_CANAL_VENDA
        /// </summary>
        [Column("ID_LJV_CANAL_VENDA", TypeName = "int", Order = 3)]
        [Display(Name = "Id Ljv Canal Venda")]
        [ForeignKey("LJV_CANAL_VENDA")]
        [Required]
        public int ID_LJV_CANAL_VENDA { get; set; }



        #region Navigation Property

        /// <summary>
        /// Resolved from ID_CATALOGO_ATRIBUTO, whose ForeignKey attribute names this property.
        /// Because that id is a non-nullable int, the relationship is required. Being virtual lets
        /// EF proxies load it on first access when lazy loading is on.
        /// </summary>
        public virtual PRD_CATALOGO PRD_CATALOGO { get; set; }
        /// <summary>
        /// Filled from ID_LJV_CANAL_VENDA in the same way. Renaming either navigation property
        /// means updating the matching ForeignKey string.
        /// </summary>
        public virtual LJV_CANAL_VENDA LJV_CANAL_VENDA { get; set; }


        #endregion


        /// <summary>
        /// EF needs a parameterless constructor to materialize rows. The navigation properties are
        /// not initialized here.
        /// </summary>
        public PRD_CATALOGO_CANAL_VENDA()
        {

        }

    }

    public class PRD_CATALOGO_CANAL_VENDAConfiguration : EntityTypeConfiguration<PRD_CATALOGO_CANAL_VENDA>
    {
        /// <summary>
        /// Empty, so only the annotations shape this entity's mapping.
        /// </summary>
        public PRD_CATALOGO_CANAL_VENDAConfiguration()
        {

        }
    }
}
