/*
 * Maps variant classes of a PRD_CLASSE to LX_PRD.PRD_CLASSE_VARIANTE with data annotations only;
 * the configuration constructor is empty. A variant class belongs to one PRD_CLASSE and may name a
 * horizontal attribute definition. It is referenced both by articles and by its level rows in
 * PRD_CLASSE_VARIANTE_NIVEL.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.Operacional.BM {
    [Table(name: "PRD_CLASSE_VARIANTE", Schema = "LX_PRD")]
        
    [Audit(AuditType.Full)]
    public class PRD_CLASSE_VARIANTE : IBeltaro {

        #region [ ATRIBUTOS ]
    
        [Column("ID_BELTARO"                       , Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO {get; set;}
    
        [Key]
        [Column("ID_CLASSE_VARIANTE"            , Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_CLASSE_VARIANTE {get; set;}
    
        /// <summary>
        /// smallint maps to short, and EF requires this type to match the key type of PRD_CLASSE
        /// for the ForeignKey to resolve.
        /// </summary>
        [Column("ID_CLASSE"                     , Order = 2, TypeName = "smallint")]
        [Required]
        [Precision(5)]
        [ForeignKey("PRD_CLASSE")]
        public short ID_CLASSE {get; set;}
    
        [Column("DESC_CLASSE_VARIANTE"          , Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_CLASSE_VARIANTE {get; set;}
    
        /// <summary>
        /// This column is nullable, so the TCS_ATRIBUTO_DEFINICAO reference below is optional. The
        /// ForeignKey attribute ties this differently named column to that navigation, which EF's
        /// naming convention would not do.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO_HORIZONTAL", Order = 4, TypeName = "int")]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        public int? ID_ATRIBUTO_DEFINICAO_HORIZONTAL {get; set;}
    
        #endregion [ ATRIBUTOS ]
    
        #region [ NAVEGACAO ]

        public virtual PRD_CLASSE PRD_CLASSE { get; set; }

        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }

        /// <summary>
        /// The InverseProperty names point to the PRD_CLASSE_VARIANTE reference on PRD_ARTIGO and
        /// on PRD_CLASSE_VARIANTE_NIVEL, so EF pairs each list with that reference instead of
        /// creating a separate relationship.
        /// </summary>
        [InverseProperty("PRD_CLASSE_VARIANTE")]
        public virtual ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA { get; set; }

        [InverseProperty("PRD_CLASSE_VARIANTE")]
        public virtual ICollection<PRD_CLASSE_VARIANTE_NIVEL> PRD_CLASSE_VARIANTE_NIVEL_LISTA { get; set; }
        #endregion [ NAVEGACAO ] 

    }
    
    public class PRD_CLASSE_VARIANTEConfiguration : EntityTypeConfiguration<Beltaro.Operacional.BM.PRD_CLASSE_VARIANTE> {

        public PRD_CLASSE_VARIANTEConfiguration() {

        }
    }
}
