/*
 * Maps LX_LNF.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG, a log line tied to a direct-import invoice XML
 * record. Each line stores the user, a timestamp and a message. Through its required key, each
 * line belongs to exactly one parent, which reaches all of its lines through the
 * LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG_LISTA collection.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.Administrativo.BM
{ 
    [Audit]
    [Table("LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG : IBeltaro
    {
        #region Constructors
        /// <summary>
        /// Sets nothing, so DATA_XML_LOG and MENSAGEM_LOG start as null and the int columns start
        /// at 0.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Identity assigned by the database on insert.
        /// </summary>
        [Column("ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG", TypeName="bigint", Order  = 0)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Xml Imp Direta Log")]
        public long ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG { get; set; }
        
        /// <summary>
        /// Non-nullable, which makes the relationship required: every log line must carry the id of
        /// an existing parent row, and 0 is not treated as missing.
        /// </summary>
        [Column("ID_NOTA_FISCAL_XML_IMP_DIRETA", TypeName="bigint", Order  = 1)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Xml Imp Direta")]
        [ForeignKey("LNF_NOTA_FISCAL_XML_IMP_DIRETA")]
        public long ID_NOTA_FISCAL_XML_IMP_DIRETA { get; set; }
        
        [Column("ID_BELTARO", TypeName="int", Order  = 2)]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary>
        /// Required, but as a non-nullable int it passes validation even when left at 0.
        /// </summary>
        [Column("ID_USUARIO", TypeName="int", Order  = 3)]
        [Required]
        public int ID_USUARIO { get; set; }
        
        /// <summary>
        /// No default value; a line saved without setting this stores null.
        /// </summary>
        [Column("DATA_XML_LOG", TypeName="datetime", Order  = 4)]
        public DateTime? DATA_XML_LOG { get; set; }
        
        [Column("MENSAGEM_LOG", TypeName="varchar(max)", Order  = 5)]
        public string MENSAGEM_LOG { get; set; }
        #endregion
        #region Associations
    
        /// <summary>
        /// Navigation property resolved through ID_NOTA_FISCAL_XML_IMP_DIRETA. It is the member
        /// named by the parent's InverseProperty.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_XML_IMP_DIRETA LNF_NOTA_FISCAL_XML_IMP_DIRETA { get; set; }
        #endregion
    }
    // **
    // Custom Configuration File
    // You can make any change you want here
    // The content of this comment block, however, is mandatory
    // Do not delete this comment block
    // Powered by Entity Developer: http://www.devart.com/entitydeveloper/
    // **
    public class LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOGConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG>
    {
        /// <summary>
        /// No fluent rules are added here.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOGConfiguration()
    	{
    	}
    }
}
