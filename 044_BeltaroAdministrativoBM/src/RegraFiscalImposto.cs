using Beltaro.Tools;
using System;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>RegraFiscalImposto</c> is a POCO entity class
    /// </summary>
    public class RegraFiscalImposto
	{
				
		/// <summary>
		/// New instances start these four nullable decimals at 0, so saving a new row without
		/// setting them writes 0 rather than NULL. Loaded rows still get null where the column is
		/// NULL, because EF sets properties after construction.
		/// </summary>
		public RegraFiscalImposto()
			{
				AliquotaImposto = (Decimal)0;
				PorcReducaoBase = (Decimal)0;
				PorcMargemAgregada = (Decimal)0;
				FatorUnidadeTributavel = (Decimal)0;
			}
		
		/// <summary>
		/// Property <c>ID_RegraFiscalImposto</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID Produtos")]
		public int ID_RegraFiscalImposto {get; set;}
		
		/// <summary>
		/// Non-nullable, so the link to RegraFiscal is required and every tax row must reference
		/// one.
		/// </summary>
		[ System.ComponentModel.DataAnnotations.Display(Name = "ID Produtos") ]
		[ System.ComponentModel.DataAnnotations.Schema.ForeignKey("RegraFiscal") ]
		public int ID_RegraFiscal { get; set; }
		
		/// <summary>
		/// Property <c>IdImpostoRegra</c> is an Int64 nullable
		/// </summary>
		public Int64? IdImpostoRegra {get; set;}
		
		
		/// <summary>
		/// Property <c>IdImposto</c> is an Int16 nullable
		/// </summary>
		public Int16? IdImposto {get; set;}
		
		
		/// <summary>
		/// Property <c>CodSituacaoTributaria</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		public String CodSituacaoTributaria {get; set;}
		
		
		/// <summary>
		/// Property <c>CodModalidadeBase</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		public String CodModalidadeBase {get; set;}
		
		
		/// <summary>
		/// Property <c>AliquotaImposto</c> is an Decimal nullable with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(13), Beltaro.Tools.ScaleAttribute(10) ]
		public Decimal? AliquotaImposto { get; set; }
		
		
		/// <summary>
		/// Property <c>PorcReducaoBase</c> is an Decimal nullable with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(13), Beltaro.Tools.ScaleAttribute(10) ]
		public Decimal? PorcReducaoBase { get; set; }
		
		
		/// <summary>
		/// Property <c>PorcMargemAgregada</c> is an Decimal nullable with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(13), Beltaro.Tools.ScaleAttribute(10) ]
		public Decimal? PorcMargemAgregada { get; set; }
		
		
		/// <summary>
		/// Property <c>TextoLegal</c> is a String with Length attribute
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(250)]
		public String TextoLegal {get; set;}
		
		/// <summary>
		/// Property <c>FatorUnidadeTributavel</c> is an Decimal nullable with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute(13), Beltaro.Tools.ScaleAttribute(6) ]
		public Decimal? FatorUnidadeTributavel { get; set; }
		
		/// <summary>
		/// Property <c>IdUnidadeTributavel</c> is an Int16 nullable
		/// </summary>
		public Int16? IdUnidadeTributavel {get; set;}
		
		
		/// <summary>
		/// Paired with RegraFiscal.RegraFiscalImposto_LISTA through that collection's
		/// InverseProperty attribute.
		/// </summary>
		public virtual RegraFiscal RegraFiscal { get; set; }
	}
}
