using Beltaro.Tools;
using System;
namespace Beltaro.Administrativo.BM
{	
	/// <summary>
    /// class <c>Filial</c> is a POCO entity class
    /// </summary>
    public class Filial
	{
		/// <summary>
		/// Property <c>IdFilial</c> is an Integer identity Integer
		/// with DatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity) attribute.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[System.ComponentModel.DataAnnotations.Display(Name = "ID Filial")]
		public int IdFilial {get; set;}
		
		
		/// <summary>
		/// Property <c>IdentificadorExterno</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String IdentificadorExterno {get; set;}
		
		
		/// <summary>
		/// Property <c>ExcluirFilial</c> is an Boolean nullable
		/// </summary>
		public Boolean? ExcluirFilial {get; set;}
		
		
		/// <summary>
		/// Property <c>CODIGO_PFJ</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(18)]
		public String CODIGO_PFJ {get; set;}
		
		
		/// <summary>
		/// Property <c>RAZAO_SOCIAL_NOME_COMPLETO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(120)]
		public String RAZAO_SOCIAL_NOME_COMPLETO {get; set;}
		
		
		/// <summary>
		/// Property <c>NOME_FANTASIA_APELIDO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String NOME_FANTASIA_APELIDO {get; set;}
		
		
		/// <summary>
		/// Property <c>LX_PFJ_FISICA_JURIDICA</c> is an Byte nullable with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute( 3 ) ][ Beltaro.Tools.FunctionalPoint( "DomainName[LX_PFJ_FISICA_JURIDICA]" ) ]
		public Byte? LX_PFJ_FISICA_JURIDICA { get; set; }
		
		
		/// <summary>
		/// Property <c>CNPJ_CPF</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(20)]
		public String CNPJ_CPF {get; set;}
		
		
		/// <summary>
		/// Property <c>INSCR_ESTADUAL</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(20)]
		public String INSCR_ESTADUAL {get; set;}
		
		
		/// <summary>
		/// Property <c>INSCR_MUNICIPAL</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(20)]
		public String INSCR_MUNICIPAL {get; set;}
		
		
		/// <summary>
		/// Property <c>INSCRICAO_SUFRAMA</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(20)]
		public String INSCRICAO_SUFRAMA {get; set;}
		
		
		/// <summary>
		/// Property <c>IdIndicadorFiscalPFJ</c> is an Short nullable
		/// </summary>
		public Int16? IdIndicadorFiscalPFJ {get; set;}
		
		
		/// <summary>
		/// Property <c>IdRegimeTributario</c> is an Short nullable
		/// </summary>
		public Int16? IdRegimeTributario {get; set;}
		
		
		/// <summary>
		/// Property <c>LX_TIPO_LOGRADOURO</c> is an Byte nullable with Beltaro.Tools.PrecisionAttribute attribute
		/// </summary>
		[ Beltaro.Tools.PrecisionAttribute( 3 ) ][ Beltaro.Tools.FunctionalPoint( "DomainName[LxTipoLogradouro]" ) ]
		public Byte? LX_TIPO_LOGRADOURO { get; set; }
		
		
		/// <summary>
		/// Property <c>LOGRADOURO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String LOGRADOURO {get; set;}
		
		
		/// <summary>
		/// Property <c>NUMERO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String NUMERO {get; set;}
		
		
		/// <summary>
		/// Property <c>COMPLEMENTO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String COMPLEMENTO {get; set;}
		
		
		/// <summary>
		/// Property <c>BAIRRO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String BAIRRO {get; set;}
		
		
		/// <summary>
		/// Property <c>CodMunicipioIBGE</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		public String CodMunicipioIBGE {get; set;}
		
		
		/// <summary>
		/// Property <c>MUNICIPIO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String MUNICIPIO {get; set;}
		
		
		/// <summary>
		/// Property <c>IdUF</c> is an Short nullable
		/// </summary>
		public Int16? IdUF {get; set;}
		
		
		/// <summary>
		/// Property <c>UF</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(4)]
		public String UF {get; set;}
		
		
		/// <summary>
		/// Property <c>CEP</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		public String CEP {get; set;}
		
		
		/// <summary>
		/// Property <c>IdPais</c> is an Short nullable
		/// </summary>
		public Int16? IdPais {get; set;}
		
		
		/// <summary>
		/// Property <c>PAIS</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String PAIS {get; set;}
		
		
		/// <summary>
		/// Property <c>OBS_ENDERECO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(250)]
		public String OBS_ENDERECO {get; set;}
		
		
		/// <summary>
		/// Property <c>DDI_CELULAR</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		public String DDI_CELULAR {get; set;}
		
		
		/// <summary>
		/// Property <c>DDD_CELULAR</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		public String DDD_CELULAR {get; set;}
		
		
		/// <summary>
		/// Property <c>FONE_CELULAR</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(20)]
		public String FONE_CELULAR {get; set;}
		
		
		/// <summary>
		/// Property <c>DDI_FIXO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		public String DDI_FIXO {get; set;}
		
		
		/// <summary>
		/// Property <c>DDD_FIXO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		public String DDD_FIXO {get; set;}
		
		
		/// <summary>
		/// Property <c>FONE_FIXO</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(20)]
		public String FONE_FIXO {get; set;}
		
		
		/// <summary>
		/// Property <c>RAMAL</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		public String RAMAL {get; set;}
		
		
		/// <summary>
		/// Property <c>EMAIL</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(250)]
		public String EMAIL {get; set;}
		
		
		/// <summary>
		/// Property <c>CODIGO_FILIAL</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(18)]
		public String CODIGO_FILIAL {get; set;}
		
		
		/// <summary>
		/// Property <c>NOME_FILIAL</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(60)]
		public String NOME_FILIAL {get; set;}
		
		
		/// <summary>
		/// Property <c>CODIGO_FILIAL_MATRIZ</c> is an String
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(18)]
		public String CODIGO_FILIAL_MATRIZ {get; set;}
		
	}
}
