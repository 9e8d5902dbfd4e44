/*
 * Declares the partial domain service for the ARTIGO entity and six lookup records that carry rows
 * of the entities named in each EdmEntityName to clients. Each lookup is a plain data holder:
 * private fields sit behind properties whose setters store a value only when it differs, with
 * nothing else happening. No state is shared between classes and no call order is needed.
 * Attributes shape everything else: [Key] sets entity identity for the domain service layer,
 * DataContract and the Xml attributes set the wire form, Display and StringLength feed generated
 * UI and validation, and FunctionalPoint carries semicolon-separated Name[value] settings.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
	#region Namespaces

	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Design;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
    using Beltaro.Business.Tools;

   #endregion

	#region Data Services Implementation
	
	/// <summary>
	/// DomainService criado para prover acesso à BusinessDataModel da entidade ARTIGO
	/// </summary>
	public partial class ArtigoDomainService : DomainService, IDataServiceContext
	{
	} // ArtigoDomainService
    #endregion

	#region Look Ups

	/// <summary>
	/// DataContract with IsReference false makes DataContractSerializer write each instance by
	/// value, so one object referenced twice in a list is sent as two copies. [Serializable] also
	/// lets runtime serializers copy the private fields directly, bypassing the setters below.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up PRD_MARCA_FABRICANTE];DisplayName[Fabricante];Height[0];Width[0];EdmEntityName[PRD_MARCA_FABRICANTE]")]
	public class LookUpPrdMarcaFabricante
	{
		#region Fields
		
		/// <summary>
		/// Fields start at their defaults, so a new instance has the key pair (0, 0) and null
		/// strings until something assigns them.
		/// </summary>
		private int _IdMarcaFabricanteAtributo;
		private bool _IndicaMarcaPropria;
		private string _CodAtributo;
		private string _DescAtributo;
		private int _IdAtributo;
		
		#endregion

		#region Properties

		/// <summary>
		/// One of two [Key] members: identity is the pair IdMarcaFabricanteAtributo plus
		/// IdAtributo, so rows (7, 1) and (7, 2) are distinct entities and both survive on the
		/// client. AutoGenerateField false keeps this id out of generated forms and grids.
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id.", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO]")]
		public int IdMarcaFabricanteAtributo
		{
			get
			{		
				return this._IdMarcaFabricanteAtributo;
			}
			set
			{
				// No event or flag follows the comparison, so callers see only the stored value
				// whether or not the branch runs.
				if (this._IdMarcaFabricanteAtributo != value)
				{
					this._IdMarcaFabricanteAtributo = value;
				}
			}
		}
		
		/// <summary>
		/// Display Order 1 places this checkbox right after the hidden id and ahead of the code and
		/// description.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Indica Marca Própria", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA]")]
		public bool IndicaMarcaPropria
		{
			get
			{		
				return this._IndicaMarcaPropria;
			}
			set
			{
				if (this._IndicaMarcaPropria != value)
				{
					this._IndicaMarcaPropria = value;
				}
			}
		}
		
		/// <summary>
		/// StringLength(10) makes DataAnnotations validation reject a code of 11 or more
		/// characters, while a null code passes because StringLengthAttribute treats null as valid.
		/// The three-part FilterDataKey names a column reached through MARCA_FABRICANTE_ATRIBUTO
		/// rather than one on PRD_MARCA_FABRICANTE itself.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código do Fabricante", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO]")]
		public string CodAtributo
		{
			get
			{		
				return this._CodAtributo;
			}
			set
			{
				// String != compares contents, so assigning a different string instance with the
				// same text takes the skip branch.
				if (this._CodAtributo != value)
				{
					this._CodAtributo = value;
				}
			}
		}
		
		/// <summary>
		/// Same validation rule as the code, with a 60-character limit; a null description also
		/// passes.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Fabricante", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.DESC_ATRIBUTO]")]
		public string DescAtributo
		{
			get
			{		
				return this._DescAtributo;
			}
			set
			{
				if (this._DescAtributo != value)
				{
					this._DescAtributo = value;
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key, so it must be filled together with
		/// IdMarcaFabricanteAtributo: an instance with only the first set still carries 0 here and
		/// shares its key with any other row keyed (x, 0).
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id. Atributo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.ID_ATRIBUTO]")]
		public int IdAtributo
		{
			get
			{		
				return this._IdAtributo;
			}
			set
			{
				if (this._IdAtributo != value)
				{
					this._IdAtributo = value;
				}
			}
		}
		
		#endregion			
	}


	#endregion

	#region Look Ups

	/// <summary>
	/// Identity is built from three [Key] members: IdClasseVariante, IdClasse and the nullable
	/// IdAtributoDefinicaoGrade.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up PRD_CLASSE_VARIANTE];DisplayName[Classe Variante];Height[0];Width[0];EdmEntityName[PRD_CLASSE_VARIANTE]")]
	public class LookUpPrdClasseVariante
	{
		#region Fields
		
		private int _IdClasseVariante;
		/// <summary>
		/// IdClasse is a short, limited to -32768 through 32767; an int from elsewhere needs an
		/// explicit cast, which wraps out-of-range values in an unchecked context.
		/// </summary>
		private short _IdClasse;
		private string _DescClasseVariante;
		private string _DescAtributoDefinicaoGrade;
		private string _DescResumidaAtributoGrade;
		/// <summary>
		/// Nullable field, so a new instance holds null here rather than 0, unlike the int with the
		/// same name in LookUpPrdGrade.
		/// </summary>
		private Nullable<int> _IdAtributoDefinicaoGrade;
		
		#endregion

		#region Properties

		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da Classe Variante", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE]")]
		public int IdClasseVariante
		{
			get
			{		
				return this._IdClasseVariante;
			}
			set
			{
				if (this._IdClasseVariante != value)
				{
					this._IdClasseVariante = value;
				}
			}
		}
		
		/// <summary>
		/// Part of the key though hidden from generated fields: two variants with the same
		/// IdClasseVariante and different IdClasse values are separate entities.
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id. da Classe", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CLASSE_VARIANTE.PRD_CLASSE.ID_CLASSE]")]
		public short IdClasse
		{
			get
			{		
				return this._IdClasse;
			}
			set
			{
				if (this._IdClasse != value)
				{
					this._IdClasse = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Classe Variante", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CLASSE_VARIANTE.DESC_CLASSE_VARIANTE]")]
		public string DescClasseVariante
		{
			get
			{		
				return this._DescClasseVariante;
			}
			set
			{
				if (this._DescClasseVariante != value)
				{
					this._DescClasseVariante = value;
				}
			}
		}
		
		/// <summary>
		/// Both grade descriptions come through TCS_ATRIBUTO_DEFINICAO, the same path as
		/// IdAtributoDefinicaoGrade, and both are hidden from generated fields.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Desc Atributo Definicao", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CLASSE_VARIANTE.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
		public string DescAtributoDefinicaoGrade
		{
			get
			{		
				return this._DescAtributoDefinicaoGrade;
			}
			set
			{
				if (this._DescAtributoDefinicaoGrade != value)
				{
					this._DescAtributoDefinicaoGrade = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Desc Resumida Atributo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CLASSE_VARIANTE.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]")]
		public string DescResumidaAtributoGrade
		{
			get
			{		
				return this._DescResumidaAtributoGrade;
			}
			set
			{
				if (this._DescResumidaAtributoGrade != value)
				{
					this._DescResumidaAtributoGrade = value;
				}
			}
		}
		
		/// <summary>
		/// XmlElement is used here instead of XmlAttribute because XmlSerializer rejects
		/// Nullable&lt;T&gt; members marked as attributes when it builds the serializer.
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CLASSE_VARIANTE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
		public Nullable<int> IdAtributoDefinicaoGrade
		{
			get
			{		
				return this._IdAtributoDefinicaoGrade;
			}
			set
			{
				// The lifted != on Nullable<int> treats null as an ordinary value: null to null
				// skips, while null to 5 or 5 to null stores.
				if (this._IdAtributoDefinicaoGrade != value)
				{
					this._IdAtributoDefinicaoGrade = value;
				}
			}
		}
		
		#endregion			
	}


	#endregion

	#region Look Ups

	/// <summary>
	/// Keyed on IdGrade plus IdAtributoDefinicaoGrade. The definition id here is a non-nullable
	/// int, so a grade without one travels as 0, not null.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up PRD_GRADE];DisplayName[Grade];Height[0];Width[0];EdmEntityName[PRD_GRADE]")]
	public class LookUpPrdGrade
	{
		#region Fields
		
		private int _IdGrade;
		private string _DescGrade;
		private int _IdAtributoDefinicaoGrade;
		
		#endregion

		#region Properties

		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da  Grade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_GRADE.ID_GRADE]")]
		public int IdGrade
		{
			get
			{		
				return this._IdGrade;
			}
			set
			{
				if (this._IdGrade != value)
				{
					this._IdGrade = value;
				}
			}
		}
		
		/// <summary>
		/// Description capped at 60 characters by validation; null passes.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Grade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_GRADE.DESC_GRADE]")]
		public string DescGrade
		{
			get
			{		
				return this._DescGrade;
			}
			set
			{
				if (this._DescGrade != value)
				{
					this._DescGrade = value;
				}
			}
		}
		
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Atributo Definicao", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
		public int IdAtributoDefinicaoGrade
		{
			get
			{		
				return this._IdAtributoDefinicaoGrade;
			}
			set
			{
				if (this._IdAtributoDefinicaoGrade != value)
				{
					this._IdAtributoDefinicaoGrade = value;
				}
			}
		}
		
		#endregion			
	}


	#endregion

	#region Look Ups

	/// <summary>
	/// Single key, and it is nullable: instances left unset all carry the key null and therefore
	/// the same key value.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up TBC_UNIDADE_MEDIDA];DisplayName[Unidade de Medida];Height[0];Width[0];EdmEntityName[TBC_UNIDADE_MEDIDA]")]
	public class LookUpTbcUnidadeMedida
	{
		#region Fields
		
		private Nullable<short> _IdUnidadeMedida;
		private string _NomeUnidade;
		private string _SimboloUnidade;
		
		#endregion

		#region Properties

		/// <summary>
		/// Nullable key, hence XmlElement rather than XmlAttribute, for the same XmlSerializer rule
		/// as the variant lookup.
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name = "Código da Unidade de Medida", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA]")]
		public Nullable<short> IdUnidadeMedida
		{
			get
			{		
				return this._IdUnidadeMedida;
			}
			set
			{
				// The lifted comparison lets a change from a value back to null be stored as well.
				if (this._IdUnidadeMedida != value)
				{
					this._IdUnidadeMedida = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Unidade de Medida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_UNIDADE_MEDIDA.NOME_UNIDADE]")]
		public string NomeUnidade
		{
			get
			{		
				return this._NomeUnidade;
			}
			set
			{
				if (this._NomeUnidade != value)
				{
					this._NomeUnidade = value;
				}
			}
		}
		
		/// <summary>
		/// StringLength(6) is the tightest limit among these lookups: a seven-character symbol
		/// fails validation, an empty or null one passes.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Símbolo da Unidade de Medida", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(6)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE]")]
		public string SimboloUnidade
		{
			get
			{		
				return this._SimboloUnidade;
			}
			set
			{
				if (this._SimboloUnidade != value)
				{
					this._SimboloUnidade = value;
				}
			}
		}
		
		#endregion			
	}


	#endregion

	#region Look Ups

	/// <summary>
	/// Two members: a nullable IdGpecon key, serialized as an element for the same reason as the
	/// unit of measure key, and a 60-character description.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico
	{
		#region Fields
		
		private Nullable<int> _IdGpecon;
		private string _DescGrupoEconomico;
		
		#endregion

		#region Properties

		[Key()]
		[DataMember()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public Nullable<int> IdGpecon
		{
			get
			{		
				return this._IdGpecon;
			}
			set
			{
				// Same guarded store, with null compared like any other value.
				if (this._IdGpecon != value)
				{
					this._IdGpecon = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public string DescGrupoEconomico
		{
			get
			{		
				return this._DescGrupoEconomico;
			}
			set
			{
				if (this._DescGrupoEconomico != value)
				{
					this._DescGrupoEconomico = value;
				}
			}
		}
		
		#endregion			
	}


	#endregion

	#region Look Ups

	/// <summary>
	/// The status key is a non-nullable short, so an unset instance reports status 0, and
	/// XmlAttribute is allowed because the type is not Nullable&lt;T&gt;.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up PRD_STATUS];DisplayName[Status];Height[0];Width[0];EdmEntityName[PRD_STATUS]")]
	public class LookUpPrdStatus
	{
		#region Fields
		
		private short _IdStatus;
		private string _DescStatus;
		
		#endregion

		#region Properties

		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código do Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_STATUS.ID_STATUS]")]
		public short IdStatus
		{
			get
			{		
				return this._IdStatus;
			}
			set
			{
				// Plain value comparison on short; no event follows the store.
				if (this._IdStatus != value)
				{
					this._IdStatus = value;
				}
			}
		}
		
		/// <summary>
		/// Description capped at 60 characters and shown after the status code, by Display Order 1.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Status", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_STATUS.DESC_STATUS]")]
		public string DescStatus
		{
			get
			{		
				return this._DescStatus;
			}
			set
			{
				if (this._DescStatus != value)
				{
					this._DescStatus = value;
				}
			}
		}
		
		#endregion			
	}


	#endregion
} // Beltaro.Opl.Artigo.BV.Artigo
