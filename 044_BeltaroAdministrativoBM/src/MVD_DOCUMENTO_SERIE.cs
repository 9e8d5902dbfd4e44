/*
 * Maps LX_MVD.MVD_DOCUMENTO_SERIE. Each row has a database-generated ID_DOC_SERIE and must point
 * to one MVD_DOCUMENTO_TIPO and one LCF_MODELO_FISCAL. Its COD_SERIE holds up to 5 characters and
 * its DESC_SERIE up to 40. Both strings are Required with AllowEmptyStrings, so validation rejects
 * null but accepts an empty string. Five collections expose the rows of other tables that
 * reference this one, each paired through InverseProperty with the child's MVD_DOCUMENTO_SERIE
 * navigation.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.Disabled)]
	[Table("MVD_DOCUMENTO_SERIE", Schema = "LX_MVD")]
    public partial class MVD_DOCUMENTO_SERIE : IBeltaro
    {	        
        #region Propriedades
        /// <summary>
        /// ID_BELTARO : int NOT NULL
        /// </summary>
        [Column("ID_BELTARO", Order = 0,TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }        
        
		
        /// <summary>
        /// ID_DOC_SERIE : int NOT NULL
        /// </summary>
        [Key]
        [Column("ID_DOC_SERIE", Order = 1,TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Mvd Documento Serie")]
        public int ID_DOC_SERIE { get; set; }
        
		
        /// <summary>
        /// ID_DOCUMENTO_TIPO : smallint NOT NULL
        /// </summary>
        [Column("ID_DOCUMENTO_TIPO", Order = 2,TypeName = "smallint")]
        [Required]
        [Display(Name = "Id Mvd Documento")] 		
		[ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; }
        
		
        /// <summary>
        /// ID_MODELO_FISCAL : int NOT NULL
        /// </summary>
        [Column("ID_MODELO_FISCAL", Order = 3,TypeName = "int")]
        [Required]
        [Display(Name = "Id Lcf Modelo Fiscal")] 		
		[ForeignKey("LCF_MODELO_FISCAL")]
        public int ID_MODELO_FISCAL { get; set; }
        
		
        /// <summary>
        /// COD_SERIE : varchar NOT NULL
        /// </summary>
        [Column("COD_SERIE", Order = 4,TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(5)]
        public string COD_SERIE { get; set; }        
        
		
        /// <summary>
        /// DESC_SERIE : varchar NOT NULL
        /// </summary>
        [Column("DESC_SERIE", Order = 5,TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public string DESC_SERIE { get; set; }        
        
        #endregion
        #region Navegacao
        
        /// <summary>
        /// This required link is set through ID_MODELO_FISCAL, a non-nullable int. Being virtual,
        /// it can be lazy-loaded when proxies are enabled.
        /// </summary>
        public virtual LCF_MODELO_FISCAL LCF_MODELO_FISCAL { get; set; }
		
		/// <summary>
		/// This required link is set through the smallint ID_DOCUMENTO_TIPO. The value type must
		/// match the key type of MVD_DOCUMENTO_TIPO for the relationship to map.
		/// </summary>
		public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
		
		
 		/// <summary>
 		/// InverseProperty names the navigation on LNF_INUTILIZACAO that points back here. Entity
 		/// Framework then builds one relationship from both ends instead of inferring it, which
 		/// matters when the child has more than one navigation to this type. Nothing in this class
 		/// initializes the collection, so it is null on a new instance until assigned or loaded.
 		/// </summary>
 		[InverseProperty("MVD_DOCUMENTO_SERIE")]
        public virtual ICollection<LNF_INUTILIZACAO> LNF_INUTILIZACAO_LISTA { get; set; }
		
		/// <summary>
		/// This pairs with the MVD_DOCUMENTO_SERIE navigation of LNF_NOTA_FISCAL_ENTRADA.
		/// </summary>
		[InverseProperty("MVD_DOCUMENTO_SERIE")]
        public virtual ICollection<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA { get; set; }
		
		/// <summary>
		/// This pairs with the MVD_DOCUMENTO_SERIE navigation of LNF_NOTA_FISCAL_SAIDA.
		/// </summary>
		[InverseProperty("MVD_DOCUMENTO_SERIE")]
        public virtual ICollection<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA { get; set; }
		
		/// <summary>
		/// This pairs with the MVD_DOCUMENTO_SERIE navigation of LNF_NOTA_FISCAL_XML_IMP_DIRETA.
		/// </summary>
		[InverseProperty("MVD_DOCUMENTO_SERIE")]
        public virtual ICollection<LNF_NOTA_FISCAL_XML_IMP_DIRETA> LNF_NOTA_FISCAL_XML_IMP_DIRETA_LISTA { get; set; }
		
		/// <summary>
		/// These are the rows whose ID_DOC_SERIE holds this key. One series can have many of them,
		/// each tied to its own TBC_FILIAL.
		/// </summary>
		[InverseProperty("MVD_DOCUMENTO_SERIE")]
        public virtual ICollection<MVD_DOCUMENTO_SERIE_FILIAL> MVD_DOCUMENTO_SERIE_FILIAL_LISTA { get; set; }
		
        #endregion
        
    }
    
    public partial class MVD_DOCUMENTO_SERIEConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_SERIE>
    {
        #region Construtores
        
        /// <summary>
        /// The constructor is empty, so the collections and required links come from attributes.
        /// </summary>
        public MVD_DOCUMENTO_SERIEConfiguration()
        {
        }
        
        #endregion
    }
    
}
