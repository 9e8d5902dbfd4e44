/*
 * Maps the levels of a variant class to LX_PRD.PRD_CLASSE_VARIANTE_NIVEL using data annotations
 * only, with an empty configuration. Each row joins one PRD_CLASSE_VARIANTE to one attribute
 * definition at a numbered level and carries two flags. PRD_ARTIGO references level rows through
 * four separate navigation properties, and each is paired here with its own collection.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace Beltaro.Operacional.BM {
    [Table(name: "PRD_CLASSE_VARIANTE_NIVEL", Schema = "LX_PRD")]
        
    [Audit(AuditType.Full)]
    public class PRD_CLASSE_VARIANTE_NIVEL : IBeltaro {

        #region [ ATRIBUTOS ]
    
        [Column("ID_BELTARO"                       , Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO {get; set;}
    
        [Key]
        [Column("ID_PRD_CLASSE_VARIANTE_NIVEL"  , Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Prd Classe Variante Nivel")]
        public int ID_PRD_CLASSE_VARIANTE_NIVEL {get; set;}
    
        [Column("ID_CLASSE_VARIANTE"            , Order = 2, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("PRD_CLASSE_VARIANTE")]
        public int ID_CLASSE_VARIANTE {get; set;}
    
        [Column("ID_ATRIBUTO_DEFINICAO"         , Order = 3, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        public int ID_ATRIBUTO_DEFINICAO {get; set;}
    
        /// <summary>
        /// tinyint maps to byte, so the level number is limited to 0..255.
        /// </summary>
        [Column("NIVEL_CLASSE_VARIANTE"         , Order = 4, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        public  byte NIVEL_CLASSE_VARIANTE {get; set;}

        [Column("INDICA_ITEM_FISCAL_VARIANTE", Order = 5, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_ITEM_FISCAL_VARIANTE { get; set; }

        [Column("INDICA_VARIANTE_SOBMEDIDA", Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_VARIANTE_SOBMEDIDA { get; set; }

        #endregion [ ATRIBUTOS ]
    
        #region [ NAVEGACAO ]

        public virtual PRD_CLASSE_VARIANTE PRD_CLASSE_VARIANTE { get; set; }

        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }

        /// <summary>
        /// Each InverseProperty names a different reference on PRD_ARTIGO, from
        /// PRD_CLASSE_VARIANTE_NIVEL1 through NIVEL4. An article that points here from its second
        /// reference therefore appears in PRD_ARTIGO_LISTA1, not PRD_ARTIGO_LISTA. Without these
        /// attributes EF could not match four references from the same type.
        /// </summary>
        [InverseProperty("PRD_CLASSE_VARIANTE_NIVEL1")]
        public virtual ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA { get; set; }

        [InverseProperty("PRD_CLASSE_VARIANTE_NIVEL2")]
        public virtual ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA1 { get; set; }

        [InverseProperty("PRD_CLASSE_VARIANTE_NIVEL3")]
        public virtual ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA2 { get; set; }

        /// <summary>
        /// These collections have no initializer, so on an instance made with new they are null
        /// until assigned or loaded by EF.
        /// </summary>
        [InverseProperty("PRD_CLASSE_VARIANTE_NIVEL4")]
        public virtual ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA3 { get; set; }
        #endregion [ NAVEGACAO ] 

    }
    
    public class PRD_CLASSE_VARIANTE_NIVELConfiguration : EntityTypeConfiguration<Beltaro.Operacional.BM.PRD_CLASSE_VARIANTE_NIVEL> {

        public PRD_CLASSE_VARIANTE_NIVELConfiguration() {

        }
    }
}
