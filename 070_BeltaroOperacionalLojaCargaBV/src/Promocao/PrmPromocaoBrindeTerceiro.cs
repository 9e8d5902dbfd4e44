/*
 * Describes one row of PRM_PROMOCAO_BRINDE_TERCEIRO as a serializable, MEF-exported entity for a
 * publication view. Each data property has a setter that runs only when the value differs, then
 * validates, raises a changing notification, stores the value and raises a changed notification,
 * in that order. A separate temporary key fills itself from the real primary key on read and stays
 * outside validation, notifications and the column map. CreateMetaDataMaps extends the base
 * metadata list with one entry for this entity set, linking each persisted property to its column,
 * flagging the primary key, and routing the two foreign keys to their referenced sets.
 */
#pragma warning disable 1591

#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Web.Configuration;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

#endregion

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    /// <summary>
    /// The contract name is fixed, so serialized payloads keep it whatever the CLR namespace is.
    /// IsReference = false writes the object inline with no reference ids. The publication view
    /// names ID_PROMOCAO_BRINDE_TERCEIRO as primary key and is marked not updatable. The MEF export
    /// uses the general object contract, so importers tell this type apart only by the
    /// ImplementationName metadata holding its full type name.
    /// </summary>
    [DataContract(IsReference = false, Name = "PrmPromocaoBrindeTerceiro")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoBrindeTerceiro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoBrindeTerceiro];ReadOnly[false];Entities[PRM_PROMOCAO_BRINDE_TERCEIRO:IdPromocaoBrindeTerceiro|CRM_PARCEIRO_ENVIO:IdParceiroEnvio|PRM_PROMOCAO_TIPO_OFERTA:IdPrmPromocaoTipoOferta];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_BRINDE_TERCEIRO];EntityRelations[CRM_PARCEIRO_ENVIO(CRM_PARCEIRO_ENVIO)#PRM_PROMOCAO_TIPO_OFERTA(PRM_PROMOCAO_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro")]
    public class PrmPromocaoBrindeTerceiro : Entity
    {
        #region Private Fields

        /// <summary>
        /// Backing fields are written only through the property setters below, except the temporary
        /// key field, which its own getter can also fill. The two nullable fields match the columns
        /// described with IsNull[true], whose DataMember attributes also omit IsRequired.
        /// </summary>
        private int _CodBrindeParceiro;
        private string _DescBrindeParceiro;
        private int _IdParceiroEnvio;
        private int _IdPrmPromocaoTipoOferta;
        private int _IdPromocaoBrindeTerceiro;
        private Nullable<int> _QtdePecas;
        private Nullable<Decimal> _ValorCustoOferta;

        /// <summary>
        /// Holds its own copy of the key, separate from _IdPromocaoBrindeTerceiro. Reads fill it
        /// from the real key when the helper reports it empty, so once filled it no longer follows
        /// later key changes.
        /// </summary>
        private int _TemporaryIdPromocaoBrindeTerceiro;
        #endregion

        #region Overrides

        /// <summary>
        /// Builds a fresh list holding only this instance, because the entity owns no child
        /// entities. A caller that flattens it always gets exactly one element, and changes to that
        /// list don't affect the entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>() {this};
            
            return entities;
        }

        /// <summary>
        /// Left empty because the class holds no detail collections or related objects to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// EdmKey links the property to the COD_BRINDE_PARCEIRO column, matching the map in
        /// CreateMetaDataMaps. IsRequired = true makes a DataContract deserializer reject a payload
        /// that lacks this member. XmlAttribute makes XmlSerializer write it as an attribute, not
        /// an element.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO")]
        [DataMember(IsRequired=true, Name="CodBrindeParceiro", EmitDefaultValue=true)]
        [EditableAttribute(true), DisplayAttribute(Name = "Cod Brinde Parceiro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO];IsMeasure[false]")]
        [XmlAttribute()]
        public int CodBrindeParceiro
        {
            get
            {
                return this._CodBrindeParceiro;
            }
            set
            {
                // The equality guard makes a repeated assignment a no-op. Setting 5 when the field
                // already holds 5 skips validation and raises neither notification, so listeners
                // only hear about real changes.
                if (this._CodBrindeParceiro != value)
                {
                    // Validation runs while the field still holds the old value. Listeners of the
                    // changing notification therefore see the pre-change state, and the changed
                    // notification fires only after the store.
                    ValidateProperty("CodBrindeParceiro", value);
                    this.RaiseDataMemberChanging("CodBrindeParceiro");
                    this._CodBrindeParceiro = value;
                    this.RaiseDataMemberChanged("CodBrindeParceiro");
                }
            }
        }

        /// <summary>
        /// The 60-character length attribute matches the Precision[60:0] column description. The
        /// value is still nullable as a string, even though the column is described as
        /// IsNull[false].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO")]
        [DataMember(IsRequired=true, Name="DescBrindeParceiro", EmitDefaultValue=true)]
        [EditableAttribute(true), DisplayAttribute(Name = "Desc Brinde Parceiro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO];IsMeasure[false]")]
        [XmlAttribute()]
        public string DescBrindeParceiro
        {
            get
            {
                return this._DescBrindeParceiro;
            }
            set
            {
                // String != compares content, not references. Replacing "abc" with a different
                // "abc" instance is no change, but going from null to "" counts as a change and
                // raises both notifications.
                if (this._DescBrindeParceiro != value)
                {
                    ValidateProperty("DescBrindeParceiro", value);
                    this.RaiseDataMemberChanging("DescBrindeParceiro");
                    this._DescBrindeParceiro = value;
                    this.RaiseDataMemberChanged("DescBrindeParceiro");
                }
            }
        }

        /// <summary>
        /// The EdmKey passes through CRM_PARCEIRO_ENVIO. CreateMetaDataMaps maps this property with
        /// IsFK = true against the CRM_PARCEIRO_ENVIO entity set, and the functional description
        /// renders it as a lookup box.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRM_PROMOCAO_BRINDE_TERCEIRO.CRM_PARCEIRO_ENVIO.ID_PARCEIRO_ENVIO")]
        [DataMember(IsRequired=true, Name="IdParceiroEnvio", EmitDefaultValue=true)]
        [EditableAttribute(true), DisplayAttribute(Name = "Id Parceiro Envio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.CRM_PARCEIRO_ENVIO.ID_PARCEIRO_ENVIO];IsMeasure[false]")]
        [XmlAttribute()]
        public int IdParceiroEnvio
        {
            get
            {
                return this._IdParceiroEnvio;
            }
            set
            {
                if (this._IdParceiroEnvio != value)
                {
                    ValidateProperty("IdParceiroEnvio", value);
                    this.RaiseDataMemberChanging("IdParceiroEnvio");
                    this._IdParceiroEnvio = value;
                    this.RaiseDataMemberChanged("IdParceiroEnvio");
                }
            }
        }

        /// <summary>
        /// A foreign key like IdParceiroEnvio, but its EdmKey and map entry point at the
        /// PRM_PROMOCAO_TIPO_OFERTA entity set.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRM_PROMOCAO_BRINDE_TERCEIRO.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA")]
        [DataMember(IsRequired=true, Name="IdPrmPromocaoTipoOferta", EmitDefaultValue=true)]
        [EditableAttribute(true), DisplayAttribute(Name = "Id Prm Promocao Tipo Oferta", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
        [XmlAttribute()]
        public int IdPrmPromocaoTipoOferta
        {
            get
            {
                return this._IdPrmPromocaoTipoOferta;
            }
            set
            {
                if (this._IdPrmPromocaoTipoOferta != value)
                {
                    ValidateProperty("IdPrmPromocaoTipoOferta", value);
                    this.RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
                    this._IdPrmPromocaoTipoOferta = value;
                    this.RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
                }
            }
        }

        /// <summary>
        /// Marked [Key] and described as automatically sequenced. This is the column the
        /// class-level publication view names as primary key, and the only map entry added with
        /// IsKey = true.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO")]
        [DataMember(IsRequired=true, Name="IdPromocaoBrindeTerceiro", EmitDefaultValue=true)]
        [Key()]
        [EditableAttribute(true), DisplayAttribute(Name = "Id Promocao Brinde Terceiro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO];IsMeasure[false]")]
        [XmlAttribute()]
        public int IdPromocaoBrindeTerceiro
        {
            get
            {
                return this._IdPromocaoBrindeTerceiro;
            }
            set
            {
                if (this._IdPromocaoBrindeTerceiro != value)
                {
                    ValidateProperty("IdPromocaoBrindeTerceiro", value);
                    this.RaiseDataMemberChanging("IdPromocaoBrindeTerceiro");
                    this._IdPromocaoBrindeTerceiro = value;
                    this.RaiseDataMemberChanged("IdPromocaoBrindeTerceiro");
                }
            }
        }

        /// <summary>
        /// Nullable because the column allows nulls. Unlike the required members, DataMember here
        /// has no IsRequired, so a payload may omit it.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS")]
        [DataMember(Name="QtdePecas", EmitDefaultValue=true)]
        [EditableAttribute(true), DisplayAttribute(Name = "Qtde Pecas", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS];IsMeasure[false]")]
        [XmlAttribute()]
        public Nullable<int> QtdePecas
        {
            get
            {
                return this._QtdePecas;
            }
            set
            {
                // The lifted != treats null and 0 as different. Going from null to 0 runs
                // validation and both notifications, while null to null is skipped.
                if (this._QtdePecas != value)
                {
                    ValidateProperty("QtdePecas", value);
                    this.RaiseDataMemberChanging("QtdePecas");
                    this._QtdePecas = value;
                    this.RaiseDataMemberChanged("QtdePecas");
                }
            }
        }

        /// <summary>
        /// The column is described as 14 digits with 2 decimals and shown with the N2 format. The
        /// property itself does not round or limit the decimal it stores.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA")]
        [DataMember(Name="ValorCustoOferta", EmitDefaultValue=true)]
        [EditableAttribute(true), DisplayAttribute(Name = "Valor Custo Oferta", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA];IsMeasure[false]")]
        [XmlAttribute()]
        public Nullable<Decimal> ValorCustoOferta
        {
            get
            {
                return this._ValorCustoOferta;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Setting 1.00m over a stored 1.0m counts
                // as equal, so the field keeps 1.0m and no notification fires.
                if (this._ValorCustoOferta != value)
                {
                    ValidateProperty("ValorCustoOferta", value);
                    this.RaiseDataMemberChanging("ValorCustoOferta");
                    this._ValorCustoOferta = value;
                    this.RaiseDataMemberChanged("ValorCustoOferta");
                }
            }
        }

        /// <summary>
        /// Has no publication field, no XmlAttribute and no column map entry, and is hidden from
        /// generated UI. It travels only through the DataContract serializer.
        /// </summary>
        [DataMember(Name="TemporaryIdPromocaoBrindeTerceiro", EmitDefaultValue=true)]
        [EditableAttribute(true), DisplayAttribute(Name = "Id Promocao Brinde Terceiro (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdPromocaoBrindeTerceiro
        { 
            get
            {
                // The copy happens lazily on read. The real key is taken at whichever moment the
                // field first reads as empty, so the order of key assignment and first read
                // decides what is stored.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdPromocaoBrindeTerceiro))
                    this._TemporaryIdPromocaoBrindeTerceiro = this._IdPromocaoBrindeTerceiro;
                
                return this._TemporaryIdPromocaoBrindeTerceiro;
            }
            set 
            {
                // Unlike the data properties, this setter skips ValidateProperty and raises no
                // change notifications. The guard only avoids a redundant write.
                if(this._TemporaryIdPromocaoBrindeTerceiro != value)
                	this._TemporaryIdPromocaoBrindeTerceiro = value;
            }
        }
        #endregion

		#region CreateEdmMetaDatas

		/// <summary>
		/// Takes the base list of entity metadata, then finds or creates the entry for
		/// BeltaroOperacional.PRM_PROMOCAO_BRINDE_TERCEIRO. It appends one property map per
		/// persisted property, seven in all. The temporary key gets no entry, so it never reaches a
		/// column.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    List<EdmEntityMetaData> _modelMaps = base.CreateMetaDataMaps();
            
            // Matches on the qualified set name. FirstOrDefault picks the first match when several
            // exist, and yields null when the base list has none, which the next branch handles.
            var _edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO = _modelMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRM_PROMOCAO_BRINDE_TERCEIRO").FirstOrDefault();
		    
            // A new entry is added to the list only when the base list had no entry for this set.
            // An existing entry is reused, and the property maps below are added to it.
            if(_edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO == null)
		    {
		        // CheckExistence is false, and the EDM type is the PRM_PROMOCAO_BRINDE_TERCEIRO
		        // class from the imported namespaces, not this entity class.
		        _edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO = new EdmEntityMetaData()
		        {
		             CheckExistence = false, 
		             EdmEntityType = typeof(PRM_PROMOCAO_BRINDE_TERCEIRO),
		             QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_BRINDE_TERCEIRO"
		        };

		        _modelMaps.Add(_edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO);
		    }
            
			// The four plain columns are entered with IsKey and IsFK both false. Each one maps its
			// property name as Source to its column as Target within this entity's own set.
			_edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS", Source = "QtdePecas", Target = "QTDE_PECAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_BRINDE_TERCEIRO", RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO" });
			_edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA", Source = "ValorCustoOferta", Target = "VALOR_CUSTO_OFERTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_BRINDE_TERCEIRO", RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO" });
			_edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO", Source = "CodBrindeParceiro", Target = "COD_BRINDE_PARCEIRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_BRINDE_TERCEIRO", RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO" });
			_edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO", Source = "DescBrindeParceiro", Target = "DESC_BRINDE_PARCEIRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_BRINDE_TERCEIRO", RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO" });
			// The only key entry. TargetKeyName is set to an empty string here and on the two
			// foreign-key entries, and left unset on the plain columns.
			_edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO", Source = "IdPromocaoBrindeTerceiro", Target = "ID_PROMOCAO_BRINDE_TERCEIRO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_BRINDE_TERCEIRO", RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO" });
			// Foreign-key entries go into this entity's map, but their QualifiedEntitySetName and
			// RelationPropertyName name the referenced set. The link from ID_PARCEIRO_ENVIO is
			// described against CRM_PARCEIRO_ENVIO.
			_edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.CRM_PARCEIRO_ENVIO.ID_PARCEIRO_ENVIO", Source = "IdParceiroEnvio", Target = "ID_PARCEIRO_ENVIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.CRM_PARCEIRO_ENVIO", RelationPropertyName = "CRM_PARCEIRO_ENVIO" });
			_edmMap_PRM_PROMOCAO_BRINDE_TERCEIRO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA", Source = "IdPrmPromocaoTipoOferta", Target = "ID_PRM_PROMOCAO_TIPO_OFERTA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName = "PRM_PROMOCAO_TIPO_OFERTA" });
			// Returns the same list the base produced, now holding this set's entry, whether that
			// entry was reused or newly added.
			return _modelMaps;
		}
		#endregion
    }
}
