/*
 * Maps LX_MVD.MVD_DOCUMENTO_SERIE_FILIAL, which ties one MVD_DOCUMENTO_SERIE to one TBC_FILIAL
 * through the required ID_DOC_SERIE and ID_FILIAL_PFJ. It has a database-generated key of its own.
 * NUMERO_ATUAL and INATIVO are non-nullable value types, so a new instance holds 0 and false and
 * is stored that way unless set. Because validation never sees a null in those properties,
 * [Required] on them only makes the columns NOT NULL. EX_ID_BELTARO, EX_ID_LOJA and EX_ID_TERMINAL
 * are nullable ints with no relationship.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.Disabled)]
	[Table("MVD_DOCUMENTO_SERIE_FILIAL", Schema = "LX_MVD")]
    public partial class MVD_DOCUMENTO_SERIE_FILIAL : IBeltaro
    {	        
        #region Propriedades
        /// <summary>
        /// ID_BELTARO : int NOT NULL
        /// </summary>
        [Column("ID_BELTARO", Order = 0,TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }        
        
		
        /// <summary>
        /// ID_MVD_DOCUMENTO_SERIE_FILIAL : int NOT NULL
        /// </summary>
        [Key]
        [Column("ID_MVD_DOCUMENTO_SERIE_FILIAL", Order = 1,TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Mvd Documento Serie Filial")]
        public int ID_MVD_DOCUMENTO_SERIE_FILIAL { get; set; }
        
		
        /// <summary>
        /// ID_DOC_SERIE : int NOT NULL
        /// </summary>
        [Column("ID_DOC_SERIE", Order = 2,TypeName = "int")]
        [Required]
        [Display(Name = "Id Mvd Documento Serie")] 		
		[ForeignKey("MVD_DOCUMENTO_SERIE")]
        public int ID_DOC_SERIE { get; set; }
        
		
        /// <summary>
        /// ID_FILIAL_PFJ : int NOT NULL
        /// </summary>
        [Column("ID_FILIAL_PFJ", Order = 3,TypeName = "int")]
        [Required]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }        
        
		
        /// <summary>
        /// EX_ID_BELTARO : int NULL
        /// </summary>
        [Column("EX_ID_BELTARO", Order = 4,TypeName = "int")]
        public int? EX_ID_BELTARO { get; set; } 
        
		
        /// <summary>
        /// EX_ID_LOJA : int NULL
        /// </summary>
        [Column("EX_ID_LOJA", Order = 5,TypeName = "int")]
        public int? EX_ID_LOJA { get; set; } 
        
		
        /// <summary>
        /// EX_ID_TERMINAL : int NULL
        /// </summary>
        [Column("EX_ID_TERMINAL", Order = 6,TypeName = "int")]
        public int? EX_ID_TERMINAL { get; set; } 
        
		
        /// <summary>
        /// NUMERO_ATUAL : bigint NOT NULL
        /// </summary>
        [Column("NUMERO_ATUAL", Order = 7,TypeName = "bigint")]
        [Required]
        public long NUMERO_ATUAL { get; set; }        
        
		
        /// <summary>
        /// INATIVO : bit NOT NULL
        /// </summary>
        [Column("INATIVO", Order = 8,TypeName = "bit")]
        [Required]
        public bool INATIVO { get; set; }        
        
        #endregion
        #region Navegacao
        
        /// <summary>
        /// This required link goes through ID_FILIAL_PFJ, a non-nullable int, so saving needs the
        /// key of an existing TBC_FILIAL.
        /// </summary>
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
		
		/// <summary>
		/// This is the counterpart of MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_SERIE_FILIAL_LISTA, whose
		/// InverseProperty attribute names this property by string. Renaming it means changing that
		/// string too.
		/// </summary>
		public virtual MVD_DOCUMENTO_SERIE MVD_DOCUMENTO_SERIE { get; set; }
		
        #endregion
        
    }
    
    public partial class MVD_DOCUMENTO_SERIE_FILIALConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_SERIE_FILIAL>
    {
        #region Construtores
        
        /// <summary>
        /// There is no fluent configuration.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIALConfiguration()
        {
        }
        
        #endregion
    }
    
}
