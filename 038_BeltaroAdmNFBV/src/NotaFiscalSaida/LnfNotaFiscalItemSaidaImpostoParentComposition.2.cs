/*
 * Holds one tax row of an outgoing invoice item, together with values taken from the invoice and
 * its parties. These are the rule id, an aggregation flag, a rate reduction, the taxable base and
 * the tax amount, plus CNPJ/CPF numbers for the recipient, issuer, branch, carriers and
 * marketplace intermediary. Every property with a backing field sends writes through the same
 * sequence inherited from Entity: return early on an equal value, call ValidateProperty, raise the
 * changing notice, store the field, then raise the changed notice. The auto-properties that follow
 * several CNPJ/CPF properties hold the codes or ids those fields connect to, and they skip that
 * sequence entirely. Wire names come from the DataMember attributes, so renaming a C# property
 * does not rename the serialized member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Description [ ]
    /// DisplayName [Impostos]
    /// SizeGridConfigurations []
    /// ReplicationKey []
    /// CompositionHierarchy []
    /// IsOlap [false]
    /// OlapCatalogName []
    /// CubeName []
    /// IsAggregationView [false]
    /// ForceAggregationPaging [false]
    /// HasLocalResultEntityAdapters [false]
    /// TemporaryKeyName []
    /// ReadOnly [false]
    /// SubQueryInfo [Select 1 From #ParentAlias#. as #Alias#]
    /// EdmEntityName [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO]
    /// EntityRelations [LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_COD_ESPECIFICADOR_ST1(LCF_COD_ESPECIFICADOR_ST)#LCF_RT_CLASSIFICACAO_TRIBUTARIA(LCF_RT_CLASSIFICACAO_TRIBUTARIA)#LCF_RT_CREDITO_PRESUMIDO(LCF_RT_CREDITO_PRESUMIDO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG)]
    /// EdmParentEntityName [LNF_NOTA_FISCAL_SAIDA]
    /// IsIQueryable [true]
    /// </summary>
    public partial class LnfNotaFiscalItemSaidaImpostoParentComposition : Entity
    {
        /// <summary>
        /// ObjectClass [NumericTextBox]
        /// DisplayName [ID Regra]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString []
        /// Order [0]
        /// AutoGenerateField [true]
        /// Precision [0]
        /// IsRequired [false]
        /// IsEditable [false]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [true]
        /// ReadOnly [false]
        /// LookUpName [LookUpLcfImpostoRegra]
        /// LookUpTitle [Seleção de (ID Regra)]
        /// LookUpQuery [executeLookUpLcfImpostoRegra]
        /// LookUpFinalize [finalizeLookUpLcfImpostoRegra]
        /// LookUpDisplayColumns [{"IdRegra" : "ID Imposto Regra", "CodSituacaoTributaria" : "Cod Situacao Tributaria", "IdImpostoCst" : "Id Imposto Cst"}]
        /// LookUpColumns [{"IdRegra" : true, "CodSituacaoTributaria" : true, "IdImpostoCst" : true}]
        /// ConnectedField []
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="ID Regra", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int64>#IdRegra#true##24:0##ID Imposto Regra#0#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodSituacaoTributaria,IdImpostoCst[CodSituacaoTributaria,IdImpostoCst]#IdRegra[CodSituacaoTributaria=CodSituacaoTributaria,IdImpostoCst=IdImpostoCst]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (ID Regra)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"IdRegra\" : \"ID Imposto Regra\", \"CodSituacaoTributaria\" : \"Cod Situacao Tributaria\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"IdRegra\" : true, \"CodSituacaoTributaria\" : true, \"IdImpostoCst\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [DataMember(Name="IdRegra", EmitDefaultValue=true)]
        public long? IdRegra
        {
            // Returns the stored field directly, with no lookup or lazy load. Null is a valid
            // state here, since the metadata marks the column IsNull true.
            get { return _IdRegra; }
            // Events are raised only on a real change. Assigning the same rule id twice in a row
            // therefore yields one changing/changed pair, not two.
            set
            {
                // Uses lifted comparison on long?. Null against null counts as equal and returns
                // early. Null against 5 counts as different, so clearing a set id (5 to null)
                // still validates and notifies.
                if (_IdRegra != value)
                {
                    // Validation gets the proposed value before anything is stored. If it throws,
                    // control leaves the setter here, so the field keeps its old value and neither
                    // notification fires.
                    this.ValidateProperty("IdRegra", value);
                    // Raised while the getter still returns the old id, so handlers can read the
                    // before-state. Moving this after the assignment would show them the new value
                    // instead.
                    this.RaiseDataMemberChanging("IdRegra");
                    // The field is assigned only after validation passed and the changing notice
                    // went out. That ordering is what lets listeners trust both notices.
                    _IdRegra = value;
                    // Fires after the field holds the new id, so a handler that reads IdRegra
                    // again sees the updated value.
                    this.RaiseDataMemberChanged("IdRegra");
                }
            }
        }

        
        /// <summary>
        /// A plain auto-property: writes skip ValidateProperty and raise no change notices.
        /// Anything that tracks edits through RaiseDataMemberChanged will therefore not see updates
        /// to this value, even though it sits beside the rule id it relates to.
        /// </summary>
        public short? IdImpostoCst { get; set; }
        /// <summary>
        /// ObjectClass [CheckBox]
        /// DisplayName [Imposto Agregado]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString []
        /// Order [3]
        /// AutoGenerateField [true]
        /// Precision [0:0]
        /// IsRequired [true]
        /// IsEditable [false]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [false]
        /// ReadOnly [false]
        /// ConnectedField []
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Imposto Agregado", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IndicaImpostoAgregado", EmitDefaultValue=true)]
        public bool IndicaImpostoAgregado
        {
            // A non-nullable bool, so a new instance reads false until something assigns it. The
            // DataMember above is marked IsRequired, so DataContractSerializer rejects incoming
            // data that omits this member.
            get { return _IndicaImpostoAgregado; }
            // Same guarded sequence as the other wrapped properties, but with plain bool equality.
            // Only a true/false flip gets past the guard.
            set
            {
                // Assigning false to a new instance is a no-op, with no validation and no events,
                // because false is already the default.
                if (_IndicaImpostoAgregado != value)
                {
                    // Runs even though the metadata lists IsEditable false. This setter does
                    // nothing on that basis to block a write.
                    this.ValidateProperty("IndicaImpostoAgregado", value);
                    this.RaiseDataMemberChanging("IndicaImpostoAgregado");
                    _IndicaImpostoAgregado = value;
                    // After a false-to-true flip, handlers of this notice read true from the
                    // getter.
                    this.RaiseDataMemberChanged("IndicaImpostoAgregado");
                }
            }
        }
        /// <summary>
        /// ObjectClass [NumericTextBox]
        /// DisplayName [% Redução Alíquota]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString [N10]
        /// Order [29]
        /// AutoGenerateField [true]
        /// Precision [13:10]
        /// IsRequired [false]
        /// IsEditable [false]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [true]
        /// ReadOnly [false]
        /// ConnectedField []
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="% Redução Alíquota", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA")]
        [FunctionalPoint("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA];IsMeasure[false]")]
        [DataMember(Name="PorcReducaoAliquota", EmitDefaultValue=true)]
        public decimal? PorcReducaoAliquota
        {
            // Null means no reduction percentage is stored. That is different from 0, which is an
            // explicit zero reduction.
            get { return _PorcReducaoAliquota; }
            set
            {
                // Decimal equality ignores scale. With 12.5 stored, an incoming 12.50 compares
                // equal, so the setter returns early and the field keeps the 12.5 representation.
                // Formatting with N10 shows 12.5000000000 either way.
                if (_PorcReducaoAliquota != value)
                {
                    // The setter does no rounding. A value with more than the ten decimal places
                    // named in the metadata reaches validation exactly as given.
                    this.ValidateProperty("PorcReducaoAliquota", value);
                    this.RaiseDataMemberChanging("PorcReducaoAliquota");
                    // Stores the nullable value as received. A caller assigning null here clears
                    // the percentage and still gets both notices if a value was present before.
                    _PorcReducaoAliquota = value;
                    this.RaiseDataMemberChanged("PorcReducaoAliquota");
                }
            }
        }
        /// <summary>
        /// ObjectClass [NumericTextBox]
        /// DisplayName [Base de Cálculo]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString [N2]
        /// Order [4]
        /// AutoGenerateField [true]
        /// Precision [15:2]
        /// IsRequired [true]
        /// IsEditable [true]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [false]
        /// ReadOnly [false]
        /// ConnectedField []
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Base de Cálculo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="ValorBaseImposto", EmitDefaultValue=true)]
        public decimal ValorBaseImposto
        {
            // Non-nullable decimal, so an instance whose base was never assigned reads 0, not
            // null, and shows 0.00 under N2.
            get { return _ValorBaseImposto; }
            set
            {
                // Same scale-insensitive comparison as the percentage: 100 and 100.00 are equal
                // and trigger nothing.
                if (_ValorBaseImposto != value)
                {
                    // Validation sees the raw decimal. For example, 1234.567 is passed unrounded,
                    // even though an N2 display rounds it to two places.
                    this.ValidateProperty("ValorBaseImposto", value);
                    this.RaiseDataMemberChanging("ValorBaseImposto");
                    // No code here recomputes ValorImposto or any other property when the base
                    // changes. Only this field is updated.
                    _ValorBaseImposto = value;
                    this.RaiseDataMemberChanged("ValorBaseImposto");
                }
            }
        }
        /// <summary>
        /// ObjectClass [NumericTextBox]
        /// DisplayName [Valor do Imposto]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString [N2]
        /// Order [5]
        /// AutoGenerateField [true]
        /// Precision [15:2]
        /// IsRequired [true]
        /// IsEditable [true]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [false]
        /// ReadOnly [false]
        /// ConnectedField []
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor do Imposto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="ValorImposto", EmitDefaultValue=true)]
        public decimal ValorImposto
        {
            // Each amount is set independently. Nothing in this class derives the tax from
            // ValorBaseImposto or PorcReducaoAliquota, so changing the base leaves this value as
            // it was.
            get { return _ValorImposto; }
            set
            {
                // With 0 as the default, assigning 0 to a new instance raises nothing. The first
                // notice comes only with a non-zero amount.
                if (_ValorImposto != value)
                {
                    // The amount goes to validation unrounded. Any limit tied to the two-decimal
                    // metadata is not applied by this setter itself.
                    this.ValidateProperty("ValorImposto", value);
                    this.RaiseDataMemberChanging("ValorImposto");
                    _ValorImposto = value;
                    // Raised once per effective change. A sequence like 10, then 10.00, then 11
                    // produces notices only for the first and last assignment.
                    this.RaiseDataMemberChanged("ValorImposto");
                }
            }
        }
        /// <summary>
        /// ObjectClass [LookUpTextBox]
        /// DisplayName [CNPJ/CPF do Destinatário]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString []
        /// Order [3]
        /// AutoGenerateField [true]
        /// Precision [20:0]
        /// IsRequired [false]
        /// IsEditable [true]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [true]
        /// ReadOnly [false]
        /// ConnectedField [CodigoPfjDestinatario]
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.DESTINATARIO.CNPJ_CPF]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CNPJ/CPF do Destinatário", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name="CnpjCpfDest", EmitDefaultValue=true)]
        public string CnpjCpfDest
        {
            // A string property in which null and the empty string are distinct values. A
            // never-set instance reads null.
            get { return _CnpjCpfDest; }
            set
            {
                // String inequality is an ordinal, case-sensitive value comparison. Two equal
                // "123" strings cause no event. Null against "" counts as different, so switching
                // between them validates and notifies.
                if (_CnpjCpfDest != value)
                {
                    // The value is not trimmed and no punctuation is stripped before validation,
                    // so a number typed with dots, slashes or dashes is passed as typed. The
                    // 20-character limit declared above is not enforced by this setter itself.
                    this.ValidateProperty("CnpjCpfDest", value);
                    this.RaiseDataMemberChanging("CnpjCpfDest");
                    // Only this property's field changes. The connected code property below is not
                    // touched.
                    _CnpjCpfDest = value;
                    this.RaiseDataMemberChanged("CnpjCpfDest");
                }
            }
        }

        
        /// <summary>
        /// Auto-property for the recipient code that the metadata connects to CnpjCpfDest. The two
        /// are not synchronized here, so a caller changing one must set the other to keep them
        /// consistent. Writes raise no change notices.
        /// </summary>
        public string CodigoPfjDestinatario { get; set; }
        /// <summary>
        /// ObjectClass [LookUpTextBox]
        /// DisplayName [CNPJ do Emissor]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString []
        /// Order [3]
        /// AutoGenerateField [true]
        /// Precision [20:0]
        /// IsRequired [false]
        /// IsEditable [true]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [true]
        /// ReadOnly [false]
        /// ConnectedField [CodigoPfjEmissor]
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.EMISSOR.CNPJ_CPF]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CNPJ do Emissor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.EMISSOR.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name="CnpjCpfEmiss", EmitDefaultValue=true)]
        public string CnpjCpfEmiss
        {
            // Reads the issuer's CNPJ/CPF as stored. This class does no lookup against the issuer
            // code.
            get { return _CnpjCpfEmiss; }
            set
            {
                // Same ordinal string comparison as the recipient field. "ABC" and "abc" are
                // different values, so a case-only change triggers validation and both notices.
                if (_CnpjCpfEmiss != value)
                {
                    // Validates before the changing notice. A rejected issuer number therefore
                    // produces no events at all.
                    this.ValidateProperty("CnpjCpfEmiss", value);
                    this.RaiseDataMemberChanging("CnpjCpfEmiss");
                    _CnpjCpfEmiss = value;
                    // Listeners learn of the new issuer number here. Nothing here raises a notice
                    // for CodigoPfjEmissor.
                    this.RaiseDataMemberChanged("CnpjCpfEmiss");
                }
            }
        }

        
        /// <summary>
        /// Issuer code connected to CnpjCpfEmiss, with no validation or notification. Setting it
        /// does not change CnpjCpfEmiss, and setting CnpjCpfEmiss does not change it.
        /// </summary>
        public string CodigoPfjEmissor { get; set; }
        /// <summary>
        /// ObjectClass [TextBox]
        /// DisplayName [Cnpj Cpf]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString []
        /// Order [3]
        /// AutoGenerateField [true]
        /// Precision [20:0]
        /// IsRequired [false]
        /// IsEditable [false]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [true]
        /// ReadOnly [false]
        /// ConnectedField [IdFilialPfj]
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cnpj Cpf", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name="CnpjCpfFilial", EmitDefaultValue=true)]
        public string CnpjCpfFilial
        {
            // Returns the branch CNPJ/CPF as stored. The metadata marks it non-editable, yet the
            // public setter below accepts writes through the usual sequence.
            get { return _CnpjCpfFilial; }
            set
            {
                // An ordinal comparison guards the write, so reassigning the same branch number is
                // free of side effects.
                if (_CnpjCpfFilial != value)
                {
                    // Any rejection of the branch number has to come from ValidateProperty. This
                    // setter has no check of its own beyond the equality guard.
                    this.ValidateProperty("CnpjCpfFilial", value);
                    this.RaiseDataMemberChanging("CnpjCpfFilial");
                    _CnpjCpfFilial = value;
                    this.RaiseDataMemberChanged("CnpjCpfFilial");
                }
            }
        }

        
        /// <summary>
        /// A non-nullable int, so a row without a branch reads 0. There is no separate null state,
        /// unlike the nullable ids in this class.
        /// </summary>
        public int IdFilialPfj { get; set; }
        /// <summary>
        /// ObjectClass [LookUpTextBox]
        /// DisplayName [CNPJ daTransportadora Redespacho]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString []
        /// Order [3]
        /// AutoGenerateField [true]
        /// Precision [20:0]
        /// IsRequired [false]
        /// IsEditable [true]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [true]
        /// ReadOnly [false]
        /// ConnectedField [CodigoPfjRedespacho]
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CNPJ daTransportadora Redespacho", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name="CnpjCpfRedesp", EmitDefaultValue=true)]
        public string CnpjCpfRedesp
        {
            // Returns the redispatch carrier's CNPJ/CPF. Null means none has been set on this
            // instance.
            get { return _CnpjCpfRedesp; }
            set
            {
                // Null-to-value and value-to-null both count as changes and go through validation
                // and notices.
                if (_CnpjCpfRedesp != value)
                {
                    this.ValidateProperty("CnpjCpfRedesp", value);
                    // Handlers of this notice still read the previous redispatch number from the
                    // getter.
                    this.RaiseDataMemberChanging("CnpjCpfRedesp");
                    _CnpjCpfRedesp = value;
                    this.RaiseDataMemberChanged("CnpjCpfRedesp");
                }
            }
        }

        
        /// <summary>
        /// Redispatch carrier code linked to CnpjCpfRedesp by metadata only. It is stored
        /// independently and raises no notices.
        /// </summary>
        public string CodigoPfjRedespacho { get; set; }
        /// <summary>
        /// ObjectClass [LookUpTextBox]
        /// DisplayName [CNPJ da Transportadora]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString []
        /// Order [3]
        /// AutoGenerateField [true]
        /// Precision [20:0]
        /// IsRequired [false]
        /// IsEditable [true]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [true]
        /// ReadOnly [false]
        /// ConnectedField [CodigoPfjTransportadora]
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CNPJ da Transportadora", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name="CnpjCpfTransp", EmitDefaultValue=true)]
        public string CnpjCpfTransp
        {
            // Returns the main carrier's CNPJ/CPF. It is kept apart from the redispatch carrier,
            // so the two can hold different numbers.
            get { return _CnpjCpfTransp; }
            set
            {
                // Same ordinal guard as the other CNPJ/CPF fields. An identical number assigned
                // again does nothing.
                if (_CnpjCpfTransp != value)
                {
                    // Validation runs with the raw string, before any event.
                    this.ValidateProperty("CnpjCpfTransp", value);
                    this.RaiseDataMemberChanging("CnpjCpfTransp");
                    _CnpjCpfTransp = value;
                    // After this notice, CnpjCpfTransp returns the new value, while
                    // CodigoPfjTransportadora keeps whatever it held.
                    this.RaiseDataMemberChanged("CnpjCpfTransp");
                }
            }
        }

        
        /// <summary>
        /// Carrier code connected to CnpjCpfTransp. It is an auto-property with no validation or
        /// change notices, so it must be kept in step by the caller.
        /// </summary>
        public string CodigoPfjTransportadora { get; set; }
        /// <summary>
        /// ObjectClass [LookUpTextBox]
        /// DisplayName [CNPJ do Intermediador/Marketplace]
        /// EditorBrowsable [true]
        /// DefaultValue []
        /// DataFormatString []
        /// Order [1]
        /// AutoGenerateField [true]
        /// Precision [14:0]
        /// IsRequired [false]
        /// IsEditable [true]
        /// CustomMediaTable []
        /// ResourceType []
        /// IsAutomaticSequency [false]
        /// GroupName []
        /// IsNull [true]
        /// ReadOnly [false]
        /// ConnectedField []
        /// Description []
        /// FilterDataKey [LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR]
        /// IsMeasure [false]
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CNPJ\u202Fdo Intermediador/Marketplace", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(14)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [DataMember(Name="CnpjIntermediador", EmitDefaultValue=true)]
        public string CnpjIntermediador
        {
            // The only CNPJ field here declared with a 14-character limit instead of 20, and it
            // has no connected code property. The DisplayAttribute Name above contains U+202F
            // (narrow no-break space) after "CNPJ", so matching that display name against text
            // with an ordinary space will not find it.
            get { return _CnpjIntermediador; }
            set
            {
                // Ordinal comparison: null versus "" counts as a change, and equal strings return
                // early.
                if (_CnpjIntermediador != value)
                {
                    // The value reaches validation as given, including any punctuation or spaces.
                    // This setter does no length check against 14.
                    this.ValidateProperty("CnpjIntermediador", value);
                    this.RaiseDataMemberChanging("CnpjIntermediador");
                    _CnpjIntermediador = value;
                    // The final changed notice in the usual sequence. Handlers reading
                    // CnpjIntermediador here get the stored new value.
                    this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }
    }
}
