/*
 * Maps each row of LX_LNF.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT to an Entity Framework 6 object that
 * holds a field name and text pair for an invoice item. The row links to an outgoing item, an
 * incoming item, or both, through two optional keys. The attributes alone define the mapping,
 * because the configuration class registers nothing.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT
    {
        #region Properties
        /// <summary>
        /// The database fills this identity on insert, so a new object holds 0 until SaveChanges
        /// writes the value back. Required can never reject a long, because a long is never null.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", TypeName="bigint", Order  = 0)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "idObsFiscoContItem")]
        public long ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT { get; set; }
        
        /// <summary>
        /// Both item keys are nullable and the class does not require exactly one of them. A row
        /// can therefore reference an outgoing item, an incoming item, both or neither.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName="bigint", Order  = 1)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
        public long? ID_NOTA_FISCAL_ITEM_SAIDA { get; set; }
        
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", TypeName="bigint", Order  = 2)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public long? ID_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
        
        /// <summary>
        /// MaxLength is checked when the row is saved: 20 characters pass and 21 fail. X_TEXTO
        /// below allows 60.
        /// </summary>
        [Column("X_CAMPO", TypeName="varchar", Order  = 3)]
        [MaxLength(20)]
        public string X_CAMPO { get; set; }
        
        [Column("X_TEXTO", TypeName="varchar", Order  = 4)]
        [MaxLength(60)]
        public string X_TEXTO { get; set; }
        
        /// <summary>
        /// The class keeps this flag apart from the two keys and does not set it from whichever key
        /// is filled.
        /// </summary>
        [Column("INDICA_NOTA_FISCAL_ITEM_SAIDA", TypeName="bit", Order  = 5)]
        public bool? INDICA_NOTA_FISCAL_ITEM_SAIDA { get; set; }
        
        [Column("LX_TIPO_OBS_FISCO_CONT", TypeName="tinyint", Order  = 6)]
        public byte? LX_TIPO_OBS_FISCO_CONT { get; set; }
        #endregion
        #region Associations
    
        /// <summary>
        /// Virtual so that Entity Framework can put a lazy-loading proxy here when proxies are
        /// enabled. The link resolves through ID_NOTA_FISCAL_ITEM_ENTRADA.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
        public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA { get; set; }
        #endregion
    }
    // **
    // Custom Configuration File
    // You can make any change you want here
    // The content of this comment block, however, is mandatory
    // Do not delete this comment block
    // Powered by Entity Developer: http://www.devart.com/entitydeveloper/
    // **
    public class LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONTConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT>
    {
        /// <summary>
        /// The constructor adds no fluent rules.
        /// </summary>
        public LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONTConfiguration()
    	{
    	}
    }
}
