/*
 * Holds one row of the PRD_CATALOGO view as a serializable entity whose properties carry
 * serialization, display and publication attributes. Each property setter except
 * TemporaryIdCatalogoAtributo ignores a value equal to the current one; otherwise it calls
 * ValidateProperty, raises the changing notification, stores the field and raises the changed
 * notification, in that order. CreateMetaDataMaps extends the base class's metadata list with a
 * PRD_CATALOGO entry and seven property-to-column maps, with IdCatalogoAtributo as the only key.
 * TemporaryIdCatalogoAtributo stays outside that mapping and takes the key's value lazily, while
 * GetFlatEntities returns only this instance and ResetDetails does nothing here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Catalogo
{
	/// <summary>
	/// Classe de view do Loja.Carga para o BM CatCatalogo
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_CATALOGO.ID_CATALOGO_ATRIBUTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatCatalogo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCatalogoAtributo];ReadOnly[false];Entities[PRD_CATALOGO:IdCatalogoAtributo];SubQueryInfo[];EdmEntityName[PRD_CATALOGO];EntityRelations[PRD_COLECAO(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name = "CatCatalogo", IsReference = false)]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatCatalogo")]
	public class CatCatalogo : Beltaro.Data.Entity
	{
		private DateTime? _DataFinalCatalogo;
		/// <summary>
		/// _DataInicialCatalogo is not nullable, so a new instance holds DateTime.MinValue until a
		/// value is assigned, while _DataFinalCatalogo and _IdColecaoAtributo start as null and may
		/// stay null.
		/// </summary>
		private DateTime _DataInicialCatalogo;
		private int _IdCatalogoAtributo;
		private int? _IdColecaoAtributo;
		private bool _Inativo;
		private bool _IndicaCatalogoLook;
		/// <summary>
		/// _Obs starts as null; the Obs property declares a 250-character limit and its
		/// FunctionalPoint marks the column as nullable.
		/// </summary>
		private string _Obs;
		/// <summary>
		/// _TemporaryIdCatalogoAtributo holds a copy of the key that the getter fills lazily; it
		/// has no column map and no publication attribute, so CreateMetaDataMaps never maps it.
		/// </summary>
		private int _TemporaryIdCatalogoAtributo;
		
		//________________________________________________________________________PROPERTIES
		/// <summary>
		/// Property para propriedade DataFinalCatalogo
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DataFinalCatalogo")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Final Catalogo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CATALOGO.DATA_FINAL_CATALOGO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CATALOGO.DATA_FINAL_CATALOGO];IsMeasure[false]")]
		public DateTime? DataFinalCatalogo 
		{ 
			get
			{
				return this._DataFinalCatalogo;
			}
			set
			{
				// The equality guard means assigning the current value skips validation and raises
				// no notifications; with the lifted operator on DateTime?, null compared with null
				// counts as equal, so setting null twice does nothing the second time.
				if (this._DataFinalCatalogo != value)
				{
					// Validation runs before the changing notification and before the store, so if
					// ValidateProperty throws, the field keeps its old value and neither
					// notification is raised.
					this.ValidateProperty("DataFinalCatalogo", value);
					this.RaiseDataMemberChanging("DataFinalCatalogo");
					this._DataFinalCatalogo = value;
					// The changed notification comes after the store, so a handler that reads the
					// property at that point already sees the new value.
					this.RaiseDataMemberChanged("DataFinalCatalogo");
				}
			}
		}
		
		/// <summary>
		/// Property para propriedade DataInicialCatalogo
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataInicialCatalogo")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Inicial Catalogo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CATALOGO.DATA_INICIAL_CATALOGO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CATALOGO.DATA_INICIAL_CATALOGO];IsMeasure[false]")]
		public DateTime DataInicialCatalogo 
		{ 
			get
			{
				return this._DataInicialCatalogo;
			}
			set
			{
				// Because the field is not nullable, an unset instance holds DateTime.MinValue,
				// and assigning that same value passes nothing through validation or the
				// notifications.
				if (this._DataInicialCatalogo != value)
				{
					this.ValidateProperty("DataInicialCatalogo", value);
					this.RaiseDataMemberChanging("DataInicialCatalogo");
					this._DataInicialCatalogo = value;
					this.RaiseDataMemberChanged("DataInicialCatalogo");
				}
			}
		}
		
		/// <summary>
		/// Property para propriedade IdCatalogoAtributo
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCatalogoAtributo")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Catalogo Atributo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CATALOGO.ID_CATALOGO_ATRIBUTO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CATALOGO.ID_CATALOGO_ATRIBUTO];IsMeasure[false]")]
		public int IdCatalogoAtributo 
		{ 
			get
			{
				return this._IdCatalogoAtributo;
			}
			set
			{
				// This is the key, marked by [Key], by the class's PrimaryKeys and by the only
				// IsKey map in CreateMetaDataMaps; this setter never touches
				// _TemporaryIdCatalogoAtributo, whose copy of the key is taken only in that
				// property's getter.
				if (this._IdCatalogoAtributo != value)
				{
					this.ValidateProperty("IdCatalogoAtributo", value);
					this.RaiseDataMemberChanging("IdCatalogoAtributo");
					this._IdCatalogoAtributo = value;
					this.RaiseDataMemberChanged("IdCatalogoAtributo");
				}
			}
		}
		
		/// <summary>
		/// Property para propriedade IdColecaoAtributo
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdColecaoAtributo")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Colecao Atributo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CATALOGO.ID_COLECAO_ATRIBUTO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_CATALOGO.ID_COLECAO_ATRIBUTO];IsMeasure[false]")]
		public int? IdColecaoAtributo 
		{ 
			get
			{
				return this._IdColecaoAtributo;
			}
			set
			{
				// Null and a number compare as unequal through the lifted operator, so clearing
				// the value from 7 to null passes the guard, is validated and raises both
				// notifications.
				if (this._IdColecaoAtributo != value)
				{
					this.ValidateProperty("IdColecaoAtributo", value);
					this.RaiseDataMemberChanging("IdColecaoAtributo");
					this._IdColecaoAtributo = value;
					this.RaiseDataMemberChanged("IdColecaoAtributo");
				}
			}
		}
		
		/// <summary>
		/// Property para propriedade Inativo
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Inativo")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CATALOGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CATALOGO.INATIVO];IsMeasure[false]")]
		public bool Inativo 
		{ 
			get
			{
				return this._Inativo;
			}
			set
			{
				// Only a real flip of the flag, false to true or true to false, reaches validation
				// and the notifications; reassigning the same flag is a no-op.
				if (this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// Property para propriedade IndicaCatalogoLook
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaCatalogoLook")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Indica Catalogo Look", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CATALOGO.INDICA_CATALOGO_LOOK")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CATALOGO.INDICA_CATALOGO_LOOK];IsMeasure[false]")]
		public bool IndicaCatalogoLook 
		{ 
			get
			{
				return this._IndicaCatalogoLook;
			}
			set
			{
				if (this._IndicaCatalogoLook != value)
				{
					this.ValidateProperty("IndicaCatalogoLook", value);
					this.RaiseDataMemberChanging("IndicaCatalogoLook");
					this._IndicaCatalogoLook = value;
					this.RaiseDataMemberChanged("IndicaCatalogoLook");
				}
			}
		}
		
		/// <summary>
		/// Property para propriedade Obs
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "Obs")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Obs", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(250)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CATALOGO.OBS")]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CATALOGO.OBS];IsMeasure[false]")]
		public string Obs 
		{ 
			get
			{
				return this._Obs;
			}
			set
			{
				// The comparison is ordinary string equality. BeltaroStringLength limits the value
				// to 250 characters, and that limit is checked in ValidateProperty before the
				// store.
				if (this._Obs != value)
				{
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}
		
		/// <summary>
		/// Property para propriedade TemporaryIdCatalogoAtributo
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "TemporaryIdCatalogoAtributo")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Catalogo Atributo (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdCatalogoAtributo 
		{ 
			get
			{
				// When the IsNullOrEmpty extension reports the stored value as empty, the getter
				// copies the current _IdCatalogoAtributo into it, so a read both caches and
				// returns the key; for example, with the check true and the key at 42, the read
				// stores and returns 42.
				if (_TemporaryIdCatalogoAtributo.IsNullOrEmpty())
					_TemporaryIdCatalogoAtributo = this._IdCatalogoAtributo;
				return this._TemporaryIdCatalogoAtributo;
			}
			set
			{
				// Unlike the other setters, this one skips ValidateProperty and both
				// notifications, so assigning the temporary key raises no change events.
				if (this._TemporaryIdCatalogoAtributo != value)
					this._TemporaryIdCatalogoAtributo = value;
			}
		}
		
		//________________________________________________________________________METADATA
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list is the starting point; entries for other entity sets already in it are
			// returned unchanged alongside the PRD_CATALOGO entry.
			List<Beltaro.Data.EdmEntityMetaData> entityMaps = base.CreateMetaDataMaps();
			// The entry is looked up by its qualified set name, so a PRD_CATALOGO entry that the
			// base list already holds is reused and no second one is added.
			Beltaro.Data.EdmEntityMetaData entityMetaData = entityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_CATALOGO").FirstOrDefault();
			// A missing entry is created with CheckExistence false and typed as the PRD_CATALOGO
			// model class, so the maps below always have an entry to attach to.
			if (entityMetaData == null)
			{
				entityMetaData = new EdmEntityMetaData() {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_CATALOGO),
					QualifiedEntitySetName = "BeltaroOperacional.PRD_CATALOGO"
				};
				// The new entry joins the list before its maps are filled; since the list holds
				// the same object, the maps added afterwards also appear in the returned list.
				entityMaps.Add(entityMetaData);
			}
			// Each map links a property name (Source) to a PRD_CATALOGO column (Target). The
			// EdmKey must match the one in that property's BeltaroPublicationField attribute.
			// Calling this method twice on the same list appends the maps again, producing
			// duplicates.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CATALOGO.OBS", Source = "Obs", Target = "OBS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CATALOGO", RelationPropertyName = "PRD_CATALOGO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CATALOGO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CATALOGO", RelationPropertyName = "PRD_CATALOGO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CATALOGO.DATA_FINAL_CATALOGO", Source = "DataFinalCatalogo", Target = "DATA_FINAL_CATALOGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CATALOGO", RelationPropertyName = "PRD_CATALOGO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CATALOGO.ID_COLECAO_ATRIBUTO", Source = "IdColecaoAtributo", Target = "ID_COLECAO_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CATALOGO", RelationPropertyName = "PRD_CATALOGO" });
			// This is the only map with IsKey true, matching the [Key] attribute and the class's
			// PrimaryKeys; none of the seven maps is marked NoUpdatable or IsFK.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CATALOGO.ID_CATALOGO_ATRIBUTO", Source = "IdCatalogoAtributo", Target = "ID_CATALOGO_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CATALOGO", RelationPropertyName = "PRD_CATALOGO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CATALOGO.INDICA_CATALOGO_LOOK", Source = "IndicaCatalogoLook", Target = "INDICA_CATALOGO_LOOK", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CATALOGO", RelationPropertyName = "PRD_CATALOGO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CATALOGO.DATA_INICIAL_CATALOGO", Source = "DataInicialCatalogo", Target = "DATA_INICIAL_CATALOGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CATALOGO", RelationPropertyName = "PRD_CATALOGO" });
			// The returned list is the base list extended in place, holding the base entries plus
			// the PRD_CATALOGO entry with its seven maps.
			return entityMaps;
		}
		
		//________________________________________________________________________METHODS
		public virtual List<Object> GetFlatEntities()
		{
			// The list holds just this instance with no related entities, so a caller flattening a
			// catalogue gets a single element.
			var flatEntities = new List<Object> { this };
			
			return flatEntities;
		}
		
		/// <summary>
		/// The body is empty, so calling it on this class changes no state; because it is virtual,
		/// a derived class can override it.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
	}
}
