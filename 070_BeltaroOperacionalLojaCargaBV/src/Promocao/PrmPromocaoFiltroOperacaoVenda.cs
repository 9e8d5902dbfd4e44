/*
 * Defines an entity that pairs a sale operation id with a promotion id, with both marked as keys,
 * so each instance stands for one promotion-to-operation link. The two property setters act only
 * on a changed value. When the value changes, they validate it and then raise changing and changed
 * notifications around the assignment. CreateMetaDataMaps takes the base class's metadata list and
 * adds this entity's column mappings to it. If the list has no entry for this entity set, the
 * method creates one first. The composite key appears in three places: the publication attribute,
 * the Key attributes and the metadata maps.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// The two primary keys named in the publication attribute below are the same two columns that
    /// CreateMetaDataMaps maps with IsKey set to true.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoFiltroOperacaoVenda];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_FILTRO_OPERACAO_VENDA];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name="PrmPromocaoFiltroOperacaoVenda", IsReference=false)]
    [BeltaroPublicationViewAttribute(PrimaryKeys="PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA,PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroOperacaoVenda")]
    public class PrmPromocaoFiltroOperacaoVenda : Entity
    {
        /// <summary>
        /// Backing fields hold 0 until a setter assigns a different value.
        /// </summary>
        private int _IdOperacaoVenda;
        private int _IdPromocao;

        /// <summary>
        /// Returns a one-element list holding only this instance, since the class has no child
        /// entities to flatten.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var entity = new List<object>{this};
            return entity;
        }

        /// <summary>
        /// Has nothing to clear, because the class holds only two int fields.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
        [DataMember(IsRequired=true, Name="IdOperacaoVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Operacao Venda", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        public int IdOperacaoVenda
        {
            get
            {
                return this._IdOperacaoVenda;
            }
            set
            {
                // If the assigned value equals the current one, the setter skips validation and
                // both notifications.
                if(this._IdOperacaoVenda != value)
                {
                    // The steps run in a fixed order: validate, raise changing, assign, raise
                    // changed. Listeners of the changing notification therefore still read the old
                    // value, and listeners of the changed notification read the new one.
                    this.ValidateProperty("IdOperacaoVenda", value);
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    this._IdOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }

        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO")]
        [DataMember(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Promocao", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        public int IdPromocao
        {
            get
            {
                return this._IdPromocao;
            }
            set
            {
                // Same guard and ordering as the IdOperacaoVenda setter, applied to the promotion
                // key.
                if(this._IdPromocao != value)
                {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }
        
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData cMap;
            // Starting from the base list keeps every entry the base class supplies, and this
            // method only adds to it.
            List<EdmEntityMetaData> returnList = base.CreateMetaDataMaps();
            // Looks up this entity set by its qualified name. The result is null when the base
            // list holds no entry for it, and it is the first match when there are several.
            cMap = (
                    from e in returnList 
                    where e.QualifiedEntitySetName == "BeltaroOperacional.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA"
                    select e
                    ).FirstOrDefault();
            // When the base class did not supply this entity set, a new entry is created with
            // CheckExistence off. It is added to the list so the property maps below have an entry
            // to attach to.
            if(cMap == null)
            {
                 cMap = new EdmEntityMetaData()
                        {
                              CheckExistence = false
                            , EdmEntityType = typeof(Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA)
                            , QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA"
                        };
                returnList.Add(cMap);
            }
            // Maps the IdPromocao property (Source) to the ID_PROMOCAO column (Target). The map is
            // flagged as a key, not a foreign key, and updatable.
            cMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
            {
                  EdmKey = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO"
                , Source = "IdPromocao"
                , Target = "ID_PROMOCAO"
                , TargetKeyName = ""
                , NoUpdatable = false
                , IsKey = true
                , IsFK = false
                , QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA"
                , RelationPropertyName = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA"
            });
            // Second half of the composite key: maps IdOperacaoVenda to ID_OPERACAO_VENDA with the
            // same flags as the promotion key.
            cMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
            {
                  EdmKey = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA"
                , Source = "IdOperacaoVenda"
                , Target = "ID_OPERACAO_VENDA"
                , TargetKeyName = ""
                , NoUpdatable = false
                , IsKey = true
                , IsFK = false
                , QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA"
                , RelationPropertyName = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA"
            });
            // Returns the whole list, meaning the base entries plus this entity set's entry with
            // both key maps appended.
            return returnList;
        }
    }
}
