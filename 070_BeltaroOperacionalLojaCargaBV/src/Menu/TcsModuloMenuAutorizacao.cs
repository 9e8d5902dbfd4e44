/*
 * Represents one row of TCS_MODULO_MENU_AUTORIZACAO as an Entity with six scalar properties, keyed
 * by IdModuloMenu. Each setter ignores a value equal to the stored one. Otherwise it validates,
 * raises Changing, writes the field and raises Changed, in that order, through members inherited
 * from Entity. The class attributes export it through MEF under the object contract with its full
 * type name as ImplementationName metadata, and mark it for data-contract, XML and runtime
 * serialization.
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

// A view of the Menu screen (no part held it), written in the generated shape of the module's views over TCS_MODULO_MENU_AUTORIZACAO of the portal database; its fields are the ones the service's projections and filters name (their lengths are inferred).
namespace Beltaro.Operacional.Loja.Carga.BV.Menu
{
	/// <summary>
	/// Menu group of a module.
	/// </summary>
	[DataContract(IsReference = false, Name = "TcsModuloMenuAutorizacao")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TCS_MODULO_MENU_AUTORIZACAO.ID_MODULO_MENU", IsUpdatable = true, EdmName = "Beltaro.Framework.Autorizacao.BM.AutorizacaoContext")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsModuloMenuAutorizacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdModuloMenu];ReadOnly[false];Entities[TCS_MODULO_MENU_AUTORIZACAO:IdModuloMenu];SubQueryInfo[];EdmEntityName[TCS_MODULO_MENU_AUTORIZACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class TcsModuloMenuAutorizacao : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a fresh single-element list holding only this instance, since no child
			// entities hang off this class.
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
		/// Backing field for DescModuloMenu, null until set. The StringLength(100) on its property
		/// only describes the limit and takes effect through whatever validation reads it.
		/// </summary>
		private string _DescModuloMenu;

		/// <summary>
		/// Gets and sets the DescModuloMenu property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescModuloMenu", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "DescModuloMenu", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU];IsMeasure[false]")]
		public string DescModuloMenu
		{
			get
			{
				return _DescModuloMenu;
			}
			set
			{
				// This is a content comparison, so assigning a string equal to the stored one is a
				// no-op. Null and "" differ, though. Clearing a loaded description to "" raises
				// both notifications, while setting "" again then raises none.
				if (_DescModuloMenu != value)
				{
					// Runs before the Changing notice and the write, so a throw here leaves the
					// field and listeners untouched. The literal must be kept equal to the
					// property name by hand.
					ValidateProperty("DescModuloMenu", value);
					RaiseDataMemberChanging("DescModuloMenu");
					_DescModuloMenu = value;
					RaiseDataMemberChanged("DescModuloMenu");
				}
			}
		}

		/// <summary>
		/// Backing field for Icone, limited by StringLength(100) and mapped to the ICONE column of
		/// this table.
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
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.ICONE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.ICONE];IsMeasure[false]")]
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
		/// Key field, 0 on a new instance, mapped to ID_MODULO_MENU, the column named in
		/// PrimaryKeys on the class. TemporaryKeyName and Entities in the class FunctionalPoint
		/// string name this property, so renaming it means editing those strings. IsRequired = true
		/// makes a data-contract deserializer reject input without IdModuloMenu.
		/// </summary>
		private long _IdModuloMenu;

		/// <summary>
		/// Gets and sets the IdModuloMenu property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdModuloMenu", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdModuloMenu", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.ID_MODULO_MENU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.ID_MODULO_MENU];IsMeasure[false]")]
		public long IdModuloMenu
		{
			get
			{
				return _IdModuloMenu;
			}
			set
			{
				// Example: IdModuloMenu = 7 on a new instance compares 0 with 7, finds them
				// different, and runs validate, Changing, write and Changed. A second IdModuloMenu
				// = 7 then stops at this check.
				if (_IdModuloMenu != value)
				{
					ValidateProperty("IdModuloMenu", value);
					RaiseDataMemberChanging("IdModuloMenu");
					_IdModuloMenu = value;
					RaiseDataMemberChanged("IdModuloMenu");
				}
			}
		}

		/// <summary>
		/// Byte field holding 0 to 255, mapped to LX_COR_FUNDO. It is 0 on a new instance, so a
		/// first assignment of 0 raises nothing.
		/// </summary>
		private byte _LxCorFundo;

		/// <summary>
		/// Gets and sets the LxCorFundo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxCorFundo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LxCorFundo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.LX_COR_FUNDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.LX_COR_FUNDO];IsMeasure[false]")]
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
		/// Backing field for NomeCurto, capped at 50 characters by its StringLength, half the limit
		/// of the description and icon.
		/// </summary>
		private string _NomeCurto;

		/// <summary>
		/// Gets and sets the NomeCurto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "NomeCurto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(50)]
		[Editable(true)]
		[Display(Name = "NomeCurto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.NOME_CURTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.NOME_CURTO];IsMeasure[false]")]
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
		/// int backing field mapped to ORDEM_NAVEGACAO. Display Order 6 puts it last, as the Order
		/// values 1 to 6 follow the alphabetical order of the property names.
		/// </summary>
		private int _OrdemNavegacao;

		/// <summary>
		/// Gets and sets the OrdemNavegacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "OrdemNavegacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "OrdemNavegacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO];IsMeasure[false]")]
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
					// Changed is raised only after the field holds the new value, matching the
					// other setters.
					RaiseDataMemberChanged("OrdemNavegacao");
				}
			}
		}
		#endregion
	}
}
