/*
 * Defines a record type whose seven properties all follow the same setter pattern: a value that
 * differs from the stored one is validated, announced as changing, written and then announced as
 * changed. A temporary key property holds a copy of the integer key. Its getter seeds it lazily
 * from the key field, and its setter skips validation and notifications. CreateMetaDataMaps
 * extends the base class's list of entity-set maps so that four of the properties are tied to
 * their LCF_MOTIVO_DESONERACAO column names. OnSavingChanges runs on inserts and sets the key to
 * one more than the highest key the domain service returns, or 1 when it returns no rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Federado.BM;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;


namespace Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao 
{
	/// <summary>
	/// Business View: LcfMotivoDesoneracao
	/// Class that representes the LcfMotivoDesoneracao
	/// 
	/// </summary>
 	[DataContract(IsReference = false, Name = "LcfMotivoDesoneracao")]
	[Export(typeof(System.Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao")]
	[BeltaroPublicationView( PrimaryKeys = "LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfMotivoDesoneracao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMotivoDesoneracao];ReadOnly[false];Entities[LCF_MOTIVO_DESONERACAO:IdMotivoDesoneracao];SubQueryInfo[];EdmEntityName[LCF_MOTIVO_DESONERACAO];EntityRelations[LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
	public class LcfMotivoDesoneracao : Entity 
	{

		#region Constructor

		#region Base Methods

		/// <summary>
		/// Returns a one-element list holding only this instance; no related objects are added, so
		/// callers that walk the result see only this record.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The list is created on every call, so a caller may change it without affecting later
			// calls.
			var returnValue = new List<object> {this};
			return returnValue;
		}

		/// <summary>
		/// The body is empty, so calling it leaves every property unchanged.
		/// </summary>
		public virtual void ResetDetails()
		{

		}


		#endregion

		#endregion
		#region Properties

		/// <summary> 
		/// CodImposto
		/// </summary> 
		[Editable(true), DataMember(IsRequired = true)]
		[Display(Name = "Código do Imposto", Description = "", AutoGenerateField = true, Order = 4, GroupName = "", ResourceType = null)] 
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.COD_IMPOSTO", IsSuggestion = false, LookUpInfo = "System.String#CodImposto#false##5:0##Código#0#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao#IQueryable###true#false" )]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Código do Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código\", \"DescImposto\" : \"Descrição\", \"IdImposto\" : \"ID\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
		public string CodImposto
		{
			get
			{
				return _CodImposto;
			}

			set
			{
				// String inequality here compares contents, so assigning an equal string skips
				// validation and both notifications. Assigning null when the field already holds
				// null is skipped as well.
				if(_CodImposto != value)
				{
					// Validation comes before the changing notice and the write, so the field
					// still holds the old value while ValidateProperty runs.
					ValidateProperty("CodImposto", value);
					// Raised before the write, so handlers of the changing notice read the
					// previous value through the getter.
					RaiseDataMemberChanging("CodImposto");
					_CodImposto = value;
					RaiseDataMemberChanged("CodImposto");
				}
			}
		}
		/// <summary>
		/// Starts as null until a value is assigned, so the getter can return null on a fresh
		/// instance.
		/// </summary>
		private string _CodImposto;

		/// <summary> 
		/// CodMotivoDesoneracao
		/// </summary> 
		[Editable(true), DataMember(IsRequired = true)]
		[Display(Name = "Código do Motivo Desoneração", Description = "", AutoGenerateField = true, Order = 1, GroupName = "", ResourceType = null)] 
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO", IsSuggestion = false, LookUpInfo = "" )]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO];IsMeasure[false]")]
		public string CodMotivoDesoneracao
		{
			get
			{
				return _CodMotivoDesoneracao;
			}

			set
			{
				// Same guard as the other setters; only a real change validates and notifies.
				if(_CodMotivoDesoneracao != value)
				{
					ValidateProperty("CodMotivoDesoneracao", value);
					RaiseDataMemberChanging("CodMotivoDesoneracao");
					_CodMotivoDesoneracao = value;
					RaiseDataMemberChanged("CodMotivoDesoneracao");
				}
			}
		}
		/// <summary>
		/// Backing field, null until assigned.
		/// </summary>
		private string _CodMotivoDesoneracao;

		/// <summary> 
		/// DescImposto
		/// </summary> 
		[Editable(true), DataMember(IsRequired = true)]
		[Display(Name = "Imposto", Description = "", AutoGenerateField = true, Order = 6, GroupName = "", ResourceType = null)] 
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.DESC_IMPOSTO", IsSuggestion = false, LookUpInfo = "System.String#DescImposto#false##25:0##Descrição#1#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao#IQueryable###true#false" )]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodImposto];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código\", \"DescImposto\" : \"Descrição\", \"IdImposto\" : \"ID\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
		public string DescImposto
		{
			get
			{
				return _DescImposto;
			}

			set
			{
				// An equal value skips validation and notifications, as in the other string
				// setters.
				if(_DescImposto != value)
				{
					ValidateProperty("DescImposto", value);
					RaiseDataMemberChanging("DescImposto");
					_DescImposto = value;
					RaiseDataMemberChanged("DescImposto");
				}
			}
		}
		/// <summary>
		/// Backing field, null until assigned.
		/// </summary>
		private string _DescImposto;

		/// <summary> 
		/// DescMotivoDesoneracao
		/// </summary> 
		[Editable(true), DataMember(IsRequired = true)]
		[Display(Name = "Motivo Desoneração", Description = "", AutoGenerateField = true, Order = 2, GroupName = "", ResourceType = null)] 
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO", IsSuggestion = false, LookUpInfo = "" )]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO];IsMeasure[false]")]
		public string DescMotivoDesoneracao
		{
			get
			{
				return _DescMotivoDesoneracao;
			}

			set
			{
				// An unchanged value returns early, so no changing or changed notice is raised for
				// it.
				if(_DescMotivoDesoneracao != value)
				{
					ValidateProperty("DescMotivoDesoneracao", value);
					RaiseDataMemberChanging("DescMotivoDesoneracao");
					_DescMotivoDesoneracao = value;
					RaiseDataMemberChanged("DescMotivoDesoneracao");
				}
			}
		}
		/// <summary>
		/// Backing field, null until assigned.
		/// </summary>
		private string _DescMotivoDesoneracao;

		/// <summary> 
		/// IdImposto
		/// </summary> 
		[Editable(true), DataMember(IsRequired = true)]
		[Display(Name = "Imposto", Description = "", AutoGenerateField = true, Order = 7, GroupName = "", ResourceType = null)] 
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.ID_IMPOSTO", IsSuggestion = false, LookUpInfo = "Int16#IdImposto#true##6:0##ID#2#false##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao#IQueryable###true#false" )]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código\", \"DescImposto\" : \"Descrição\", \"IdImposto\" : \"ID\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
		public short IdImposto
		{
			get
			{
				return _IdImposto;
			}

			set
			{
				// Compared as a short, so setting the stored number again raises nothing.
				if(_IdImposto != value)
				{
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}
		/// <summary>
		/// Holds 0 until assigned. CreateMetaDataMaps maps this value to the ID_IMPOSTO column and
		/// flags it as a foreign key.
		/// </summary>
		private short _IdImposto;

		/// <summary> 
		/// IdMotivoDesoneracao
		/// </summary> 
		[Editable(true), DataMember(IsRequired = true)]
		[Display(Name = "Id Motivo Desoneracao", Description = "", AutoGenerateField = true, Order = 3, GroupName = "", ResourceType = null)] 
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO", IsSuggestion = false, LookUpInfo = "" )]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO];IsMeasure[false]")]
		[Key]
		public int IdMotivoDesoneracao
		{
			get
			{
				return _IdMotivoDesoneracao;
			}

			set
			{
				// OnSavingChanges assigns the generated key through this setter, so that
				// assignment is validated and raises both notices like an ordinary edit.
				if(_IdMotivoDesoneracao != value)
				{
					// Only a changed key is validated; assigning the value already stored does
					// nothing.
					ValidateProperty("IdMotivoDesoneracao", value);
					RaiseDataMemberChanging("IdMotivoDesoneracao");
					_IdMotivoDesoneracao = value;
					RaiseDataMemberChanged("IdMotivoDesoneracao");
				}
			}
		}
		/// <summary>
		/// An int, so it reads 0 on a new instance until a value is set here or by OnSavingChanges.
		/// </summary>
		private int _IdMotivoDesoneracao;

		/// <summary> 
		/// Inativo
		/// </summary> 
		[Editable(true), DataMember(IsRequired = true)]
		[Display(Name = "Inativo", Description = "", AutoGenerateField = true, Order = 8, GroupName = "", ResourceType = null)] 
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.INATIVO", IsSuggestion = false, LookUpInfo = "" )]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}

			set
			{
				// Compared as a bool, so only a flip between true and false is validated and
				// notified.
				if(_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>
		/// Holds false until assigned.
		/// </summary>
		private bool _Inativo;

		#endregion

		#region Temporary Key to DB Functions


		#region TemporaryIdMotivoDesoneracao 


		/// <summary> 
		/// TemporaryIdMotivoDesoneracao
		/// </summary>
		[DataMember]
		[Editable(true)]
		[Display(Name = "Id Motivo Desoneracao (Tmp)", Description = "Temporary Key", AutoGenerateField = false, Order = 3, GroupName = "", ResourceType = null)] 
		[XmlAttribute]				
		public int TemporaryIdMotivoDesoneracao
		{
			get
			{
				// The read can write: when IsNullOrEmpty reports the temporary value as empty, the
				// current key field is copied in first. It reads the field directly, so the key's
				// getter and its notifications are not involved.
				if (_TemporaryIdMotivoDesoneracao.IsNullOrEmpty())
					_TemporaryIdMotivoDesoneracao= _IdMotivoDesoneracao;
				// Once seeded, the temporary value no longer follows later changes to the key. For
				// example, after a seed from 5, setting the key to 9 still leaves this returning
				// 5.
				return _TemporaryIdMotivoDesoneracao;
			}

			set
			{
				// Unlike the mapped properties, this setter runs no validation and raises no
				// notifications, so listeners are not told when the temporary key changes.
				if (_TemporaryIdMotivoDesoneracao != value)
				    _TemporaryIdMotivoDesoneracao = value;
			}
		}
		/// <summary>
		/// Backing field that the getter fills on first read when it counts as empty.
		/// </summary>
		private int _TemporaryIdMotivoDesoneracao;
		#endregion


		#endregion




		#region Create Meta Data Maps

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Building on the base result keeps every map the base class produced. This override
			// only adds to that list.
			var metaDataMaps = base.CreateMetaDataMaps();

			// Looks up the entry for the motivo entity set by its qualified name. FirstOrDefault
			// yields null when no entry matches, and then a new one is built below.
			var mapElement = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_MOTIVO_DESONERACAO").FirstOrDefault();

			// If the base list has no entry for this entity set, a new one is created and added.
			// Otherwise the existing entry gets the property maps appended.
			if (mapElement == null)
			{
				// The new entry names the LCF_MOTIVO_DESONERACAO type as its entity type and sets
				// CheckExistence to false.
				mapElement = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(LCF_MOTIVO_DESONERACAO),
					QualifiedEntitySetName = "BeltaroFederado.LCF_MOTIVO_DESONERACAO"
				};
				// Added to the list that is returned, so the caller receives this entry along with
				// the base entries.
				metaDataMaps.Add(mapElement);
			}
			// The only map flagged IsKey. It ties IdMotivoDesoneracao to ID_MOTIVO_DESONERACAO,
			// the same column the class attribute names as its primary key.
			mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO", Source = "IdMotivoDesoneracao", Target = "ID_MOTIVO_DESONERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_MOTIVO_DESONERACAO", RelationPropertyName = "LCF_MOTIVO_DESONERACAO"});

			mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO", Source = "CodMotivoDesoneracao", Target = "COD_MOTIVO_DESONERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_MOTIVO_DESONERACAO", RelationPropertyName = "LCF_MOTIVO_DESONERACAO"});

			// Added to the motivo entry but flagged IsFK, with the LCF_IMPOSTO entity set and
			// relation name, so ID_IMPOSTO is treated as a reference to the related tax set.
			mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO"});

			mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO", Source = "DescMotivoDesoneracao", Target = "DESC_MOTIVO_DESONERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_MOTIVO_DESONERACAO", RelationPropertyName = "LCF_MOTIVO_DESONERACAO"});

			// Each call appends these four maps again to whatever entry it finds. Because the list
			// comes fresh from the base method, repeated calls do not share entries unless the
			// base returns shared objects.
			return metaDataMaps;
		}

		#endregion
		#region OnSavingChanges

		public void OnSavingChanges(MotivoDesoneracaoDomainService context, ChangeOperation changeOperation)
		{
			// Only inserts generate a key. Other change operations leave IdMotivoDesoneracao as it
			// is.
			if (changeOperation == ChangeOperation.Insert)
			{
			    // Casting to int? makes Max return null on an empty set rather than throwing, and
			    // ?? then gives 1. With existing keys 3 and 7 the projected values are 4 and 8, so
			    // Max yields 8. With no rows the result is 1.
			    var MaxValue = context.GetLcfMotivoDesoneracao().Max(r => (int?)r.IdMotivoDesoneracao + 1) ?? 1;
				// Written through the property, so the new key is validated and the changing and
				// changed notices fire before the record is saved.
				IdMotivoDesoneracao = MaxValue;
			}
        }


		#endregion
	}
}
