/*
 * Maps the table LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG as an EF6 entity that extends
 * one LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO row. Its key is also its foreign key to that row, which
 * makes the relationship one-to-zero-or-one. The base, rate and tax value are nullable here, while
 * the two PORC_ columns and VALOR_IMPOSTO_DESONERADO_DEV_ORIG are required. The configuration
 * class repeats the precision of these decimal columns.
 */
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;




namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Esse objeto representa a tabela LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG que pertence ao modulo LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG.
    /// </summary>
    [Beltaro.Tools.Audit()]
    [Table("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG : Beltaro.Tools.IBeltaro
    {
        #region Propriedades

            #region ID_BELTARO

            [Column("ID_BELTARO", TypeName = "int", Order = 0)]
            [Required]
            public int ID_BELTARO { get; set; }

            #endregion


            #region ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO

            /// <summary>
            /// The value is not generated. It must equal the identity of the parent tax row, and EF
            /// copies that identity in when this row is attached through
            /// LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.
            /// </summary>
            [Key]
		    [Column("ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", TypeName = "int", Order = 1)]
		    [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
		    [Required]
		    [Display(Name = "Id Lnf Nota Fiscal Item Saida Imposto")]
		    [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO")]
		    public int ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO { get; set; }


			#endregion
			#region COD_SITUACAO_TRIBUTARIA

			/// <summary>
			/// EF validation checks MaxLength on SaveChanges, so a longer string raises a
			/// validation error instead of being cut. The same applies to every varchar column in
			/// this class.
			/// </summary>
			[Column("COD_SITUACAO_TRIBUTARIA", TypeName = "varchar", Order = 2)]
			[MaxLength(5)]
			public string COD_SITUACAO_TRIBUTARIA { get; set; }


			#endregion

			#region COD_MODALIDADE_BASE

			[Column("COD_MODALIDADE_BASE", TypeName = "varchar", Order = 3)]
			[MaxLength(5)]
			public string COD_MODALIDADE_BASE { get; set; }


			#endregion


			#region VALOR_BASE_IMPOSTO_DEV_ORIG

			[Column("VALOR_BASE_IMPOSTO_DEV_ORIG", TypeName = "numeric", Order = 4)]
			[Precision(15)]
            [Scale(2)]
			public decimal? VALOR_BASE_IMPOSTO_DEV_ORIG { get; set; }


			#endregion
			
			
			#region ALIQUOTA_IMPOSTO_DEV_ORIG

			/// <summary>
			/// The property maps to the column ALIQUOTA, which has no _DEV_ORIG suffix, so raw SQL
			/// must use that column name. Unlike on the parent entity, null is allowed here.
			/// </summary>
			[Column("ALIQUOTA", TypeName = "numeric", Order = 5)]
			[Precision(8)]
            [Scale(5)]
			public decimal? ALIQUOTA_IMPOSTO_DEV_ORIG { get; set; }


			#endregion
			
			
			#region VALOR_IMPOSTO_DEV_ORIG

			[Column("VALOR_IMPOSTO_DEV_ORIG", TypeName = "numeric", Order = 6)]
			[Precision(15)]
            [Scale(2)]
			public decimal? VALOR_IMPOSTO_DEV_ORIG { get; set; }


			#endregion
			
			
			#region PORC_MARGEM_AGREGADA_DEV_ORIG

			/// <summary>
			/// The numeric(13,10) type leaves only three integer digits, so the largest storable
			/// value is 999.9999999999. The column name has no _DEV_ORIG suffix.
			/// </summary>
			[Column("PORC_MARGEM_AGREGADA", TypeName = "numeric", Order = 7)]
			[Required]
			[Precision(13)]
            [Scale(10)]
			public decimal PORC_MARGEM_AGREGADA_DEV_ORIG { get; set; }


			#endregion
			
			
			#region PORC_REDUCAO_BASE_DEV_ORIG

			/// <summary>
			/// This column has the same numeric(13,10) limits as PORC_MARGEM_AGREGADA_DEV_ORIG, and
			/// its column name also has no _DEV_ORIG suffix.
			/// </summary>
			[Column("PORC_REDUCAO_BASE", TypeName = "numeric", Order = 8)]
			[Required]
			[Precision(13)]
            [Scale(10)]
			public decimal PORC_REDUCAO_BASE_DEV_ORIG { get; set; }


			#endregion
			
			
			#region COD_MOTIVO_DESONERACAO_DEV_ORIG

			[Column("COD_MOTIVO_DESONERACAO_DEV_ORIG", TypeName = "varchar", Order = 9)]
			[MaxLength(5)]
			public string COD_MOTIVO_DESONERACAO_DEV_ORIG { get; set; }


			#endregion
			
			
			#region VALOR_IMPOSTO_DESONERADO_DEV_ORIG

			/// <summary>
			/// The property is a non-nullable decimal, so a value that is never set is saved as 0,
			/// not null.
			/// </summary>
			[Column("VALOR_IMPOSTO_DESONERADO_DEV_ORIG", TypeName = "numeric", Order = 10)]
			[Required]
			[Precision(15)]
            [Scale(2)]
			public decimal VALOR_IMPOSTO_DESONERADO_DEV_ORIG { get; set; }


			#endregion
			
			
			#region COD_CLASS_TRIB

			/// <summary>
			/// This column allows ten characters, twice the limit of the other code columns in this
			/// class.
			/// </summary>
			[Column("COD_CLASS_TRIB", TypeName = "varchar", Order = 11)]
			[MaxLength(10)]
			public string COD_CLASS_TRIB { get; set; }


			#endregion

        #endregion
        #region Navegações

            /// <summary>
            /// Principal side of the shared-key relationship named by the ForeignKey attribute on
            /// ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO. It is virtual so EF6 can lazy-load it when
            /// proxies are enabled.
            /// </summary>
            public virtual LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO { get; set; }
            

        #endregion

    }// Fim da classe LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG.cs
}// Fim do namespace Beltaro.Administrativo.BM
