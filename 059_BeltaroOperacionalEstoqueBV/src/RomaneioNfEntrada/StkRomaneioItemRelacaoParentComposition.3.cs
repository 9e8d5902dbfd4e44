/*
 * Holds values reached from a related STK_ROMANEIO record and its lists, as properties of an
 * Entity-derived class that is serialized both as a data contract and as XML attributes. Every
 * setter follows the same four steps. It compares the incoming value with its own underscore field
 * and does nothing more when they are equal. Otherwise it calls ValidateProperty, raises
 * RaiseDataMemberChanging, writes the field and raises RaiseDataMemberChanged, all under the
 * property's name as a string literal. No setter reads or writes another property's field, so the
 * properties can be set in any order. The attributes carry the mapping: each EdmKey is a dotted
 * path through the aliases listed in the class's EntityRelations, and each FunctionalPoint string
 * is a semicolon-separated list of Key[value] pairs.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    using Beltaro.Tools;
    using Beltaro.Data;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Classe POCO do item do Romaneio de Nota Fiscal de Entrada
    /// </summary>
    /// <functionalpoint isEditable="true" customMediaTable="" isAutomaticSequency="false" isNull="true" domainName="" kpiName="" kpiRelatedAttribute="" defaultValue="" dataFormatString="" orderByOrientation="Ascending" orderBySequence="-1" aggregationFunction="None" objectClass="" connectedField="" mask="" maskType="" excludedAsFilter="false" filterDataKey="" isMeasure="false" precision="">
    /// <attribute name="ClassDescription"></attribute>
    /// <attribute name="DisplayName">Notas Relacionadas</attribute>
    /// <attribute name="SizeGridConfigurations"></attribute>
    /// <attribute name="ReplicationKey"></attribute>
    /// <attribute name="CompositionHierarchy"></attribute>
    /// <attribute name="IsOlap">false</attribute>
    /// <attribute name="OlapCatalogName"></attribute>
    /// <attribute name="CubeName"></attribute>
    /// <attribute name="IsAggregationView">false</attribute>
    /// <attribute name="ForceAggregationPaging">false</attribute>
    /// <attribute name="HasLocalResultEntityAdapters">false</attribute>
    /// <attribute name="TemporaryKeyName"></attribute>
    /// <attribute name="ReadOnly">false</attribute>
    /// <attribute name="SubQueryInfo">Select 1 From #ParentAlias#.NTT_ROMANEIO_ITEM_RELACIONADO as #Alias#</attribute>
    /// <attribute name="EdmEntityName">STK_ROMANEIO_ITEM_RELACAO</attribute>
    /// <attribute name="EntityRelations">STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#NTS_ROMANEIO_ITEM_RELACIONADO(STK_ROMANEIO_ITEM)#STK_ROMANEIO_NF_RELACIONADA(STK_ROMANEIO_NF_RELACIONADA)</attribute>
    /// <attribute name="EdmParentEntityName">STK_ROMANEIO_ITEM</attribute>
    /// <attribute name="IsIQueryable">true</attribute>
    /// <isAggregation>false</isAggregation>
    /// <valueAggregation>None</valueAggregation>
    /// <keyAggregation>false</keyAggregation>
    /// <isEnrichmentDimension>false</isEnrichmentDimension>
    /// <context>STK_ROMANEIO_ITEM_RELACAO</context>
    /// <tablePath>STK_ROMANEIO_ITEM</tablePath>
    /// </functionalpoint>
    public partial class StkRomaneioItemRelacaoParentComposition : Entity
    {
        #region Public Properties

            /// <summary>
            /// Id Stk Romaneio
            /// </summary>
            [DataMember(Name = "IdStkRomaneioNF", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO")]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO];IsMeasure[false]")]
            public System.Nullable<long> IdStkRomaneioNF
            {
                // Returns the stored field as is; nothing in this getter loads, computes or
                // substitutes a value.
                get { return this._IdStkRomaneioNF; }
                set
                {
                    // Nullable.Equals treats two nulls as equal and a null against a value as
                    // different. Setting null over null, or 42 over 42, returns without validating
                    // or raising events, while 42 over null runs all four steps.
                    if (!Nullable.Equals(this._IdStkRomaneioNF, value))
                    {
                        // Validation comes first. If it throws, neither event fires and the field
                        // keeps its old value, because the assignment below is never reached.
                        this.ValidateProperty("IdStkRomaneioNF", value);
                        // Raised while the getter still returns the old value, so a listener
                        // reacting here sees the value about to be replaced.
                        this.RaiseDataMemberChanging("IdStkRomaneioNF");
                        this._IdStkRomaneioNF = value;
                        // Raised after the write, so listeners now read the new value. The same
                        // name literal appears in all three calls, so renaming the property means
                        // updating each of them.
                        this.RaiseDataMemberChanged("IdStkRomaneioNF");
                    }
                }
            }

            /// <summary>
            /// Id Stk Romaneio
            /// </summary>
            [DataMember(Name = "IdStkRomaneioOrigem", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO")]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO];IsMeasure[false]")]
            public System.Nullable<long> IdStkRomaneioOrigem
            {
                // Its EdmKey runs through STK_ROMANEIO1, which EntityRelations lists as a second
                // alias of STK_ROMANEIO. So it follows a different relation from IdStkRomaneioNF,
                // although both carry the display name Id Stk Romaneio.
                get { return this._IdStkRomaneioOrigem; }
                set
                {
                    // Same no-op guard as the other nullable properties: equal values, including
                    // null over null, skip validation and both events.
                    if (!Nullable.Equals(this._IdStkRomaneioOrigem, value))
                    {
                        // The order validate, changing, assign, changed is kept in every setter.
                        // Moving the assignment before the changing event would let listeners see
                        // the new value early.
                        this.ValidateProperty("IdStkRomaneioOrigem", value);
                        this.RaiseDataMemberChanging("IdStkRomaneioOrigem");
                        this._IdStkRomaneioOrigem = value;
                        // Fires only when the value really changed, because of the guard above, so
                        // repeated identical assignments produce no notifications.
                        this.RaiseDataMemberChanged("IdStkRomaneioOrigem");
                    }
                }
            }

            /// <summary>
            /// Ex Id Nota Fiscal Saida
            /// </summary>
            [DataMember(Name = "IdStkRomaneioSaida", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Ex Id Nota Fiscal Saida", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
            [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
            public System.Nullable<long> IdStkRomaneioSaida
            {
                // Unlike the path-mapped properties, its EdmKey and FilterDataKey hold the literal
                // 0 instead of a dotted path. Its DisplayAttribute sets AutoGenerateField to
                // false, so UI generators that honour DataAnnotations do not create a field for it
                // on their own.
                get { return this._IdStkRomaneioSaida; }
                set
                {
                    // A null-to-value or value-to-null change counts as a change here, as in the
                    // other nullable setters.
                    if (!Nullable.Equals(this._IdStkRomaneioSaida, value))
                    {
                        // ValidateProperty receives the new value before it is stored, so any
                        // check it makes sees the proposed value, not the current one.
                        this.ValidateProperty("IdStkRomaneioSaida", value);
                        this.RaiseDataMemberChanging("IdStkRomaneioSaida");
                        this._IdStkRomaneioSaida = value;
                        // Listeners are told only after the field holds the new value.
                        this.RaiseDataMemberChanged("IdStkRomaneioSaida");
                    }
                }
            }

            /// <summary>
            /// Id Tab Preco
            /// </summary>
            [DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Tab Preco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
            public System.Nullable<int> IdTabPreco
            {
                // Its FilterDataKey shows the pattern used by the path-mapped properties. The
                // prefix STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM. is joined to the EdmKey
                // STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO, which gives
                // STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO.
                get { return this._IdTabPreco; }
                set
                {
                    // Compares as nullable int, so 7 over 7 is ignored while 7 over null or null
                    // over 7 proceeds.
                    if (!Nullable.Equals(this._IdTabPreco, value))
                    {
                        // Validation can reject the value before either event fires, leaving
                        // IdTabPreco unchanged.
                        this.ValidateProperty("IdTabPreco", value);
                        this.RaiseDataMemberChanging("IdTabPreco");
                        this._IdTabPreco = value;
                        // The changed event follows the write, so a handler reading IdTabPreco
                        // gets the value just set.
                        this.RaiseDataMemberChanged("IdTabPreco");
                    }
                }
            }

            /// <summary>
            /// Id Uf
            /// </summary>
            [DataMember(Name = "IdUf", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
            [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
            public System.Nullable<short> IdUf
            {
                // Its EdmKey walks four hops, STK_ROMANEIO to TBC_FILIAL to TBC_PFJ to
                // GEO_UNIDADE_FEDERACAO. The FunctionalPoint string says IsEditable[false] while
                // EditableAttribute is true, and this setter body has no editability check of its
                // own.
                get { return this._IdUf; }
                set
                {
                    // The value type is short, so any short or null can reach this comparison;
                    // equal values stop here.
                    if (!Nullable.Equals(this._IdUf, value))
                    {
                        // Any range or lookup check belongs to ValidateProperty, which runs before
                        // the store.
                        this.ValidateProperty("IdUf", value);
                        this.RaiseDataMemberChanging("IdUf");
                        this._IdUf = value;
                        // Notification follows the write, as in every other setter.
                        this.RaiseDataMemberChanged("IdUf");
                    }
                }
            }

            /// <summary>
            /// Indica Consumo Final
            /// </summary>
            [DataMember(Name = "IndicaConsumoFinalNF", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Indica Consumo Final", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL")]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
            public System.Nullable<bool> IndicaConsumoFinalNF
            {
                // Three states are distinct here: null, true and false. Going from null to false
                // is a change and raises both events, just as false to true does.
                get { return this._IndicaConsumoFinalNF; }
                set
                {
                    // Nullable.Equals keeps the three states apart, so null over null is the only
                    // null case that returns early.
                    if (!Nullable.Equals(this._IndicaConsumoFinalNF, value))
                    {
                        // Runs before the field changes, so a thrown validation error leaves the
                        // old state in place.
                        this.ValidateProperty("IndicaConsumoFinalNF", value);
                        this.RaiseDataMemberChanging("IndicaConsumoFinalNF");
                        this._IndicaConsumoFinalNF = value;
                        // Raised only after the field holds the new state.
                        this.RaiseDataMemberChanged("IndicaConsumoFinalNF");
                    }
                }
            }

            /// <summary>
            /// Indica Financeiro
            /// </summary>
            [DataMember(Name = "IndicaFinanceiro", EmitDefaultValue = true, IsRequired = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Indica Financeiro", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
            [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
            public bool IndicaFinanceiro
            {
                // A non-nullable bool whose DataMember sets IsRequired to true, so
                // DataContractSerializer rejects input that lacks this member. With
                // EmitDefaultValue true, false is still written out.
                get { return this._IndicaFinanceiro; }
                set
                {
                    // With two arguments, Boolean.Equals binds to the static object.Equals, which
                    // boxes both and compares them by value. True over true is therefore a no-op.
                    if (!Boolean.Equals(this._IndicaFinanceiro, value))
                    {
                        // The FunctionalPoint string marks it IsEditable[false], but this setter
                        // still validates and stores any bool that differs.
                        this.ValidateProperty("IndicaFinanceiro", value);
                        this.RaiseDataMemberChanging("IndicaFinanceiro");
                        this._IndicaFinanceiro = value;
                        // Fires after the write, on every false-to-true or true-to-false change.
                        this.RaiseDataMemberChanged("IndicaFinanceiro");
                    }
                }
            }

            /// <summary>
            /// Has no summary and an empty display name, and its EdmKey, FilterDataKey and
            /// DefaultValue all hold the literal false instead of a dotted path. IsRequired makes
            /// it mandatory in data-contract input.
            /// </summary>
            [DataMember(Name = "IndicaRelacionaNotasAutomaticamente", EmitDefaultValue = true, IsRequired = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
            [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
            public bool IndicaRelacionaNotasAutomaticamente
            {
                // Returns the stored bool directly; nothing here applies the DefaultValue[false]
                // metadata.
                get { return this._IndicaRelacionaNotasAutomaticamente; }
                set
                {
                    // Only a real flip between true and false passes this guard.
                    if (!Boolean.Equals(this._IndicaRelacionaNotasAutomaticamente, value))
                    {
                        // Validation sees the proposed bool before the store, so a rejection
                        // leaves the current value intact.
                        this.ValidateProperty("IndicaRelacionaNotasAutomaticamente", value);
                        this.RaiseDataMemberChanging("IndicaRelacionaNotasAutomaticamente");
                        this._IndicaRelacionaNotasAutomaticamente = value;
                        // Listeners learn of the flip only after the new value is in place.
                        this.RaiseDataMemberChanged("IndicaRelacionaNotasAutomaticamente");
                    }
                }
            }

            /// <summary>
            /// Indica Romaneio Simbólico
            /// </summary>
            [DataMember(Name = "IndicaRomaneioSimbolico", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Indica Romaneio Simbólico", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO")]
            [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO];IsMeasure[false]")]
            public System.Nullable<bool> IndicaRomaneioSimbolico
            {
                // Its EdmKey is a single hop, STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO, so it maps a
                // column of the romaneio record itself and not of one of its lists.
                get { return this._IndicaRomaneioSimbolico; }
                set
                {
                    // As with IndicaConsumoFinalNF, null, true and false are three different
                    // values for this guard.
                    if (!Nullable.Equals(this._IndicaRomaneioSimbolico, value))
                    {
                        // Validation runs before the changing event, so a rejected value raises no
                        // notification at all.
                        this.ValidateProperty("IndicaRomaneioSimbolico", value);
                        this.RaiseDataMemberChanging("IndicaRomaneioSimbolico");
                        this._IndicaRomaneioSimbolico = value;
                        // Notifies after the stored value changes.
                        this.RaiseDataMemberChanged("IndicaRomaneioSimbolico");
                    }
                }
            }

            /// <summary>
            /// Logradouro
            /// </summary>
            [DataMember(Name = "Logradouro", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Logradouro", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [BeltaroStringLength(60)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.LOGRADOURO")]
            [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
            public string Logradouro
            {
                // The text comes through STK_ROMANEIO, TBC_FILIAL and TBC_PFJ, and its
                // Precision[60:0] matches the BeltaroStringLength(60) on the property.
                get { return this._Logradouro; }
                set
                {
                    // String inequality compares contents ordinally, so "Rua A" over "Rua A" is a
                    // no-op while "rua a" over "Rua A" is a change. Null and the empty string also
                    // differ, so replacing null with "" raises both events.
                    if (this._Logradouro != value)
                    {
                        // The BeltaroStringLength(60) attribute on this property is applied by the
                        // validation step here, before the value is stored.
                        this.ValidateProperty("Logradouro", value);
                        // Raised before the write, so listeners still read the previous text.
                        this.RaiseDataMemberChanging("Logradouro");
                        this._Logradouro = value;
                        // Raised once the new text is stored.
                        this.RaiseDataMemberChanged("Logradouro");
                    }
                }
            }

            /// <summary>
            /// Indicador de Presença
            /// </summary>
            [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Indicador de Presença", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA")]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[LxStatusNfe];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
            public System.Nullable<short> LxIndicadorPresenca
            {
                // The FunctionalPoint string names domain LX_INDICADOR_PRESENCA, a ComboBox,
                // ConnectedField[LxStatusNfe] and DefaultValue[9]. This getter returns the stored
                // field unchanged, and nothing here substitutes that default for null.
                get { return this._LxIndicadorPresenca; }
                set
                {
                    // Compares as nullable short, so only a real change of code, or to or from
                    // null, continues.
                    if (!Nullable.Equals(this._LxIndicadorPresenca, value))
                    {
                        // Any check that the code belongs to the named domain would have to happen
                        // in ValidateProperty, since the setter itself does none.
                        this.ValidateProperty("LxIndicadorPresenca", value);
                        this.RaiseDataMemberChanging("LxIndicadorPresenca");
                        this._LxIndicadorPresenca = value;
                        // Handlers keyed to this name run after the new code is stored.
                        this.RaiseDataMemberChanged("LxIndicadorPresenca");
                    }
                }
            }

            /// <summary>
            /// Modalidade do Frete
            /// </summary>
            [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
            [global::System.Xml.Serialization.XmlAttribute]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Modalidade do Frete", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE")]
            [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
            public System.Nullable<byte> LxModalidadeFrete
            {
                // The type is nullable byte, so a value from 0 to 255 or null can be held, and
                // callers with a wider integer need an explicit conversion to assign it. Its
                // metadata names domain LX_MODALIDADE_FRETE.
                get { return this._LxModalidadeFrete; }
                set
                {
                    // Same-value assignments, including null over null, leave the field and
                    // listeners untouched.
                    if (!Nullable.Equals(this._LxModalidadeFrete, value))
                    {
                        // Validation precedes both the event and the store, so a rejected code
                        // changes nothing.
                        this.ValidateProperty("LxModalidadeFrete", value);
                        this.RaiseDataMemberChanging("LxModalidadeFrete");
                        this._LxModalidadeFrete = value;
                        // The final step: listeners are told only after the new code is in place.
                        this.RaiseDataMemberChanged("LxModalidadeFrete");
                    }
                }
            }
        #endregion
    }
}
