/*
 * Maps the pairing of an article with a sales channel to table PRD_ARTIGO_CANAL_VENDA in schema
 * LX_PRD through Entity Framework 6 data annotations. Each row holds one ID_ARTIGO and one
 * ID_LJV_CANAL_VENDA, each tied to its navigation property. The configuration class adds no fluent
 * rules, so the attributes alone shape the mapping.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Xml.Serialization;

namespace Beltaro.Operacional.BM
{
    [Audit]
    [Table("PRD_ARTIGO_CANAL_VENDA", Schema = "LX_PRD")]
    public partial class PRD_ARTIGO_CANAL_VENDA : IBeltaro
    {
        #region Properties
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The database fills this identity key on insert, so callers leave it at zero and read the
        /// generated value after saving.
        /// </summary>
        [Key, Column("ID_PRD_ARTIGO_CANAL_VENDA", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "Id Prd Artigo Canal Venda")]
        public int ID_PRD_ARTIGO_CANAL_VENDA { get; set; }
        /// <summary>
        /// ForeignKey names the navigation property LJV_CANAL_VENDA, so EF uses this column as the
        /// key of that reference.
        /// </summary>
        [Column("ID_LJV_CANAL_VENDA", TypeName = "int", Order = 2), Required, Display(Name = "Id Ljv Canal Venda"), ForeignKey("LJV_CANAL_VENDA")]
        public int ID_LJV_CANAL_VENDA { get; set; }
        [Column("ID_ARTIGO", TypeName = "int", Order = 3), Required, ForeignKey("PRD_ARTIGO")]
        [Precision(10)]
        public int ID_ARTIGO { get; set; }

        #endregion

        #region Navigation Properties
        public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
        public virtual LJV_CANAL_VENDA LJV_CANAL_VENDA { get; set; }

        #endregion

        #region Methods

        #endregion
    }

    #region EntityConfiguration
    public class PRD_ARTIGO_CANAL_VENDAConfiguration : EntityTypeConfiguration<PRD_ARTIGO_CANAL_VENDA>
    {
        public PRD_ARTIGO_CANAL_VENDAConfiguration()
        {
        }
    }
    #endregion
}
