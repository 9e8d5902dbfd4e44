/*
 * Maps the table LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO as an Entity Framework 6 entity through
 * data annotations. Each row points to one LNF_NOTA_FISCAL_ITEM_SAIDA, one LCF_IMPOSTO and,
 * optionally, one LCF_IMPOSTO_REGRA, each through a foreign-key property paired with a virtual
 * navigation property. A row can also own one LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG row,
 * which reuses this row's key. EF takes the decimal widths from
 * LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTOConfiguration once that class is added to the model.
 */
using System;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;




namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Esse objeto representa a tabela LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO que pertence ao modulo LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.
    /// </summary>
    [Beltaro.Tools.Audit()]
    [Table("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO : Beltaro.Tools.IBeltaro
    {
        #region Propriedades

            #region ID_BELTARO

            [Column("ID_BELTARO", TypeName = "int", Order = 0)]
            [Required]
            public int ID_BELTARO { get; set; }

            #endregion


            #region ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO

            /// <summary>
            /// The database generates this identity value, so leave it at 0 on insert. A DEV_ORIG
            /// child reuses this value as its own key, and EF copies it in when the child is
            /// attached through the navigation property.
            /// </summary>
            [Key]
		    [Column("ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", TypeName = "int", Order = 1)]
		    [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		    [Required]
		    [Display(Name = "Id Lnf Nota Fiscal Item Saida Imposto")]
		    public int ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO { get; set; }


            #endregion


            #region ID_NOTA_FISCAL_ITEM_SAIDA

            /// <summary>
            /// Names the LNF_NOTA_FISCAL_ITEM_SAIDA navigation below as its relationship. It is not
            /// part of the key, so nothing here stops many tax rows from pointing to one item.
            /// </summary>
            [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName = "bigint", Order = 2)]
            [Required]
            [Display(Name = "Id Lnf Item Fiscal")]
            [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
            public Int64 ID_NOTA_FISCAL_ITEM_SAIDA { get; set; }


            #endregion


			#region ID_IMPOSTO_REGRA

			/// <summary>
			/// The property is nullable, so the link to LCF_IMPOSTO_REGRA is optional and a row can
			/// be saved without it.
			/// </summary>
			[Column("ID_IMPOSTO_REGRA", TypeName = "bigint", Order = 3)]
			[ForeignKey("LCF_IMPOSTO_REGRA")]
			[Precision(10)]
			public Int64? ID_IMPOSTO_REGRA { get; set; }


			#endregion
			
			
			#region ID_IMPOSTO

			/// <summary>
			/// The column is a smallint mapped to Int16, so values above 32767 cannot be held.
			/// </summary>
			[Column("ID_IMPOSTO", TypeName = "smallint", Order = 4)]
			[Required]
			[ForeignKey("LCF_IMPOSTO")]
			[Precision(3)]
			public Int16 ID_IMPOSTO { get; set; }


			#endregion
			
			
			#region VALOR_BASE_IMPOSTO

			[Column("VALOR_BASE_IMPOSTO", TypeName = "numeric", Order = 5)]
			[Required]
			[Precision(15)]
            [Scale(2)]
			public decimal VALOR_BASE_IMPOSTO { get; set; }


			#endregion

			#region ALIQUOTA

			/// <summary>
			/// The property name differs from the column name, so LINQ uses ALIQUOTA_IMPOSTO while
			/// raw SQL must use ALIQUOTA. The numeric(8,5) type leaves three integer digits, so the
			/// largest value is 999.99999.
			/// </summary>
			[Column("ALIQUOTA", TypeName = "numeric", Order = 6)]
			[Required]
			[Precision(8)]
            [Scale(5)]
			public decimal ALIQUOTA_IMPOSTO { get; set; }


			#endregion
			
			
			#region VALOR_IMPOSTO

			[Column("VALOR_IMPOSTO", TypeName = "numeric", Order = 7)]
			[Required]
			[Precision(15)]
            [Scale(2)]
			public decimal VALOR_IMPOSTO { get; set; }


			#endregion
			
			
			#region INDICA_IMPOSTO_AGREGADO

			[Column("INDICA_IMPOSTO_AGREGADO", TypeName = "bit", Order = 8)]
			[Required]
			[Precision(1)]
			public bool INDICA_IMPOSTO_AGREGADO { get; set; }


			#endregion
			
			
			#region COD_SITUACAO_TRIBUTARIA

			[Column("COD_SITUACAO_TRIBUTARIA", TypeName = "varchar", Order = 9)]
			[MaxLength(5)]
			public string COD_SITUACAO_TRIBUTARIA { get; set; }


			#endregion

        #endregion
        #region Navegações

            public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA { get; set; }
			public virtual LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA { get; set; }
			public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }
            
            /// <summary>
            /// This is a single reference, not a collection. It pairs with the DEV_ORIG entity's
            /// LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO navigation, so each row has at most one DEV_ORIG
            /// row, and the property is null when there is none.
            /// </summary>
            [InverseProperty("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO")]
            public virtual LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA { get; set; }
            

        #endregion

    }// Fim da classe LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.cs
}// Fim do namespace Beltaro.Administrativo.BM
