using Beltaro.Tools;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>Regra</c> is a POCO entity class
    /// </summary>
    public class Regra
	{
		/// <summary>
		/// Property <c>ID_ImpostoRegra</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID Regras")]
		public long ID_ImpostoRegra {get; set;}
		
		
		/// <summary>
		/// Nullable, so a Regra can be saved without any DadosImport.
		/// </summary>
		[ System.ComponentModel.DataAnnotations.Display(Name = "ID DadosImport") ]
		[ System.ComponentModel.DataAnnotations.Schema.ForeignKey("DadosImport") ]
		public int? ID_BeltaroFrom { get; set; }
		/// <summary>
		/// Paired with DadosImport.Regra_LISTA through that collection's InverseProperty attribute.
		/// </summary>
		public virtual DadosImport DadosImport { get; set; }
	}
}
