using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM 
{ 
    // Aplicando atributos de decoração para rastreabilidade em objetos do tipo 'LcfIndicadorFiscalPfj'
	[Audit(AuditType.Full)]
    [Table("LCF_INDICADOR_FISCAL_PFJ", Schema = "LX_LCF")]
    public class LCF_INDICADOR_FISCAL_PFJ
    {
        // < Id Lcf Indicador Fiscal Pfj - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(10), Parent(si) ] > //
        [Key]
        [Column("ID_INDICADOR_FISCAL_PFJ", TypeName = "smallint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Precision(10)]
        
        public short ID_INDICADOR_FISCAL_PFJ { get; set; }


        // < Id Geo Pais - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(5), Connection, UI ] > //
        [Column("ID_PAIS", TypeName = "smallint", Order = 1)]
        [Required()]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        
        public short ID_PAIS { get; set; }


        // < Desc Indicador Fiscal Pfj - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("DESC_INDICADOR_FISCAL_PFJ", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        
        public string DESC_INDICADOR_FISCAL_PFJ { get; set; }


        // < Obs Indicador Fiscal Pfj - Data Type: Long Text - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("OBS_INDICADOR_FISCAL_PFJ", TypeName = "varchar(max)", Order = 3)]
        
        public string OBS_INDICADOR_FISCAL_PFJ { get; set; }


        // < Inativo - Data Type: Logical - Default: UNSPECIFIED - Processed attributes: [ Precision(1), UI ] > //
        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required()]
        [Precision(1)]
		
        
        public bool INATIVO { get; set; }



	
		
        /// <summary>
        /// ID_PAIS is required, so every fiscal indicator belongs to one country.
        /// </summary>
        public virtual GEO_PAIS GEO_PAIS { get; set; }

        /// <summary>
        /// LCF_IMPOSTO_REGRA has two references to this entity. Each collection is paired by
        /// InverseProperty with one of them, because without these attributes Entity Framework
        /// cannot tell the two relationships apart.
        /// </summary>
        [InverseProperty("LCF_INDICADOR_FISCAL_PFJ")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

        /// <summary>
        /// Pairs with the second reference, LCF_INDICADOR_FISCAL_PFJ1, on LCF_IMPOSTO_REGRA.
        /// </summary>
        [InverseProperty("LCF_INDICADOR_FISCAL_PFJ1")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; }

        /// <summary>
        /// Same two-reference pairing as above, applied to LCF_REGRA_CFOP.
        /// </summary>
        [InverseProperty("LCF_INDICADOR_FISCAL_PFJ")]
        public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA { get; set; }

        /// <summary>
        /// Pairs with LCF_REGRA_CFOP.LCF_INDICADOR_FISCAL_PFJ1. Swapping the strings would cross
        /// the two relationships.
        /// </summary>
        [InverseProperty("LCF_INDICADOR_FISCAL_PFJ1")]
        public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA1 { get; set; }

        
    }
    /// <summary>
    /// Empty on purpose: the attributes carry the whole mapping.
    /// </summary>
    public class LCF_INDICADOR_FISCAL_PFJConfiguration : EntityTypeConfiguration<LCF_INDICADOR_FISCAL_PFJ>
    {
        public LCF_INDICADOR_FISCAL_PFJConfiguration()
        {
        }
    }
}
