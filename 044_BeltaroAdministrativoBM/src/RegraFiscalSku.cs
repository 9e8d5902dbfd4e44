using Beltaro.Tools;
using System;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>RegraFiscalSku</c> is a POCO entity class
    /// </summary>
    public class RegraFiscalSku
	{
		/// <summary>
		/// Property <c>ID_RegraFiscalSku</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID Produtos")]
		public int ID_RegraFiscalSku {get; set;}
		
		
		/// <summary>
		/// Non-nullable, so each RegraFiscalSku must reference a RegraFiscal. The other
		/// non-nullable columns, DataAtivacao, IdLoja and IdSku, hold DateTime.MinValue or 0 when
		/// not set, not NULL.
		/// </summary>
		[ System.ComponentModel.DataAnnotations.Display(Name = "ID Produtos") ]
		[ System.ComponentModel.DataAnnotations.Schema.ForeignKey("RegraFiscal") ]
		public int ID_RegraFiscal { get; set; }
		
		/// <summary>
		/// Property <c>IdRegraFiscalEmbutido</c> is an Integer nullable
		/// </summary>
		public Int32? IdRegraFiscalEmbutido {get; set;}
		
		
		/// <summary>
		/// Property <c>DataAtivacao</c> is an Date
		/// </summary>
		public DateTime DataAtivacao {get; set;}
		
		
		/// <summary>
		/// Property <c>DataDesativacao</c> is an Date nullable
		/// </summary>
		public DateTime? DataDesativacao {get; set;}
		
		
		/// <summary>
		/// Property <c>IdCFOP</c> is an Short nullable
		/// </summary>
		public Int16? IdCFOP {get; set;}
		
		
		/// <summary>
		/// Property <c>IdLoja</c> is an Integer an Integer
		/// </summary>
		public Int32 IdLoja {get; set;}
		
		
		/// <summary>
		/// Property <c>IdSku</c> is an Integer an Integer
		/// </summary>
		public Int32 IdSku {get; set;}
		
		
		/// <summary>
		/// Property <c>IdFinalidade</c> is an Int16 nullable
		/// </summary>
		public Int16? IdFinalidade {get; set;}
		
		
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
		/// Property <c>DataInicioVigencia</c> is an Date nullable
		/// </summary>
		public DateTime? DataInicioVigencia {get; set;}
		
		
		/// <summary>
		/// Property <c>AliquotaFederal</c> is an Decimal nullable with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(10), Beltaro.Tools.ScaleAttribute(2) ]
		public Decimal? AliquotaFederal { get; set; }
		
		
		/// <summary>
		/// Property <c>AliquotaEstadual</c> is an Decimal nullable with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(10), Beltaro.Tools.ScaleAttribute(2) ]
		public Decimal? AliquotaEstadual { get; set; }
		
		
		/// <summary>
		/// Property <c>AliquotaMunicipal</c> is an Decimal nullable with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(10), Beltaro.Tools.ScaleAttribute(2) ]
		public Decimal? AliquotaMunicipal { get; set; }
		
		
		/// <summary>
		/// Property <c>CodCFOP</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		public String CodCFOP {get; set;}
		
		/// <summary>
		/// Paired with RegraFiscal.RegraFiscalSku_LISTA through that collection's InverseProperty;
		/// ID_RegraFiscal is its foreign key.
		/// </summary>
		public virtual RegraFiscal RegraFiscal { get; set; }
	}
}
