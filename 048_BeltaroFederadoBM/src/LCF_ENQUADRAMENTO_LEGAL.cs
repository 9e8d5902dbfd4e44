using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM 
{ 
    // Aplicando atributos de decoração para rastreabilidade em objetos do tipo 'LcfEnquadramentoLegal'
	[Audit(AuditType.Full)]
    [Table("LCF_ENQUADRAMENTO_LEGAL", Schema = "LX_LCF")]
    public class LCF_ENQUADRAMENTO_LEGAL
    {
        // < Id Lcf Enquadramento Legal - Data Type: Int - Default: UNSPECIFIED - Processed attributes: [ Parent(si) ] > //
        [Key]
        [Column("ID_ENQUADRAMENTO_LEGAL", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Display(Name = "Id Lcf Enquadramento Legal")]
        public int ID_ENQUADRAMENTO_LEGAL { get; set; }


        // < Id Lcf Imposto - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(3), Connection, UI ] > //
        [Column("ID_IMPOSTO", TypeName = "smallint", Order = 1)]
        [Required()]
        [ForeignKey("LCF_IMPOSTO")]
        [Precision(3)]
        
        public short ID_IMPOSTO { get; set; }


        // < Cod Enquadramento Legal - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("COD_ENQUADRAMENTO_LEGAL", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        
        public string COD_ENQUADRAMENTO_LEGAL { get; set; }


        // < Desc Imposto - Data Type: Long Text - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("DESC_IMPOSTO", TypeName = "varchar(max)", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_ENQUADRAMENTO_LEGAL { get; set; }


        // < Lx Grupo Cst - Data Type: Tinyint - Default: UNSPECIFIED - Processed attributes: [ Precision(3), UI, Functional Point(DomainName[LX_GRUPO_CST]), UI Lookup(DomainName[LX_GRUPO_CST]) ] > //
        [Column("LX_GRUPO_CST", TypeName = "tinyint", Order = 4)]
        [Required()]
        [Precision(3)]
	[FunctionalPoint("DomainName[LX_GRUPO_CST]")]
		
        public byte LX_GRUPO_CST { get; set; }



	
		
        /// <summary>
        /// Required parent: ID_IMPOSTO is non-nullable, so each legal framing code always belongs
        /// to one tax.
        /// </summary>
        public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }

        /// <summary>
        /// Reverse side of the LCF_ENQUADRAMENTO_LEGAL navigation on LCF_IMPOSTO_REGRA. Renaming
        /// that property without updating this string breaks the model.
        /// </summary>
        [InverseProperty("LCF_ENQUADRAMENTO_LEGAL")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

        
    }
    /// <summary>
    /// Empty on purpose: the key, the foreign keys and the varchar(max) description are mapped by
    /// attributes.
    /// </summary>
    public class LCF_ENQUADRAMENTO_LEGALConfiguration : EntityTypeConfiguration<LCF_ENQUADRAMENTO_LEGAL>
    {
        public LCF_ENQUADRAMENTO_LEGALConfiguration()
        {
        }
    }
}
