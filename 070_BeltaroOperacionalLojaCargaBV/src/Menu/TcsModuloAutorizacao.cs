/*
 * Represents one row of TCS_MODULO_AUTORIZACAO as an Entity with eight scalar properties, each
 * backed by a private field and bound by attributes to a column of that table, with IdModulo as
 * the key. Every setter follows the same path. An equal value is ignored, and a different one goes
 * through ValidateProperty, RaiseDataMemberChanging, the field write and RaiseDataMemberChanged,
 * in that order, using members inherited from Entity. The class attributes export the type through
 * MEF under the object contract, enable data-contract, XML and runtime serialization, and name the
 * key column for the publication attributes. The two virtual methods treat the object as a single
 * flat entity with nothing beneath it.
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

// A view of the Menu screen (no part held it), written in the generated shape of the module's views over TCS_MODULO_AUTORIZACAO of the portal database; its fields are the ones the service's projections and filters name (their lengths are inferred).
namespace Beltaro.Operacional.Loja.Carga.BV.Menu
{
	/// <summary>
	/// Module of the portal menu.
	/// </summary>
	[DataContract(IsReference = false, Name = "TcsModuloAutorizacao")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TCS_MODULO_AUTORIZACAO.ID_MODULO", IsUpdatable = true, EdmName = "Beltaro.Framework.Autorizacao.BM.AutorizacaoContext")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsModuloAutorizacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdModulo];ReadOnly[false];Entities[TCS_MODULO_AUTORIZACAO:IdModulo];SubQueryInfo[];EdmEntityName[TCS_MODULO_AUTORIZACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class TcsModuloAutorizacao : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A new list is built on every call and holds only this instance, since the class has
			// no nested entities. A caller that adds to or clears the returned list does not
			// change what later calls return.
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
		/// Backing field for DescModulo, null on a new instance. The StringLength(100) on the
		/// property is metadata read by validators. The attribute itself neither trims nor rejects
		/// a longer string.
		/// </summary>
		private string _DescModulo;

		/// <summary>
		/// Gets and sets the DescModulo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescModulo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "DescModulo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_AUTORIZACAO.DESC_MODULO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_AUTORIZACAO.DESC_MODULO];IsMeasure[false]")]
		public string DescModulo
		{
			get
			{
				return _DescModulo;
			}
			set
			{
				// String != compares content, so assigning an equal string skips validation and
				// both notifications. Null and the empty string count as different values here.
				// Setting "" on a new instance, whose field is null, runs the full sequence, while
				// setting null does nothing.
				if (_DescModulo != value)
				{
					// Validation runs before anything is announced or written, so it sees the old
					// value still stored and the new one as its argument. The name literal must
					// match the property name, so renaming the property means renaming the four
					// strings of this setter too.
					ValidateProperty("DescModulo", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the write, so handlers can read the before and after states.
					// Moving the assignment above this call would hand both handlers the same
					// value.
					RaiseDataMemberChanging("DescModulo");
					_DescModulo = value;
					RaiseDataMemberChanged("DescModulo");
				}
			}
		}

		/// <summary>
		/// Backing field for Icone. Its property carries the same StringLength(100) limit as
		/// DescModulo and maps to the ICONE column.
		/// </summary>
		private string _Icone;

		/// <summary>
		/// Gets and sets the Icone property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Icone", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "Icone", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_AUTORIZACAO.ICONE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_AUTORIZACAO.ICONE];IsMeasure[false]")]
		public string Icone
		{
			get
			{
				return _Icone;
			}
			set
			{
				if (_Icone != value)
				{
					ValidateProperty("Icone", value);
					RaiseDataMemberChanging("Icone");
					_Icone = value;
					RaiseDataMemberChanged("Icone");
				}
			}
		}

		/// <summary>
		/// Key field, 0 on a new instance. Only this property has Key, IsRequired = true (a
		/// data-contract deserializer rejects input lacking IdModulo), Editable(false), and
		/// IsEditable[false] with IsAutomaticSequency[true] in its FunctionalPoint string. Its
		/// column, ID_MODULO, is the one named in PrimaryKeys, and TemporaryKeyName and Entities
		/// name this property, so a rename must change these strings together.
		/// </summary>
		private long _IdModulo;

		/// <summary>
		/// Gets and sets the IdModulo property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdModulo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdModulo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_AUTORIZACAO.ID_MODULO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_AUTORIZACAO.ID_MODULO];IsMeasure[false]")]
		public long IdModulo
		{
			get
			{
				return _IdModulo;
			}
			set
			{
				// Worked example: on a new instance, IdModulo = 0 matches the default and does
				// nothing. IdModulo = 42 validates 42, raises Changing with 0 still stored, writes
				// 42 and raises Changed. Editable(false) is only metadata, so this setter still
				// accepts writes from code.
				if (_IdModulo != value)
				{
					ValidateProperty("IdModulo", value);
					RaiseDataMemberChanging("IdModulo");
					_IdModulo = value;
					RaiseDataMemberChanged("IdModulo");
				}
			}
		}

		/// <summary>
		/// int backing field mapped to ID_TCS_APLICATIVO. The class declares no EntityRelations, so
		/// it holds the bare number and no related object.
		/// </summary>
		private int _IdTcsAplicativo;

		/// <summary>
		/// Gets and sets the IdTcsAplicativo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdTcsAplicativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdTcsAplicativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_AUTORIZACAO.ID_TCS_APLICATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_AUTORIZACAO.ID_TCS_APLICATIVO];IsMeasure[false]")]
		public int IdTcsAplicativo
		{
			get
			{
				return _IdTcsAplicativo;
			}
			set
			{
				if (_IdTcsAplicativo != value)
				{
					ValidateProperty("IdTcsAplicativo", value);
					RaiseDataMemberChanging("IdTcsAplicativo");
					_IdTcsAplicativo = value;
					RaiseDataMemberChanged("IdTcsAplicativo");
				}
			}
		}

		/// <summary>
		/// Defaults to false, so assigning false to a new instance is treated as no change and
		/// raises nothing.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_AUTORIZACAO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_AUTORIZACAO.INATIVO];IsMeasure[false]")]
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
		/// Byte field, range 0 to 255, default 0. A caller holding an int has to convert it to byte
		/// before it reaches this setter, so any narrowing happens in that conversion, not here.
		/// </summary>
		private byte _LxCorFundo;

		/// <summary>
		/// Gets and sets the LxCorFundo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxCorFundo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LxCorFundo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_AUTORIZACAO.LX_COR_FUNDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_AUTORIZACAO.LX_COR_FUNDO];IsMeasure[false]")]
		public byte LxCorFundo
		{
			get
			{
				return _LxCorFundo;
			}
			set
			{
				if (_LxCorFundo != value)
				{
					ValidateProperty("LxCorFundo", value);
					RaiseDataMemberChanging("LxCorFundo");
					_LxCorFundo = value;
					RaiseDataMemberChanged("LxCorFundo");
				}
			}
		}

		/// <summary>
		/// Backing field for NomeCurto, whose StringLength(50) is half the limit of DescModulo and
		/// Icone.
		/// </summary>
		private string _NomeCurto;

		/// <summary>
		/// Gets and sets the NomeCurto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "NomeCurto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(50)]
		[Editable(true)]
		[Display(Name = "NomeCurto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_AUTORIZACAO.NOME_CURTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_AUTORIZACAO.NOME_CURTO];IsMeasure[false]")]
		public string NomeCurto
		{
			get
			{
				return _NomeCurto;
			}
			set
			{
				if (_NomeCurto != value)
				{
					ValidateProperty("NomeCurto", value);
					RaiseDataMemberChanging("NomeCurto");
					_NomeCurto = value;
					RaiseDataMemberChanged("NomeCurto");
				}
			}
		}

		/// <summary>
		/// int backing field mapped to ORDEM_NAVEGACAO. Its FunctionalPoint string holds the same
		/// OrderByOrientation and OrderBySequence entries as every other property of the class.
		/// </summary>
		private int _OrdemNavegacao;

		/// <summary>
		/// Gets and sets the OrdemNavegacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "OrdemNavegacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "OrdemNavegacao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_AUTORIZACAO.ORDEM_NAVEGACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_AUTORIZACAO.ORDEM_NAVEGACAO];IsMeasure[false]")]
		public int OrdemNavegacao
		{
			get
			{
				return _OrdemNavegacao;
			}
			set
			{
				if (_OrdemNavegacao != value)
				{
					ValidateProperty("OrdemNavegacao", value);
					RaiseDataMemberChanging("OrdemNavegacao");
					_OrdemNavegacao = value;
					// Changed is the last step of the setter. If ValidateProperty throws earlier,
					// none of the following lines run and the old value stays in place.
					RaiseDataMemberChanged("OrdemNavegacao");
				}
			}
		}
		#endregion
	}
}
