/*
 * Maps LX_LCF.LCF_IMPOSTO_REGRA_LOCAL, which holds at most one row per LCF_IMPOSTO_REGRA. Its key
 * ID_IMPOSTO_REGRA is also the foreign key to that rule and is not database-generated, so the
 * caller must set it to an existing rule id before inserting. ID_FILIAL_PFJ, ID_PFJ and
 * ID_ITEM_FISCAL are nullable and link to TBC_FILIAL, TBC_PFJ and PRD_ITEM_FISCAL only when
 * filled. The EX_ columns and PONTUACAO_COMPLEMENTAR are plain nullable ints with no relationship.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.Disabled)]
	[Table("LCF_IMPOSTO_REGRA_LOCAL", Schema = "LX_LCF")]
    public partial class LCF_IMPOSTO_REGRA_LOCAL : IBeltaro
    {	        
        #region Propriedades
        /// <summary>
        /// ID_BELTARO : int NOT NULL
        /// </summary>
        [Column("ID_BELTARO", Order = 0,TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }        
        
		
        /// <summary>
        /// ID_IMPOSTO_REGRA : bigint NOT NULL
        /// </summary>
        [Key]
        [Column("ID_IMPOSTO_REGRA", Order = 1,TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("LCF_IMPOSTO_REGRA")]
        [Precision(10)]
        public long ID_IMPOSTO_REGRA { get; set; }
        
		
        /// <summary>
        /// ID_FILIAL_PFJ : int NULL
        /// </summary>
        [Column("ID_FILIAL_PFJ", Order = 2,TypeName = "int")]    
		[ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int? ID_FILIAL_PFJ { get; set; }   
        
		
        /// <summary>
        /// ID_PFJ : int NULL
        /// </summary>
        [Column("ID_PFJ", Order = 3,TypeName = "int")]    
		[ForeignKey("TBC_PFJ")]
        [Precision(10)]
        public int? ID_PFJ { get; set; }   
        
		
        /// <summary>
        /// ID_ITEM_FISCAL : int NULL
        /// </summary>
        [Column("ID_ITEM_FISCAL", Order = 4,TypeName = "int")]        
        [Display(Name = "Id Prd Item Fiscal")]
        [ForeignKey("PRD_ITEM_FISCAL")]
        public int? ID_ITEM_FISCAL { get; set; } 
        
		
        /// <summary>
        /// EX_ID_PFJ_FORNECEDOR : int NULL
        /// </summary>
        [Column("EX_ID_PFJ_FORNECEDOR", Order = 5,TypeName = "int")]
        public int? EX_ID_PFJ_FORNECEDOR { get; set; } 
        
		
        /// <summary>
        /// PONTUACAO_COMPLEMENTAR : int NULL
        /// </summary>
        [Column("PONTUACAO_COMPLEMENTAR", Order = 6,TypeName = "int")]
        public int? PONTUACAO_COMPLEMENTAR { get; set; } 
        
		
        /// <summary>
        /// EX_ID_ITEM_FISCAL : int NULL
        /// </summary>
        [Column("EX_ID_ITEM_FISCAL", Order = 7,TypeName = "int")]
        public int? EX_ID_ITEM_FISCAL { get; set; } 
        
		
        /// <summary>
        /// EX_ID_BANDEIRA_REDE : int NULL
        /// </summary>
        [Column("EX_ID_BANDEIRA_REDE", Order = 8,TypeName = "int")]
        public int? EX_ID_BANDEIRA_REDE { get; set; } 
        
        #endregion
        #region Navegacao
        
        /// <summary>
        /// The key is shared with this rule. For example, rule id 42 can have only the LOCAL row
        /// keyed 42, and saving a key with no matching rule breaks the relationship.
        /// </summary>
        public virtual LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA { get; set; }
		
		/// <summary>
		/// This is optional. When ID_FILIAL_PFJ is null, this stays null and no TBC_FILIAL row is
		/// needed.
		/// </summary>
		public virtual TBC_FILIAL TBC_FILIAL { get; set; }
		
		/// <summary>
		/// This is optional in the same way, driven by the nullable ID_PFJ.
		/// </summary>
		public virtual TBC_PFJ TBC_PFJ { get; set; }
		
		/// <summary>
		/// This is optional and driven by ID_ITEM_FISCAL. The attribute on that column names this
		/// property, so renaming one requires renaming the other.
		/// </summary>
		public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
		
        #endregion
        
    }
    
    public partial class LCF_IMPOSTO_REGRA_LOCALConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_REGRA_LOCAL>
    {
        #region Construtores
        
        /// <summary>
        /// There is no fluent configuration, so the shared key and optional links rest on the
        /// entity's attributes.
        /// </summary>
        public LCF_IMPOSTO_REGRA_LOCALConfiguration()
        {
        }
        
        #endregion
    }
    
}
