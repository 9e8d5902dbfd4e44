using Beltaro.Tools;
using System;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>FilialRetorno</c> is a POCO entity class
    /// </summary>
    public class FilialRetorno
	{
		/// <summary>
		/// Property <c>IdFilialRetorno</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID FilialRetorno")]
		public int IdFilialRetorno {get; set;}
		
		
		/// <summary>
		/// Property <c>IdentificadorExterno</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String IdentificadorExterno {get; set;}
		
		
		/// <summary>
		/// Property <c>Erro</c> is an Boolean nullable
		/// </summary>
		public Boolean? Erro {get; set;}
		
		
		/// <summary>
		/// Property <c>Mensagem</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(1000)]
		public String Mensagem {get; set;}
		
	}
}
