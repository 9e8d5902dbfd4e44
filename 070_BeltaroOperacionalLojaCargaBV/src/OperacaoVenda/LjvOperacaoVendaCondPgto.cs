/*
 * An entity with six data properties and a temporary key, each exposed for data-contract and XML
 * serialization and tagged with field metadata strings. Every data-property setter ignores an
 * unchanged value. Otherwise it validates the value, raises a changing notification, stores the
 * value and raises a changed notification, in that order. CreateMetaDataMaps adds to the base
 * class's metadata a map for the LJV_OPERACAO_VENDA_COND_PGTO entity set, covering four
 * properties: Inativo, the key and two foreign keys. IdBandeiraRede and IdGpecon get no map here;
 * their keys reach them through the related LJV_OPERACAO_VENDA entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda
{
    // The publication view names ID_LJV_OPERACAO_VENDA_COND_PGTO as primary key and sets
    // IsUpdatable to false, even though each property carries Editable(true). The MEF Export under
    // typeof(object) with ImplementationName metadata lets a composition container find this class
    // by its full type name rather than by its type.
    [DataContract(IsReference = false, Name = "LjvOperacaoVendaCondPgto")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvOperacaoVendaCondPgto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvOperacaoVendaCondPgto];ReadOnly[false];Entities[LJV_OPERACAO_VENDA_COND_PGTO:IdLjvOperacaoVendaCondPgto|LJV_CONDICAO_PAGAMENTO:IdCondicaoPagamento|LJV_OPERACAO_VENDA:IdOperacaoVenda];SubQueryInfo[];EdmEntityName[LJV_OPERACAO_VENDA_COND_PGTO];EntityRelations[LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto")]
    public class LjvOperacaoVendaCondPgto : Entity
    {
        #region Propriedades
  
        // Backing field for a value reached through LJV_OPERACAO_VENDA to TBC_BANDEIRA_REDE, as
        // its filter and EDM keys show. Its FunctionalPoint marks it IsEditable[false], and
        // CreateMetaDataMaps adds no property map for it.
        private Int32 _IdBandeiraRede;
        [DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Int32 IdBandeiraRede
        {
            get { return _IdBandeiraRede; }
            set
            {
                // Assigning the value already held returns here without validation or
                // notifications, so repeated assignments are cheap and raise no change events.
                if (_IdBandeiraRede != value)
                {
                    // Validation runs before anything changes. The changing notification comes
                    // before the assignment, so code reading the property while that notification
                    // runs still sees the old value; the changed notification sees the new one.
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
  
        // Backing field for the foreign key to LJV_CONDICAO_PAGAMENTO, which CreateMetaDataMaps
        // maps as IsFK to ID_CONDICAO_PAGAMENTO.
        private Int32 _IdCondicaoPagamento;
        [DataMember(IsRequired = true, Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        [Editable(true)]
		[Display(Name = "Id Condicao Pagamento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Int32 IdCondicaoPagamento
        {
            get { return _IdCondicaoPagamento; }
            set
            {
                if (_IdCondicaoPagamento != value)
                {
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
  
        // Nullable backing field reached through the GPECON_FILTRO relation of the related sale
        // operation; it is marked IsNull[true] and gets no property map in CreateMetaDataMaps.
        private Nullable<Int32> _IdGpecon;
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON")]
        [Editable(true)]
		[Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<Int32> IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // The lifted != on Nullable<Int32> treats two nulls as equal. Setting null when
                // the field is already null does nothing, while going from null to 5, or from 5 to
                // null, counts as a change and runs the full sequence.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
  
        // Backing field for the primary key: it carries [Key], FunctionalPoint marks it
        // IsAutomaticSequency[true], and its property map in CreateMetaDataMaps has IsKey = true.
        private Int32 _IdLjvOperacaoVendaCondPgto;
        [DataMember(IsRequired = true, Name = "IdLjvOperacaoVendaCondPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO")]
        [Editable(true)]
		[Display(Name = "Id Ljv Operacao Venda Cond Pgto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        public Int32 IdLjvOperacaoVendaCondPgto
        {
            get { return _IdLjvOperacaoVendaCondPgto; }
            set
            {
                if (_IdLjvOperacaoVendaCondPgto != value)
                {
                    ValidateProperty("IdLjvOperacaoVendaCondPgto", value);
                    RaiseDataMemberChanging("IdLjvOperacaoVendaCondPgto");
                    _IdLjvOperacaoVendaCondPgto = value;
                    RaiseDataMemberChanged("IdLjvOperacaoVendaCondPgto");
                }
            }
        }
  
        // Backing field for the foreign key to LJV_OPERACAO_VENDA, mapped as IsFK to
        // ID_OPERACAO_VENDA.
        private Int32 _IdOperacaoVenda;
        [DataMember(IsRequired = true, Name = "IdOperacaoVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
        [Editable(true)]
		[Display(Name = "Id Operacao Venda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Int32 IdOperacaoVenda
        {
            get { return _IdOperacaoVenda; }
            set
            {
                if (_IdOperacaoVenda != value)
                {
                    ValidateProperty("IdOperacaoVenda", value);
                    RaiseDataMemberChanging("IdOperacaoVenda");
                    _IdOperacaoVenda = value;
                    RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }
  
        // Backing field for the INATIVO column; as a Boolean it starts false on a new instance.
        private Boolean _Inativo;
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.INATIVO")]
        [Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Boolean Inativo
        {
            get { return _Inativo; }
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
  
        private Int32 _TemporaryIdLjvOperacaoVendaCondPgto;
        [DataMember(Name = "TemporaryIdLjvOperacaoVendaCondPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Id Ljv Operacao Venda Cond Pgto (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Int32 TemporaryIdLjvOperacaoVendaCondPgto
        {
            get
            {
                // When the Beltaro.Tools IsNullOrEmpty check reports the field empty, the getter
                // copies the current real key into it and keeps it. Once a value that the check
                // does not treat as empty is stored, later changes to IdLjvOperacaoVendaCondPgto
                // no longer flow into the temporary key.
                if (_TemporaryIdLjvOperacaoVendaCondPgto.IsNullOrEmpty()) _TemporaryIdLjvOperacaoVendaCondPgto = _IdLjvOperacaoVendaCondPgto;

                return _TemporaryIdLjvOperacaoVendaCondPgto;
            }
            set
            {
                // Unlike the data properties, this setter runs no validation and raises no
                // changing or changed notifications; it only skips equal values.
                if (_TemporaryIdLjvOperacaoVendaCondPgto != value) _TemporaryIdLjvOperacaoVendaCondPgto = value;
            }
        }
        #endregion
        #region Auxiliares
        // Returns a new list holding only this instance. The method is virtual, so a derived type
        // with joined entities can return them alongside itself.
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> jointEntities = new List<Object> { this};
            return jointEntities;
        }
  
        // Empty and virtual; with no detail collections on this type there is nothing to reset
        // here.
        public virtual void ResetDetails()
        {
        }
        #endregion
        #region Metodos originais do template de comunicação

        // Starts from the base class's metadata list and ensures it holds an entry for this entity
        // set. It then appends this class's property maps to that entry and returns the same list,
        // base entries included.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entityMetaData = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when the base list has no entry with this qualified set
            // name, which triggers the creation branch below.
            var metaData = entityMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO").FirstOrDefault();
            if (metaData == null)
            {
                // The new entry has CheckExistence set to false and targets the BM entity type for
                // LJV_OPERACAO_VENDA_COND_PGTO. It is added to the list so the returned metadata
                // always contains this set.
                metaData = new EdmEntityMetaData();
                metaData.CheckExistence = false;
                metaData.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_COND_PGTO);
                metaData.QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO";
                entityMetaData.Add(metaData);
            }

            // Each map links a Source property name on this class to a Target column name. Only
            // the key map has IsKey = true, and only the two foreign-key maps have IsFK = true;
            // all four have NoUpdatable = false.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO", RelationPropertyName = "LJV_OPERACAO_VENDA_COND_PGTO" });
metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO", Source = "IdLjvOperacaoVendaCondPgto", Target = "ID_LJV_OPERACAO_VENDA_COND_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO", RelationPropertyName = "LJV_OPERACAO_VENDA_COND_PGTO" });
// For foreign keys, QualifiedEntitySetName and RelationPropertyName name the related set (here
// LJV_OPERACAO_VENDA) rather than this table's set, though the map itself is stored under this
// entity's metadata entry.
metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA", Source = "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA", RelationPropertyName = "LJV_OPERACAO_VENDA" });
metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });

            // The caller receives the base list object itself, not a copy, with this entity's
            // entry created or extended in place.
            return entityMetaData;
        }

        #endregion
    }
}
