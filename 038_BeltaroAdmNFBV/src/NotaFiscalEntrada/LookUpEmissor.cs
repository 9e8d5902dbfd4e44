/*
 * Holds one looked-up TBC_PFJ record as a plain data object: thirteen private fields, each exposed
 * through a property whose getter returns the field and whose setter stores a new value only when
 * it differs from the current one. Attributes on each property feed outside machinery: DataMember
 * for data-contract serialization, XmlAttribute or XmlElement for XmlSerializer, Display and
 * StringLength for data-annotation consumers, Key to mark the identifying members, and
 * FunctionalPoint strings from Beltaro.Tools. No member reads another, so properties can be filled
 * in any order and the fields are the only state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
	/// <summary>
	/// IsReference=false makes DataContractSerializer write this object by value, so an instance
	/// reachable twice in a graph is written out twice rather than as a shared reference.
	/// </summary>
	[Serializable, DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up PFJ];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
	public class LookUpEmissor 
	{
		//Variáveis TBC_PFJ
		private int _IdPfjEmiss;
		/// <summary>
		/// The backing fields carry no DataMember, so data-contract and XML serializers both read
		/// and write through the public properties and their setters.
		/// </summary>
		private string _CodigoPfjEmiss;
		private string _CnpjCpfEmiss;
		private string _NomeFantasiaApelidoEmiss;
		private string _RazaoSocialNomeCompletoEmiss;
		private bool _IndicaFilial;
		private Nullable<short> _IdUfEmissor;
		private Nullable<short> _IdRegimeTributarioEmissor;
		private Nullable<int> _IdMunicipioEmissor;
		private Nullable<int> _IdAgrupadorRegraEmissor;
		private Nullable<short> _IdIndicadorFiscalPfjEmissor;
		private Nullable<short> _IdPaisEmissor;
		private string _UfEmiss;
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances when
		/// deserializing, so this must stay even though it does nothing.
		/// </summary>
		public LookUpEmissor() { }

		/// <summary>
		/// Key appears on IdPfjEmiss and on all six nullable Id members, so data-annotation
		/// consumers see a composite key of seven members, not just the PFJ id.
		/// </summary>
		[DataMember()]
		[Key()]
		#region Member IdPfjEmiss
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
		[XmlAttribute()]		  
		[Editable(true)]     
		[Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = false)]         
		public int IdPfjEmiss
		{	
			get
			{
				return _IdPfjEmiss;
			}
			set
			{
				// The inequality check only skips an assignment of the same value; there is no
				// change notification, so setting an equal value and a different one have no other
				// observable difference.
				if (_IdPfjEmiss != value) 
				{
					_IdPfjEmiss = value;
					
				}
			}
		} 
		#endregion Member IdPfjEmiss

		/// <summary>
		/// StringLength(18) is only metadata: the setter accepts longer strings, and the limit is
		/// enforced only when a data-annotation validator checks the object.
		/// </summary>
		[DataMember()]
		#region Member CodigoPfjEmiss
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
		[XmlAttribute()]		  
		[Editable(true)]     
		[Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true)]         
		[StringLength(18)]    
		public string CodigoPfjEmiss
		{	
			get
			{
				return _CodigoPfjEmiss;
			}
			set
			{
				if (_CodigoPfjEmiss != value) 
				{
					_CodigoPfjEmiss = value;
					
				}
			}
		} 
		#endregion Member CodigoPfjEmiss
		[DataMember()]
		#region Member CnpjCpfEmiss
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
		[XmlAttribute()]		  
		[Editable(true)]     
		[Display(Name = "CNPJ / CPF", Description = "", Order = 2, AutoGenerateField = true)]         
		[StringLength(20)]    
		public string CnpjCpfEmiss
		{	
			get
			{
				return _CnpjCpfEmiss;
			}
			set
			{
				if (_CnpjCpfEmiss != value) 
				{
					_CnpjCpfEmiss = value;
					
				}
			}
		} 
		#endregion Member CnpjCpfEmiss
		[DataMember()]
		#region Member NomeFantasiaApelidoEmiss
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
		[XmlAttribute()]		  
		[Editable(true)]     
		[Display(Name = "Nome Fantasia / Apelido", Description = "", Order = 3, AutoGenerateField = true)]         
		[StringLength(60)]    
		public string NomeFantasiaApelidoEmiss
		{	
			get
			{
				return _NomeFantasiaApelidoEmiss;
			}
			set
			{
				if (_NomeFantasiaApelidoEmiss != value) 
				{
					_NomeFantasiaApelidoEmiss = value;
					
				}
			}
		} 
		#endregion Member NomeFantasiaApelidoEmiss
		[DataMember()]
		#region Member RazaoSocialNomeCompletoEmiss
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
		[XmlAttribute()]		  
		[Editable(true)]     
		[Display(Name = "Razão Social / Nome Completo", Description = "", Order = 4, AutoGenerateField = true)]         
		[StringLength(120)]    
		public string RazaoSocialNomeCompletoEmiss
		{	
			get
			{
				return _RazaoSocialNomeCompletoEmiss;
			}
			set
			{
				if (_RazaoSocialNomeCompletoEmiss != value) 
				{
					_RazaoSocialNomeCompletoEmiss = value;
					
				}
			}
		} 
		#endregion Member RazaoSocialNomeCompletoEmiss
		/// <summary>
		/// Unlike the Id members below, this is a non-nullable bool, so a fresh instance or a
		/// missing serialized value leaves it false rather than null.
		/// </summary>
		[DataMember()]
		#region Member IndicaFilial
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_PFJ.INDICA_FILIAL]")]
		[XmlAttribute()]		  
		[Editable(true)]     
		[Display(Name = "Indica Filial", Description = "", Order = 5, AutoGenerateField = false)]         
		public bool IndicaFilial
		{	
			get
			{
				return _IndicaFilial;
			}
			set
			{
				if (_IndicaFilial != value) 
				{
					_IndicaFilial = value;
					
				}
			}
		} 
		#endregion Member IndicaFilial

		#region Member IdUfEmissor
		/// <summary>
		/// The nullable Id members use XmlElement instead of XmlAttribute because XmlSerializer
		/// rejects Nullable&lt;T&gt; members marked as attributes; switching one to XmlAttribute
		/// would make building the serializer for this type fail.
		/// </summary>
		[DataMember()]
		[Key()]		  
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]")]
		[XmlElement()]		  
		[Editable(true)]     
		[Display(Name = "Id Uf", Description = "", Order = 6, AutoGenerateField = true)]         
		public Nullable<short> IdUfEmissor
		{	
			get
			{
				return _IdUfEmissor;
			}
			set
			{
				// With Nullable<short> the comparison is lifted: setting null over null, or 5 over
				// 5, skips the assignment, while null over 5 stores null.
				if (_IdUfEmissor != value) 
				{
					_IdUfEmissor = value;
					
				}
			}
		} 
		#endregion Member IdUfEmissor
		/// <summary>
		/// The #region directive sitting between attributes and property does not detach them;
		/// DataMember and Key above it still apply to IdRegimeTributarioEmissor.
		/// </summary>
		[DataMember()]
		[Key()]		  
		#region Member IdRegimeTributarioEmissor
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
		[XmlElement()]		  
		[Editable(true)]     
		[Display(Name = "Id Regime Tributario", Description = "", Order = 7, AutoGenerateField = true)]         
		public Nullable<short> IdRegimeTributarioEmissor
		{	
			get
			{
				return _IdRegimeTributarioEmissor;
			}
			set
			{
				if (_IdRegimeTributarioEmissor != value) 
				{
					_IdRegimeTributarioEmissor = value;
					
				}
			}
		} 
		#endregion Member IdRegimeTributarioEmissor
		[DataMember()]
		[Key()]		  
		#region Member IdMunicipioEmissor
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]")]
		[XmlElement()]		  
		[Editable(true)]     
		[Display(Name = "Id Municipio", Description = "", Order = 8, AutoGenerateField = true)]         
		public Nullable<int> IdMunicipioEmissor
		{	
			get
			{
				return _IdMunicipioEmissor;
			}
			set
			{
				if (_IdMunicipioEmissor != value) 
				{
					_IdMunicipioEmissor = value;
					
				}
			}
		} 
		#endregion Member IdMunicipioEmissor
		[DataMember()]
		[Key()]		  
		#region Member IdAgrupadorRegraEmissor
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA]")]
		[XmlElement()]		  
		[Editable(true)]     
		[Display(Name = "Id Agrupador Regra", Description = "", Order = 9, AutoGenerateField = true)]         
		public Nullable<int> IdAgrupadorRegraEmissor
		{	
			get
			{
				return _IdAgrupadorRegraEmissor;
			}
			set
			{
				if (_IdAgrupadorRegraEmissor != value) 
				{
					_IdAgrupadorRegraEmissor = value;
					
				}
			}
		} 
		#endregion Member IdAgrupadorRegraEmissor

		[DataMember()]
		[Key()]		  
		#region Member IdIndicadorFiscalPfjEmissor
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
		[XmlElement()]		  
		[Editable(true)]     
		[Display(Name = "Id Indicador Fiscal Pfj", Description = "", Order = 10, AutoGenerateField = true)]         
		public Nullable<short> IdIndicadorFiscalPfjEmissor
		{	
			get
			{
				return _IdIndicadorFiscalPfjEmissor;
			}
			set
			{
				if (_IdIndicadorFiscalPfjEmissor != value) 
				{
					_IdIndicadorFiscalPfjEmissor = value;
					
				}
			}
		} 
		#endregion Member IdIndicadorFiscalPfjEmissor
		[DataMember()]
		[Key()]		  
		#region Member IdPaisEmissor
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_PAIS.ID_PAIS]")]
		[XmlElement()]		  
		[Editable(true)]     
		[Display(Name = "Id Pais", Description = "", Order = 11, AutoGenerateField = true)]         
		public Nullable<short> IdPaisEmissor
		{	
			get
			{
				return _IdPaisEmissor;
			}
			set
			{
				if (_IdPaisEmissor != value) 
				{
					_IdPaisEmissor = value;
					
				}
			}
		} 
		#endregion Member IdPaisEmissor
		/// <summary>
		/// StringLength(4) limits UfEmiss for validators only; this string is stored independently
		/// of IdUfEmissor, and nothing here keeps the two consistent.
		/// </summary>
		[DataMember()]
		#region Member UfEmiss
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.UF]")]
		[XmlAttribute()]		  
		[Editable(true)]     
		[Display(Name = "Uf", Description = "", Order = 12, AutoGenerateField = false)]         
		[StringLength(4)]    
		public string UfEmiss
		{	
			get
			{
				return _UfEmiss;
			}
			set
			{
				if (_UfEmiss != value) 
				{
					_UfEmiss = value;
					
				}
			}
		} 
		#endregion Member UfEmiss
	}
}
