/*
 * Maps each row of LX_LNF.LNF_NOTA_FISCAL_OBS_FISCO_CONT to an object that holds a field and text
 * pair at the level of a whole invoice. The object points to an outgoing or incoming invoice
 * through two optional keys. It mirrors the item-level mapping, but these keys refer to invoices
 * rather than invoice items.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("LNF_NOTA_FISCAL_OBS_FISCO_CONT", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_OBS_FISCO_CONT
    {
        #region Properties
        /// <summary>
        /// The database generates this identity, so the property reads 0 until the insert is saved
        /// and the value flows back.
        /// </summary>
        [Column("ID_NOTA_FISCAL_OBS_FISCO_CONT", TypeName="bigint", Order  = 0)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "idObsFiscoCont")]
        public long ID_NOTA_FISCAL_OBS_FISCO_CONT { get; set; }
        
        /// <summary>
        /// The class does not force a single direction. Either invoice key, both, or neither may be
        /// set, and each one only fills the navigation property of the same name.
        /// </summary>
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName="bigint", Order  = 1)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public long? ID_NOTA_FISCAL_SAIDA { get; set; }
        
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName="bigint", Order  = 2)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        [Precision(19)]
        public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
        
        /// <summary>
        /// Validated on save: a 20-character value passes and 21 characters fail. X_TEXTO is
        /// limited to 60.
        /// </summary>
        [Column("X_CAMPO", TypeName="varchar", Order  = 3)]
        [MaxLength(20)]
        public string X_CAMPO { get; set; }
        
        [Column("X_TEXTO", TypeName="varchar", Order  = 4)]
        [MaxLength(60)]
        public string X_TEXTO { get; set; }
        
        /// <summary>
        /// The class does not keep this flag in step with which invoice key holds a value.
        /// </summary>
        [Column("INDICA_NOTA_FISCAL_SAIDA", TypeName="bit", Order  = 5)]
        public bool? INDICA_NOTA_FISCAL_SAIDA { get; set; }
        
        [Column("LX_TIPO_OBS_FISCO_CONT", TypeName="tinyint", Order  = 6)]
        public byte? LX_TIPO_OBS_FISCO_CONT { get; set; }
        #endregion
        #region Associations
    
        /// <summary>
        /// Virtual, so Entity Framework can load the invoice lazily through a proxy when proxies
        /// are enabled.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
        #endregion
    }
    // **
    // Custom Configuration File
    // You can make any change you want here
    // The content of this comment block, however, is mandatory
    // Do not delete this comment block
    // Powered by Entity Developer: http://www.devart.com/entitydeveloper/
    // **
    public class LNF_NOTA_FISCAL_OBS_FISCO_CONTConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_OBS_FISCO_CONT>
    {
        /// <summary>
        /// No fluent rules are registered here.
        /// </summary>
        public LNF_NOTA_FISCAL_OBS_FISCO_CONTConfiguration()
    	{
    	}
    }
}
