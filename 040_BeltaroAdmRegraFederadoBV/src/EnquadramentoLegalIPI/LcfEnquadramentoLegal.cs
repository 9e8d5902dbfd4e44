/*
 * Holds one row of the IPI legal-framework table as a change-notifying entity. Each of the seven
 * table-backed properties validates a new value and raises changing and changed notifications
 * around its field write, and does nothing when the value is unchanged. CreateMetaDataMaps extends
 * the base class's metadata list: it finds or adds the entry for the
 * BeltaroFederado.LCF_ENQUADRAMENTO_LEGAL entity set and appends property-to-column maps for five
 * of those properties, one the key and one a foreign key into LCF_IMPOSTO.
 * TemporaryIdEnquadramentoLegal falls back to the real key while it is still empty. LxGrupoCstName
 * turns the LxGrupoCst code into display text through the LX_GRUPO_CST domain dictionary on every
 * read.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI {
	///<summary>
	///Enquadramento Legal do IPI
	///Mapped from table: LCF_ENQUADRAMENTO_LEGAL
	///Keys: LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL
	///</summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LcfEnquadramentoLegal")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfEnquadramentoLegal];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEnquadramentoLegal];ReadOnly[false];Entities[LCF_ENQUADRAMENTO_LEGAL:IdEnquadramentoLegal];SubQueryInfo[];EdmEntityName[LCF_ENQUADRAMENTO_LEGAL];EntityRelations[LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal")]
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL", EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
	public class LcfEnquadramentoLegal : Beltaro.Data.Entity {
		/// <summary>
		/// Returns a new one-element list holding only this instance, since the entity carries no
		/// child entities to flatten alongside it.
		/// </summary>
		public virtual List<object> GetFlatEntities(){
			// A fresh list is built per call, so callers may add to or clear the result without
			// affecting later calls.
			List<object> list = new List<object>(){this}; 
			return list;
		}

		/// <summary>
		/// Has an empty body because the class holds no detail collections that could be cleared.
		/// </summary>
		public virtual void ResetDetails(){
		}
		
		/// <summary>
		/// Required data member limited to five characters by BeltaroStringLength and mapped in
		/// CreateMetaDataMaps to COD_ENQUADRAMENTO_LEGAL.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodEnquadramentoLegal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cód. Enquadramento do IPI",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL")]
		public string CodEnquadramentoLegal {
			get { return _CodEnquadramentoLegal; }
			set {
				// C# string inequality compares text, so assigning equal text skips validation and
				// raises no events. Otherwise validation runs first, then the changing
				// notification, then the write, then the changed notification, so changing-event
				// listeners still see the old value.
				if (_CodEnquadramentoLegal != value) {
					ValidateProperty("CodEnquadramentoLegal", value);
					RaiseDataMemberChanging("CodEnquadramentoLegal");
					_CodEnquadramentoLegal = value;
					RaiseDataMemberChanged("CodEnquadramentoLegal");
				}
			}
		}
		/// <summary>
		/// Backing field for CodEnquadramentoLegal; writing it directly bypasses validation and
		/// both notifications.
		/// </summary>
		private string _CodEnquadramentoLegal;
		
		/// <summary>
		/// Comes from the LCF_IMPOSTO lookup, as do DescImposto and IdImposto. Unlike IdImposto, it
		/// gets no entry in CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodImposto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cód. Imposto",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Cód. Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Cód. Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodImposto#false##5:0##Cód. Imposto#0#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI#IQueryable###true#false", EdmKey="LCF_ENQUADRAMENTO_LEGAL.LCF_IMPOSTO.COD_IMPOSTO")]
		public string CodImposto {
			get { return _CodImposto; }
			set {
				// Follows the same compare, validate, notify and assign order as
				// CodEnquadramentoLegal, so an unchanged code raises nothing.
				if (_CodImposto != value) {
					ValidateProperty("CodImposto", value);
					RaiseDataMemberChanging("CodImposto");
					_CodImposto = value;
					RaiseDataMemberChanged("CodImposto");
				}
			}
		}
		private string _CodImposto;
		
		/// <summary>
		/// Has no BeltaroStringLength attribute, unlike the two five-character codes. Its Precision
		/// is given as 0:0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescEnquadramentoLegal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Enquadramento Legal do IPI",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL")]
		public string DescEnquadramentoLegal {
			get { return _DescEnquadramentoLegal; }
			set {
				// Same guard and event order as the other string properties; a value equal to the
				// current one is ignored.
				if (_DescEnquadramentoLegal != value) {
					ValidateProperty("DescEnquadramentoLegal", value);
					RaiseDataMemberChanging("DescEnquadramentoLegal");
					_DescEnquadramentoLegal = value;
					RaiseDataMemberChanged("DescEnquadramentoLegal");
				}
			}
		}
		private string _DescEnquadramentoLegal;
		
		/// <summary>
		/// Limited to 25 characters and filled from the same LCF_IMPOSTO lookup as CodImposto. It
		/// gets no column map in CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescImposto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Imposto",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Cód. Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescImposto#false##25:0##Imposto#1#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI#IQueryable###true#false", EdmKey="LCF_ENQUADRAMENTO_LEGAL.LCF_IMPOSTO.DESC_IMPOSTO")]
		public string DescImposto {
			get { return _DescImposto; }
			set {
				// Only a changed description goes through ValidateProperty and the changing and
				// changed notifications.
				if (_DescImposto != value) {
					ValidateProperty("DescImposto", value);
					RaiseDataMemberChanging("DescImposto");
					_DescImposto = value;
					RaiseDataMemberChanged("DescImposto");
				}
			}
		}
		private string _DescImposto;
		
		/// <summary>
		/// The [Key] below and the class's PrimaryKeys make this the row identity. The
		/// FunctionalPoint marks it as automatically sequenced, and it is the value
		/// TemporaryIdEnquadramentoLegal copies while empty.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdEnquadramentoLegal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Enquadramento Legal",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL")]
		[Key]
		public int IdEnquadramentoLegal {
			get { return _IdEnquadramentoLegal; }
			set {
				// Integer comparison: re-assigning the same id, including the default 0, raises no
				// notifications.
				if (_IdEnquadramentoLegal != value) {
					ValidateProperty("IdEnquadramentoLegal", value);
					RaiseDataMemberChanging("IdEnquadramentoLegal");
					_IdEnquadramentoLegal = value;
					RaiseDataMemberChanged("IdEnquadramentoLegal");
				}
			}
		}
		/// <summary>
		/// Read directly by the TemporaryIdEnquadramentoLegal getter rather than through the
		/// property.
		/// </summary>
		private int _IdEnquadramentoLegal;
		
		/// <summary>
		/// Held as a short, matching the Int16 type named in its LookUpInfo. It is the only
		/// LCF_IMPOSTO field mapped, as a foreign key, in CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Imposto",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Cód. Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#IdImposto#true##6:0##Id Imposto#2#false##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI#IQueryable###true#false", EdmKey="LCF_ENQUADRAMENTO_LEGAL.LCF_IMPOSTO.ID_IMPOSTO")]
		public short IdImposto {
			get { return _IdImposto; }
			set {
				// Same guard-then-notify sequence as the other properties, applied to the short
				// tax id.
				if (_IdImposto != value) {
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}
		private short _IdImposto;
		
		/// <summary>
		/// A byte code whose allowed values come from the LX_GRUPO_CST domain. LxGrupoCstName turns
		/// it into display text.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxGrupoCst", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Grupo CST",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_GRUPO_CST];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST")]
		public byte LxGrupoCst {
			get { return _LxGrupoCst; }
			set {
				// A changed code goes through validation and both notifications. LxGrupoCstName
				// needs no separate update because its getter recomputes from this value.
				if (_LxGrupoCst != value) {
					ValidateProperty("LxGrupoCst", value);
					RaiseDataMemberChanging("LxGrupoCst");
					_LxGrupoCst = value;
					RaiseDataMemberChanged("LxGrupoCst");
				}
			}
		}
		private byte _LxGrupoCst;
		
		/// <summary>
		/// Not marked IsRequired, unlike the table-backed members, and AutoGenerateField is false
		/// in its Display attribute.
		/// </summary>
		[DataMember( Name = "TemporaryIdEnquadramentoLegal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Enquadramento Legal (Tmp)",Description="Temporary Key",Order=3,AutoGenerateField=false,GroupName="",ResourceType=null)]
		public int TemporaryIdEnquadramentoLegal {
			get {
				// When the IsNullOrEmpty extension reports the temporary key as empty, the current
				// IdEnquadramentoLegal is copied in and kept. A later change to the real id
				// therefore does not carry over once a value has been stored.
				if(_TemporaryIdEnquadramentoLegal.IsNullOrEmpty()) _TemporaryIdEnquadramentoLegal = _IdEnquadramentoLegal;
				return _TemporaryIdEnquadramentoLegal; 
			}
			set {
				// Plain assignment with no ValidateProperty call and no changing or changed
				// notifications, unlike the other properties.
				if (_TemporaryIdEnquadramentoLegal != value)
					_TemporaryIdEnquadramentoLegal = value;
			}
		}
		/// <summary>
		/// Starts at 0 and is filled lazily by the getter above.
		/// </summary>
		private int _TemporaryIdEnquadramentoLegal;
		#region Base Extension Methods
		/// <summary>
		/// Fill meta data for getting entities metadata
		/// </summary>
		/// <returns></returns>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
			// Builds on whatever metadata the base class returns, so this entity's maps are added
			// to that list rather than replacing it.
			var queryList = base.CreateMetaDataMaps();
			
			// Define the main query to get entity list
			var mqList = queryList.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_ENQUADRAMENTO_LEGAL").FirstOrDefault();
			// Reuses an existing entry for this entity set when the base list already has one.
			// Otherwise it creates one with CheckExistence false, typed to the BM
			// LCF_ENQUADRAMENTO_LEGAL class, and adds it to the list.
			if(mqList == null) {
				mqList = new Beltaro.Data.EdmEntityMetaData() {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Federado.BM.LCF_ENQUADRAMENTO_LEGAL),
					QualifiedEntitySetName = "BeltaroFederado.LCF_ENQUADRAMENTO_LEGAL"
				};
				queryList.Add(mqList);
			}
			// Normal properties and key properties
			mqList.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST", Source = "LxGrupoCst", Target = "LX_GRUPO_CST", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ENQUADRAMENTO_LEGAL", RelationPropertyName = "LCF_ENQUADRAMENTO_LEGAL"});
			// The only map with IsKey true, tying IdEnquadramentoLegal to ID_ENQUADRAMENTO_LEGAL.
			mqList.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL", Source = "IdEnquadramentoLegal", Target = "ID_ENQUADRAMENTO_LEGAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ENQUADRAMENTO_LEGAL", RelationPropertyName = "LCF_ENQUADRAMENTO_LEGAL"});
			// Marked IsFK and qualified with the BeltaroFederado.LCF_IMPOSTO set and LCF_IMPOSTO
			// relation, unlike the other maps, which name this entity's own set.
			mqList.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LCF_ENQUADRAMENTO_LEGAL.LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO"});
			mqList.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL", Source = "CodEnquadramentoLegal", Target = "COD_ENQUADRAMENTO_LEGAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ENQUADRAMENTO_LEGAL", RelationPropertyName = "LCF_ENQUADRAMENTO_LEGAL"});
			mqList.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL", Source = "DescEnquadramentoLegal", Target = "DESC_ENQUADRAMENTO_LEGAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ENQUADRAMENTO_LEGAL", RelationPropertyName = "LCF_ENQUADRAMENTO_LEGAL"});
			// The returned list holds the base entries plus this entity's entry with the appended
			// maps. Each call appends the five maps again to the entry it finds or creates.
			return queryList;
		}
		
		/// <summary>
		/// Delegates to the LX_GRUPO_CST domain class. LxGrupoCstName calls it on every read, so
		/// each read fetches the dictionary anew.
		/// </summary>
		public Dictionary<string,string> GetLxGrupoCstValues() {
			return Beltaro.Adm.Regra.Federado.BV.Domains.LX_GRUPO_CST.GetValues();
		}
		
		/// <summary>
		/// Not required, marked non-editable and ExcludedAsFilter, with an empty EdmKey, so it has
		/// no column of its own.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxGrupoCstName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name="Grupo CST",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxGrupoCstName {
			get {
				// The null check goes through the IsNull extension on the byte value. When it
				// reports null, the name is cleared to an empty string.
				if(LxGrupoCst.IsNull()) {
					_lxGrupoCstName = string.Empty;
				} else {
					// The dictionary is keyed by the code's decimal text: a LxGrupoCst of 3 is
					// looked up under the key "3".
					string key = LxGrupoCst.ToString();
					var dictValues = GetLxGrupoCstValues();
					// A code absent from the domain dictionary yields an empty string rather than
					// an exception.
					string stringValue = dictValues.ContainsKey(key) ? dictValues[key] : string.Empty;
					if(stringValue != _lxGrupoCstName)
						_lxGrupoCstName = stringValue;
				}
				// Both branches overwrite the field before this return, so the getter always
				// reflects the current LxGrupoCst.
				return _lxGrupoCstName;
			}
			// Stores the value, but the next read of the getter recomputes and replaces it from
			// LxGrupoCst.
			set { _lxGrupoCstName = value; }
		}
		/// <summary>
		/// Cache written by both accessors of LxGrupoCstName; nothing else reads it.
		/// </summary>
		private string _lxGrupoCstName;
		#endregion

	} // LcfEnquadramentoLegal
} // Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI
