using Beltaro.Tools;
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    // Aplicando atributos de decoração para rastreabilidade em objetos do tipo 'LcfImpostoEmbutido'
	[Audit(AuditType.Full)]
    [Table("LCF_IMPOSTO_EMBUTIDO", Schema = "LX_LCF")]
    public class LCF_IMPOSTO_EMBUTIDO
    {
        /// <summary>
        /// New rows start with both the state and municipal rates at zero, because these columns
        /// are required and would otherwise have no value before the first save.
        /// </summary>
        public LCF_IMPOSTO_EMBUTIDO()
        {
            this.ALIQUOTA_ESTADUAL = 0.00M;
			this.ALIQUOTA_MUNICIPAL = 0.00M;
        }

        // < Id Imposto Embutido - Data Type: Int - Default: UNSPECIFIED - Processed attributes: [ Parent(si) ] > //
        [Key]
        [Column("ID_IMPOSTO_EMBUTIDO", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Display(Name = "Id Imposto Embutido")]
        public int ID_IMPOSTO_EMBUTIDO { get; set; }


        // < Id Lcf Classif Fiscal - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(5), UI ] > //
        [Column("ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 1)]
		[ForeignKey("LCF_CLASSIF_FISCAL")]
		[Precision(5)]
        
        public Nullable<short> ID_CLASSIF_FISCAL { get; set; }


        // < Id Lcf Classif Fiscal Servico - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Precision(5), UI ] > //
        [Column("ID_CLASSIF_FISCAL_SERVICO", TypeName = "smallint", Order = 2)]
		[ForeignKey("CLASSIF_FISCAL_SERVICO")]
		[Precision(5)]
        
        public Nullable<short> ID_CLASSIF_FISCAL_SERVICO { get; set; }


        // < Id Geo Unidade Federacao - Data Type: Smallint - Default: UNSPECIFIED - Processed attributes: [ Connection, Precision(5), UI ] > //
        [Column("ID_UF", TypeName = "smallint", Order = 3)]
		[Required()]
		[ForeignKey("GEO_UNIDADE_FEDERACAO")]
		[Precision(5)]
		
        public short ID_UF { get; set; }


        // < Data Inicio Vigencia - Data Type: Timestamp - Default: HOJE_DATAHORA - Processed attributes: [ UI ] > //
        [Column("DATA_INICIO_VIGENCIA", TypeName = "datetime", Order = 4)]
        
        public Nullable<DateTime> DATA_INICIO_VIGENCIA { get; set; }


        // < Aliquota Origem Nacional - Data Type: Decimal - Default: UNSPECIFIED - Processed attributes: [ Scale(2), Precision(10), UI ] > //
        [Column("ALIQUOTA_ORIGEM_NACIONAL", TypeName = "numeric", Order = 5)]
        [Required()]
        [Precision(10)]
		[Scale(2)]
		
        
        public decimal ALIQUOTA_ORIGEM_NACIONAL { get; set; }


        // < Aliquota Origem Importado - Data Type: Decimal - Default: UNSPECIFIED - Processed attributes: [ Scale(2), Precision(10), UI ] > //
        [Column("ALIQUOTA_ORIGEM_IMPORTADO", TypeName = "numeric", Order = 6)]
        [Required()]
        [Precision(10)]
		[Scale(2)]
		
        
        public decimal ALIQUOTA_ORIGEM_IMPORTADO { get; set; }


        // < Aliquota Estadual - Data Type: Decimal - Default: HOJE_NUM_ZERO - Processed attributes: [ Scale(2), Precision(10), UI ] > //
        [Column("ALIQUOTA_ESTADUAL", TypeName = "numeric", Order = 7)]
        [Required()]
        [Precision(10)]
		[Scale(2)]
		
        
        public decimal ALIQUOTA_ESTADUAL { get; set; }


        // < Aliquota Municipal - Data Type: Decimal - Default: HOJE_NUM_ZERO - Processed attributes: [ Scale(2), Precision(10), UI ] > //
        [Column("ALIQUOTA_MUNICIPAL", TypeName = "numeric", Order = 8)]
        [Required()]
        [Precision(10)]
		[Scale(2)]
		
        
        public decimal ALIQUOTA_MUNICIPAL { get; set; }


        // < Versao Arquivo Ibpt - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("VERSAO", TypeName = "varchar", Order = 9)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        
        public string VERSAO { get; set; }


        // < Data Ultima Atualizacao - Data Type: Timestamp - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("DATA_ULTIMA_ATUALIZACAO", TypeName = "datetime", Order = 10)]
        
        public Nullable<DateTime> DATA_ULTIMA_ATUALIZACAO { get; set; }


        // < Chave Ibpt - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("CHAVE_IBPT", TypeName = "varchar", Order = 11)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        
        public string CHAVE_IBPT { get; set; }


        // < Fonte - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ UI ] > //
        [Column("FONTE", TypeName = "varchar", Order = 12)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        
        public string FONTE { get; set; }



	
		
        /// <summary>
        /// Navigation for ID_CLASSIF_FISCAL. The key is nullable, so a row may have no goods
        /// classification and this property is then null.
        /// </summary>
        public virtual LCF_CLASSIF_FISCAL LCF_CLASSIF_FISCAL { get; set; }

        /// <summary>
        /// Navigation for ID_CLASSIF_FISCAL_SERVICO. The property name differs from its type, so
        /// the ForeignKey attribute on the key must keep naming "CLASSIF_FISCAL_SERVICO" or the
        /// mapping breaks.
        /// </summary>
        public virtual LCF_CLASSIF_FISCAL_SERVICO CLASSIF_FISCAL_SERVICO { get; set; }

        /// <summary>
        /// Required navigation: ID_UF is a non-nullable short, so every embedded-tax row belongs to
        /// exactly one state.
        /// </summary>
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }

        
    }

    /// <summary>
    /// The fluent HasPrecision(10, 2) calls are what set the stored decimal size in Entity
    /// Framework 6. Without them the decimals map to the default (18, 2), so a rate like 12.345
    /// would round to 12.35 on save either way, but the column width would differ.
    /// </summary>
    public class LCF_IMPOSTO_EMBUTIDOConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_EMBUTIDO>
    {
        /// <summary>
        /// Keep the four rate columns here in step with their Precision and Scale attributes. A
        /// rate such as 17.50 fits the limit of 8 integer digits with 2 decimals.
        /// </summary>
        public LCF_IMPOSTO_EMBUTIDOConfiguration()
        {
			this.Property(p => p.ALIQUOTA_ORIGEM_NACIONAL)
			.HasPrecision(10, 2);
			this.Property(p => p.ALIQUOTA_ORIGEM_IMPORTADO)
			.HasPrecision(10, 2);
			this.Property(p => p.ALIQUOTA_ESTADUAL)
			.HasPrecision(10, 2);
			this.Property(p => p.ALIQUOTA_MUNICIPAL)
			.HasPrecision(10, 2);
        }
    }
}
