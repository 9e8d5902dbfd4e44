using Beltaro.Tools;
using System;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>Tributo</c> is a POCO entity class
    /// </summary>
    public class Tributo
	{
		/// <summary>
		/// Property <c>ID_Tributo</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID Tributo1")]
		public int ID_Tributo {get; set;}
		
		
		/// <summary>
		/// Property <c>AliquotaFederal</c> is an Decimal with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(13), Beltaro.Tools.ScaleAttribute(10) ]
		public Decimal AliquotaFederal { get; set; }
		
		
		/// <summary>
		/// Property <c>AliquotaMunicipal</c> is an Decimal with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(13), Beltaro.Tools.ScaleAttribute(10) ]
		public Decimal AliquotaMunicipal { get; set; }
		
		
		/// <summary>
		/// Property <c>AliquotaEstadual</c> is an Decimal with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(13), Beltaro.Tools.ScaleAttribute(10) ]
		public Decimal AliquotaEstadual { get; set; }
		
		
		/// <summary>
		/// Property <c>Chave</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		public String Chave {get; set;}
		
		
		/// <summary>
		/// Property <c>Fonte</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(40)]
		public String Fonte {get; set;}
		
		
		/// <summary>
		/// Property <c>DataInicialVigencia</c> is an Date nullable
		/// </summary>
		public DateTime? DataInicialVigencia {get; set;}

    }
}
