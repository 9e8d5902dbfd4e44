using Beltaro.Tools;
using System;
using System.Collections.Generic;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>Sku</c> is a POCO entity class
    /// </summary>
    public class Sku
	{
		/// <summary>
		/// Property <c>ID_Sku</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID Produtos")]
		public int ID_Sku {get; set;}
		
		
		/// <summary>
		/// Property <c>Cod_CFOP</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		public String Cod_CFOP {get; set;}
		
		
		/// <summary>
		/// Property <c>IdFinalidade</c> is an Short nullable
		/// </summary>
		public Int16? IdFinalidade {get; set;}
		
		
		/// <summary>
		/// Property <c>CEST</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(20)]
		public String CEST {get; set;}
		
		
		/// <summary>
		/// Property <c>CodItemFiscal</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String CodItemFiscal {get; set;}
		
		
		/// <summary>
		/// Property <c>DescItemFiscal</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(120)]
		public String DescItemFiscal {get; set;}
		
		
		/// <summary>
		/// Property <c>ID_Tributo</c> is an Integer nullable
		/// </summary>
		public Int32? ID_Tributo {get; set;}
		

		/// <summary>
        /// Propriedade ICollection da propriedade de navegação.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<ImpostoRegraSku> ImpostoRegraSku_LISTA{ get; set; }
		
	}
}
