using Beltaro.Tools;
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    // Aplicando atributos de decoração para rastreabilidade em objetos do tipo 'LcfImpostoTextoLegal'
	[Audit(AuditType.Full)]
    [Table("LCF_IMPOSTO_TEXTO_LEGAL", Schema = "LX_LCF")]
    public class LCF_IMPOSTO_TEXTO_LEGAL
    {
        // < Id Lcf Imposto Texto Legal - Data Type: Uniqueidentifier - Default: UNSPECIFIED - Processed attributes: [ Precision(10), Parent(si) ] > //
        [Key]
        [Column("ID_IMPOSTO_TEXTO_LEGAL", TypeName = "uniqueidentifier", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Precision(10)]
        
        public System.Guid ID_IMPOSTO_TEXTO_LEGAL { get; set; }


        // < Id Lcf Imposto - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(3), Connection, UI ] > //
        [Column("ID_IMPOSTO", TypeName = "smallint", Order = 1)]
        [Required()]
        [ForeignKey("LCF_IMPOSTO")]
        [Precision(3)]
        
        public short ID_IMPOSTO { get; set; }


        // < Id Lcf Operacao - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("ID_OPERACAO", TypeName = "smallint", Order = 2)]
        [Required()]
        [Display(Name = "Id Lcf Operacao")]
        [ForeignKey("LCF_OPERACAO")]
        
        public short ID_OPERACAO { get; set; }


        // < Id Lcf Finalidade - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("ID_FINALIDADE", TypeName = "smallint", Order = 3)]
        [Display(Name = "Id Lcf Finalidade")]
        [ForeignKey("LCF_FINALIDADE")]
        
        public Nullable<short> ID_FINALIDADE { get; set; }


        // < Id Geo Unidade Federacao - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(5), UI ] > //
        [Column("ID_UF", TypeName = "smallint", Order = 4)]
		[ForeignKey("GEO_UNIDADE_FEDERACAO")]
		[Precision(5)]
        
        public Nullable<short> ID_UF { get; set; }


        // < Id Lcf Imposto Cst - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(5), UI ] > //
        [Column("ID_IMPOSTO_CST", TypeName = "smallint", Order = 5)]
		[ForeignKey("LCF_IMPOSTO_CST")]
		[Precision(5)]
        
        public Nullable<short> ID_IMPOSTO_CST { get; set; }


        // < Id Lcf Imposto Modalidade Base - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(5), UI ] > //
        [Column("ID_IMPOSTO_MODALIDADE_BASE", TypeName = "smallint", Order = 6)]
		[ForeignKey("LCF_IMPOSTO_MODALIDADE_BASE")]
		[Precision(5)]
        
        public Nullable<short> ID_IMPOSTO_MODALIDADE_BASE { get; set; }


        // < Data Inicio Vigencia - Data Type: Datetime Msec - Default: HOJE_DATAHORA - Processed attributes: [ Precision(23), UI ] > //
        [Column("DATA_INICIO_VIGENCIA", TypeName = "datetime", Order = 7)]
        [Required()]
        [Precision(23)]
		[Scale(3)]
		
        
        public DateTime DATA_INICIO_VIGENCIA { get; set; }


        // < Data Final Vigencia - Data Type: Datetime Msec - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("DATA_FINAL_VIGENCIA", TypeName = "datetime", Order = 8)]
        
        public Nullable<DateTime> DATA_FINAL_VIGENCIA { get; set; }


        // < Texto Legal - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("TEXTO_LEGAL", TypeName = "varchar", Order = 9)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        
        public string TEXTO_LEGAL { get; set; }


        // < Indica Texto Item - Data Type: Logical - Default: UNSPECIFIED - Processed attributes: [ Precision(1), UI ] > //
        [Column("INDICA_TEXTO_ITEM", TypeName = "bit", Order = 10)]
        [Required()]
        [Precision(1)]
		
        
        public bool INDICA_TEXTO_ITEM { get; set; }


        // < Inativo - Data Type: Logical - Default: UNSPECIFIED - Processed attributes: [ Precision(1), UI ] > //
        [Column("INATIVO", TypeName = "bit", Order = 11)]
        [Required()]
        [Precision(1)]
		
        
        public bool INATIVO { get; set; }


	
		
        /// <summary>
        /// The only required parents are the tax and the operation. The state, CST, base modality
        /// and purpose keys are nullable, so those navigations may be null.
        /// </summary>
        public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }

        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }

        public virtual LCF_IMPOSTO_CST LCF_IMPOSTO_CST { get; set; }

        public virtual LCF_IMPOSTO_MODALIDADE_BASE LCF_IMPOSTO_MODALIDADE_BASE { get; set; }

        /// <summary>
        /// ID_OPERACAO is non-nullable, so every legal text is tied to one operation.
        /// </summary>
        public virtual LCF_OPERACAO LCF_OPERACAO { get; set; }

        /// <summary>
        /// ID_FINALIDADE is nullable, and a text with no purpose leaves this navigation null.
        /// </summary>
        public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }

        
    }

    /// <summary>
    /// Empty on purpose. The Guid key is not database-generated, so callers must set
    /// ID_IMPOSTO_TEXTO_LEGAL before insert or every new row shares Guid.Empty.
    /// </summary>
    public class LCF_IMPOSTO_TEXTO_LEGALConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_TEXTO_LEGAL>
    {
        public LCF_IMPOSTO_TEXTO_LEGALConfiguration()
        {
        }
    }
}
