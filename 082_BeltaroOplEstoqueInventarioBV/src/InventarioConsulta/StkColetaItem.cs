/*
 * Defines a read-only data entity for one collected inventory item row, with the collection's
 * romaneio and inventory sector flattened onto it. Every data property shares one setter pattern:
 * it skips equal values, validates, raises a changing notification, stores the value, then raises
 * a changed notification. IdColetaItem and IdStkRomaneio together form the row's composite key,
 * which matches the PrimaryKeys list in the class attribute. LoadParent uses IdStkRomaneio to
 * fetch the related StkRomaneio through the domain service, so the key must be set before it is
 * called. CreateMetaDataMaps extends the base metadata list with property-to-column maps for the
 * STK_COLETA_ITEM and STK_COLETA entity sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
/// <summary>
/// STK_COLETA_ITEM
/// </summary>
[Serializable()]
[BeltaroPublicationView(PrimaryKeys = "STK_COLETA_ITEM.ID_COLETA_ITEM,STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
[FunctionalPoint("ClassDescription[ ];DisplayName[Coletas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[STK_COLETA_ITEM:IdColetaItem];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[STK_COLETA_ITEM];EntityRelations[STK_COLETA(STK_COLETA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_COLETA_ITEM_DETALHE_LISTA(STK_COLETA_ITEM_DETALHE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_DEPOSITO(STK_DEPOSITO)#STK_LOTE(STK_LOTE)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
[DataContract(Name = "StkColetaItem", IsReference = false)]
public class StkColetaItem : Entity
{
    #region Properties
	// Holds the collected quantity. The attribute metadata declares 15 digits with 5 decimals, N5
	// formatting and Sum aggregation, and excludes the field as a filter.
	private decimal _QtdeColetada;
    /// <summary>
    ///     QtdeColetada
    ///     <para>Quantidade Coletada.</para>
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA")]
	[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_COLETA_ITEM.QTDE_COLETADA];IsMeasure[false]")]
    [DataMember(IsRequired = true, EmitDefaultValue= true)]
    [Display(Name="Quantidade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [XmlAttribute()]
    public  decimal QtdeColetada
    {
        get { return _QtdeColetada; }
        set
        {
            // Decimal equality ignores scale. Setting 2.50m while the field holds 2.5m counts as
            // no change, so no validation or events run and the stored value keeps its old scale.
            if (_QtdeColetada != value)
            {
            // Validation receives the incoming value before any notification fires or the field
            // changes, so the value checked is the new one and the stored one is still the old
            // one.
            ValidateProperty("QtdeColetada", value);
                // The changing event is raised while the old value is still in the field, and the
                // changed event only after assignment. Listeners on each side can rely on seeing
                // the before and after states.
                RaiseDataMemberChanging("QtdeColetada");
                _QtdeColetada = value;
                RaiseDataMemberChanged("QtdeColetada");
            }
        }
    }
    // Sector description reached through the path STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.
    // It is limited to 60 characters and linked in the metadata to NumeroSetor as its connected
    // field.
    private string _DescSetor;
    /// <summary>
    ///     DescSetor
    ///     <para>Descrição.</para>
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR")]
	[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NumeroSetor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR];IsMeasure[false]")]
    [DataMember(Name="DescSetor", EmitDefaultValue = true)]
    [BeltaroStringLength(60)]
    [Display(Name="Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [XmlAttribute()]
    public  string DescSetor
    {
        get { return _DescSetor; }
        set
        {
            // String inequality compares by value. A null field and an empty string count as
            // different, so assigning "" over null still validates and raises both events.
            if (_DescSetor != value)
            {
            ValidateProperty("DescSetor", value);
                RaiseDataMemberChanging("DescSetor");
                _DescSetor = value;
                RaiseDataMemberChanged("DescSetor");
            }
        }
    }
    // One half of the composite key. The other half is IdStkRomaneio, and both carry the Key
    // attribute, so rows are told apart only by the pair.
    private int _IdColetaItem;
    /// <summary>
    ///     IdColetaItem
    ///     <para>Id Coleta Item.</para>
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.ID_COLETA_ITEM")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.ID_COLETA_ITEM];IsMeasure[false]")]
    [Key()]
    [DataMember(IsRequired = true, EmitDefaultValue= true)]
    [Display(Name="Id Coleta Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [XmlAttribute()]
    public  int IdColetaItem
    {
        get { return _IdColetaItem; }
        set
        {
            if (_IdColetaItem != value)
            {
            ValidateProperty("IdColetaItem", value);
                RaiseDataMemberChanging("IdColetaItem");
                _IdColetaItem = value;
                RaiseDataMemberChanged("IdColetaItem");
            }
        }
    }
    // Nullable sector id, taken from the sector linked to the collection. It stays null when that
    // link has no value.
    private int? _IdInventarioSetor;
    /// <summary>
    ///     IdInventarioSetor
    ///     <para>Id Inventario Setor.</para>
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR];IsMeasure[false]")]
    [DataMember(Name="IdInventarioSetor", EmitDefaultValue = true)]
    [Display(Name="Id Inventario Setor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [XmlAttribute()]
    public  int? IdInventarioSetor
    {
        get { return _IdInventarioSetor; }
        set
        {
            // Nullable comparison treats null and null as equal but null and 5 as different.
            // Clearing a set value to null therefore runs validation and raises both events.
            if (_IdInventarioSetor != value)
            {
            ValidateProperty("IdInventarioSetor", value);
                RaiseDataMemberChanging("IdInventarioSetor");
                _IdInventarioSetor = value;
                RaiseDataMemberChanged("IdInventarioSetor");
            }
        }
    }
    // The second key half and the value LoadParent searches on. Its long type matches the 24-digit
    // precision declared in the metadata.
    private long _IdStkRomaneio;
    /// <summary>
    ///     IdStkRomaneio
    ///     <para>Id Romaneio.</para>
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO")]
	[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
    [Key()]
    [DataMember(IsRequired = true, EmitDefaultValue= true)]
    [Display(Name="Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [XmlAttribute()]
    public  long IdStkRomaneio
    {
        get { return _IdStkRomaneio; }
        set
        {
            if (_IdStkRomaneio != value)
            {
            ValidateProperty("IdStkRomaneio", value);
                RaiseDataMemberChanging("IdStkRomaneio");
                _IdStkRomaneio = value;
                RaiseDataMemberChanged("IdStkRomaneio");
            }
        }
    }
    // Number of counts of the linked inventory sector. It is nullable because it comes through the
    // optional sector path.
    private short? _NumeroContagens;
    /// <summary>
    ///     NumeroContagens
    ///     <para>Quantidade de Contagens.</para>
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_CONTAGENS")]
	[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_CONTAGENS];IsMeasure[false]")]
    [DataMember(Name="NumeroContagens", EmitDefaultValue = true)]
    [Display(Name="Quantidade de Contagens", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [XmlAttribute()]
    public  short? NumeroContagens
    {
        get { return _NumeroContagens; }
        set
        {
            if (_NumeroContagens != value)
            {
            ValidateProperty("NumeroContagens", value);
                RaiseDataMemberChanging("NumeroContagens");
                _NumeroContagens = value;
                RaiseDataMemberChanged("NumeroContagens");
            }
        }
    }
    // Sector number from the same sector path. It has no extra description in its summary and is
    // shown as "Setor".
    private short? _NumeroSetor;
    /// <summary>
    ///     NumeroSetor
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR")]
	[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR];IsMeasure[false]")]
    [DataMember(Name="NumeroSetor", EmitDefaultValue = true)]
    [Display(Name="Setor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [XmlAttribute()]
    public  short? NumeroSetor
    {
        get { return _NumeroSetor; }
        set
        {
            if (_NumeroSetor != value)
            {
            ValidateProperty("NumeroSetor", value);
                RaiseDataMemberChanging("NumeroSetor");
                _NumeroSetor = value;
                RaiseDataMemberChanged("NumeroSetor");
            }
        }
    }
    // Boolean flag shown as a check box at display order 0. Unlike the other data fields, it has
    // no column path through the entity relations.
    private bool _Refazer;
    /// <summary>
    ///     Refazer
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
	[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
    [DataMember(IsRequired = true, EmitDefaultValue= true)]
    [Display(Name="Refazer", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [XmlAttribute()]
    public  bool Refazer
    {
        get { return _Refazer; }
        set
        {
            if (_Refazer != value)
            {
            ValidateProperty("Refazer", value);
                RaiseDataMemberChanging("Refazer");
                _Refazer = value;
                RaiseDataMemberChanged("Refazer");
            }
        }
    }
    // Navigation to the parent romaneio. LoadParent fills it, and the association ties it to this
    // row by matching IdStkRomaneio on both sides.
    private StkRomaneio _StkRomaneio;
    /// <summary>
    ///     StkRomaneio
    ///     <para>Romaneio.</para>
    /// </summary>
    [DataMember(Name="StkRomaneio", EmitDefaultValue = true)]
    [Include()]
    [Display(AutoGenerateField = false)]
    [SoapIgnore()]
    [XmlIgnore()]
    [XmlAttribute()]
    [Association("FK_StkRomaneio_StkColetaItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
	public  StkRomaneio StkRomaneio
    {
        get { return _StkRomaneio; }
        set
        {
            if(_StkRomaneio != value)
            {
                _StkRomaneio = value;
                // Raises the change for "StkRomaneio". It skips
                // ValidateProperty and RaiseDataMemberChanging, unlike the data fields.
                RaisePropertyChanged("StkRomaneio");
            }
        }
    }
    #endregion

    #region Methods
        // Loads the parent romaneio whose IdStkRomaneio equals this row's value and assigns it to
        // StkRomaneio. With the default key 0, the search looks for id 0.
        public void LoadParent(InventarioConsultaDomainService context)
        {
            // The service expects a list of searches. Here it holds exactly one search, against
            // the StkRomaneio entity.
            var entityParameters = new List<EntitySearch>();
            var valueEntitySearch = new EntitySearch("StkRomaneio");
            // The three expressions form a single property, operator and value triple. For
            // example, IdStkRomaneio 42 produces the condition IdStkRomaneio == 42.
            valueEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropName, "IdStkRomaneio"));
            valueEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            valueEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkRomaneio));
            entityParameters.Add(valueEntitySearch);
            // The search list is turned into a string because the service query takes its filter
            // in serialized form.
            var entitySearchFinal = SerializationManager<List<EntitySearch>>.ObjectToString(entityParameters);
            // The Select is an identity projection. FirstOrDefault yields null when nothing
            // matches, and the assignment goes through the property setter, so a change raises the
            // StkRomaneio notification.
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations( entitySearchFinal, "").Select(r => r).FirstOrDefault();
        }

        // Returns a new list containing only this instance. Because the method is virtual, a
        // derived type can add nested entities to the flattened result.
        public virtual List<object> GetFlatEntities()
        {
            var flatEntityList = new List<object> { this };
            return flatEntityList;
        }

        // Has an empty body here, so calling it changes nothing on this type. It exists as a
        // virtual hook for derived types.
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Create content Map about RIA Entity
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps so any entries they already hold are kept, and the
            // additions below are merged into them.
            var lestMetaDataMaps = base.CreateMetaDataMaps();
           
                    // Reuses an existing STK_COLETA_ITEM entry if the base list already has one.
                    // Otherwise it creates and appends a new entry, so the property maps always
                    // have a place to go.
                    var  ent1 = lestMetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA_ITEM").FirstOrDefault();
                    if (ent1 == null)
                    {
                        ent1 = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(STK_COLETA_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM" };
                        lestMetaDataMaps.Add(ent1);
                    }
                    // Maps QtdeColetada to the QTDE_COLETADA column as a plain column that is
                    // neither key nor foreign key.
                    ent1.PropertiesMap.Add(
                        new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA", Source = "QtdeColetada", Target = "QTDE_COLETADA", NoUpdatable = false, IsKey= false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM", RelationPropertyName = "STK_COLETA_ITEM"});
                    // Maps IdColetaItem to ID_COLETA_ITEM and flags it as the key of the item
                    // entity set.
                    ent1.PropertiesMap.Add(
                        new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.ID_COLETA_ITEM", Source = "IdColetaItem", Target = "ID_COLETA_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey= true, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM", RelationPropertyName = "STK_COLETA_ITEM"});
            
                    // Uses the same find-or-create step for STK_COLETA, because the remaining
                    // mapped properties are reached through the collection rather than the item
                    // itself.
                    var  ent2 = lestMetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA").FirstOrDefault();
                    if (ent2 == null)
                    {
                        ent2 = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(STK_COLETA), QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA" };
                        lestMetaDataMaps.Add(ent2);
                    }
                    // Maps IdStkRomaneio as a foreign key whose qualified set is STK_ROMANEIO,
                    // following the relation name STK_ROMANEIO.
                    ent2.PropertiesMap.Add(
                        new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey= false, IsFK = true , QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO"});
                    // Maps IdInventarioSetor as a foreign key into STK_INVENTARIO_SETOR. The
                    // nullable property matches the sector path being optional.
                    ent2.PropertiesMap.Add(
                        new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR", Source = "IdInventarioSetor", Target = "ID_INVENTARIO_SETOR", TargetKeyName = "", NoUpdatable = false, IsKey= false, IsFK = true , QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName = "STK_INVENTARIO_SETOR"});
            // Returns the merged list, which holds the base entries plus the two entity sets
            // filled in above.
            return lestMetaDataMaps;
        }
        #endregion
}
}
