using Beltaro.Tools;
using System.Collections.Generic;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>DadosImport</c> is a POCO entity class
    /// </summary>
    public class DadosImport
	{
		/// <summary>
		/// Property <c>ID_BeltaroFrom</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID DadosImport")]
		public int ID_BeltaroFrom {get; set;}
		
		
		/// <summary>
		/// Property <c>ID_BeltaroTo</c> is an Integer an Integer
		/// </summary>
		public int ID_BeltaroTo {get; set;}
		

		/// <summary>
        /// Propriedade ICollection da propriedade de navegação.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("DadosImport")]
        public virtual System.Collections.Generic.ICollection<Regra> Regra_LISTA{ get; set; }
		
	}
}
