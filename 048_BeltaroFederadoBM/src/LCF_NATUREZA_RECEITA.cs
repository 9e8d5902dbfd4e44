using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM 
{ 
    // Aplicando atributos de decoração para rastreabilidade em objetos do tipo 'LcfNaturezaReceita'
	[Audit(AuditType.Full)]
    [Table("LCF_NATUREZA_RECEITA", Schema = "LX_LCF")]
    public class LCF_NATUREZA_RECEITA
    {
        // < Id Lcf Natureza Receita - Data Type: Int - Default: UNSPECIFIED - Processed attributes: [ Parent(si) ] > //
        [Key]
        [Column("ID_NATUREZA_RECEITA", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Display(Name = "Id Lcf Natureza Receita")]
        public int ID_NATUREZA_RECEITA { get; set; }


        // < Id Lcf Imposto - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(3), Connection, UI ] > //
        [Column("ID_IMPOSTO", TypeName = "smallint", Order = 1)]
        [Required()]
        [ForeignKey("LCF_IMPOSTO")]
        [Precision(3)]
        
        public short ID_IMPOSTO { get; set; }


        // < Id Lcf Imposto Cst - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(5), Connection, UI ] > //
        [Column("ID_IMPOSTO_CST", TypeName = "smallint", Order = 2)]
        [Required()]
        [ForeignKey("LCF_IMPOSTO_CST")]
        [Precision(5)]
        
        public short ID_IMPOSTO_CST { get; set; }


        // < Id Lcf Imposto Modalidade Base - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(5), Connection, UI ] > //
        [Column("ID_IMPOSTO_MODALIDADE_BASE", TypeName = "smallint", Order = 3)]
        [Required()]
        [ForeignKey("LCF_IMPOSTO_MODALIDADE_BASE")]
        [Precision(5)]
        
        public short ID_IMPOSTO_MODALIDADE_BASE { get; set; }


        // < Cod Natureza Receita - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(5), UI ] > //
        [Column("COD_NATUREZA_RECEITA", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        
        public string COD_NATUREZA_RECEITA { get; set; }


        // < Desc Natureza Receita - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(250), UI ] > //
        [Column("DESC_NATUREZA_RECEITA", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        
        public string DESC_NATUREZA_RECEITA { get; set; }



	
		
        /// <summary>
        /// All three parent keys below are non-nullable, so a revenue nature always references one
        /// CST, one tax and one base modality.
        /// </summary>
        public virtual LCF_IMPOSTO_CST LCF_IMPOSTO_CST { get; set; }

        public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }

        /// <summary>
        /// The navigation name must match the ForeignKey string on ID_IMPOSTO_MODALIDADE_BASE,
        /// because that attribute names the navigation, not the column.
        /// </summary>
        public virtual LCF_IMPOSTO_MODALIDADE_BASE LCF_IMPOSTO_MODALIDADE_BASE { get; set; }

        /// <summary>
        /// Reverse of LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA. The collection is null until it is
        /// loaded or assigned, since no constructor creates it.
        /// </summary>
        [InverseProperty("LCF_NATUREZA_RECEITA")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

        
    }
    /// <summary>
    /// Empty on purpose: this entity needs no fluent mapping beyond its attributes.
    /// </summary>
    public class LCF_NATUREZA_RECEITAConfiguration : EntityTypeConfiguration<LCF_NATUREZA_RECEITA>
    {
        public LCF_NATUREZA_RECEITAConfiguration()
        {
        }
    }
}
