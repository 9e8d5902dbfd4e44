/*
 * Holds one row of LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO as an entity for the nota fiscal entrada
 * domain service, with change-tracked properties that point back to a parent entrada item.
 * CreateMetaDataMaps pairs each persisted property with its column, and the foreign key with the
 * parent entity set. OnSearchingReplacement reads rows through a dynamic filter and then fills the
 * display-only CodSku from a second, operational model, keyed by ExIdSku.
 * OnLookingUpLookUpPrdItemFiscalSku builds the SKU lookup query for one item fiscal. LoadParent
 * fills the LnfNotaFiscalItemEntrada relation, so IdNotaFiscalItemEntrada must already be set when
 * it is called.
 */
using System;
using System.Linq;
using System.Linq.Dynamic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using System.Linq.Expressions;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    #region LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO
    // The class attributes name IdNotaFiscalItemEntradaRomaneio as both the primary key and the
    // temporary key. They also mark the publication view as not updatable, and they list
    // LNF_NOTA_FISCAL_ITEM_ENTRADA as the parent EDM entity.
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemEntradaRomaneio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO:IdNotaFiscalItemEntradaRomaneio];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO];EntityRelations[LNF_NOTA_FISCAL_ENTRADA_ROMANEIO(LNF_NOTA_FISCAL_ENTRADA_ROMANEIO)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntradaRomaneio")]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    public class LnfNotaFiscalItemEntradaRomaneio : Beltaro.Data.Entity
    {
        #region Instance properties

        // Backing field for the SKU code. No column map in CreateMetaDataMaps covers it, and
        // OnSearchingReplacement first sets it to "" and then overwrites it when a matching SKU is
        // found.
        private string _CodSku;
        // Backing field for ExIdItemFiscal. Its EdmKey runs through the parent item's
        // EX_ID_ITEM_FISCAL, and neither CreateMetaDataMaps nor OnSearchingReplacement touches it.
        private int? _ExIdItemFiscal;
        private long? _ExIdGalralioPedidoItem;
        private int? _ExIdBeltaroPedidoItem;
        private int? _ExIdSku;
        private long? _ExIdStkRomaneioItem;
        // Backing field for the parent item's id. LoadParent filters on it, and the Association on
        // LnfNotaFiscalItemEntrada joins on it.
        private long _IdNotaFiscalItemEntrada;
        // Backing field for the primary key. It also seeds
        // _TemporaryIdNotaFiscalItemEntradaRomaneio the first time that key is read while empty.
        private long _IdNotaFiscalItemEntradaRomaneio;
        private decimal _QtdeItem;
        private decimal _ValorImpostoCusto;
        // Backing field for the temporary key. Only the TemporaryIdNotaFiscalItemEntradaRomaneio
        // accessors read or write it, and no column map includes it.
        private long _TemporaryIdNotaFiscalItemEntradaRomaneio;

        // Replaces the LnfNotaFiscalItemEntrada relation with the parent item fetched through the
        // domain service, matching on this row's IdNotaFiscalItemEntrada. When no parent matches,
        // FirstOrDefault yields null and the relation is cleared. For example,
        // IdNotaFiscalItemEntrada 42 produces one filter, IdNotaFiscalItemEntrada == 42, and the
        // first result becomes the relation.
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
            // The service method takes a list of searches, so the single condition is wrapped in a
            // list.
            var filters = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LnfNotaFiscalItemEntrada");
            // Each condition is built from three ordered expressions: field name, comparison
            // operator, then value. The order here follows that sequence.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItemEntrada"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            // The value is the current long foreign key. Calling this method before
            // IdNotaFiscalItemEntrada is assigned searches on whatever that field already holds.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalItemEntrada));
            filters.Add(entitySearch);
            // GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations takes the filter as a
            // string, so the search list is serialized before the call.
            var entitySearchStr = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);
            // The assignment goes through the relation setter, so RaisePropertyChanged fires only
            // when the fetched instance differs from the current one.
            LnfNotaFiscalItemEntrada = context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(entitySearchStr, "").Select(r => r).FirstOrDefault();
        }

        
		// Returns a list holding only this instance, because the class has no child collections to
		// flatten. Overrides can append their own entities after this one.
		public virtual List<object> GetFlatEntities()
		{
            List<object> flatEntities = new List<object>() { this };
			return flatEntities;
		}
        
		// Left empty because the class keeps no detail collections to clear. It stays virtual so a
		// subclass can add its own reset.
		public virtual void ResetDetails()
        {
        }

        #region LnfNotaFiscalItemEntradaRomaneio properties

        // Display-only SKU code with a LookUpPrdItemFiscalSku lookup. Because there is no column
        // map for it, a change here is not written to the table by the maps built in
        // CreateMetaDataMaps.
        [DataMember(Name = "CodSku", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código do SKU", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscalSku];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdItemFiscalSku];LookUpFinalize[finalizeLookUpPrdItemFiscalSku];LookUpDisplayColumns[{\"CodSku\" : \"Código do Sku\", \"IdItemFiscal\" : \"Id Item Fiscal\", \"ExIdSkuOrigem\" : \"Ex Id Sku Origem\"}];LookUpColumns[{\"CodSku\" : true, \"IdItemFiscal\" : false, \"ExIdSkuOrigem\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Código do Sku#0#true##::LookUpPrdItemFiscalSku##false#false##PRD_ITEM_FISCAL_SKU#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdItemFiscal[IdItemFiscal]#CodSku[IdItemFiscal=ExIdItemFiscal];ExIdSku[IdItemFiscal=ExIdItemFiscal]#true#false", EdmKey = @"""""")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                // Every data setter in this class follows the same sequence, so this comment
                // covers them all. An equal value returns at once with no validation and no
                // events. Otherwise ValidateProperty sees the new value, RaiseDataMemberChanging
                // fires while the field still holds the old value, the field is assigned, and
                // RaiseDataMemberChanged fires with the new value in place. Moving the assignment
                // would change which value listeners see at each event.
                if (this._CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        // The Display attribute allows editing, while the FunctionalPoint text marks this field
        // IsEditable[false]. Its filter key runs through the parent item's EX_ID_ITEM_FISCAL
        // rather than a column of this table.
        [DataMember(Name = "ExIdItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Item Fiscal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscalSku];LookUpTitle[Seleção de (Ex Id Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscalSku];LookUpFinalize[finalizeLookUpPrdItemFiscalSku];LookUpDisplayColumns[{\"CodSku\" : \"Código do Sku\", \"IdItemFiscal\" : \"Id Item Fiscal\", \"ExIdSkuOrigem\" : \"Ex Id Sku Origem\"}];LookUpColumns[{\"CodSku\" : true, \"IdItemFiscal\" : false, \"ExIdSkuOrigem\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdItemFiscal#true##12:0##Id Item Fiscal#2#false##::LookUpPrdItemFiscalSku##false#false##PRD_ITEM_FISCAL_SKU#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdItemFiscal[IdItemFiscal]#CodSku[IdItemFiscal=ExIdItemFiscal];ExIdSku[IdItemFiscal=ExIdItemFiscal]#true#false", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL")]
        public int? ExIdItemFiscal
        {
            get
            {
                return this._ExIdItemFiscal;
            }
            set
            {
                // The nullable comparison is lifted. A null-to-null assignment raises nothing, and
                // null to 5 or 5 to null counts as a change.
                if (this._ExIdItemFiscal != value)
                {
                    this.ValidateProperty("ExIdItemFiscal", value);
                    this.RaiseDataMemberChanging("ExIdItemFiscal");
                    this._ExIdItemFiscal = value;
                    this.RaiseDataMemberChanged("ExIdItemFiscal");
                }
            }
        }

        // Nullable long with a 24:0 precision. It is mapped to EX_ID_GALRALIO_PEDIDO_ITEM and
        // copied from that column in OnSearchingReplacement.
        [DataMember(Name = "ExIdGalralioPedidoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Galralio Pedido Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_GALRALIO_PEDIDO_ITEM")]
        public long? ExIdGalralioPedidoItem
        {
            get
            {
                return this._ExIdGalralioPedidoItem;
            }
            set
            {
                if (this._ExIdGalralioPedidoItem != value)
                {
                    this.ValidateProperty("ExIdGalralioPedidoItem", value);
                    this.RaiseDataMemberChanging("ExIdGalralioPedidoItem");
                    this._ExIdGalralioPedidoItem = value;
                    this.RaiseDataMemberChanged("ExIdGalralioPedidoItem");
                }
            }
        }

        // Nullable int with a 12:0 precision, mapped to EX_ID_BELTARO_PEDIDO_ITEM.
        [DataMember(Name = "ExIdBeltaroPedidoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Beltaro Pedido Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_BELTARO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_BELTARO_PEDIDO_ITEM")]
        public int? ExIdBeltaroPedidoItem
        {
            get
            {
                return this._ExIdBeltaroPedidoItem;
            }
            set
            {
                if (this._ExIdBeltaroPedidoItem != value)
                {
                    this.ValidateProperty("ExIdBeltaroPedidoItem", value);
                    this.RaiseDataMemberChanging("ExIdBeltaroPedidoItem");
                    this._ExIdBeltaroPedidoItem = value;
                    this.RaiseDataMemberChanged("ExIdBeltaroPedidoItem");
                }
            }
        }

        // SKU id used as the join key when OnSearchingReplacement looks up COD_SKU in
        // PRD_SKU_PRODUTO. A null value leaves CodSku at "".
        [DataMember(Name = "ExIdSku", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Sku", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscalSku];LookUpTitle[Seleção de (Ex Id Sku)];LookUpQuery[executeLookUpPrdItemFiscalSku];LookUpFinalize[finalizeLookUpPrdItemFiscalSku];LookUpDisplayColumns[{\"CodSku\" : \"Código do Sku\", \"IdItemFiscal\" : \"Id Item Fiscal\", \"ExIdSkuOrigem\" : \"Ex Id Sku Origem\"}];LookUpColumns[{\"CodSku\" : true, \"IdItemFiscal\" : false, \"ExIdSkuOrigem\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#ExIdSkuOrigem#false##12:0##Ex Id Sku Origem#3#true##::LookUpPrdItemFiscalSku##false#false##PRD_ITEM_FISCAL_SKU#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdItemFiscal[IdItemFiscal]#CodSku[IdItemFiscal=ExIdItemFiscal];ExIdSku[IdItemFiscal=ExIdItemFiscal]#true#false", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_SKU")]
        public int? ExIdSku
        {
            get
            {
                return this._ExIdSku;
            }
            set
            {
                if (this._ExIdSku != value)
                {
                    this.ValidateProperty("ExIdSku", value);
                    this.RaiseDataMemberChanging("ExIdSku");
                    this._ExIdSku = value;
                    this.RaiseDataMemberChanged("ExIdSku");
                }
            }
        }

        // Nullable long with a 24:0 precision, mapped to EX_ID_STK_ROMANEIO_ITEM.
        [DataMember(Name = "ExIdStkRomaneioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Stk Romaneio Item", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM")]
        public long? ExIdStkRomaneioItem
        {
            get
            {
                return this._ExIdStkRomaneioItem;
            }
            set
            {
                if (this._ExIdStkRomaneioItem != value)
                {
                    this.ValidateProperty("ExIdStkRomaneioItem", value);
                    this.RaiseDataMemberChanging("ExIdStkRomaneioItem");
                    this._ExIdStkRomaneioItem = value;
                    this.RaiseDataMemberChanged("ExIdStkRomaneioItem");
                }
            }
        }

        // Required foreign key to the parent entrada item. It is the only map flagged IsFK, and
        // its map targets the parent entity set rather than this one.
        [DataMember(IsRequired=true, Name = "IdNotaFiscalItemEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada
        {
            get
            {
                return this._IdNotaFiscalItemEntrada;
            }
            set
            {
                if (this._IdNotaFiscalItemEntrada != value)
                {
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        // Primary key, marked IsAutomaticSequency[true] in the FunctionalPoint text. It also seeds
        // the temporary key the first time that key is read while empty.
        [DataMember(IsRequired=true, Name = "IdNotaFiscalItemEntradaRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Item Entrada Romaneio", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO")]
        public long IdNotaFiscalItemEntradaRomaneio
        {
            get
            {
                return this._IdNotaFiscalItemEntradaRomaneio;
            }
            set
            {
                if (this._IdNotaFiscalItemEntradaRomaneio != value)
                {
                    this.ValidateProperty("IdNotaFiscalItemEntradaRomaneio", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntradaRomaneio");
                    this._IdNotaFiscalItemEntradaRomaneio = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntradaRomaneio");
                }
            }
        }

        // Required decimal with a 10:0 precision and the N0 format, so it displays as a whole
        // number. In an en-US culture, 1234 shows as "1,234".
        [DataMember(IsRequired=true, Name = "QtdeItem", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Quantidade", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.QTDE_ITEM")]
        public decimal QtdeItem
        {
            get
            {
                return this._QtdeItem;
            }
            set
            {
                if (this._QtdeItem != value)
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        // Required decimal with a 15:2 precision and the N2 format. In an en-US culture, 1234.5
        // shows as "1,234.50".
        [DataMember(IsRequired=true, Name = "ValorImpostoCusto", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Imposto Custo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.VALOR_IMPOSTO_CUSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.VALOR_IMPOSTO_CUSTO")]
        public decimal ValorImpostoCusto
        {
            get
            {
                return this._ValorImpostoCusto;
            }
            set
            {
                if (this._ValorImpostoCusto != value)
                {
                    this.ValidateProperty("ValorImpostoCusto", value);
                    this.RaiseDataMemberChanging("ValorImpostoCusto");
                    this._ValorImpostoCusto = value;
                    this.RaiseDataMemberChanged("ValorImpostoCusto");
                }
            }
        }

        // Temporary key named by TemporaryKeyName in the class attributes. It is hidden from
        // generated fields, has no column map, and its setter skips validation and change events.
        [DataMember(Name = "TemporaryIdNotaFiscalItemEntradaRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Item Entrada Romaneio (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public long TemporaryIdNotaFiscalItemEntradaRomaneio
        {
            get
            {
                // Lazily copies the real key the first time the temporary field is reported empty,
                // and from then on keeps its own value. For example, if the key is 42 on the first
                // read, this returns 42 and stores it. A later change of the key to 50 still
                // leaves 42 here, unless 42 itself is reported empty.
                if (_TemporaryIdNotaFiscalItemEntradaRomaneio.IsNullOrEmpty())
                    _TemporaryIdNotaFiscalItemEntradaRomaneio = _IdNotaFiscalItemEntradaRomaneio;
                return this._TemporaryIdNotaFiscalItemEntradaRomaneio;
            }
            set
            {
                // Plain assignment: unlike the data properties, this setter calls no
                // ValidateProperty and raises no Changing or Changed events.
                if (this._TemporaryIdNotaFiscalItemEntradaRomaneio != value)
                    this._TemporaryIdNotaFiscalItemEntradaRomaneio = value;
            }
        }
		
        #endregion

        #region Relation Properties

        // Association to the parent item, joined on IdNotaFiscalItemEntrada on both sides. Include
        // makes it travel with this entity, while XmlIgnore and SoapIgnore keep it out of XML and
        // SOAP serialization.
        [DataMember(Name = "LnfNotaFiscalItemEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemEntradaRomaneio", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey = true)]
        public LnfNotaFiscalItemEntrada LnfNotaFiscalItemEntrada
        {
            get
            {
                return this._LnfNotaFiscalItemEntrada;
            }
            // The setter raises only RaisePropertyChanged, with no validation. Assigning a parent
            // object does not update IdNotaFiscalItemEntrada, so the two can disagree until the id
            // is set separately.
            set
            {
                if (this._LnfNotaFiscalItemEntrada != value)
                {
                    this._LnfNotaFiscalItemEntrada = value;
                    RaisePropertyChanged("LnfNotaFiscalItemEntrada");
                }
            }
        }
        
        private LnfNotaFiscalItemEntrada _LnfNotaFiscalItemEntrada;
        
        #endregion

        #endregion
        
        // Builds on the base maps: it reuses the entry for this qualified entity set if the base
        // list has one, and adds one otherwise. It then appends one property map per persisted
        // column. CodSku, ExIdItemFiscal and the temporary key get no map.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // The match is on the exact qualified entity set name, so a name that differs even
            // slightly would create a second map instead of extending the existing one.
            var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO").FirstOrDefault();
            if (map == null)
            {
                // A new entry binds the EDM type from the BeltaroAdministrativo model to this set
                // name, with CheckExistence set to true.
                map = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"
                };
                maps.Add(map);
            }
            
            // Each map pairs Source (the property name here) with Target (the column name). Its
            // EdmKey repeats the EdmKey on that property's BeltaroPublicationField, and IsKey and
            // IsFK are both false for these plain columns.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_SKU",
                Source = "ExIdSku",
                Target = "EX_ID_SKU",
                NoUpdatable = false,
				IsKey = false,
				IsFK = false,				
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"
            });
            
            // Quantity column: same shape as the map above, with only the property and column
            // names changed.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.QTDE_ITEM",
                Source = "QtdeItem",
                Target = "QTDE_ITEM",
                NoUpdatable = false,
				IsKey = false,
				IsFK = false,				
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"
            });
            
            // Map for the cost tax value column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.VALOR_IMPOSTO_CUSTO",
                Source = "ValorImpostoCusto",
                Target = "VALOR_IMPOSTO_CUSTO",
                NoUpdatable = false,
				IsKey = false,
				IsFK = false,				
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"
            });
            
            // Maps the long ExIdGalralioPedidoItem to its column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_GALRALIO_PEDIDO_ITEM",
                Source = "ExIdGalralioPedidoItem",
                Target = "EX_ID_GALRALIO_PEDIDO_ITEM",
                NoUpdatable = false,
				IsKey = false,
				IsFK = false,				
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"
            });
            
            // Maps the int ExIdBeltaroPedidoItem to its column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_BELTARO_PEDIDO_ITEM",
                Source = "ExIdBeltaroPedidoItem",
                Target = "EX_ID_BELTARO_PEDIDO_ITEM",
                NoUpdatable = false,
				IsKey = false,
				IsFK = false,				
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"
            });
            
            // Maps the long ExIdStkRomaneioItem to its column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM",
                Source = "ExIdStkRomaneioItem",
                Target = "EX_ID_STK_ROMANEIO_ITEM",
                NoUpdatable = false,
				IsKey = false,
				IsFK = false,				
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"
            });
            
            // The only map flagged IsKey. It carries the primary key named in
            // BeltaroPublicationView and in the Key attribute.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO",
                Source = "IdNotaFiscalItemEntradaRomaneio",
                Target = "ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO",
                TargetKeyName = @"",
                NoUpdatable = false,
				IsKey = true,
				IsFK = false,				
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"
            });
            
            // Foreign key map. Its QualifiedEntitySetName and RelationPropertyName name the parent
            // LNF_NOTA_FISCAL_ITEM_ENTRADA set rather than this one, and its EdmKey follows the
            // path through the parent.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA",
                Source = "IdNotaFiscalItemEntrada",
                Target = "ID_NOTA_FISCAL_ITEM_ENTRADA",
                TargetKeyName = @"",
                NoUpdatable = false,
				IsKey = false,
				IsFK = true,				
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
            });
                        
            // Returns the base list with this entity's entry added or extended.
            return maps;
        }

        // Reads matching rows with a Dynamic LINQ filter built from dynQuery and its parameters.
        // It loads them into memory as entities and fills CodSku with one batched query against
        // PRD_SKU_PRODUTO. For example, ExIdSku values [7, 7, null, 9] give the SKU list [7, 9].
        // If only 7 exists in that table, both rows with 7 get its code, while the null and 9 rows
        // keep "".
        public static IQueryable<LnfNotaFiscalItemEntradaRomaneio> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // dynQuery is the filter text and parameters supplies its named values. Both go
            // straight to the Where over the ROMANEIO table of the administrative model.
            var entitySearch = context.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.Where(dynQuery, parameters.ToArray());
            
            // ToList at the end runs the query here, so every row is loaded before any SKU code is
            // looked up. CodSku starts as "" for rows that find no SKU.
            var collection = entitySearch.Select(itemEntradaRomaneio => new LnfNotaFiscalItemEntradaRomaneio
            {
               ExIdSku = itemEntradaRomaneio.EX_ID_SKU, 
               IdNotaFiscalItemEntrada = itemEntradaRomaneio.ID_NOTA_FISCAL_ITEM_ENTRADA, 
               IdNotaFiscalItemEntradaRomaneio = itemEntradaRomaneio.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO, 
               QtdeItem = itemEntradaRomaneio.QTDE_ITEM, 
               ExIdStkRomaneioItem = itemEntradaRomaneio.EX_ID_STK_ROMANEIO_ITEM, 
               CodSku = "", 
               ExIdGalralioPedidoItem = itemEntradaRomaneio.EX_ID_GALRALIO_PEDIDO_ITEM, 
               ExIdBeltaroPedidoItem = itemEntradaRomaneio.EX_ID_BELTARO_PEDIDO_ITEM, 
               ValorImpostoCusto = itemEntradaRomaneio.VALOR_IMPOSTO_CUSTO 
            }).ToList();

            // Grouping by ExIdSku and taking each key removes duplicates and drops rows without a
            // SKU. With no rows loaded, this list is empty and the loop below does nothing.
            var skus = collection.Where(f => f.ExIdSku.HasValue).GroupBy(f => f.ExIdSku.Value).Select(f => f.Key).ToList();
            // SKU codes live in the operational model, so a separate context is opened for them.
            var operacionalContext = new Beltaro.Operacional.BM.BeltaroOperacional();
            // Contains over the in-memory list lets the SKU lookup run as one query, instead of
            // one query per row.
            var sousqSus = operacionalContext.PRD_SKU_PRODUTO.Where(f => skus.Contains(f.ID_SKU));

            // Only the id and the code are loaded, as anonymous objects, for the in-memory match
            // below.
            var skuList = sousqSus.Select(f => new { f.ID_SKU, f.COD_SKU }).ToList();
            foreach (var item in collection)
            {
                // Compares an int with an int? using lifted equality. A row whose ExIdSku is null
                // matches nothing and keeps "".
                var sku = skuList.FirstOrDefault(f => f.ID_SKU == item.ExIdSku);
                if(sku != null) item.CodSku = sku.COD_SKU;
            }
            // AsQueryable wraps the in-memory list, so any further operators the caller applies
            // run in memory rather than in the database.
            return collection.AsQueryable();
        }

        // Replaces searchDefinition with a deferred query over PRD_ITEM_FISCAL_SKU. The query
        // applies the caller's filter and is limited to one item fiscal. entitySearch must not be
        // null, because its Expressions are read at once.
        public static void OnLookingUpLookUpPrdItemFiscalSku(ref IQueryable<LookUpPrdItemFiscalSku> searchDefinition, String propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            string filterExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // With expressions present, field names are rewritten to their filter data keys using
            // LookUpPrdItemFiscal. They are then turned into filter text plus parameters, which
            // fill filterExpression and parameters.
            if (entitySearch.Expressions.Count > 0)
            {
                var filterList = new List<Beltaro.Tools.EntitySearch>();
                filterList.Add(entitySearch);
                var filterListReplace = EntitySearch.ReplaceFieldToFilterDataKey(filterList, typeof(LookUpPrdItemFiscal), true);
                filterListReplace.GetEntityQueryExpression(ref filterExpression, parameters);

            }
            // When no filter text was produced, "true" keeps the dynamic Where valid and lets
            // every row through.
            if(filterExpression.IsNullOrEmpty()) filterExpression = "true";
            
            // Stays 0 when the search carries no IdItemFiscal value, and the query then filters on
            // ID_ITEM_FISCAL == 0. Convert.ToInt32 throws FormatException for non-numeric text.
            // For example, "15" restricts the lookup to SKUs of item fiscal 15.
            var ExIdItemFiscal = 0;
            if (!entitySearch.GetExpressionValue("IdItemFiscal", 1).IsNullOrEmpty()) ExIdItemFiscal = Convert.ToInt32(entitySearch.GetExpressionValue("IdItemFiscal", 1).ToString());
            // The SKU table comes from the configuration model, which is a different context from
            // the one OnSearchingReplacement uses.
            var context = new Adm.Configuracao.BM.BeltaroAdmConfiguracao();
            // Nothing runs here: the query stays deferred until the caller enumerates
            // searchDefinition. A null EX_ID_SKU_ORIGEM is projected as 0.
            searchDefinition = context.PRD_ITEM_FISCAL_SKU
                                      .Where(filterExpression,parameters.ToArray()) 
                                      .Where(entity => entity.ID_ITEM_FISCAL == ExIdItemFiscal)
                                      .Select(entity => new LookUpPrdItemFiscalSku() 
					              {
                                         CodSku = entity.COD_SKU, 
                                         IdItemFiscal = entity.ID_ITEM_FISCAL, 
                                         ExIdSkuOrigem = entity.EX_ID_SKU_ORIGEM ?? 0, 
                                         IdItemFiscalSku = entity.ID_ITEM_FISCAL_SKU 
					              });
        }
        

        // Save hook for this entity, left empty, so saving a change runs no extra logic here.
        public void OnSavingChanges(NotaFiscalEntradaDomainService context, ChangeOperation changeOperation)
        {
        }
    }
    #endregion
}
