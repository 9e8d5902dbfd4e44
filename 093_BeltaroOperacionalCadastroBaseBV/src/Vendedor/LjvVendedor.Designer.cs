namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;

	using Beltaro.Tools;

	/// <summary>
	/// Represents the LjvVendedors resource.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name="LjvVendedor")]
	public partial class LjvVendedor
	{
		private string _CodLoja;
		private string _CodSupervisor;
		private string _CodVendedor;
		private string _Cpf;
		private Nullable<DateTime> _DataAtivacao;
		private Nullable<DateTime> _DataDesativacao;
		private Nullable<DateTime> _DataNascimento;
		private Nullable<DateTime> _DataReativacao;
		private string _DescCargo;
		private string _DescGrupoEconomico;
		private string _DescLoja;
		private string _Email;
		private Int16 _IdDocumentoTipo;
		private string _IdentificadorTotem;
		private Int32 _IdGpecon;
		private Int32 _IdLoja;
		private Nullable<Int32> _IdSupervisor;
		private Nullable<Int64> _IdUsuario;
		private Int32 _IdVendedor;
		private Boolean _Inativo;
		private Boolean _IndicaAcessoGerencial;
		private Boolean _IndicaGerente;
		private Boolean _IndicaOperadorCaixa;
		private Boolean _IndicaSomenteCrm;
		private string _LoginVendedor;
		private string _NomeSupervisor;
		private string _NomeUsuario;
		private string _NomeVendedor;
		private Boolean _Parametro;
		private Nullable<Decimal> _PorcentagemComissao;
		private string _Senha;
		private string _VendedorApelido;
		private IEnumerable<LjvComissaoRegraBaseGerente> _LjvComissaoRegraBaseGerenteList;
		private IEnumerable<LjvComissaoRegraBaseOperadorCaixa> _LjvComissaoRegraBaseOperadorCaixaList;
		private IEnumerable<LjvComissaoRegraBaseVendedor> _LjvComissaoRegraBaseVendedorList;
		private IEnumerable<LjvVendedorHorario> _LjvVendedorHorarioList;
		private IEnumerable<LjvVendedorLoja> _LjvVendedorLojaList;

		/// <summary>
	/// Identifies the CodLoja property.
	/// </summary>
		[DataMember(Name="CodLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Loja", Description="", Order=5, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey="LJV_VENDEDOR.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
		
			get
			{
				return this._CodLoja;
			}
			set
			{
				this._CodLoja = value;
			}
		}
		
		/// <summary>
	/// Identifies the CodSupervisor property.
	/// </summary>
		[DataMember(Name="CodSupervisor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Supervisor", Description="", Order=1, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodSupervisor#false##200##Código do Surpevisor#0#true##::LookUpSupervisor##false#false#SUPERVISOR#LJV_VENDEDOR#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_VENDEDOR.SUPERVISOR.COD_VENDEDOR")]
		public string CodSupervisor
		{
		
			get
			{
				return this._CodSupervisor;
			}
			set
			{
				this._CodSupervisor = value;
			}
		}
		
		/// <summary>
	/// Identifies the CodVendedor property.
	/// </summary>
		[DataMember(Name="CodVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Vendedor", Description="", Order=1, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.COD_VENDEDOR")]
		public string CodVendedor
		{
		
			get
			{
				return this._CodVendedor;
			}
			set
			{
				this._CodVendedor = value;
			}
		}
		
		/// <summary>
	/// Identifies the Cpf property.
	/// </summary>
		[DataMember(Name="Cpf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CPF", Description="", Order=2, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.CPF")]
		public string Cpf
		{
		
			get
			{
				return this._Cpf;
			}
			set
			{
				this._Cpf = value;
			}
		}
		
		/// <summary>
	/// Identifies the DataAtivacao property.
	/// </summary>
		[DataMember(Name="DataAtivacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vigência Inicial", Description="", Order=3, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.DATA_ATIVACAO")]
		public Nullable<DateTime> DataAtivacao
		{
		
			get
			{
				return this._DataAtivacao;
			}
			set
			{
				this._DataAtivacao = value;
			}
		}
		
		/// <summary>
	/// Identifies the DataDesativacao property.
	/// </summary>
		[DataMember(Name="DataDesativacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vigência Final", Description="", Order=4, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.DATA_DESATIVACAO")]
		public Nullable<DateTime> DataDesativacao
		{
		
			get
			{
				return this._DataDesativacao;
			}
			set
			{
				this._DataDesativacao = value;
			}
		}
		
		/// <summary>
	/// Identifies the DataNascimento property.
	/// </summary>
		[DataMember(Name="DataNascimento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data de Nascimento", Description="", Order=5, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.DATA_NASCIMENTO")]
		public Nullable<DateTime> DataNascimento
		{
		
			get
			{
				return this._DataNascimento;
			}
			set
			{
				this._DataNascimento = value;
			}
		}
		
		/// <summary>
	/// Identifies the DataReativacao property.
	/// </summary>
		[DataMember(Name="DataReativacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Reativação", Description="", Order=5, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.DATA_REATIVACAO")]
		public Nullable<DateTime> DataReativacao
		{
		
			get
			{
				return this._DataReativacao;
			}
			set
			{
				this._DataReativacao = value;
			}
		}
		
		/// <summary>
	/// Identifies the DescCargo property.
	/// </summary>
		[DataMember(Name="DescCargo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cargo", Description="", Order=6, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.DESC_CARGO")]
		public string DescCargo
		{
		
			get
			{
				return this._DescCargo;
			}
			set
			{
				this._DescCargo = value;
			}
		}
		
		/// <summary>
	/// Identifies the DescGrupoEconomico property.
	/// </summary>
		[DataMember(Name="DescGrupoEconomico", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_VENDEDOR.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomico
		{
		
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{
				this._DescGrupoEconomico = value;
			}
		}
		
		/// <summary>
	/// Identifies the DescLoja property.
	/// </summary>
		[DataMember(Name="DescLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Loja", Description="", Order=14, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey="LJV_VENDEDOR.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
		
			get
			{
				return this._DescLoja;
			}
			set
			{
				this._DescLoja = value;
			}
		}
		
		/// <summary>
	/// Identifies the Email property.
	/// </summary>
		[DataMember(Name="Email", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "E-mail", Description="", Order=7, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.EMAIL")]
		public string Email
		{
		
			get
			{
				return this._Email;
			}
			set
			{
				this._Email = value;
			}
		}
		
		/// <summary>
	/// Identifies the IdDocumentoTipo property.
	/// </summary>
		[DataMember(Name="IdDocumentoTipo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Documento Tipo", Description="", Order=0, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="0")]
		public Int16 IdDocumentoTipo
		{
		
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				this._IdDocumentoTipo = value;
			}
		}
		
		/// <summary>
	/// Identifies the IdentificadorTotem property.
	/// </summary>
		[DataMember(Name="IdentificadorTotem", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Identificador Totem", Description="", Order=10, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.IDENTIFICADOR_TOTEM")]
		public string IdentificadorTotem
		{
		
			get
			{
				return this._IdentificadorTotem;
			}
			set
			{
				this._IdentificadorTotem = value;
			}
		}
		
		/// <summary>
	/// Identifies the IdGpecon property.
	/// </summary>
		[DataMember(Name="IdGpecon", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_VENDEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public Int32 IdGpecon
		{
		
			get
			{
				return this._IdGpecon;
			}
			set
			{
				this._IdGpecon = value;
			}
		}
		
		/// <summary>
	/// Identifies the IdLoja property.
	/// </summary>
		[DataMember(Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id. Loja", Description="", Order=24, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdLoja#true##12:0##Id.#2#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey="LJV_VENDEDOR.LJV_LOJA.ID_LOJA")]
		public Int32 IdLoja
		{
		
			get
			{
				return this._IdLoja;
			}
			set
			{
				this._IdLoja = value;
			}
		}
		
		/// <summary>
	/// Identifies the IdSupervisor property.
	/// </summary>
		[DataMember(Name="IdSupervisor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id. Supervisor", Description="", Order=11, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdSupervisor#true##12:0##Id Supervisor#2#false##::LookUpSupervisor##false#false#SUPERVISOR#LJV_VENDEDOR#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_VENDEDOR.SUPERVISOR.ID_VENDEDOR")]
		public Nullable<Int32> IdSupervisor
		{
		
			get
			{
				return this._IdSupervisor;
			}
			set
			{
				this._IdSupervisor = value;
			}
		}
		
		/// <summary>
	/// Identifies the IdUsuario property.
	/// </summary>
		[DataMember(Name="IdUsuario", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Usuario", Description="", Order=11, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int64#IdUsuario#true##24:0##Id Usuario#0#false##::LookUpTcsUsuario##false#false##TCS_USUARIO#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_VENDEDOR.TCS_USUARIO.ID_USUARIO")]
		public Nullable<Int64> IdUsuario
		{
		
			get
			{
				return this._IdUsuario;
			}
			set
			{
				this._IdUsuario = value;
			}
		}
		
		/// <summary>
	/// Identifies the IdVendedor property.
	/// </summary>
		[DataMember(Name="IdVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Vendedor", Description="", Order=11, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.ID_VENDEDOR")]
		[Key]
		public Int32 IdVendedor
		{
		
			get
			{
				return this._IdVendedor;
			}
			set
			{
				this._IdVendedor = value;
			}
		}
		
		/// <summary>
	/// Identifies the Inativo property.
	/// </summary>
		[DataMember(Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description="", Order=10, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.INATIVO")]
		public Boolean Inativo
		{
		
			get
			{
				return this._Inativo;
			}
			set
			{
				this._Inativo = value;
			}
		}
		
		/// <summary>
	/// Identifies the IndicaAcessoGerencial property.
	/// </summary>
		[DataMember(Name="IndicaAcessoGerencial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Acesso Gerencial", Description="", Order=13, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.INDICA_ACESSO_GERENCIAL")]
		public Boolean IndicaAcessoGerencial
		{
		
			get
			{
				return this._IndicaAcessoGerencial;
			}
			set
			{
				this._IndicaAcessoGerencial = value;
			}
		}
		
		/// <summary>
	/// Identifies the IndicaGerente property.
	/// </summary>
		[DataMember(Name="IndicaGerente", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Gerente", Description="", Order=11, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.INDICA_GERENTE")]
		public Boolean IndicaGerente
		{
		
			get
			{
				return this._IndicaGerente;
			}
			set
			{
				this._IndicaGerente = value;
			}
		}
		
		/// <summary>
	/// Identifies the IndicaOperadorCaixa property.
	/// </summary>
		[DataMember(Name="IndicaOperadorCaixa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Operador de Caixa", Description="", Order=13, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.INDICA_OPERADOR_CAIXA")]
		public Boolean IndicaOperadorCaixa
		{
		
			get
			{
				return this._IndicaOperadorCaixa;
			}
			set
			{
				this._IndicaOperadorCaixa = value;
			}
		}
		
		/// <summary>
	/// Identifies the IndicaSomenteCrm property.
	/// </summary>
		[DataMember(Name="IndicaSomenteCrm", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Somente CRM", Description="", Order=12, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.INDICA_SOMENTE_CRM")]
		public Boolean IndicaSomenteCrm
		{
		
			get
			{
				return this._IndicaSomenteCrm;
			}
			set
			{
				this._IndicaSomenteCrm = value;
			}
		}
		
		/// <summary>
	/// Identifies the LoginVendedor property.
	/// </summary>
		[DataMember(Name="LoginVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Login PDV", Description="", Order=16, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.LOGIN_VENDEDOR")]
		public string LoginVendedor
		{
		
			get
			{
				return this._LoginVendedor;
			}
			set
			{
				this._LoginVendedor = value;
			}
		}
		
		/// <summary>
	/// Identifies the NomeSupervisor property.
	/// </summary>
		[DataMember(Name="NomeSupervisor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Supervisor", Description="", Order=17, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#NomeSupervisor#false##1200##Supervisor#5#true##::LookUpSupervisor##false#false#SUPERVISOR#LJV_VENDEDOR#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_VENDEDOR.SUPERVISOR.NOME_VENDEDOR")]
		public string NomeSupervisor
		{
		
			get
			{
				return this._NomeSupervisor;
			}
			set
			{
				this._NomeSupervisor = value;
			}
		}
		
		/// <summary>
	/// Identifies the NomeUsuario property.
	/// </summary>
		[DataMember(Name="NomeUsuario", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Usuário", Description="", Order=17, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#NomeUsuario#false##2500##Usuário#1#true##::LookUpTcsUsuario##false#false##TCS_USUARIO#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_VENDEDOR.TCS_USUARIO.NOME_USUARIO")]
		public string NomeUsuario
		{
		
			get
			{
				return this._NomeUsuario;
			}
			set
			{
				this._NomeUsuario = value;
			}
		}
		
		/// <summary>
	/// Identifies the NomeVendedor property.
	/// </summary>
		[DataMember(Name="NomeVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vendedor", Description="", Order=13, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.NOME_VENDEDOR")]
		public string NomeVendedor
		{
		
			get
			{
				return this._NomeVendedor;
			}
			set
			{
				this._NomeVendedor = value;
			}
		}
		
		/// <summary>
	/// Identifies the Parametro property.
	/// </summary>
		[DataMember(Name="Parametro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "", Description="", Order=0, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="true")]
		public Boolean Parametro
		{
		
			get
			{
				return this._Parametro;
			}
			set
			{
				this._Parametro = value;
			}
		}
		
		/// <summary>
	/// Identifies the PorcentagemComissao property.
	/// </summary>
		[DataMember(Name="PorcentagemComissao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "% de Comissão", Description="", Order=18, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.PORCENTAGEM_COMISSAO")]
		public Nullable<Decimal> PorcentagemComissao
		{
		
			get
			{
				return this._PorcentagemComissao;
			}
			set
			{
				this._PorcentagemComissao = value;
			}
		}
		
		/// <summary>
	/// Identifies the Senha property.
	/// </summary>
		[DataMember(Name="Senha", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Senha", Description="", Order=14, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.SENHA")]
		public string Senha
		{
		
			get
			{
				return this._Senha;
			}
			set
			{
				this._Senha = value;
			}
		}
		
		/// <summary>
	/// Identifies the VendedorApelido property.
	/// </summary>
		[DataMember(Name="VendedorApelido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Apelido", Description="", Order=14, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_VENDEDOR.VENDEDOR_APELIDO")]
		public string VendedorApelido
		{
		
			get
			{
				return this._VendedorApelido;
			}
			set
			{
				this._VendedorApelido = value;
			}
		}
		
		/// <summary>
	/// Identifies the LjvComissaoRegraBaseGerente property.
	/// </summary>
		[DataMember(Name="LjvComissaoRegraBaseGerenteList", EmitDefaultValue=true)]
		public IEnumerable<LjvComissaoRegraBaseGerente> LjvComissaoRegraBaseGerenteList
		{
			get
			{
				return this._LjvComissaoRegraBaseGerenteList;
			}
			set
			{
				this._LjvComissaoRegraBaseGerenteList = value;
			}
		}		
		/// <summary>
	/// Identifies the LjvComissaoRegraBaseOperadorCaixa property.
	/// </summary>
		[DataMember(Name="LjvComissaoRegraBaseOperadorCaixaList", EmitDefaultValue=true)]
		public IEnumerable<LjvComissaoRegraBaseOperadorCaixa> LjvComissaoRegraBaseOperadorCaixaList
		{
			get
			{
				return this._LjvComissaoRegraBaseOperadorCaixaList;
			}
			set
			{
				this._LjvComissaoRegraBaseOperadorCaixaList = value;
			}
		}		
		/// <summary>
	/// Identifies the LjvComissaoRegraBaseVendedor property.
	/// </summary>
		[DataMember(Name="LjvComissaoRegraBaseVendedorList", EmitDefaultValue=true)]
		public IEnumerable<LjvComissaoRegraBaseVendedor> LjvComissaoRegraBaseVendedorList
		{
			get
			{
				return this._LjvComissaoRegraBaseVendedorList;
			}
			set
			{
				this._LjvComissaoRegraBaseVendedorList = value;
			}
		}		
		/// <summary>
	/// Identifies the LjvVendedorHorario property.
	/// </summary>
		[DataMember(Name="LjvVendedorHorarioList", EmitDefaultValue=true)]
		public IEnumerable<LjvVendedorHorario> LjvVendedorHorarioList
		{
			get
			{
				return this._LjvVendedorHorarioList;
			}
			set
			{
				this._LjvVendedorHorarioList = value;
			}
		}		
		/// <summary>
	/// Identifies the LjvVendedorLoja property.
	/// </summary>
		[DataMember(Name="LjvVendedorLojaList", EmitDefaultValue=true)]
		public IEnumerable<LjvVendedorLoja> LjvVendedorLojaList
		{
			get
			{
				return this._LjvVendedorLojaList;
			}
			set
			{
				this._LjvVendedorLojaList = value;
			}
		}					}
}
