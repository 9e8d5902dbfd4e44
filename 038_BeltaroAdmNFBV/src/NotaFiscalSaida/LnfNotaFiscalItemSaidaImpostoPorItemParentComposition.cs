/*
 * Carries six values of one row of the LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO entity, whose parent
 * entity the class attribute names as LNF_NOTA_FISCAL_ITEM_SAIDA; attributes map each property to
 * a column path. Every property pairs a private backing field with a setter that runs the same
 * sequence: it skips an unchanged value, calls the base Entity's ValidateProperty, raises the
 * changing notification, stores the value, then raises the changed notification. The properties
 * share no state and none reads another, so they can be set in any order. The data-contract and
 * XML attributes reuse the property names as serialized names.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for LnfNotaFiscalItemSaidaImpostoPorItem in the schema.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Impostos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO];" +
        "EntityRelations[LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_COD_ESPECIFICADOR_ST1(LCF_COD_ESPECIFICADOR_ST)#LCF_RT_CLASSIFICACAO_TRIBUTARIA(LCF_RT_CLASSIFICACAO_TRIBUTARIA)#LCF_RT_CREDITO_PRESUMIDO(LCF_RT_CREDITO_PRESUMIDO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG)];" +
        "EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalItemSaidaImpostoPorItem")]
    public partial class LnfNotaFiscalItemSaidaImpostoPorItemParentComposition : Entity {
        
        /// <summary>
        /// No schema comments available.
        /// </summary>
        [DataMember(IsRequired=true, Name="AliquotaImposto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Alíquota", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO")]
        [FunctionalPointAttribute("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        public decimal AliquotaImposto {
            // Returns the stored field directly; the getter never validates or raises events, so
            // reading has no side effects here.
            get {
                return this._AliquotaImposto;
            }
            // The assignment sits between the two raise calls, so a changing notification still
            // sees the old value in the field and a changed notification sees the new one.
            set {
                // decimal inequality compares numeric value, not scale, so assigning 1.00m when
                // 1.0m is stored counts as equal. The whole block is then skipped, no notification
                // fires and the stored value keeps its scale of 1.0. Only a real change in amount
                // reaches validation.
                if ((this._AliquotaImposto != value)) {
                    // Validation runs before anything is raised or stored; if ValidateProperty
                    // throws, the field keeps its old value and no notification is raised for the
                    // rejected value.
                    this.ValidateProperty("AliquotaImposto", value);
                    this.RaiseDataMemberChanging("AliquotaImposto");
                    this._AliquotaImposto = value;
                    this.RaiseDataMemberChanged("AliquotaImposto");
                }
            }
        }
        // Backing field for AliquotaImposto; as a decimal it starts at 0. Its DataMember is marked
        // IsRequired with EmitDefaultValue true, so that zero is still written when serialized
        // rather than left out. The descriptor string gives Precision[8:5] and the N5 format, so
        // 12.5 displays as 12.50000.
        private decimal _AliquotaImposto;
        
        /// <summary>
        /// No schema comments available.
        /// </summary>
        [DataMember(Name="CodClassTrib", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código Class. Tributária", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA" +
            ".COD_CLASS_TRIB")]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB];IsMeasure[false]")]
        public string CodClassTrib {
            // Like every getter here, returns the field as stored; a null CodClassTrib comes back
            // as null, not as an empty string.
            get {
                return this._CodClassTrib;
            }
            set {
                // String inequality is an ordinal, case-sensitive value comparison. Changing "ab"
                // to "AB" counts as a change and raises both notifications, and so does replacing
                // null with "", because null and the empty string are not equal.
                if ((this._CodClassTrib != value)) {
                    this.ValidateProperty("CodClassTrib", value);
                    this.RaiseDataMemberChanging("CodClassTrib");
                    this._CodClassTrib = value;
                    this.RaiseDataMemberChanged("CodClassTrib");
                }
            }
        }
        // Backing field for CodClassTrib, null until set; BeltaroStringLength declares 10
        // characters, but the setter itself neither truncates nor checks length.
        private string _CodClassTrib;
        
        /// <summary>
        /// No schema comments available.
        /// </summary>
        [DataMember(Name="CodCreditoPresumido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código Crédito Presumido", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD" +
            "_CREDITO_PRESUMIDO")]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO];IsMeasure[false]")]
        public Nullable<int> CodCreditoPresumido {
            // Returns a nullable int, so callers must handle null, which is the field's state
            // until a value is set.
            get {
                return this._CodCreditoPresumido;
            }
            set {
                // The != on Nullable<int> is lifted: null against null is equal and skips the
                // block, null against 5 or 5 against null is unequal and proceeds, and 5 against 5
                // is equal.
                if ((this._CodCreditoPresumido != value)) {
                    this.ValidateProperty("CodCreditoPresumido", value);
                    this.RaiseDataMemberChanging("CodCreditoPresumido");
                    this._CodCreditoPresumido = value;
                    this.RaiseDataMemberChanged("CodCreditoPresumido");
                }
            }
        }
        // Backing field for CodCreditoPresumido; its DataMember is not IsRequired, so a
        // data-contract payload without this member still deserializes and the field stays null.
        private System.Nullable<int> _CodCreditoPresumido;
        
        /// <summary>
        /// No schema comments available.
        /// </summary>
        [DataMember(Name="CodItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código do Item Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL" +
            "")]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        public string CodItemFiscal {
            // The mapping path for CodItemFiscal points at the parent item's column
            // (LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL), not at a column of the tax row itself;
            // the value is still held separately in this object.
            get {
                return this._CodItemFiscal;
            }
            set {
                // Assigning the identical string again is a no-op with no validation and no
                // notifications, so repeated assignments from a form or binding produce no change
                // events.
                if ((this._CodItemFiscal != value)) {
                    this.ValidateProperty("CodItemFiscal", value);
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
        // Backing field for CodItemFiscal, declared with a length of 60 through
        // BeltaroStringLength; null until set.
        private string _CodItemFiscal;
        
        /// <summary>
        /// No schema comments available.
        /// </summary>
        [DataMember(Name="CodSituacaoTributaria", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod. Sit. Tributária Regra", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#CodSituacaoTributaria#false##50##Cod Situacao Tributaria#0#true##::LookUpLcfImpos" +
            "toCst##false#false##LCF_IMPOSTO_CST#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdImpo" +
            "sto[IdImposto]##true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUAC" +
            "AO_TRIBUTARIA")]
        [FunctionalPointAttribute(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Cod. Sit. Tributária Regra)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{""CodSituacaoTributaria"" : ""Cod Situacao Tributaria"", ""IdImpostoCst"" : ""Id Imposto Cst""}];LookUpColumns[{""CodSituacaoTributaria"" : true, ""IdImpostoCst"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        public string CodSituacaoTributaria {
            // CodSituacaoTributaria takes its mapping from the rule's CST path
            // (LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST). Its publication attribute carries lookup
            // metadata naming LookUpLcfImpostoCst with IdImposto as a parameter, but the getter
            // performs no lookup.
            get {
                return this._CodSituacaoTributaria;
            }
            set {
                // Setting this code does not touch CodSituacaoTributariaNF; the two codes are
                // stored separately and can differ, so code that compares them must read both.
                if ((this._CodSituacaoTributaria != value)) {
                    this.ValidateProperty("CodSituacaoTributaria", value);
                    this.RaiseDataMemberChanging("CodSituacaoTributaria");
                    this._CodSituacaoTributaria = value;
                    this.RaiseDataMemberChanged("CodSituacaoTributaria");
                }
            }
        }
        // Backing field for the code mapped through the rule relation, declared with a length of
        // 5.
        private string _CodSituacaoTributaria;
        
        /// <summary>
        /// No schema comments available.
        /// </summary>
        [DataMember(Name="CodSituacaoTributariaNF", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod. Sit. Tributária", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA")]
        [FunctionalPointAttribute("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        public string CodSituacaoTributariaNF {
            // CodSituacaoTributariaNF maps directly to the tax row's own COD_SITUACAO_TRIBUTARIA
            // column, unlike CodSituacaoTributaria, which follows the rule relation.
            get {
                return this._CodSituacaoTributariaNF;
            }
            set {
                // The validation call and both notifications pass "CodSituacaoTributariaNF" as a
                // literal, so renaming the property without updating these strings would make
                // listeners still see the old name.
                if ((this._CodSituacaoTributariaNF != value)) {
                    this.ValidateProperty("CodSituacaoTributariaNF", value);
                    this.RaiseDataMemberChanging("CodSituacaoTributariaNF");
                    this._CodSituacaoTributariaNF = value;
                    this.RaiseDataMemberChanged("CodSituacaoTributariaNF");
                }
            }
        }
        // Last backing field; like the other strings it starts null, and as an XmlAttribute a null
        // value is left out of XmlSerializer output rather than written as an empty attribute.
        private string _CodSituacaoTributariaNF;
    }
}
