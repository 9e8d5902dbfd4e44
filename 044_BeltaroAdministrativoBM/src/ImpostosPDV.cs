using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>ImpostosPDV</c> is a POCO entity class
    /// </summary>
    public class ImpostosPDV
	{
		/// <summary>
		/// Property <c>ID_ImpostosPDV</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID ImpostosPDV")]
		public int ID_ImpostosPDV {get; set;}
		

		/// <summary>
        /// Propriedade ICollection da propriedade de navegação.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<ImpostoRegra> ImpostoRegra_LISTA{ get; set; }

		
		/// <summary>
        /// Propriedade ICollection da propriedade de navegação.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Sku> Sku_LISTA{ get; set; }

		
		/// <summary>
        /// Propriedade ICollection da propriedade de navegação.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Tributo> Tributo_LISTA{ get; set; }
		
	}
}
