#pragma warning disable CS1591
#pragma warning disable CS0169
#pragma warning disable CS1573

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Entity para a tabela/visão: LNF_NOTA_FISCAL_ITEM_RATEIO.
    /// </summary>
    /// <remarks>
    /// Observações: Nota fiscal item de entrada.
    /// </remarks>
    [Serializable, DataContract(IsReference=false, Name="LnfNotaFiscalItemRateio")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Rateio do Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_RATEIO:IdNotaFiscalItemRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQueryable[true]")]
    public partial class LnfNotaFiscalItemRateioParentComposition : Entity
    {
        
        // Nullable backing field for the accessory expense value. Null stands for no value and is
        // distinct from 0. The metadata declares 15 digits with 2 decimals and N2 display.
        private Nullable<decimal> _ValorDespesa;
        
        // Freight value of the parent item, null until assigned. Because EmitDefaultValue is true,
        // the data contract writes it even when it is null.
        private Nullable<decimal> _ValorFrete;
        
        // Aggregated tax amount. Its FunctionalPoint string says IsEditable[false] while the
        // Editable attribute says true. The setter enforces neither, so any caller can assign it.
        private Nullable<decimal> _ValorImpostoAgregado;
        
        // Tax amount used for apportionment. AutoGenerateField false keeps it out of automatically
        // generated form fields, and it shares display order 19 with ValorDespesa.
        private Nullable<decimal> _ValorImpostoApuracao;
        
        // Item value, shown with the caption Valor Total Bruto. Unlike expense, freight and
        // insurance, its metadata marks it IsEditable[true].
        private Nullable<decimal> _ValorItem;
        
        // Insurance value, null when absent, with the same 15:2 precision as the other amounts.
        private Nullable<decimal> _ValorSeguro;
        
        // Unit value. As a non-nullable decimal it starts at 0, matching DefaultValue[0]. Because
        // DataMember IsRequired is true, a data contract payload must carry it. The metadata gives
        // it precision 23:10.
        private decimal _ValorUnitarioItem;
        
        // CFOP text of the outgoing document for receipt items. The length attribute and
        // Precision[4:0] both declare four characters, and null is allowed.
        private string _CfopSaidaRecebimento;

        // Entry CFOP code, read through the CFOP lookup of the parent item. It is declared with up
        // to 10 characters and is not editable per its metadata.
        private string _CodCfop;
        
        // Numeric CFOP identifier as a nullable short, shown through a LookUpTextBox. It is kept
        // apart from CodCfop, and neither setter updates the other field.
        private System.Nullable<short> _IdCfop;
        
        // Selection state for the per-row checkbox. It maps to no column, since both its EdmKey
        // and FilterDataKey are the literal false. It lives only on this object and defaults to
        // false.
        private bool _Selecionado;
        
        // Final-consumer flag. It is non-nullable, so there is no third state, it is false by
        // default, and data contracts must include it.
        private bool _IndicaConsumoFinal;
        
        /// <summary>
        /// Chave estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO. LNF_NOTA_FISCAL_ITEM_ENTRADA. VALOR_DESPESA. Valor da Despesa Acessória.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="ValorDespesa")]
        [Editable(true)]
        [Display(Name="Despesa", Description="", Order=19, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA", IsSuggestion=false, LookUpInfo="")]
        public Nullable<decimal> ValorDespesa
        {
            // Returns the stored field directly; nothing is computed or loaded on read, here or in
            // the other getters.
            get
            {
                return this._ValorDespesa;
            }
            set
            {
                // Lifted comparison on decimal?, so null versus 0 counts as a change. Setting 0
                // over null validates and raises both notifications. Setting null over null, or
                // 5.00 over 5.00, returns without doing anything.
                if ((this._ValorDespesa != value))
                {
                    // Validation receives the incoming value before any notification or
                    // assignment, so at this point the field still holds the old value.
                    this.ValidateProperty("ValorDespesa", value);
                    // Changing is raised while the field still holds the old value, so listeners
                    // can read the state before the change.
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    // Changed is raised only after the assignment, so handlers reading
                    // ValorDespesa see the new value. Moving it above the assignment would hand
                    // them the old one.
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }
        
        /// <summary>
        /// Chave estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO. LNF_NOTA_FISCAL_ITEM_ENTRADA. VALOR_FRETE. No caso de NFf de entrada, indica o valor do frete pago. Ajuste para indicar o valor do frete do item. Valor indicado na coluna <VFrete> do item.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="ValorFrete")]
        [Editable(true)]
        [Display(Name="Frete", Description="", Order=20, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE", IsSuggestion=false, LookUpInfo="")]
        public Nullable<decimal> ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            set
            {
                // Decimal equality ignores scale. With 10.5 stored, assigning 10.50 compares
                // equal, so the stored value keeps its original scale and no events fire.
                if ((this._ValorFrete != value))
                {
                    // The three string literals in this block repeat the property name and are not
                    // tied to it by nameof, so a rename has to update all of them.
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        
        /// <summary>
        /// Chave estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO. LNF_NOTA_FISCAL_ITEM_ENTRADA. VALOR_IMPOSTO_AGREGADO. Valor do Imposto Agregado Total Sobre o Item.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="ValorImpostoAgregado")]
        [Editable(true)]
        [Display(Name="Imposto Agregado", Description="", Order=21, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO", IsSuggestion=false, LookUpInfo="")]
        public Nullable<decimal> ValorImpostoAgregado
        {
            get
            {
                return this._ValorImpostoAgregado;
            }
            set
            {
                // Any value that differs, including a negative number, goes on to validation; the
                // setter applies no range of its own.
                if ((this._ValorImpostoAgregado != value))
                {
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
        
        /// <summary>
        /// Chave estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO. LNF_NOTA_FISCAL_ITEM_ENTRADA. VALOR_IMPOSTO_APURACAO. Valor do Imposto de Apuração Total Sobre o Item.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="ValorImpostoApuracao")]
        [Editable(true)]
        [Display(Name="Valor Imposto Apuracao", Description="", Order=19, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO", IsSuggestion=false, LookUpInfo="")]
        public Nullable<decimal> ValorImpostoApuracao
        {
            get
            {
                return this._ValorImpostoApuracao;
            }
            set
            {
                if ((this._ValorImpostoApuracao != value))
                {
                    // Although it is hidden from generated forms, code can still set this value,
                    // and validation and notifications run exactly as for visible fields.
                    this.ValidateProperty("ValorImpostoApuracao", value);
                    this.RaiseDataMemberChanging("ValorImpostoApuracao");
                    this._ValorImpostoApuracao = value;
                    this.RaiseDataMemberChanged("ValorImpostoApuracao");
                }
            }
        }
        
        /// <summary>
        /// Chave estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO. LNF_NOTA_FISCAL_ITEM_ENTRADA. VALOR_ITEM. Valor Item.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="ValorItem")]
        [Editable(true)]
        [Display(Name="Valor Total Bruto", Description="", Order=23, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM", IsSuggestion=false, LookUpInfo="")]
        public Nullable<decimal> ValorItem
        {
            get
            {
                return this._ValorItem;
            }
            set
            {
                // Changing the item value does not recompute ValorUnitarioItem or anything else
                // here; each setter touches only its own backing field.
                if ((this._ValorItem != value))
                {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }
        
        /// <summary>
        /// Chave estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO. LNF_NOTA_FISCAL_ITEM_ENTRADA. VALOR_SEGURO. Valor do Seguro.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="ValorSeguro")]
        [Editable(true)]
        [Display(Name="Seguro", Description="", Order=24, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO", IsSuggestion=false, LookUpInfo="")]
        public Nullable<decimal> ValorSeguro
        {
            get
            {
                // Null is returned as is. Callers summing amounts must treat it as absent, for
                // example with GetValueOrDefault, because 10 plus a null decimal? yields null.
                return this._ValorSeguro;
            }
            set
            {
                if ((this._ValorSeguro != value))
                {
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }
        
        /// <summary>
        /// Chave estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO. LNF_NOTA_FISCAL_ITEM_ENTRADA. VALOR_ITEM_ORIGINAL, LNF_NOTA_FISCAL_ITEM_ENTRADA. QTDE_ITEM. 
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="ValorUnitarioItem", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor Unitário do Item", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[23:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM  is null || LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM)];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM == null || LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM == 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM)", IsSuggestion=false, LookUpInfo="")]
        public decimal ValorUnitarioItem
        {
            // Per its metadata expression, the value is VALOR_ITEM_ORIGINAL divided by QTDE_ITEM.
            // A null original counts as 0, and a null or zero quantity counts as 1. For example,
            // 150.00 over 3 gives 50, 150.00 with quantity 0 gives 150, and a null original gives
            // 0.
            get
            {
                return this._ValorUnitarioItem;
            }
            set
            {
                // There is no null case here, so the guard compares plain decimals, and as
                // elsewhere 2.5 and 2.50 are treated as equal.
                if ((this._ValorUnitarioItem != value))
                {
                    this.ValidateProperty("ValorUnitarioItem", value);
                    this.RaiseDataMemberChanging("ValorUnitarioItem");
                    // The assigned value is stored as given; no division, and no rounding to the
                    // 10 declared decimals, happens in this class.
                    this._ValorUnitarioItem = value;
                    this.RaiseDataMemberChanged("ValorUnitarioItem");
                }
            }
        }

        /// <summary>
        /// Chave estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO. LNF_NOTA_FISCAL_ITEM_ENTRADA. CFOP_SAIDA_RECEBIMENTO. CFOP na coluna <CFOP> das informações comple-mentares para Itens de Recebimento. Se neste campo não houver nada no conteúdo, este reco- mendamos não enviar o marcador <infRec> para a nota e assim o campo não constará no XML.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="CfopSaidaRecebimento")]
        [Editable(true)]
        [Display(Name="CFOP Saída Origem", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [BeltaroStringLengthAttribute(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO", IsSuggestion=false, LookUpInfo="")]
        public string CfopSaidaRecebimento
        {
            get
            {
                return this._CfopSaidaRecebimento;
            }
            set
            {
                // String != compares content ordinally. Null and empty count as different, and
                // "5102" differs from "5102 ".
                if ((this._CfopSaidaRecebimento != value))
                {
                    // Validation receives the raw string, null included. Nothing here trims or
                    // pads it to the four characters declared in the metadata.
                    this.ValidateProperty("CfopSaidaRecebimento", value);
                    this.RaiseDataMemberChanging("CfopSaidaRecebimento");
                    this._CfopSaidaRecebimento = value;
                    this.RaiseDataMemberChanged("CfopSaidaRecebimento");
                }
            }
        }
        
        /// <summary>
        /// Chave Estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="CodCfop")]
        [Editable(true)]
        [Display(Name="CFOP Entrada", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP", IsSuggestion=false, LookUpInfo="")]
        public string CodCfop
        {
            get
            {
                return this._CodCfop;
            }
            set
            {
                // Reassigning an equal string built elsewhere is a no-op, since content is
                // compared. Changing only letter case or surrounding whitespace counts as a
                // change.
                if ((this._CodCfop != value))
                {
                    this.ValidateProperty("CodCfop", value);
                    this.RaiseDataMemberChanging("CodCfop");
                    this._CodCfop = value;
                    this.RaiseDataMemberChanged("CodCfop");
                }
            }
        }
        
        /// <summary>
        /// Chave Estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_LCF_CFOP.ID_CFOP.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="IdCfop")]
        [Editable(true)]
        [Display(Name="Id Cfop", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP", IsSuggestion=false, LookUpInfo="")]
        public Nullable<short> IdCfop
        {
            // Returns null when no CFOP identifier is set. It is not derived from CodCfop, so the
            // two can disagree unless callers set both.
            get
            {
                return this._IdCfop;
            }
            set
            {
                // Both sides are widened to int? and compared with lifted semantics. Both null
                // compares equal, one null compares unequal, and otherwise the numbers are
                // compared, giving the same result as comparing the short? values directly.
                if (((Nullable<int>)this._IdCfop != (Nullable<int>)value))
                {
                    this.ValidateProperty("IdCfop", value);
                    this.RaiseDataMemberChanging("IdCfop");
                    this._IdCfop = value;
                    this.RaiseDataMemberChanged("IdCfop");
                }
            }
        }

         /// <summary>
        /// Campo virtual para que possa ser exibido a checkbox de cada item
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "Selecionado")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "false", IsSuggestion = false, LookUpInfo = "")]
        public bool Selecionado
        {
            get
            {
                return _Selecionado;
            }
            set
            {
                // Toggling the checkbox goes through the same validate-and-notify path as the data
                // fields, so listeners on the Entity notifications see selection changes like any
                // other member.
                if (_Selecionado != value)
                {
                    ValidateProperty("Selecionado", value);
                    this.RaiseDataMemberChanging("Selecionado");
                    _Selecionado = value;
                    this.RaiseDataMemberChanged("Selecionado");
                }
            }
        }
        
        /// <summary>
        /// Chave estrangeira: LNF_NOTA_FISCAL_ITEM_RATEIO. LNF_NOTA_FISCAL_ITEM_ENTRADA. INDICA_CONSUMO_FINAL. indFinal: preencher com:
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="IndicaConsumoFinal", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Consumo Final", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL", IsSuggestion=false, LookUpInfo="")]
        public bool IndicaConsumoFinal
        {
            get
            {
                return this._IndicaConsumoFinal;
            }
            set
            {
                // Only a real flip between true and false validates and notifies. On a new object,
                // where the field already defaults to false, setting false raises nothing.
                if ((this._IndicaConsumoFinal != value))
                {
                    this.ValidateProperty("IndicaConsumoFinal", value);
                    this.RaiseDataMemberChanging("IndicaConsumoFinal");
                    this._IndicaConsumoFinal = value;
                    this.RaiseDataMemberChanged("IndicaConsumoFinal");
                }
            }
        }
    }
}
