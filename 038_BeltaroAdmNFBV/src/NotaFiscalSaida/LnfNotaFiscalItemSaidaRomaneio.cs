/*
 * Defines an entity for rows of LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO, each tied to a parent
 * LnfNotaFiscalItemSaida through IdNotaFiscalItemSaida. Every data property setter runs
 * ValidateProperty and the base Entity's changing and changed notifications, and
 * CreateMetaDataMaps tells the persistence layer which properties map to which columns.
 * OnSearchingReplacement builds query results from a dynamic filter on the table, then fills
 * CodSku from a second data context keyed by ExIdSku. OnLookingUpLookUpPrdItemFiscalSkuProduto
 * supplies the SKU lookup query for one item fiscal id, and LoadParent fetches the parent item
 * through the domain service.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Adm.NF.BV;
    using System.ComponentModel.DataAnnotations.Schema;
    
    // The attributes declare IdNotaFiscalItemSaidaRomaneio as the primary key of the published
    // view and list the related entity names the framework can join from this row. The parent
    // entity is named as LNF_NOTA_FISCAL_ITEM_SAIDA. IsUpdatable=false is set on the publication
    // view even though CreateMetaDataMaps marks each mapped column with NoUpdatable=false.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Produtos];SizeGridConfigurations[];ReplicationKey[];Composi" +
        "tionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];F" +
        "orceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[Id" +
        "NotaFiscalItemSaidaRomaneio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_SAIDA_ROMA" +
        "NEIO:IdNotaFiscalItemSaidaRomaneio];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NO" +
        "TA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_" +
        "SAIDA_ROMANEIO];EntityRelations[LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAID" +
        "A)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC" +
        "_PFJ(TBC_PFJ)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(T" +
        "BC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGR" +
        "UPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDA" +
        "DE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPI" +
        "O)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_F" +
        "ISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC" +
        "_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LIST" +
        "A(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(" +
        "LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_" +
        "DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_S" +
        "ERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO" +
        "_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LNF_REGISTRO_EXPOR" +
        "TACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LCF" +
        "_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASS" +
        "IF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERC" +
        "ADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA" +
        "1(TBC_UNIDADE_MEDIDA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL(PRD_ITEM_F" +
        "ISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_NVE_LISTA(PR" +
        "D_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUT" +
        "O_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#A" +
        "TRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBU" +
        "TO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#E" +
        "SPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECI" +
        "FICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICAC" +
        "AO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL" +
        "_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPER" +
        "ACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#LNF_" +
        "NOTA_FISCAL_SAIDA_ROMANEIO(LNF_NOTA_FISCAL_SAIDA_ROMANEIO)];EdmParentEntityName[LNF_NO" +
        "TA_FISCAL_ITEM_SAIDA];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalItemSaidaRomaneio")]
    public class LnfNotaFiscalItemSaidaRomaneio : Entity
    {
        #region Primitive Properties
        // Backing field for CodSku. It is not part of CreateMetaDataMaps, so its value comes from
        // OnSearchingReplacement, which looks it up in another context, or from the lookup.
        private System.String _CodSku;
        // Backing field for ExIdItemFiscal. OnSearchingReplacement reads it from the parent item
        // row, not from this table, and it is not in the metadata maps.
        private System.Nullable<System.Int32> _ExIdItemFiscal;
        private System.Nullable<System.Int32> _ExIdSku;
        // The three Ex ids are nullable, so a missing value is held as null rather than zero.
        private System.Nullable<System.Int64> _ExIdStkRomaneioItem;
        // Foreign key to the parent item. It is required and non-nullable, and LoadParent uses it
        // as the search value.
        private System.Int64 _IdNotaFiscalItemSaida;
        // Real primary key, marked with [Key] and IsKey=true in the metadata map.
        private System.Int64 _IdNotaFiscalItemSaidaRomaneio;
        private System.Decimal _QtdeItem;
        // Holds the key used before a real IdNotaFiscalItemSaidaRomaneio exists. Its getter falls
        // back to the real key, as described at the property.
        private System.Int64 _TemporaryIdNotaFiscalItemSaidaRomaneio;
        // Parent item reference. It stays null until LoadParent runs, or until the caller assigns
        // it or the query pipeline includes it.
        private LnfNotaFiscalItemSaida _LnfNotaFiscalItemSaida;
        
        // Loads the parent LnfNotaFiscalItemSaida whose IdNotaFiscalItemSaida equals this row's
        // foreign key, and stores it in the navigation property. The search definition is a list
        // of EntitySearch objects serialized to a string, because the domain service query takes
        // its filter in that string form.
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            // A single search with three expressions, field then operator then value, forms one
            // equality condition. Keep this order, because the framework reads the expressions as
            // a field, operator, value triple.
            List<EntitySearch> list = new List<EntitySearch>();
            var search = new EntitySearch("LnfNotaFiscalItemSaida");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FIELD, "IdNotaFiscalItemSaida"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALUE, this.IdNotaFiscalItemSaida));
            list.Add(search);
            // The list is serialized rather than passed directly. For example, an id of 42 becomes
            // a serialized condition that IdNotaFiscalItemSaida == 42.
            string searchDefinitionStr = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            // The NoAssociations query returns the parent without its own related entities. The
            // second argument is passed as an empty string.
            var parentQuery = context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(searchDefinitionStr, "");
            // FirstOrDefault leaves the parent as null when no row matches, so callers must allow
            // LnfNotaFiscalItemSaida to be null after this call.
            var parentEntity = parentQuery.Select(r => r).FirstOrDefault();
            // Assigning through the property, not the field, raises the change notification when
            // the reference differs.
            this.LnfNotaFiscalItemSaida = parentEntity;
        }
        
        /// <summary>
        /// Returns a List with all entities of hierarchy.
        /// </summary>
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            // The hierarchy here has only this entity, since it has no child collections. The list
            // always has exactly one element, this instance.
            System.Collections.Generic.List<Object> entities = new System.Collections.Generic.List<Object>
            {
                this
            };
            return entities;
        }
        
        /// <summary>
        /// Utilizado para resetar os detalhes
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        // SKU code shown to the user and edited through the LookUpPrdItemFiscalSkuProduto lookup.
        // The lookup's LookUpInfo ties its selection to ExIdItemFiscal and ExIdSku, so picking a
        // code goes with those ids.
        [DataMember(Name="CodSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código do SKU", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Or" +
            "derByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectC" +
            "lass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Loo" +
            "kUpName[LookUpPrdItemFiscalSkuProduto];LookUpTitle[Seleção de (Código do SKU)];Look" +
            "UpQuery[executeLookUpPrdItemFiscalSkuProduto];LookUpFinalize[finalizeLookUpPrdItem" +
            "FiscalSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"IdItemFiscal\" : \"Id" +
            " Item Fiscal\", \"ExIdSkuOrigem\" : \"Ex Id Sku Origem\"}];LookUpColumns[{\"CodSku\" : true, " +
            "\"IdItemFiscal\" : false, \"ExIdSkuOrigem\" : false}];FilterDataKey[\'\'];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#CodSku#false##250##Cod Sku#0#true##::LookUpPrdItemFiscalSkuProduto##false#false##PRD_ITEM_FISCAL_SKU#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdItemFiscal[IdItemFiscal]#CodSku[IdItemFiscal=ExIdItemFiscal];ExIdSku[IdItemFiscal=ExIdItemFiscal]#true#false", EdmKey="\"\"")]
        public System.String CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // The equality check stops notifications and validation when the same value is
                // assigned again. Strings compare by content here, so assigning an equal string is
                // a no-op.
                if (_CodSku != value)
                {
                    // Validation runs before the field changes. If it throws, the old value stays
                    // and no change events fire.
                    ValidateProperty("CodSku", value);
                    // Changing is raised before the assignment and Changed after it. Listeners
                    // rely on seeing the old value first, then the new one, so keep this order.
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        // Item fiscal id taken from the parent item row. Its FunctionalPoint marks
        // IsEditable[false], although the Editable attribute is true. The SKU lookup filters on
        // this id through its FilterDataKey on the parent column.
        [DataMember(Name="ExIdItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Ex Id Item Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];LookUpName[LookUpPrdItemFiscalSkuProduto];LookUpTitle[Seleção de (Ex Id Item F" +
            "iscal)];LookUpQuery[executeLookUpPrdItemFiscalSkuProduto];LookUpFinalize[finalizeL" +
            "ookUpPrdItemFiscalSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"IdItemFiscal" +
            "\" : \"Id Item Fiscal\", \"ExIdSkuOrigem\" : \"Ex Id Sku Origem\"}];LookUpColumns[{\"CodSku\" : tru" +
            "e, \"IdItemFiscal\" : false, \"ExIdSkuOrigem\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SA" +
            "IDA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdItemFiscal#true##12:0##Id Item Fiscal#1#false##::LookUpPrdItemFiscalSkuProduto##false#false##PRD_ITEM_FISCAL_SKU#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdItemFiscal[IdItemFiscal]#CodSku[IdItemFiscal=ExIdItemFiscal];ExIdSku[IdItemFiscal=ExIdItemFiscal]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL")]
        public System.Nullable<System.Int32> ExIdItemFiscal
        {
            get
            {
                return _ExIdItemFiscal;
            }
            set
            {
                // Nullable comparison: null to null counts as equal and skips the setter body.
                // Null to a value, or a value to null, counts as a change.
                if (_ExIdItemFiscal != value)
                {
                    ValidateProperty("ExIdItemFiscal", value);
                    RaiseDataMemberChanging("ExIdItemFiscal");
                    _ExIdItemFiscal = value;
                    RaiseDataMemberChanged("ExIdItemFiscal");
                }
            }
        }

        // SKU id stored on this row. OnSearchingReplacement uses it to find CodSku in
        // PRD_SKU_PRODUTO, and a null value leaves CodSku empty.
        [DataMember(Name="ExIdSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Ex Id Sku", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];LookUpName[LookUpPrdItemFiscalSkuProduto];LookUpTitle[Seleção de (Ex Id Sku" +
            ")];LookUpQuery[executeLookUpPrdItemFiscalSkuProduto];LookUpFinalize[finalizeLookUpP" +
            "rdItemFiscalSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"IdItemFiscal\" : \"Id I" +
            "tem Fiscal\", \"ExIdSkuOrigem\" : \"Ex Id Sku Origem\"}];LookUpColumns[{\"CodSku\" : true, \"IdI" +
            "temFiscal\" : false, \"ExIdSkuOrigem\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_RO" +
            "MANEIO.EX_ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#ExIdSkuOrigem#false##12:0##Ex Id Sku Origem#2#false##::LookUpPrdItemFiscalSkuProduto##false#false##PRD_ITEM_FISCAL_SKU#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdItemFiscal[IdItemFiscal]#CodSku[IdItemFiscal=ExIdItemFiscal];ExIdSku[IdItemFiscal=ExIdItemFiscal]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.EX_ID_SKU")]
        public System.Nullable<System.Int32> ExIdSku
        {
            get
            {
                return _ExIdSku;
            }
            set
            {
                if (_ExIdSku != value)
                {
                    ValidateProperty("ExIdSku", value);
                    RaiseDataMemberChanging("ExIdSku");
                    _ExIdSku = value;
                    RaiseDataMemberChanged("ExIdSku");
                }
            }
        }

        // Id of a related romaneio item in another module. It has no lookup, only a numeric text
        // box, and it maps directly to EX_ID_STK_ROMANEIO_ITEM.
        [DataMember(Name="ExIdStkRomaneioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Ex Id Stk Romaneio Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM")]
        public System.Nullable<System.Int64> ExIdStkRomaneioItem
        {
            get
            {
                return _ExIdStkRomaneioItem;
            }
            set
            {
                if (_ExIdStkRomaneioItem != value)
                {
                    ValidateProperty("ExIdStkRomaneioItem", value);
                    RaiseDataMemberChanging("ExIdStkRomaneioItem");
                    _ExIdStkRomaneioItem = value;
                    RaiseDataMemberChanged("ExIdStkRomaneioItem");
                }
            }
        }

        // Required foreign key to the parent item. Its EdmKey goes through the parent path, and
        // the metadata map flags it IsFK with the parent's entity set name.
        [DataMember(IsRequired=true, Name="IdNotaFiscalItemSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Item Saida", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_SAIDA." +
            "ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        public System.Int64 IdNotaFiscalItemSaida
        {
            get
            {
                return _IdNotaFiscalItemSaida;
            }
            set
            {
                if (_IdNotaFiscalItemSaida != value)
                {
                    ValidateProperty("IdNotaFiscalItemSaida", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemSaida");
                    _IdNotaFiscalItemSaida = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemSaida");
                }
            }
        }

        // Primary key, with IsAutomaticSequency[true] in its FunctionalPoint, so the value is
        // expected to be assigned by the sequence mechanism, not typed in. The Association on
        // LnfNotaFiscalItemSaida does not use it.
        [DataMember(IsRequired=true, Name="IdNotaFiscalItemSaidaRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Item Saida Romaneio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO" +
            "];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO")]
        public System.Int64 IdNotaFiscalItemSaidaRomaneio
        {
            get
            {
                return _IdNotaFiscalItemSaidaRomaneio;
            }
            set
            {
                if (_IdNotaFiscalItemSaidaRomaneio != value)
                {
                    ValidateProperty("IdNotaFiscalItemSaidaRomaneio", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemSaidaRomaneio");
                    _IdNotaFiscalItemSaidaRomaneio = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemSaidaRomaneio");
                }
            }
        }

        // Decimal quantity with DataFormatString N0, so it is shown without decimals even though
        // the type holds a fraction. It is required and maps to QTDE_ITEM.
        [DataMember(IsRequired=true, Name="QtdeItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Quantidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.QTDE_ITEM")]
        public System.Decimal QtdeItem
        {
            get
            {
                return _QtdeItem;
            }
            set
            {
                if (_QtdeItem != value)
                {
                    ValidateProperty("QtdeItem", value);
                    RaiseDataMemberChanging("QtdeItem");
                    _QtdeItem = value;
                    RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        // Hidden temporary key, with AutoGenerateField=false. It is not in CreateMetaDataMaps and
        // is never written to a column.
        [DataMember(Name="TemporaryIdNotaFiscalItemSaidaRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Item Saida Romaneio (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public System.Int64 TemporaryIdNotaFiscalItemSaidaRomaneio
        {
            get
            {
                // When the stored temporary id is reported as empty, it is copied from the real
                // key on first read. After that it keeps the copied value even if
                // IdNotaFiscalItemSaidaRomaneio changes later, unless it is set explicitly.
                if(_TemporaryIdNotaFiscalItemSaidaRomaneio.IsNullOrEmpty())
                    _TemporaryIdNotaFiscalItemSaidaRomaneio = _IdNotaFiscalItemSaidaRomaneio;
                return _TemporaryIdNotaFiscalItemSaidaRomaneio;
            }
            set
            {
                // Unlike the mapped properties, this setter skips ValidateProperty and raises no
                // change events. Assigning it is invisible to change tracking.
                if (_TemporaryIdNotaFiscalItemSaidaRomaneio != value)
                {
                    _TemporaryIdNotaFiscalItemSaidaRomaneio = value;
                }
            }
        }

        // Navigation to the parent item, joined on IdNotaFiscalItemSaida on both sides. [Include]
        // lets the service send the parent with this row, and XmlIgnore and SoapIgnore keep it out
        // of XML and SOAP output.
        [DataMember(Name="LnfNotaFiscalItemSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemSaidaRomaneio", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey=true)]
        public LnfNotaFiscalItemSaida LnfNotaFiscalItemSaida
        {
            get
            {
                return _LnfNotaFiscalItemSaida;
            }
            set
            {
                // The comparison is by reference, so assigning a different instance of the same
                // parent still raises the notification. The notification goes through
                // RaisePropertyChanged, not the changing and changed pair, and no validation runs.
                if (_LnfNotaFiscalItemSaida != value)
                {
                    _LnfNotaFiscalItemSaida = value;
                    RaisePropertyChanged("LnfNotaFiscalItemSaidaList");
                }
            }
        }

        // Extends the base metadata list with the column mappings of this table. Only five
        // properties are mapped: ExIdSku, QtdeItem, ExIdStkRomaneioItem, the key and the parent
        // foreign key. CodSku, ExIdItemFiscal and the temporary id therefore take no part in
        // persistence.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // Reuses an entry for this entity set if the base list already has one, so the maps
            // below attach to it instead of creating a second entry for the same set.
            EdmEntityMetaData edmEntityMetaData = list.Where((EdmEntityMetaData e) => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // A new entry uses CheckExistence=false and names the generated model type used
                // for this table.
                edmEntityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO"
                };
                // The new entry must be added to the list before maps are attached, so that the
                // returned list contains it.
                list.Add(edmEntityMetaData);
            }
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.EX_ID_SKU",
                Source = "ExIdSku",
                Target = "EX_ID_SKU",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO"
            });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.QTDE_ITEM",
                Source = "QtdeItem",
                Target = "QTDE_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO"
            });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM",
                Source = "ExIdStkRomaneioItem",
                Target = "EX_ID_STK_ROMANEIO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO"
            });
            // Only this map has IsKey=true. The persistence layer uses it to identify the row.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO",
                Source = "IdNotaFiscalItemSaidaRomaneio",
                Target = "ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO"
            });
            // The foreign key map names the parent entity set and the LNF_NOTA_FISCAL_ITEM_SAIDA
            // relation instead of this table, and sets IsFK=true. This links the column to the
            // parent row.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA",
                Source = "IdNotaFiscalItemSaida",
                Target = "ID_NOTA_FISCAL_ITEM_SAIDA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"
            });
            return list;
        }


        // Replaces the default search for this entity. The dynamic filter is run against the
        // table, the result is projected and materialized, and CodSku is filled from the
        // operational SKU table in one batch query. The result is an in-memory queryable, so any
        // operators a caller adds later run in memory, not in the database.
        public static IQueryable<LnfNotaFiscalItemSaidaRomaneio> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // dynQuery is a string predicate with placeholders matching the ObjectParameter array.
            // Each parameter's position must agree with the placeholders built by the caller.
            var itensRomaneioBm = context.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.Where(dynQuery, parameters.ToArray());
            // ExIdItemFiscal is read through the parent navigation LNF_NOTA_FISCAL_ITEM_SAIDA
            // inside the query, so it comes from a join. CodSku starts as an empty string, so rows
            // without a matching SKU end with "" rather than null.
            var result = itensRomaneioBm.Select(itemSaidaRomaneio => new LnfNotaFiscalItemSaidaRomaneio()
            {
                ExIdSku = itemSaidaRomaneio.EX_ID_SKU,
                IdNotaFiscalItemSaida = itemSaidaRomaneio.ID_NOTA_FISCAL_ITEM_SAIDA,
                IdNotaFiscalItemSaidaRomaneio = itemSaidaRomaneio.ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO,
                QtdeItem = itemSaidaRomaneio.QTDE_ITEM,
                ExIdStkRomaneioItem = itemSaidaRomaneio.EX_ID_STK_ROMANEIO_ITEM,
                ExIdItemFiscal = itemSaidaRomaneio.LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL,
                CodSku = ""
            }).ToList();

            // Collects each distinct non-null SKU id, where GroupBy followed by Key removes
            // duplicates. For example, ExIdSku values 7, 7, null and 9 give [7, 9], so each SKU is
            // fetched only once.
            List<int> skus = result.Where(f => f.ExIdSku.HasValue).Select(f => f.ExIdSku.Value).GroupBy(f => f).Select(f => f.Key).ToList();
            // SKU codes live in a different model, so a separate operational context is created.
            // This is why the codes cannot be joined inside the first query.
            Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacionalContext = new Beltaro.Operacional.BM.BeltaroOperacional();
            // Contains over the id list lets one query read every needed SKU. When the list is
            // empty, no rows come back and every CodSku stays empty.
            var skusBm = beltaroOperacionalContext.PRD_SKU_PRODUTO.Where(f => skus.Contains(f.ID_SKU)).Select(f => new
            {
                f.ID_SKU,
                f.COD_SKU,
            }).ToList();

            // Matches each result row to its SKU in memory with a linear search, so the cost grows
            // with rows times distinct SKUs. A row whose ExIdSku is null matches no SKU.
            foreach (var item in result)
            {
                // If ExIdSku is 9 and the operational table has no id 9, sku is null and CodSku
                // stays "". Assigning CodSku goes through its setter, so validation and change
                // events run for each match.
                var sku = skusBm.FirstOrDefault(f => f.ID_SKU == item.ExIdSku);
                if (sku != null)
                    item.CodSku = sku.COD_SKU;
            }

            return result.AsQueryable();
        }


        // Produces the query that feeds the SKU lookup for CodSku, ExIdItemFiscal and ExIdSku. The
        // caller's filter expressions become a dynamic where clause, and the result is then always
        // restricted to one item fiscal id. The query is assigned to the ref parameter, not
        // executed here.
        public static void OnLookingUpLookUpPrdItemFiscalSkuProduto(ref IQueryable<LookUpPrdItemFiscalSkuProduto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            string whereCondition = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // Without expressions the clause stays empty. With them, the field names are first
            // replaced by filter data keys of LookUpPrdItemFiscal and turned into a where string
            // with parameters, using "it" as the alias.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var search = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdItemFiscal), true);
                DbContextExtensions.GetEntityQueryExpression(search, ref whereCondition, parameterList, "", "it", 0);
            }
            // An empty condition becomes "true", so the dynamic Where accepts every row and only
            // the item fiscal filter below applies.
            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";

            // Without an IdItemFiscal value the id stays 0, and the filter below then matches only
            // rows whose ID_ITEM_FISCAL is 0. A non-numeric value makes Convert.ToInt32 throw
            // FormatException. For example, a search value "15" limits the lookup to SKUs of item
            // fiscal 15.
            int ExIdItemFiscal = 0;
            if(!entitySearch.GetExpressionValue("IdItemFiscal", 1).IsNullOrEmpty())
                ExIdItemFiscal = Convert.ToInt32(entitySearch.GetExpressionValue("IdItemFiscal", 1).ToString());

            // The SKU table of item fiscals belongs to the configuration model, so this method
            // opens its own context for it.
            var context = new Beltaro.Adm.Configuracao.BM.BeltaroAdmConfiguracao();
            // Both Where calls compose, so a row must pass the dynamic clause and match
            // ExIdItemFiscal. A null EX_ID_SKU_ORIGEM is projected as 0, so the lookup never
            // returns a null origin id.
            var result = context.PRD_ITEM_FISCAL_SKU.Where(whereCondition, parameterList.ToArray()).Where(entity => entity.ID_ITEM_FISCAL == ExIdItemFiscal).Select(entity => new LookUpPrdItemFiscalSkuProduto
            {
                CodSku = entity.COD_SKU,
                IdItemFiscal = entity.ID_ITEM_FISCAL,
                ExIdSkuOrigem = entity.EX_ID_SKU_ORIGEM ?? 0,
                IdItemFiscalSku = entity.ID_ITEM_FISCAL_SKU,
            });
            // The ref assignment replaces the caller's query with this one, so anything the caller
            // had composed on searchDefinition before is discarded.
            searchDefinition = result;
        }

        
        // Hook called when changes are saved. It performs no work for either change operation, so
        // saving this entity adds no extra steps here.
        public void OnSavingChanges(NotaFiscalSaidaDomainService context, ChangeOperation changeOperation)
        {
        }
        #endregion
    }
}
