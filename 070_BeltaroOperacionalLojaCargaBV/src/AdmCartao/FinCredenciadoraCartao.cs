/*
 * Represents one row of FIN_CREDENCIADORA_CARTAO as an entity with four stored values: a
 * 14-character Cnpj, a 3-character code, an integer key and a 90-character legal name. It also
 * carries a temporary copy of the key. Each stored property's setter follows the same sequence:
 * return early if the value is unchanged, then validate, raise the changing event, assign and
 * raise the changed event. The temporary key skips validation and both events. CreateMetaDataMaps
 * extends the base class's metadata list with one entry for the entity set, and that entry maps
 * each property to its column, with the key flagged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.AdmCartao
{
    #region Entity

    ///	<summary>
    ///	<para>ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FinCredenciadoraCartao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCredenciadoraCartao];ReadOnly[false];Entities[FIN_CREDENCIADORA_CARTAO:IdCredenciadoraCartao];SubQueryInfo[];EdmEntityName[FIN_CREDENCIADORA_CARTAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]</para>
    ///	</summary>
	[BeltaroPublicationView(PrimaryKeys = "FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference = false, Name = "FinCredenciadoraCartao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FinCredenciadoraCartao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCredenciadoraCartao];ReadOnly[false];Entities[FIN_CREDENCIADORA_CARTAO:IdCredenciadoraCartao];SubQueryInfo[];EdmEntityName[FIN_CREDENCIADORA_CARTAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao")]
    public class FinCredenciadoraCartao : Entity
    {
		#region GetFlatEntities

        /// <summary>
        /// Returns a fresh list whose only element is this instance, because the class holds no
        /// child entities to flatten. Adding to or removing from the returned list does not affect
        /// the entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        
        {
            List<object> lstEntities = new List<object>() { this };
            return lstEntities;
        }
		#endregion		

 		#region ResetDetails

        /// <summary>
        /// Left empty because the class has no detail collections or child references to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
		#endregion

		#region Simple Properties

        /// <summary>
        /// BeltaroStringLength limits Cnpj to 14 characters, matching Precision[14:0].
        /// </summary>
        private string _Cnpj;
        ///	<summary>
        ///	<para>Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CREDENCIADORA_CARTAO.CNPJ];IsMeasure[false]</para>
		///	<para></para>
        ///	</summary>
        [DataMember(IsRequired = true, Name = "Cnpj", EmitDefaultValue = true)]
        [XmlAttribute]
        // Annotations
        [Editable(true)]
        [Display(Name = "Cnpj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(14)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_CREDENCIADORA_CARTAO.CNPJ")]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CREDENCIADORA_CARTAO.CNPJ];IsMeasure[false]")]
        public string Cnpj
        {
            get
            {
                return _Cnpj;
            }
            // The setters of the stored properties share one order. ValidateProperty receives the
            // incoming value while the field still holds the old one. RaiseDataMemberChanging
            // fires before assignment, so anything reading Cnpj during it sees the old value.
            // RaiseDataMemberChanged fires only after the field is updated.
            set
            {
				// String equality compares contents, so assigning an equal string, or null when
				// the field is already null, skips validation and both events entirely.
				if (_Cnpj == value) return;
				// Valida a propriedade
                ValidateProperty("Cnpj", value);

            	// Trata o início da mudança da propriedade
           		RaiseDataMemberChanging("Cnpj");

				// Altera o valor da propriedade
				_Cnpj = value;

            	// Trata o fim da mudança da propriedade
            	RaiseDataMemberChanged("Cnpj");
            }
        }

        /// <summary>
        /// BeltaroStringLength limits this code to 3 characters.
        /// </summary>
        private string _CodCredenciadoraCartao;
        ///	<summary>
        ///	<para>Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO];IsMeasure[false]</para>
		///	<para></para>
        ///	</summary>
        [DataMember(IsRequired = true, Name = "CodCredenciadoraCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        // Annotations
        [Editable(true)]
        [Display(Name = "Cod Credenciadora Cartao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(3)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO];IsMeasure[false]")]
        public string CodCredenciadoraCartao
        {
            get
            {
                return _CodCredenciadoraCartao;
            }
            set
            {
				// The same early return as Cnpj applies: an equal value, including null over null,
				// raises no events and is not validated.
				if (_CodCredenciadoraCartao == value) return;
				// Valida a propriedade
                ValidateProperty("CodCredenciadoraCartao", value);

            	// Trata o início da mudança da propriedade
           		RaiseDataMemberChanging("CodCredenciadoraCartao");

				// Altera o valor da propriedade
				_CodCredenciadoraCartao = value;

            	// Trata o fim da mudança da propriedade
            	RaiseDataMemberChanged("CodCredenciadoraCartao");
            }
        }

        /// <summary>
        /// Backing field for the entity's key: the property carries [Key] and is the column listed
        /// in PrimaryKeys. Unlike the string fields it has no BeltaroStringLength limit.
        /// </summary>
        private int _IdCredenciadoraCartao;
        ///	<summary>
        ///	<para>Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO];IsMeasure[false]</para>
		///	<para></para>
        ///	</summary>
        [DataMember(IsRequired = true, Name = "IdCredenciadoraCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        // Annotations
        [Editable(true)]
        [Display(Name = "Id Credenciadora Cartao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO];IsMeasure[false]")]
        [Key]
        public int IdCredenciadoraCartao
        {
            get
            {
                return _IdCredenciadoraCartao;
            }
            set
            {
				// Integer comparison: setting the key to its current value, for example 0 over 0,
				// returns before validation and raises no events.
				if (_IdCredenciadoraCartao == value) return;
				// Valida a propriedade
                ValidateProperty("IdCredenciadoraCartao", value);

            	// Trata o início da mudança da propriedade
           		RaiseDataMemberChanging("IdCredenciadoraCartao");

				// Altera o valor da propriedade
				_IdCredenciadoraCartao = value;

            	// Trata o fim da mudança da propriedade
            	RaiseDataMemberChanged("IdCredenciadoraCartao");
            }
        }

        /// <summary>
        /// BeltaroStringLength limits the legal name to 90 characters.
        /// </summary>
        private string _RazaoSocialCredenciadoraCartao;
        ///	<summary>
        ///	<para>Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO];IsMeasure[false]</para>
		///	<para></para>
        ///	</summary>
        [DataMember(IsRequired = true, Name = "RazaoSocialCredenciadoraCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        // Annotations
        [Editable(true)]
        [Display(Name = "Razao Social Credenciadora Cartao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(90)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO")]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO];IsMeasure[false]")]
        public string RazaoSocialCredenciadoraCartao
        {
            get
            {
                return _RazaoSocialCredenciadoraCartao;
            }
            set
            {
				// The same skip-if-equal rule holds: only a different string reaches validation
				// and the change events.
				if (_RazaoSocialCredenciadoraCartao == value) return;
				// Valida a propriedade
                ValidateProperty("RazaoSocialCredenciadoraCartao", value);

            	// Trata o início da mudança da propriedade
           		RaiseDataMemberChanging("RazaoSocialCredenciadoraCartao");

				// Altera o valor da propriedade
				_RazaoSocialCredenciadoraCartao = value;

            	// Trata o fim da mudança da propriedade
            	RaiseDataMemberChanged("RazaoSocialCredenciadoraCartao");
            }
        }

        /// <summary>
        /// Backing field for the key named by TemporaryKeyName in the class attributes. Its
        /// DataMember has no IsRequired flag, and its Display entry is hidden from auto-generation
        /// while sharing Order 3 with IdCredenciadoraCartao.
        /// </summary>
        private int _TemporaryIdCredenciadoraCartao;
        ///	<summary>
        ///	<para>IsMeasure[false]</para>
        ///	</summary>
        [DataMember(Name = "TemporaryIdCredenciadoraCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        // Annotations
        [Editable(true)]
        [Display(Name = "Id Credenciadora Cartao (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdCredenciadoraCartao
        {
            get
            {
                // The getter writes to the field. When the IsNullOrEmpty extension reports the
                // stored value as empty, the current IdCredenciadoraCartao is copied in and kept.
                // Once a value the extension does not treat as empty is stored, later changes to
                // IdCredenciadoraCartao no longer reach this property through the getter.
                if (_TemporaryIdCredenciadoraCartao.IsNullOrEmpty()) _TemporaryIdCredenciadoraCartao = _IdCredenciadoraCartao;
                // Returns either the value set explicitly or the key copied on a previous read.
                return _TemporaryIdCredenciadoraCartao;
            }
			set
			{
				// Unlike the stored properties, this setter calls neither ValidateProperty nor the
				// changing and changed events. A new value is written silently, and an equal value
				// is ignored.
				if (_TemporaryIdCredenciadoraCartao == value) return;
				// Altera o valor da propriedade
				_TemporaryIdCredenciadoraCartao = value;
            }
        }

	
		#endregion
 		
		#region Class DataMap
		
        /// <summary>
        /// Builds on whatever metadata the base Entity produces and adds this class's table mapping
        /// to the same list, so callers get base and derived entries together.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps every entry the base class already registered.
            // This method only appends to it or extends an existing entry.
            var metadatas = base.CreateMetaDataMaps();
			// Looks up an entry for this entity set by its qualified name, so an entry the base
			// already created is extended rather than added a second time. If several match, only
			// the first is used.
			var metadata = metadatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.FIN_CREDENCIADORA_CARTAO").FirstOrDefault();
			if (metadata == null)
		    {
				// Created only when no matching entry exists. It binds the set name to the
				// generated FIN_CREDENCIADORA_CARTAO type, with CheckExistence set to false.
				metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO), QualifiedEntitySetName = "BeltaroOperacional.FIN_CREDENCIADORA_CARTAO" };
		      	// Adding the new entry to the list is what makes it visible to the caller. Without
		      	// this line the property maps below would be attached to an object the caller
		      	// never receives.
		      	metadatas.Add(metadata);  
		    }

            // Each map pairs a property (Source) with its column (Target), with EdmKey matching
            // the one in that property's BeltaroPublicationField attribute. Maps are appended
            // without checking PropertiesMap for an existing map with the same EdmKey.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_CREDENCIADORA_CARTAO.CNPJ", Source = "Cnpj", Target = "CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.FIN_CREDENCIADORA_CARTAO", RelationPropertyName = "FIN_CREDENCIADORA_CARTAO" });
            // This is the only map with IsKey true, matching the [Key] attribute and the
            // PrimaryKeys of the publication view. It is also the only one that sets
            // TargetKeyName, here to an empty string. No map has IsFK true, which is consistent
            // with the empty EntityRelations.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO", Source = "IdCredenciadoraCartao", Target = "ID_CREDENCIADORA_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.FIN_CREDENCIADORA_CARTAO", RelationPropertyName = "FIN_CREDENCIADORA_CARTAO" });
            // The code column is mapped after the key, so the list order differs from the Display
            // order, where the code is 2 and the key is 3.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO", Source = "CodCredenciadoraCartao", Target = "COD_CREDENCIADORA_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.FIN_CREDENCIADORA_CARTAO", RelationPropertyName = "FIN_CREDENCIADORA_CARTAO" });
            // The legal name completes the four mapped columns. TemporaryIdCredenciadoraCartao
            // gets no map, so it has no column in this metadata.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO", Source = "RazaoSocialCredenciadoraCartao", Target = "RAZAO_SOCIAL_CREDENCIADORA_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.FIN_CREDENCIADORA_CARTAO", RelationPropertyName = "FIN_CREDENCIADORA_CARTAO" });

			// Returns the same list object obtained from the base, now holding this entity set's
			// entry with its four property maps.
			return metadatas;
        }
		#endregion
    }

	#endregion
}
