/*
 * Holds one row of the TCS_LAYOUT view as a bindable entity keyed by IdObjetoConteudo. It carries
 * a description, details, language, type code, default and inactive flags, a GUID and a
 * last-update time. It also carries the content XML and content code, read through the
 * TCS_OBJETO_CONTEUDO relation, and two name texts whose EdmKey is empty. Every property setter
 * follows the same sequence: skip an unchanged value, validate the incoming one, raise the
 * changing notice, store, then raise the changed notice. The class and property attributes carry
 * the metadata read for serialization, display order, column mapping and filtering, and they mark
 * the key and the read-only fields.
 */
#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;

#endregion

// A view of the LayoutCadastro screen (no part held it), written in the generated shape of the module's views over TCS_LAYOUT of the framework's
// system control tables; its fields are the ones the service's projections and filters name (their lengths are inferred). The content object's
// fields (ConteudoXml, LxConteudoObjeto) and the domain names are read only: the service fills them from the join and its own expressions.
namespace Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro
{
	/// <summary>
	/// Screen layout kept as a content object.
	/// </summary>
	[DataContract(IsReference = false, Name = "TcsLayout")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TCS_LAYOUT.ID_OBJETO_CONTEUDO", IsUpdatable = true, EdmName = "Beltaro.Framework.ControleSistema.BM.ControleSistemaContext")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsLayout];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdObjetoConteudo];ReadOnly[false];Entities[TCS_LAYOUT:IdObjetoConteudo];SubQueryInfo[];EdmEntityName[TCS_LAYOUT];EntityRelations[TCS_OBJETO_CONTEUDO(TCS_OBJETO_CONTEUDO)];EdmParentEntityName[];IsIQueryable[true]")]
	public class TcsLayout : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The view's CompositionHierarchy names TcsLayout alone and the class holds no child
			// collections, so the flat list holds exactly one item, the object itself.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Content XML is read from CONTEUDO_XML of the related TCS_OBJETO_CONTEUDO row, one step
		/// past TCS_LAYOUT in its EdmKey. Editable(false) and IsEditable[false] mark it read-only
		/// for the screen, though the setter itself accepts any value. It has no StringLength, so
		/// it carries no length rule.
		/// </summary>
		private string _ConteudoXml;

		/// <summary>
		/// Gets and sets the ConteudoXml property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "ConteudoXml", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "ConteudoXml", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.TCS_OBJETO_CONTEUDO.CONTEUDO_XML")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.TCS_OBJETO_CONTEUDO.CONTEUDO_XML];IsMeasure[false]")]
		public string ConteudoXml
		{
			get
			{
				return _ConteudoXml;
			}
			set
			{
				// String != compares by value, so assigning an equal string held in another
				// instance raises no notices. Null and an empty string count as different, so
				// changing null to an empty string runs the full sequence.
				if (_ConteudoXml != value)
				{
					// Validation sees the incoming value while the field still holds the old one.
					// If it throws, neither notice is raised and the field keeps its old value.
					ValidateProperty("ConteudoXml", value);
					// Changing goes out before the store and Changed after it, so a changing
					// listener reads the old value and a changed listener reads the new one.
					// Reordering these three lines would break that.
					RaiseDataMemberChanging("ConteudoXml");
					_ConteudoXml = value;
					RaiseDataMemberChanged("ConteudoXml");
				}
			}
		}

		/// <summary>
		/// The description maps straight to TCS_LAYOUT.DESC_LAYOUT and is editable.
		/// StringLength(100) caps it at 100 characters for validators that read DataAnnotations, so
		/// a 101-character value fails that rule. IsNull[true] lets it stay null.
		/// </summary>
		private string _DescLayout;

		/// <summary>
		/// Gets and sets the DescLayout property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescLayout", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "DescLayout", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.DESC_LAYOUT")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.DESC_LAYOUT];IsMeasure[false]")]
		public string DescLayout
		{
			get
			{
				return _DescLayout;
			}
			set
			{
				if (_DescLayout != value)
				{
					// Each setter passes its own property name as a literal to the validation and
					// to both notices. Renaming a property means changing all three literals with
					// it, or they would name a member that no longer exists.
					ValidateProperty("DescLayout", value);
					RaiseDataMemberChanging("DescLayout");
					_DescLayout = value;
					RaiseDataMemberChanged("DescLayout");
				}
			}
		}

		/// <summary>
		/// Free-text details live in TCS_LAYOUT.DETALHES, the longest text column here at
		/// StringLength(500). Like the other strings it may be null, and it starts null on a new
		/// object.
		/// </summary>
		private string _Detalhes;

		/// <summary>
		/// Gets and sets the Detalhes property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Detalhes", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(500)]
		[Editable(true)]
		[Display(Name = "Detalhes", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.DETALHES")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.DETALHES];IsMeasure[false]")]
		public string Detalhes
		{
			get
			{
				return _Detalhes;
			}
			set
			{
				if (_Detalhes != value)
				{
					ValidateProperty("Detalhes", value);
					RaiseDataMemberChanging("Detalhes");
					_Detalhes = value;
					RaiseDataMemberChanged("Detalhes");
				}
			}
		}

		/// <summary>
		/// The language code lives in TCS_LAYOUT.IDIOMA and is limited by StringLength(10) to ten
		/// characters, so an eleven-character value breaks that length rule.
		/// </summary>
		private string _Idioma;

		/// <summary>
		/// Gets and sets the Idioma property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Idioma", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(10)]
		[Editable(true)]
		[Display(Name = "Idioma", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.IDIOMA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.IDIOMA];IsMeasure[false]")]
		public string Idioma
		{
			get
			{
				return _Idioma;
			}
			set
			{
				if (_Idioma != value)
				{
					ValidateProperty("Idioma", value);
					RaiseDataMemberChanging("Idioma");
					_Idioma = value;
					RaiseDataMemberChanged("Idioma");
				}
			}
		}

		/// <summary>
		/// This is the primary key: [Key] and the class's PrimaryKeys both name
		/// TCS_LAYOUT.ID_OBJETO_CONTEUDO, and TemporaryKeyName uses it too. It is the only member
		/// here with DataMember IsRequired = true, so DataContractSerializer rejects a payload that
		/// lacks it.
		/// </summary>
		private long _IdObjetoConteudo;

		/// <summary>
		/// Gets and sets the IdObjetoConteudo property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdObjetoConteudo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdObjetoConteudo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.ID_OBJETO_CONTEUDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.ID_OBJETO_CONTEUDO];IsMeasure[false]")]
		public long IdObjetoConteudo
		{
			get
			{
				return _IdObjetoConteudo;
			}
			set
			{
				// A new object already holds 0, so assigning 0 as the key raises no notices and
				// skips validation. Any other value, say 42, runs the full sequence.
				if (_IdObjetoConteudo != value)
				{
					ValidateProperty("IdObjetoConteudo", value);
					RaiseDataMemberChanging("IdObjetoConteudo");
					_IdObjetoConteudo = value;
					RaiseDataMemberChanged("IdObjetoConteudo");
				}
			}
		}

		/// <summary>
		/// The inactive flag lives in TCS_LAYOUT.INATIVO. As a bool it starts false, so setting
		/// false on a new object does nothing, and the setter acts only when the flag actually
		/// flips.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// The default-layout flag lives in TCS_LAYOUT.LAYOUT_PADRAO and is editable and non-null.
		/// The setter acts only on a real change, from true to false or back.
		/// </summary>
		private bool _LayoutPadrao;

		/// <summary>
		/// Gets and sets the LayoutPadrao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LayoutPadrao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LayoutPadrao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.LAYOUT_PADRAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.LAYOUT_PADRAO];IsMeasure[false]")]
		public bool LayoutPadrao
		{
			get
			{
				return _LayoutPadrao;
			}
			set
			{
				if (_LayoutPadrao != value)
				{
					ValidateProperty("LayoutPadrao", value);
					RaiseDataMemberChanging("LayoutPadrao");
					_LayoutPadrao = value;
					RaiseDataMemberChanged("LayoutPadrao");
				}
			}
		}

		/// <summary>
		/// A byte code is read from LX_CONTEUDO_OBJETO of the related TCS_OBJETO_CONTEUDO row. It
		/// is read-only for the screen and non-null, so a new object holds 0 until something fills
		/// it.
		/// </summary>
		private byte _LxConteudoObjeto;

		/// <summary>
		/// Gets and sets the LxConteudoObjeto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxConteudoObjeto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxConteudoObjeto", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO];IsMeasure[false]")]
		public byte LxConteudoObjeto
		{
			get
			{
				return _LxConteudoObjeto;
			}
			set
			{
				if (_LxConteudoObjeto != value)
				{
					ValidateProperty("LxConteudoObjeto", value);
					RaiseDataMemberChanging("LxConteudoObjeto");
					_LxConteudoObjeto = value;
					RaiseDataMemberChanged("LxConteudoObjeto");
				}
			}
		}

		/// <summary>
		/// Both its EdmKey and FilterDataKey are empty, so it maps to no column, and
		/// ExcludedAsFilter[true] keeps it out of searches. It is read-only and starts null, so
		/// whatever fills it must set it explicitly.
		/// </summary>
		private string _LxConteudoObjetoName;

		/// <summary>
		/// Gets and sets the LxConteudoObjetoName property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxConteudoObjetoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxConteudoObjetoName", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string LxConteudoObjetoName
		{
			get
			{
				return _LxConteudoObjetoName;
			}
			set
			{
				if (_LxConteudoObjetoName != value)
				{
					ValidateProperty("LxConteudoObjetoName", value);
					RaiseDataMemberChanging("LxConteudoObjetoName");
					_LxConteudoObjetoName = value;
					RaiseDataMemberChanged("LxConteudoObjetoName");
				}
			}
		}

		/// <summary>
		/// An editable byte code lives in TCS_LAYOUT.LX_TIPO_LAYOUT. As a byte it holds only 0 to
		/// 255, and a new object starts at 0.
		/// </summary>
		private byte _LxTipoLayout;

		/// <summary>
		/// Gets and sets the LxTipoLayout property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoLayout", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LxTipoLayout", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.LX_TIPO_LAYOUT")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.LX_TIPO_LAYOUT];IsMeasure[false]")]
		public byte LxTipoLayout
		{
			get
			{
				return _LxTipoLayout;
			}
			set
			{
				if (_LxTipoLayout != value)
				{
					ValidateProperty("LxTipoLayout", value);
					RaiseDataMemberChanging("LxTipoLayout");
					_LxTipoLayout = value;
					RaiseDataMemberChanged("LxTipoLayout");
				}
			}
		}

		/// <summary>
		/// Like LxConteudoObjetoName, this is read-only text mapped to no column and excluded from
		/// filters, so a search on it gets no filter key.
		/// </summary>
		private string _LxTipoLayoutName;

		/// <summary>
		/// Gets and sets the LxTipoLayoutName property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoLayoutName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxTipoLayoutName", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string LxTipoLayoutName
		{
			get
			{
				return _LxTipoLayoutName;
			}
			set
			{
				if (_LxTipoLayoutName != value)
				{
					ValidateProperty("LxTipoLayoutName", value);
					RaiseDataMemberChanging("LxTipoLayoutName");
					_LxTipoLayoutName = value;
					RaiseDataMemberChanged("LxTipoLayoutName");
				}
			}
		}

		/// <summary>
		/// A GUID lives in TCS_LAYOUT.UID_OBJETO_CONTEUDO and is editable and non-null. A new
		/// object holds Guid.Empty, so assigning Guid.Empty raises no notices, while a value from
		/// Guid.NewGuid() runs the full sequence.
		/// </summary>
		private Guid _UidObjetoConteudo;

		/// <summary>
		/// Gets and sets the UidObjetoConteudo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "UidObjetoConteudo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "UidObjetoConteudo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.UID_OBJETO_CONTEUDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.UID_OBJETO_CONTEUDO];IsMeasure[false]")]
		public Guid UidObjetoConteudo
		{
			get
			{
				return _UidObjetoConteudo;
			}
			set
			{
				if (_UidObjetoConteudo != value)
				{
					ValidateProperty("UidObjetoConteudo", value);
					RaiseDataMemberChanging("UidObjetoConteudo");
					_UidObjetoConteudo = value;
					RaiseDataMemberChanged("UidObjetoConteudo");
				}
			}
		}

		/// <summary>
		/// The last-update time lives in TCS_LAYOUT.ULT_ATUALIZACAO and is editable and non-null; a
		/// new object holds DateTime.MinValue. DateTime != compares ticks only, so two values with
		/// the same ticks but a different Kind count as equal and raise no notices.
		/// </summary>
		private DateTime _UltAtualizacao;

		/// <summary>
		/// Gets and sets the UltAtualizacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "UltAtualizacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "UltAtualizacao", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_LAYOUT.ULT_ATUALIZACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_LAYOUT.ULT_ATUALIZACAO];IsMeasure[false]")]
		public DateTime UltAtualizacao
		{
			get
			{
				return _UltAtualizacao;
			}
			set
			{
				if (_UltAtualizacao != value)
				{
					ValidateProperty("UltAtualizacao", value);
					RaiseDataMemberChanging("UltAtualizacao");
					_UltAtualizacao = value;
					RaiseDataMemberChanged("UltAtualizacao");
				}
			}
		}

		#endregion
	}
}
