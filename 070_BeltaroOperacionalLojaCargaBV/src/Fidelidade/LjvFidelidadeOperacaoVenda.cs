/*
 * Defines a serializable, exported entity with four stored values keyed by an Int32 identifier.
 * Each stored value is exposed through a property whose setter validates the new value and raises
 * changing and changed notifications, but only when the value actually differs. A temporary key
 * property falls back to the real key until it holds a value of its own. GetFlatEntities and
 * ResetDetails are virtual hooks, and the class itself has no nested entities to flatten or reset.
 * CreateMetaDataMaps extends the base metadata list by finding or adding the entry for the
 * LJV_FIDELIDADE_OPERACAO_VENDA entity set, then appending one property-to-column map per stored
 * property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    /// <summary>
    /// TemporaryKeyName and Entities both name IdLjvFidelidadeOperacaoVenda. Renaming that property
    /// means updating this string as well as the Source of the key map in CreateMetaDataMaps.
    /// </summary>
    [Serializable, FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvFidelidadeOperacaoVenda];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvFidelidadeOperacaoVenda];ReadOnly[false];Entities[LJV_FIDELIDADE_OPERACAO_VENDA:IdLjvFidelidadeOperacaoVenda];SubQueryInfo[];EdmEntityName[LJV_FIDELIDADE_OPERACAO_VENDA];EntityRelations[LJV_FIDELIDADE_PROGRAMA(LJV_FIDELIDADE_PROGRAMA)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name = "LjvFidelidadeOperacaoVenda", IsReference = false), Export(typeof(Object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJV_FIDELIDADE_OPERACAO_VENDA.ID_LJV_FIDELIDADE_OPERACAO_VENDA", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    public class LjvFidelidadeOperacaoVenda : Entity
    {
        /// <summary>
        /// The public setters write these backing fields only after ValidateProperty has run.
        /// Assigning a field directly skips both validation and change notifications.
        /// </summary>
        private Int16 _IdFidelidadePrograma;
        private Int32 _IdLjvFidelidadeOperacaoVenda;
        private Int32 _IdOperacaoVenda;
        private Boolean _Inativo;

        /// <summary>
        /// Returns a new list holding only this instance. Because the method is virtual, a derived
        /// class can add its own nested entities after calling it.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            var l = new List<object> { this };
            return l;
        }

        /// <summary>
        /// Intentionally empty, since this class holds no detail collections to clear; derived
        /// classes may override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        [DataMember(Name = "IdFidelidadePrograma", IsRequired = true, EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Fidelidade Programa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_OPERACAO_VENDA.ID_FIDELIDADE_PROGRAMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_FIDELIDADE_OPERACAO_VENDA.ID_FIDELIDADE_PROGRAMA", LookUpInfo = "")]
        public System.Int16 IdFidelidadePrograma
        {
            get
            {
                return this._IdFidelidadePrograma;
            }
            set
            {
                // The equality guard means that assigning the current value neither validates nor
                // raises any notification.
                if (this._IdFidelidadePrograma != value)
                {
                    // The order matters: validate first, raise Changing while the old value is
                    // still stored, write the field, then raise Changed once the new value is
                    // visible.
                    this.ValidateProperty("IdFidelidadePrograma", value);
                    this.RaiseDataMemberChanging("IdFidelidadePrograma");
                    this._IdFidelidadePrograma = value;
                    this.RaiseDataMemberChanged("IdFidelidadePrograma");
                }
            }
        }

        /// <summary>
        /// This field is separate from the real key and stays at its default until something is
        /// stored in it or the getter copies the key in.
        /// </summary>
        private Int32 _TemporaryIdLjvFidelidadeOperacaoVenda;
        [DataMember(Name = "TemporaryIdLjvFidelidadeOperacaoVenda", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Ljv Fidelidade Operacao Venda (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdLjvFidelidadeOperacaoVenda
        {
            get
            {
                // While the IsNullOrEmpty extension reports the field as empty, the getter copies
                // the current real key into it and returns that. For example, if the key is 42,
                // the getter stores 42 and returns it. From then on, later changes to the real key
                // are not reflected here for as long as the stored value is not reported empty.
                // The getter therefore writes state as a side effect.
                this._TemporaryIdLjvFidelidadeOperacaoVenda = this._TemporaryIdLjvFidelidadeOperacaoVenda.IsNullOrEmpty() ? _IdLjvFidelidadeOperacaoVenda : this._TemporaryIdLjvFidelidadeOperacaoVenda;
                return this._TemporaryIdLjvFidelidadeOperacaoVenda;
            }
            set
            {
                // Unlike the mapped properties, this setter neither validates nor raises
                // notifications. The conditional ends with the same field value as a direct
                // assignment.
                this._TemporaryIdLjvFidelidadeOperacaoVenda = this._TemporaryIdLjvFidelidadeOperacaoVenda != value ? value : this._TemporaryIdLjvFidelidadeOperacaoVenda;
            }
        }

        /// <summary>
        /// This is the entity key, marked by [Key] here and by IsKey in CreateMetaDataMaps. Its
        /// FunctionalPoint sets IsAutomaticSequency to true, which no other field here does.
        /// </summary>
        [DataMember(Name = "IdLjvFidelidadeOperacaoVenda", IsRequired = true, EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Ljv Fidelidade Operacao Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_OPERACAO_VENDA.ID_LJV_FIDELIDADE_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_FIDELIDADE_OPERACAO_VENDA.ID_LJV_FIDELIDADE_OPERACAO_VENDA", LookUpInfo = "")]
        public System.Int32 IdLjvFidelidadeOperacaoVenda
        {
            get
            {
                return this._IdLjvFidelidadeOperacaoVenda;
            }
            set
            {
                // Changing the key goes through the same validate-and-notify sequence as the other
                // properties.
                if (this._IdLjvFidelidadeOperacaoVenda != value)
                {
                    this.ValidateProperty("IdLjvFidelidadeOperacaoVenda", value);
                    this.RaiseDataMemberChanging("IdLjvFidelidadeOperacaoVenda");
                    this._IdLjvFidelidadeOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdLjvFidelidadeOperacaoVenda");
                }
            }
        }

        /// <summary>
        /// Mapped to the ID_OPERACAO_VENDA column. Its FunctionalPoint allows no null, and as an
        /// Int32 it defaults to 0 on a new instance.
        /// </summary>
        [DataMember(Name = "IdOperacaoVenda", IsRequired = true, EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao Venda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_FIDELIDADE_OPERACAO_VENDA.ID_OPERACAO_VENDA", LookUpInfo = "")]
        public System.Int32 IdOperacaoVenda
        {
            get
            {
                return this._IdOperacaoVenda;
            }
            set
            {
                if (this._IdOperacaoVenda != value)
                {
                    this.ValidateProperty("IdOperacaoVenda", value);
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    this._IdOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }

        /// <summary>
        /// Rendered as a CheckBox according to its FunctionalPoint. As a Boolean it defaults to
        /// false on a new instance.
        /// </summary>
        [DataMember(Name = "Inativo", IsRequired = true, EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_OPERACAO_VENDA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_FIDELIDADE_OPERACAO_VENDA.INATIVO", LookUpInfo = "")]
        public System.Boolean Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Setting the same value twice raises notifications only the first time.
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
        /// Starts from the base class maps, so that any entries the base contributes are kept and
        /// this class only adds its own entity set.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var l = base.CreateMetaDataMaps();

            // An existing entry for the entity set is reused so that it is not duplicated. p is
            // null only when the base list has no entry with this qualified name.
            var p = l.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_FIDELIDADE_OPERACAO_VENDA").FirstOrDefault();
            if (p == null)
            {
                // The new entry ties the entity set name to the BM entity type and sets
                // CheckExistence to false.
                p = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_FIDELIDADE_OPERACAO_VENDA), QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_OPERACAO_VENDA" };
                // The entry is added to the list before its property maps are filled. The maps
                // below are therefore attached to the instance that the caller receives.
                l.Add(p);
            }
        
            // Each property is mapped from its Source name on this class to its Target column.
            // EdmKey must match the EdmKey in the property's BeltaroPublicationField attribute.
            p.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_FIDELIDADE_OPERACAO_VENDA.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_OPERACAO_VENDA", RelationPropertyName = "LJV_FIDELIDADE_OPERACAO_VENDA" });
            p.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_FIDELIDADE_OPERACAO_VENDA.ID_OPERACAO_VENDA", Source = "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_OPERACAO_VENDA", RelationPropertyName = "LJV_FIDELIDADE_OPERACAO_VENDA" });
            p.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_FIDELIDADE_OPERACAO_VENDA.ID_FIDELIDADE_PROGRAMA", Source = "IdFidelidadePrograma", Target = "ID_FIDELIDADE_PROGRAMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_OPERACAO_VENDA", RelationPropertyName = "LJV_FIDELIDADE_OPERACAO_VENDA" });
            // Only this entry sets IsKey to true. It is also the only one that passes an explicit
            // empty TargetKeyName; the other three leave that member unset.
            p.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_FIDELIDADE_OPERACAO_VENDA.ID_LJV_FIDELIDADE_OPERACAO_VENDA", Source = "IdLjvFidelidadeOperacaoVenda", Target = "ID_LJV_FIDELIDADE_OPERACAO_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_OPERACAO_VENDA", RelationPropertyName = "LJV_FIDELIDADE_OPERACAO_VENDA" });
            // The returned list contains the base entries plus this entity set's entry, with its
            // four new property maps appended.
            return l;
        }
    }
}
