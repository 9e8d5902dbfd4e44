using Beltaro.Tools;
using System;
using System.Collections.Generic;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>RegraFiscal</c> is a POCO entity class
    /// </summary>
    public class RegraFiscal
	{
		/// <summary>
		/// Property <c>ID_RegraFiscal</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID Produtos")]
		public int ID_RegraFiscal {get; set;}
		
		
		/// <summary>
		/// Property <c>HashRegraFiscal</c> is a String with Length attribute
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(100)]
		public String HashRegraFiscal {get; set;}
		

		/// <summary>
        /// Propriedade ICollection da propriedade de navegação.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("RegraFiscal")]
        public virtual System.Collections.Generic.ICollection<RegraFiscalImposto> RegraFiscalImposto_LISTA{ get; set; }

		
		/// <summary>
        /// Propriedade ICollection da propriedade de navegação.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("RegraFiscal")]
        public virtual System.Collections.Generic.ICollection<RegraFiscalSku> RegraFiscalSku_LISTA{ get; set; }
		
	}
}
