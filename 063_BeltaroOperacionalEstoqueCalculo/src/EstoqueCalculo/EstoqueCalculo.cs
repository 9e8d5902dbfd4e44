/*
 * Defines two data-contract entities, LcfOperacaoFinalidade and StkSaldoSku, that carry rows of
 * the LCF_OPERACAO_FINALIDADE and STK_SALDO_SKU tables between the service layer and its clients.
 * Each mapped property setter skips all work when the new value equals the stored one. Otherwise
 * it runs ValidateProperty and then raises the changing and changed events inherited from Entity
 * around the field write. Each class also exposes a temporary key that copies the real key the
 * first time it is read while unset. CreateMetaDataMaps extends the base class's metadata list
 * with an entry for the entity set and the property-to-column maps that bind each property to its
 * table column.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    using System;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    
    
    /// <summary>
    /// <para>Title      : LCF_OPERACAO_FINALIDADE</para>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LcfOperacaoFinalidade")]
    [System.SerializableAttribute()]
    [FunctionalPoint(
    "ClassDescription[ ];" +
    "DisplayName[];" +
    "SizeGridConfigurations[];" +
    "ReplicationKey[];" +
    "CompositionHierarchy[LcfOperacaoFinalidade];" +
    "IsOlap[false];" +
    "OlapCatalogName[];" +
    "CubeName[];" +
    "IsAggregationView[false];" +
    "ForceAggregationPaging[false];" +
    "HasLocalResultEntityAdapters[false];" +
    "TemporaryKeyName[IdOperacaoFinalidade];" +
    "ReadOnly[false];" +
    "Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];" +
    "SubQueryInfo[];" +
    "EdmEntityName[LCF_OPERACAO_FINALIDADE];EntityRelations[LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];" +
    "EdmParentEntityName[];" +
    "IsIQueryable[true]")]
    [BeltaroPublicationView(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false, PrimaryKeys="LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LcfOperacaoFinalidade")]
    public class LcfOperacaoFinalidade : Entity
    {
        
        #region Private Fields
        /// <summary>
        /// Backing field for DescOperacaoFinalidade; the property's attributes give it a
        /// BeltaroStringLength of 60, mark it required in the data contract and declare the column
        /// not nullable.
        /// </summary>
        private string _DescOperacaoFinalidade;

        /// <summary>
        /// Backing field for the key column ID_OPERACAO_FINALIDADE, which the property's metadata
        /// marks as automatically sequenced and which the publication view lists as its primary
        /// key.
        /// </summary>
        private int _IdOperacaoFinalidade;

        /// <summary>
        /// Separate copy of the key, filled lazily from _IdOperacaoFinalidade by the
        /// TemporaryIdOperacaoFinalidade getter and otherwise changed only through its own setter.
        /// </summary>
        private int _TemporaryIdOperacaoFinalidade;
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Returns a one-element list holding only this instance, because the entity owns no child
        /// entities to flatten; it is virtual so a derived entity with details can add them.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> list = new List<object>{this};
            return list;
        }
        
        /// <summary>
        /// Empty because the entity keeps no detail collections to clear; virtual so a derived
        /// entity can override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion
        
        #region Public Properties
        /// <summary>
        /// <para>Field: LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE</para>
        /// <para>Table: LCF_OPERACAO_FINALIDADE</para>
        /// </summary>
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey="LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", LookUpInfo="", IsSuggestion=false)]
        [FunctionalPoint(
        "Precision[60:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[TextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[false];" +
        "FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [DataMember(Name="DescOperacaoFinalidade", EmitDefaultValue=true, IsRequired=true)]
        [DisplayAttribute(Name="Desc Operacao Finalidade", AutoGenerateField=true, Order=1, Description="", GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public string DescOperacaoFinalidade
        {
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                // String != compares by value, so assigning the same text again returns without
                // validation or events, and rebinding an unchanged description raises no change
                // notification.
                if ((this._DescOperacaoFinalidade != value))
                {
                    // Validation runs before the changing event and the write, so the field is
                    // only updated after ValidateProperty has returned for the new value.
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    // Raised while the old value is still stored, and RaiseDataMemberChanged
                    // follows the write, so listeners can observe the state before and after the
                    // change.
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// <para>Field: LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE</para>
        /// <para>Table: LCF_OPERACAO_FINALIDADE</para>
        /// </summary>
        [BeltaroPublicationField(EdmKey="LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", LookUpInfo="", IsSuggestion=false)]
        [FunctionalPoint(
        "Precision[12:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[true];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[false];" +
        "FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [DataMember(Name="IdOperacaoFinalidade", EmitDefaultValue=true, IsRequired=true)]
        [DisplayAttribute(Name="Id Operacao Finalidade", AutoGenerateField=true, Order=2, Description="", GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [XmlAttribute()]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                // An equal int assignment, such as setting 42 while the key already holds 42,
                // returns here without validating or raising either event.
                if ((this._IdOperacaoFinalidade != value))
                {
                    // Same order as the other setters: validate, announce the change, store the
                    // value, then announce completion.
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// This property has no publication-field attribute and no entry in CreateMetaDataMaps, so
        /// it travels only in the data contract; AutoGenerateField=false keeps it out of generated
        /// UI fields.
        /// </summary>
        [DataMember(Name="TemporaryIdOperacaoFinalidade", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Id Operacao Finalidade (Tmp)", AutoGenerateField=false, Order=2, Description="Temporary Key", GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public int TemporaryIdOperacaoFinalidade
        {
            get
            {
                // When the IsNullOrEmpty extension reports the temporary key as unset, the getter
                // copies the current real key into it, so reading the property can change the
                // object's state.
                if (_TemporaryIdOperacaoFinalidade.IsNullOrEmpty())			
                    _TemporaryIdOperacaoFinalidade = _IdOperacaoFinalidade;
                
                // Once a value has been stored, this returns it without looking at
                // _IdOperacaoFinalidade again, so a later change to IdOperacaoFinalidade does not
                // reach a temporary key that is already set.
                return this._TemporaryIdOperacaoFinalidade;
            }
            set
            {
                // Unlike the mapped properties, this setter calls neither ValidateProperty nor the
                // change events; it only stores a value that differs from the current one.
                if ((this._TemporaryIdOperacaoFinalidade != value))
                    _TemporaryIdOperacaoFinalidade = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Builds on the list from the base class instead of replacing it, and reuses an entry for
        /// this entity set when the base list already holds one.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            EdmEntityMetaData m;
            // Finds the entry by its qualified set name; FirstOrDefault yields null when the base
            // list has none for LCF_OPERACAO_FINALIDADE, which leads into the creation branch
            // below.
            m = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LCF_OPERACAO_FINALIDADE").FirstOrDefault();
            if (m == null)
            {
                m = new EdmEntityMetaData();
                // A newly created entry gets CheckExistence false and is bound to the
                // Beltaro.Operacional.BM type for the same table.
                m.CheckExistence = false;
                m.EdmEntityType = typeof(Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE);
                m.QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE";
                // Adding the new entry to result makes it part of the returned list, so the
                // property maps appended below reach the caller whether the entry was found or
                // created.
                result.Add(m);
            }

            //PROPRIEDADES PRÓPRIAS
            m.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            // Each map pairs a property name (Source) with its column (Target); only
            // ID_OPERACAO_FINALIDADE is flagged IsKey, matching the KeyAttribute and the view's
            // PrimaryKeys, and this description map leaves TargetKeyName at its default.
            m.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", Source = "DescOperacaoFinalidade", Target = "DESC_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            // Both maps are appended on every call, whether m came from the base list or was just
            // created, and neither is marked as a foreign key.
            return result;
        }

    }
    
    /// <summary>
    /// <para>Title      : STK_SALDO_SKU</para>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="StkSaldoSku")]
    [System.SerializableAttribute()]
    [FunctionalPoint(
    "ClassDescription[ ];" +
    "DisplayName[];" +
    "SizeGridConfigurations[];" +
    "ReplicationKey[];" +
    "CompositionHierarchy[StkSaldoSku];" +
    "IsOlap[false];" +
    "OlapCatalogName[];" +
    "CubeName[];" +
    "IsAggregationView[false];" +
    "ForceAggregationPaging[false];" +
    "HasLocalResultEntityAdapters[false];" +
    "TemporaryKeyName[IdStkSaldoSku];" +
    "ReadOnly[false];" +
    "Entities[STK_SALDO_SKU:IdStkSaldoSku];" +
    "SubQueryInfo[];" +
    "EdmEntityName[STK_SALDO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_DEPOSITO(STK_DEPOSITO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)];" +
    "EdmParentEntityName[];" +
    "IsIQueryable[true]")]
    [BeltaroPublicationView(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false, PrimaryKeys="STK_SALDO_SKU.ID_STK_SALDO_SKU")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkSaldoSku")]
    public class StkSaldoSku : Entity
    {
        
        #region Private Fields
        // Nullable because DATA_AJUSTE is the only column of this entity whose metadata allows
        // null; it is also the only property serialized as an XML element, while the int
        // properties use XML attributes.
        private System.Nullable<DateTime> _DataAjuste;

        // Backing field for ID_SKU; the property's metadata shows it as a lookup text box that is
        // excluded as a filter, and CreateMetaDataMaps maps it with IsFK false.
        private int _IdSku;

        // Backing field for ID_STK_DEPOSITO, set up like ID_SKU: a required lookup field excluded
        // as a filter, mapped without the foreign-key flag.
        private int _IdStkDeposito;

        // Backing field for the automatically sequenced key column ID_STK_SALDO_SKU, which the
        // publication view declares as its primary key.
        private int _IdStkSaldoSku;

        // Separate copy of the key, filled lazily from _IdStkSaldoSku by the
        // TemporaryIdStkSaldoSku getter.
        private int _TemporaryIdStkSaldoSku;
        #endregion
        
        #region Public Methods
        // Returns a one-element list with only this instance, since the entity owns no detail
        // entities; virtual for derived entities that do.
        public virtual List<object> GetFlatEntities()
        {
            List<object> list = new List<object>{this};
            return list;
        }
        
        // Empty because there are no detail collections to reset; a derived entity can override
        // it.
        public virtual void ResetDetails()
        {
        }
        #endregion
        
        #region Public Properties
        /// <summary>
        /// <para>Field: STK_SALDO_SKU.DATA_AJUSTE</para>
        /// <para>Table: STK_SALDO_SKU</para>
        /// </summary>
        [BeltaroPublicationField(EdmKey="STK_SALDO_SKU.DATA_AJUSTE", LookUpInfo="", IsSuggestion=false)]
        [FunctionalPoint(
        "Precision[10:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[d];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[DateTimeTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[false];" +
        "FilterDataKey[STK_SALDO_SKU.DATA_AJUSTE];IsMeasure[false]")]
        [DataMember(Name="DataAjuste", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Data Ajuste", AutoGenerateField=true, Order=1, Description="", GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlElement()]
        public System.Nullable<DateTime> DataAjuste
        {
            get
            {
                return this._DataAjuste;
            }
            set
            {
                // The Nullable comparison is lifted: assigning null over null, or the same date
                // over the same date, is a no-op, while null against any date counts as a change
                // and runs validation and both events.
                if ((this._DataAjuste != value))
                {
                    // Validation sees the proposed nullable value before anything is raised or
                    // stored; the FunctionalPoint metadata allows null for this column.
                    this.ValidateProperty("DataAjuste", value);
                    this.RaiseDataMemberChanging("DataAjuste");
                    this._DataAjuste = value;
                    this.RaiseDataMemberChanged("DataAjuste");
                }
            }
        }
        
        /// <summary>
        /// <para>Field: STK_SALDO_SKU.ID_SKU</para>
        /// <para>Table: STK_SALDO_SKU</para>
        /// </summary>
        [BeltaroPublicationField(EdmKey="STK_SALDO_SKU.ID_SKU", LookUpInfo="", IsSuggestion=false)]
        [FunctionalPoint(
        "Precision[12:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[LookUpTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[STK_SALDO_SKU.ID_SKU];IsMeasure[false]")]
        [DataMember(Name="IdSku", EmitDefaultValue=true, IsRequired=true)]
        [DisplayAttribute(Name="Id Sku", AutoGenerateField=true, Order=6, Description="", GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // Skips validation and events when the same SKU id is assigned again.
                if ((this._IdSku != value))
                {
                    // Runs before the changing event and the write, so the stored SKU id only
                    // changes once validation has returned.
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        /// <summary>
        /// <para>Field: STK_SALDO_SKU.ID_STK_DEPOSITO</para>
        /// <para>Table: STK_SALDO_SKU</para>
        /// </summary>
        [BeltaroPublicationField(EdmKey="STK_SALDO_SKU.ID_STK_DEPOSITO", LookUpInfo="", IsSuggestion=false)]
        [FunctionalPoint(
        "Precision[12:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[LookUpTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[STK_SALDO_SKU.ID_STK_DEPOSITO];IsMeasure[false]")]
        [DataMember(Name="IdStkDeposito", EmitDefaultValue=true, IsRequired=true)]
        [DisplayAttribute(Name="Id Stk Deposito", AutoGenerateField=true, Order=9, Description="", GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public int IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                // Skips validation and events when the same deposit id is assigned again.
                if ((this._IdStkDeposito != value))
                {
                    // Same order as the other setters, so listeners of the changing event still
                    // see the previous deposit id.
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        
        /// <summary>
        /// <para>Field: STK_SALDO_SKU.ID_STK_SALDO_SKU</para>
        /// <para>Table: STK_SALDO_SKU</para>
        /// </summary>
        [BeltaroPublicationField(EdmKey="STK_SALDO_SKU.ID_STK_SALDO_SKU", LookUpInfo="", IsSuggestion=false)]
        [FunctionalPoint(
        "Precision[12:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[true];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[false];" +
        "FilterDataKey[STK_SALDO_SKU.ID_STK_SALDO_SKU];IsMeasure[false]")]
        [DataMember(Name="IdStkSaldoSku", EmitDefaultValue=true, IsRequired=true)]
        [DisplayAttribute(Name="Id Stk Saldo Sku", AutoGenerateField=true, Order=3, Description="", GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [XmlAttribute()]
        public int IdStkSaldoSku
        {
            get
            {
                return this._IdStkSaldoSku;
            }
            set
            {
                // Skips validation and events when the key is reassigned its current value.
                if ((this._IdStkSaldoSku != value))
                {
                    // Validation precedes the events and the write, keeping the key unchanged
                    // until ValidateProperty returns.
                    this.ValidateProperty("IdStkSaldoSku", value);
                    this.RaiseDataMemberChanging("IdStkSaldoSku");
                    this._IdStkSaldoSku = value;
                    this.RaiseDataMemberChanged("IdStkSaldoSku");
                }
            }
        }
        
        // Not mapped in CreateMetaDataMaps and hidden from generated UI by
        // AutoGenerateField=false, so it exists only in the data contract.
        [DataMember(Name="TemporaryIdStkSaldoSku", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Id Stk Saldo Sku (Tmp)", AutoGenerateField=false, Order=3, Description="Temporary Key", GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public int TemporaryIdStkSaldoSku
        {
            get
            {
                // When the IsNullOrEmpty extension reports this key as unset, the getter stores
                // the current IdStkSaldoSku in it, so a read can modify the object.
                if (_TemporaryIdStkSaldoSku.IsNullOrEmpty())			
                    _TemporaryIdStkSaldoSku = _IdStkSaldoSku;
                
                // After it has been filled, the stored copy is returned and no longer follows
                // later changes to IdStkSaldoSku.
                return this._TemporaryIdStkSaldoSku;
            }
            set
            {
                // Stores a differing value with no validation and no change events, unlike the
                // mapped properties.
                if ((this._TemporaryIdStkSaldoSku != value))
                    _TemporaryIdStkSaldoSku = value;
            }
        }
        #endregion
        
        // Extends the base metadata list with this entity set's entry and its column maps, reusing
        // an existing entry for STK_SALDO_SKU when the base list supplies one.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            EdmEntityMetaData m;
            // FirstOrDefault returns null when no entry with this qualified set name exists, which
            // leads into the creation branch below.
            m = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_SALDO_SKU").FirstOrDefault();
            if (m == null)
            {
                m = new EdmEntityMetaData();
                // A created entry gets CheckExistence false and is bound to the
                // Beltaro.Operacional.BM type for STK_SALDO_SKU.
                m.CheckExistence = false;
                m.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_SALDO_SKU);
                m.QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU";
                // Adding the entry to result ensures the maps appended below are returned in both
                // branches.
                result.Add(m);
            }

            //PROPRIEDADES PRÓPRIAS
            m.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU" });
            // DATA_AJUSTE is the one map here that leaves TargetKeyName at its default; like the
            // others it is updatable, not a key and not marked as a foreign key.
            m.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.DATA_AJUSTE", Source = "DataAjuste", Target = "DATA_AJUSTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU" });
            // ID_STK_DEPOSITO is mapped with IsFK false, although the class-level EntityRelations
            // metadata lists STK_DEPOSITO among the related tables.
            m.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU" });
            // Of the four maps, only ID_STK_SALDO_SKU has IsKey true, matching the KeyAttribute on
            // IdStkSaldoSku and the view's PrimaryKeys.
            m.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU", Source = "IdStkSaldoSku", Target = "ID_STK_SALDO_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU" });
            // All four maps are appended on every call, whether m came from the base list or was
            // created here.
            return result;
        }

    }
}
