/*
 * Defines an entity for LCF_INDICADOR_FISCAL_PFJ rows with seven properties. Each property is
 * backed by a private field. Each setter acts only when the value differs: it validates, raises a
 * changing notification, stores the value, then raises a changed notification. DescPais, IdPais
 * and SiglaPais carry lookup metadata pointing at GEO_PAIS through LookUpGeoPais.
 * CreateMetaDataMaps extends the base class's metadata list with an LCF_INDICADOR_FISCAL_PFJ entry
 * and maps five of the properties to columns; DescPais and SiglaPais get no map. GetFlatEntities
 * returns only this instance, and ResetDetails and OnSavedChanges have empty bodies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using Beltaro.Federado.BM;
using Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Linq.Expressions;



namespace Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj
{
    /// <summary>
    /// <para lang="pt">
    /// Chave: ID_INDICADOR_FISCAL_PFJ.
    /// </para>
    /// <para lang="en">
    /// Key: ID_INDICADOR_FISCAL_PFJ.
    /// </para>
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfIndicadorFiscalPfj];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ];EntityRelations[GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [DataContract(IsReference = false, Name = "LcfIndicadorFiscalPfj")]
    [Serializable()]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj")]

    public class LcfIndicadorFiscalPfj : Entity
    {
        // Private property declarations

		private string _DescIndicadorFiscalPfj;
		/// <summary>
		/// Country description filled from the GEO_PAIS lookup; its metadata marks it not editable,
		/// and CreateMetaDataMaps adds no column map for it.
		/// </summary>
		private string _DescPais;
		/// <summary>
		/// Key value; as a short it ranges from -32768 to 32767, and its metadata marks it as
		/// automatically sequenced.
		/// </summary>
		private short _IdIndicadorFiscalPfj;
		/// <summary>
		/// Country id, mapped in CreateMetaDataMaps as the foreign key into GEO_PAIS.
		/// </summary>
		private short _IdPais;
		/// <summary>
		/// Defaults to false on a new instance.
		/// </summary>
		private bool _Inativo;
		/// <summary>
		/// Metadata marks this nullable, and its DataMember is not IsRequired, unlike the
		/// description and id fields.
		/// </summary>
		private string _ObsIndicadorFiscalPfj;
		/// <summary>
		/// Country abbreviation, limited to 5 characters by the property's length attribute and not
		/// mapped to a column.
		/// </summary>
		private string _SiglaPais;

		/// <summary>
		/// Builds a new list holding only this instance, so callers always get one element. No
		/// member of this class contributes nested entities to it.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A fresh list is created per call, so a caller may change it without affecting later
			// calls.
			List<object> flatList = new List<object>() { this };
			return flatList;
		}

		/// <summary>
		/// Empty, since this class holds no detail collections to clear.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

        // Public property declarations
        
        /// <summary>
        /// <para lang="en">
        /// Property DescIndicadorFiscalPfj. 
        /// </para>
        /// 
        /// <para lang="pt">
        /// Propriedade DescIndicadorFiscalPfj.
        /// </para>
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescIndicadorFiscalPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Descrição Indicador Fiscal Terceiro", AutoGenerateField = true, Description = "", Order = 2)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ")]
		public string DescIndicadorFiscalPfj
		{
			// Returns the stored field directly, with no validation or lazy loading.
			get
			{
				return this._DescIndicadorFiscalPfj;
			}
			// The order inside the change branch is validate, notify changing, assign, notify
			// changed.
			set
			{
				// String != compares content, so assigning an equal string (or null over null)
				// skips validation and both notifications.
				if ((this._DescIndicadorFiscalPfj != value))
				{
					
					// Runs before the field changes; if it throws, the assignment and both
					// notifications are skipped and the old value stays.
					ValidateProperty("DescIndicadorFiscalPfj", value);

					// Raised while the field still holds the old value, so listeners can read it.
					RaiseDataMemberChanging("DescIndicadorFiscalPfj");
                    
					// Stored only after validation has passed and the changing notification has
					// fired.
					this._DescIndicadorFiscalPfj = value;	

					// Raised after the assignment, so listeners read the new value.
					RaiseDataMemberChanged("DescIndicadorFiscalPfj");
                    				}
			}
		}

        /// <summary>
        /// <para lang="en">
        /// Property DescPais. 
        /// </para>
        /// 
        /// <para lang="pt">
        /// Propriedade DescPais.
        /// </para>
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Pais", AutoGenerateField = true, Description = "", Order = 4)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Desc Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""DescPais"" : ""Pais"", ""IdPais"" : ""Id Pais"", ""SiglaPais"" : ""Sigla do País""}];LookUpColumns[{""DescPais"" : true, ""IdPais"" : false, ""SiglaPais"" : true}];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescPais#false##60:0##Pais#0#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj#IQueryable###true#false", EdmKey = "LCF_INDICADOR_FISCAL_PFJ.GEO_PAIS.DESC_PAIS")]
		public string DescPais
		{
			// Plain read of the lookup-filled description.
			get
			{
				return this._DescPais;
			}
			// Same guarded sequence as DescIndicadorFiscalPfj, even though metadata marks this
			// field not editable.
			set
			{
				// Content comparison; an identical description from a repeated lookup fires
				// nothing.
				if ((this._DescPais != value))
				{
					
					// Validated under the name DescPais, which presumably brings in the
					// 60-character length attribute.
					ValidateProperty("DescPais", value);

					RaiseDataMemberChanging("DescPais");
                    
					this._DescPais = value;	

					RaiseDataMemberChanged("DescPais");
                    				}
			}
		}

        /// <summary>
        /// <para lang="en">
        /// Property IdIndicadorFiscalPfj. 
        /// </para>
        /// 
        /// <para lang="pt">
        /// Propriedade IdIndicadorFiscalPfj.
        /// </para>
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdIndicadorFiscalPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Indicador Fiscal Pfj", AutoGenerateField = true, Description = "", Order = 3)]
        [KeyAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
		public short IdIndicadorFiscalPfj
		{
			// Returns the key value as stored.
			get
			{
				return this._IdIndicadorFiscalPfj;
			}
			// Changing the key goes through the same validation and notification path as any other
			// property.
			set
			{
				// Value comparison on short. A new instance holds 0, so assigning 0 fires no
				// validation or events, while assigning 5 runs the full sequence.
				if ((this._IdIndicadorFiscalPfj != value))
				{
					
					// Validation runs before the key changes, so a rejected value leaves the old
					// key in place.
					ValidateProperty("IdIndicadorFiscalPfj", value);

					// Raised before the key changes, so listeners still see the old id.
					RaiseDataMemberChanging("IdIndicadorFiscalPfj");
                    
					this._IdIndicadorFiscalPfj = value;	

					// Raised only after the new key is stored.
					RaiseDataMemberChanged("IdIndicadorFiscalPfj");
                    				}
			}
		}

        /// <summary>
        /// <para lang="en">
        /// Property IdPais. 
        /// </para>
        /// 
        /// <para lang="pt">
        /// Propriedade IdPais.
        /// </para>
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Pais", AutoGenerateField = true, Description = "", Order = 7)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Id Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""DescPais"" : ""Pais"", ""IdPais"" : ""Id Pais"", ""SiglaPais"" : ""Sigla do País""}];LookUpColumns[{""DescPais"" : true, ""IdPais"" : false, ""SiglaPais"" : true}];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdPais#true##6:0##Id Pais#1#false##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj#IQueryable###true#false", EdmKey = "LCF_INDICADOR_FISCAL_PFJ.GEO_PAIS.ID_PAIS")]
		public short IdPais
		{
			// Returns the stored country id.
			get
			{
				return this._IdPais;
			}
			// This is the value mapped as the foreign key to GEO_PAIS; DescPais and SiglaPais are
			// set separately.
			set
			{
				// For example, with IdPais at 10, assigning 10 again does nothing, while assigning
				// 12 validates and notifies.
				if ((this._IdPais != value))
				{
					
					// Validated before the foreign key changes.
					ValidateProperty("IdPais", value);

					RaiseDataMemberChanging("IdPais");
                    
					this._IdPais = value;	

					// Fires after the new country id is stored.
					RaiseDataMemberChanged("IdPais");
                    				}
			}
		}

        /// <summary>
        /// <para lang="en">
        /// Property Inativo. 
        /// </para>
        /// 
        /// <para lang="pt">
        /// Propriedade Inativo.
        /// </para>
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Inativo", AutoGenerateField = true, Description = "", Order = 5)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_INDICADOR_FISCAL_PFJ.INATIVO")]
		public bool Inativo
		{
			// Returns the flag; false unless set.
			get
			{
				return this._Inativo;
			}
			// Toggling the flag follows the same guarded sequence.
			set
			{
				// On a new instance, assigning false is a no-op because the field already defaults
				// to false; only true triggers the sequence.
				if ((this._Inativo != value))
				{
					
					// Runs before the flag changes.
					ValidateProperty("Inativo", value);

					RaiseDataMemberChanging("Inativo");
                    
					this._Inativo = value;	

					// Fires after the flag is stored.
					RaiseDataMemberChanged("Inativo");
                    				}
			}
		}

        /// <summary>
        /// <para lang="en">
        /// Property ObsIndicadorFiscalPfj. 
        /// </para>
        /// 
        /// <para lang="pt">
        /// Propriedade ObsIndicadorFiscalPfj.
        /// </para>
        /// </summary>
        [DataMember(Name = "ObsIndicadorFiscalPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Obs Indicador Fiscal Pfj", AutoGenerateField = true, Description = "", Order = 6)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.OBS_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_INDICADOR_FISCAL_PFJ.OBS_INDICADOR_FISCAL_PFJ")]
		public string ObsIndicadorFiscalPfj
		{
			// May return null, since the field starts null and metadata allows nulls.
			get
			{
				return this._ObsIndicadorFiscalPfj;
			}
			// Observation text has no length attribute here, unlike the description fields.
			set
			{
				// null versus "" counts as a change, so replacing null with an empty string
				// validates and raises both notifications.
				if ((this._ObsIndicadorFiscalPfj != value))
				{
					
					// Runs before the text changes, so a rejected value keeps the old text.
					ValidateProperty("ObsIndicadorFiscalPfj", value);

					RaiseDataMemberChanging("ObsIndicadorFiscalPfj");
                    
					this._ObsIndicadorFiscalPfj = value;	

					// Fires after the new text is stored.
					RaiseDataMemberChanged("ObsIndicadorFiscalPfj");
                    				}
			}
		}

        /// <summary>
        /// <para lang="en">
        /// Property SiglaPais. 
        /// </para>
        /// 
        /// <para lang="pt">
        /// Propriedade SiglaPais.
        /// </para>
        /// </summary>
        [DataMember(Name = "SiglaPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Sigla Pais", AutoGenerateField = true, Description = "", Order = 9)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Sigla Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""DescPais"" : ""Pais"", ""IdPais"" : ""Id Pais"", ""SiglaPais"" : ""Sigla do País""}];LookUpColumns[{""DescPais"" : true, ""IdPais"" : false, ""SiglaPais"" : true}];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#SiglaPais#false##5:0##Sigla do País#2#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj#IQueryable###true#false", EdmKey = "LCF_INDICADOR_FISCAL_PFJ.GEO_PAIS.SIGLA_PAIS")]
		public string SiglaPais
		{
			// May return null; the field is not required.
			get
			{
				return this._SiglaPais;
			}
			// Filled from the GEO_PAIS lookup; metadata marks it not editable.
			set
			{
				// An identical abbreviation fires nothing.
				if ((this._SiglaPais != value))
				{
					
					// Validated under the name SiglaPais, which presumably brings in the
					// 5-character length attribute.
					ValidateProperty("SiglaPais", value);

					RaiseDataMemberChanging("SiglaPais");
                    
					this._SiglaPais = value;	

					// Fires after the abbreviation is stored.
					RaiseDataMemberChanged("SiglaPais");
                    				}
			}
		}
        
        /// <summary>
        /// Starts from the base list and finds or creates the entry whose QualifiedEntitySetName is
        /// BeltaroFederado.LCF_INDICADOR_FISCAL_PFJ. It then appends five property maps (Inativo,
        /// IdPais, IdIndicadorFiscalPfj, ObsIndicadorFiscalPfj, DescIndicadorFiscalPfj) and returns
        /// the same list object.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base result is extended in place rather than copied.
            var pairs = base.CreateMetaDataMaps();

            // FirstOrDefault yields null when no entry has this name, which sends control into the
            // creation branch.
            var entity = pairs.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_INDICADOR_FISCAL_PFJ").FirstOrDefault();

            // The entry is created only when the base list lacks it; otherwise the base entry
            // receives the maps.
            if (entity == null)
            {
                // New entry bound to the LCF_INDICADOR_FISCAL_PFJ type with CheckExistence set to
                // false.
                entity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LCF_INDICADOR_FISCAL_PFJ), QualifiedEntitySetName = "BeltaroFederado.LCF_INDICADOR_FISCAL_PFJ" };

                // Added to the list so the caller sees it in the returned result.
                pairs.Add(entity);
            }
			// Maps Inativo to column INATIVO on this entity set, as a non-key, non-foreign-key
			// column.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_INDICADOR_FISCAL_PFJ.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_INDICADOR_FISCAL_PFJ", RelationPropertyName = "LCF_INDICADOR_FISCAL_PFJ" });
			// The only foreign-key map: IdPais goes to ID_PAIS, with the set and relation named
			// GEO_PAIS rather than this entity.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_INDICADOR_FISCAL_PFJ.GEO_PAIS.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.GEO_PAIS", RelationPropertyName = "GEO_PAIS" });
			// The only map with IsKey true, tying IdIndicadorFiscalPfj to ID_INDICADOR_FISCAL_PFJ
			// to match the class's primary key.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ", Source = "IdIndicadorFiscalPfj", Target = "ID_INDICADOR_FISCAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_INDICADOR_FISCAL_PFJ", RelationPropertyName = "LCF_INDICADOR_FISCAL_PFJ" });
			// Maps the nullable observation text to OBS_INDICADOR_FISCAL_PFJ.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_INDICADOR_FISCAL_PFJ.OBS_INDICADOR_FISCAL_PFJ", Source = "ObsIndicadorFiscalPfj", Target = "OBS_INDICADOR_FISCAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_INDICADOR_FISCAL_PFJ", RelationPropertyName = "LCF_INDICADOR_FISCAL_PFJ" });
			// Maps the description to DESC_INDICADOR_FISCAL_PFJ; no map follows for DescPais or
			// SiglaPais.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ", Source = "DescIndicadorFiscalPfj", Target = "DESC_INDICADOR_FISCAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_INDICADOR_FISCAL_PFJ", RelationPropertyName = "LCF_INDICADOR_FISCAL_PFJ" });
			// Returns the base list, now holding the entry with the added maps.
			return pairs;
        }


        /// <summary>
        /// Receives the domain service and the change operation after a save; the body is empty, so
        /// it has no effect.
        /// </summary>
        public void OnSavedChanges(IndicadorFiscalPfjDomainService context, ChangeOperation changeOperation)
        {
        }
	}
}
