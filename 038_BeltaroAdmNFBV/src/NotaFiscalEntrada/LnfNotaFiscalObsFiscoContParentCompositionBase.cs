/*
 * Holds, for one LNF_NOTA_FISCAL_OBS_FISCO_CONT entity, a set of values whose EdmKey paths point
 * at its parent LNF_NOTA_FISCAL_ENTRADA: the UfEmiss and UfTransp strings, the Valor* amounts and
 * LxTipoNotaCredito. Each property wraps a backing field, and all setters share one sequence. Each
 * compares the new value with the stored one and returns early when they are equal. Otherwise it
 * validates, raises the changing notice, stores the value and raises the changed notice. The
 * attribute strings supply serialization, display and filter metadata. No property reads or writes
 * another, so they can be set in any order.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_OBS_FISCO_CONT];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]
    /// </summary>
    public partial class LnfNotaFiscalObsFiscoContParentComposition : Entity
    {
        #region Fields
        /// <summary>
        /// EdmKey and FilterDataKey both follow the EMISSOR.UF path of the parent entry note, so
        /// this value mirrors that column. BeltaroStringLength(4) and Precision[4:0] cap it at four
        /// characters. AutoGenerateField=false keeps it out of generated field lists, and
        /// ConnectedField names this same property.
        /// </summary>
        [DataMember(Name="UfEmiss")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Uf", Description="", Order=35, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(4)]
        public string UfEmiss
        {
            // Returns the backing field as stored, with no fallback; null is a legitimate result,
            // matching IsNull[true] in the metadata.
            get
            {
                return _UfEmiss;
            }
            set
            {
                // String != is an ordinal value comparison, so assigning an equal string does
                // nothing: no validation and no notices. "SP" and "sp" count as different, as do
                // null and the empty string, so either switch runs the full sequence.
                if((_UfEmiss != value))
                {
					// Validation runs first, against the proposed value, while the field still
					// holds the old one, so the check sees the state before the write.
					ValidateProperty("UfEmiss", value);
                    // The changing notice has to come before the assignment so listeners can still
                    // read the old value through the getter; raised after it, they would only ever
                    // see the new one.
                    RaiseDataMemberChanging("UfEmiss");
                    _UfEmiss = value;
                    // Raised only once the field holds the new value, so a handler that reads
                    // UfEmiss here gets the updated state.
                    RaiseDataMemberChanged("UfEmiss");
                }
            }
        }
        /// <summary>
        /// Follows TRANSPORTADORA.TBC_PFJ.UF, one relation deeper than UfEmiss, with the same
        /// four-character limit, label Uf and Order=35. Here AutoGenerateField=true, so of the two
        /// Uf properties only this one shows up in generated layouts.
        /// </summary>
        [DataMember(Name="UfTransp")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Uf", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(4)]
        public string UfTransp
        {
            get
            {
                return _UfTransp;
            }
            set
            {
                // Same early return as UfEmiss: reassigning the current value, including null over
                // null, raises nothing.
                if((_UfTransp != value))
                {
					ValidateProperty("UfTransp", value);
                    RaiseDataMemberChanging("UfTransp");
                    _UfTransp = value;
                    RaiseDataMemberChanged("UfTransp");
                }
            }
        }
        /// <summary>
        /// Mapped to VALOR_ACRESCIMO_ITEM on the parent note. Precision[15:2] means up to 15 digits
        /// with 2 after the point. The N2 format writes 1234.5 as 1,234.50 under the invariant
        /// culture. IsEditable[true] here, as on the next three amounts.
        /// </summary>
        [DataMember(Name="ValorAcrescimoItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Acréscimo do Item", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorAcrescimoItem
        {
            get
            {
                return _ValorAcrescimoItem;
            }
            set
            {
                // The lifted decimal? comparison checks numeric value, not scale. With 10.5
                // stored, assigning 10.50 counts as equal, so nothing runs and the field keeps
                // scale 1. Null against null is equal, while null against 0 differs and goes
                // through the whole sequence.
                if((_ValorAcrescimoItem != value))
                {
					ValidateProperty("ValorAcrescimoItem", value);
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    _ValorAcrescimoItem = value;
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }
        /// <summary>
        /// Note-level counterpart of ValorAcrescimoItem, mapped to VALOR_ACRESCIMO_NF. Its label
        /// carries a (+) sign, and Order=24 places it right after the item value at 23 when fields
        /// are sorted by that number.
        /// </summary>
        [DataMember(Name="ValorAcrescimoNf")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="(+)Acréscimo da Nota Fiscal", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorAcrescimoNf
        {
            get
            {
                return _ValorAcrescimoNf;
            }
            set
            {
                if((_ValorAcrescimoNf != value))
                {
					// Each setter passes its own name as a string literal to all three calls.
					// Renaming a property means updating those literals too, or validation and the
					// notices would refer to a member name that no longer matches it.
					ValidateProperty("ValorAcrescimoNf", value);
                    RaiseDataMemberChanging("ValorAcrescimoNf");
                    _ValorAcrescimoNf = value;
                    RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }
        /// <summary>
        /// Mapped to VALOR_DESCONTO_ITEM. It shares Order=25 with ValorImpostoAgregado, so that
        /// number alone does not decide which of the two comes first.
        /// </summary>
        [DataMember(Name="ValorDescontoItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Desconto do Item", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return _ValorDescontoItem;
            }
            set
            {
                if((_ValorDescontoItem != value))
                {
					// If validation throws, the assignment and both notices after it never run,
					// and the field keeps its previous value.
					ValidateProperty("ValorDescontoItem", value);
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        /// <summary>
        /// The (-) in this label, the (+) on ValorAcrescimoNf and the (=) on ValorTotalNf only
        /// change displayed text. No property here derives a total from the others, so whoever sets
        /// these amounts keeps ValorTotalNf consistent with them.
        /// </summary>
        [DataMember(Name="ValorDescontoNf")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="(-)Desconto da Nota Fiscal", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorDescontoNf
        {
            get
            {
                return _ValorDescontoNf;
            }
            set
            {
                if((_ValorDescontoNf != value))
                {
					ValidateProperty("ValorDescontoNf", value);
                    RaiseDataMemberChanging("ValorDescontoNf");
                    _ValorDescontoNf = value;
                    RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }
        /// <summary>
        /// Mapped to VALOR_DESPESA. From here on the amounts declare IsEditable[false] in
        /// FunctionalPoint while still carrying EditableAttribute(true), and the setter itself
        /// reads neither flag, so assignment from code always goes through.
        /// </summary>
        [DataMember(Name="ValorDespesa")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Despesa", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorDespesa
        {
            get
            {
                return _ValorDespesa;
            }
            set
            {
                if((_ValorDespesa != value))
                {
					ValidateProperty("ValorDespesa", value);
                    RaiseDataMemberChanging("ValorDespesa");
                    _ValorDespesa = value;
                    RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }
        /// <summary>
        /// Mapped to VALOR_FRETE with the same 15:2 precision and N2 format as the other amounts.
        /// The setter does not round to two places, so 12.345 reaches the field as given once
        /// validation passes.
        /// </summary>
        [DataMember(Name="ValorFrete")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Frete", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorFrete
        {
            get
            {
                return _ValorFrete;
            }
            set
            {
                if((_ValorFrete != value))
                {
					ValidateProperty("ValorFrete", value);
                    RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        /// <summary>
        /// Mapped to VALOR_IMPOSTO_AGREGADO. Null and 0 are distinct states here, so clearing the
        /// amount and zeroing it each go through validation and raise their own notices.
        /// </summary>
        [DataMember(Name="ValorImpostoAgregado")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Imposto Agregado", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorImpostoAgregado
        {
            get
            {
                return _ValorImpostoAgregado;
            }
            set
            {
                if((_ValorImpostoAgregado != value))
                {
					ValidateProperty("ValorImpostoAgregado", value);
                    RaiseDataMemberChanging("ValorImpostoAgregado");
                    _ValorImpostoAgregado = value;
                    RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
        /// <summary>
        /// Mapped to VALOR_SEGURO. Its Order=30 is the same as LxTipoNotaCredito's at the end of
        /// the class.
        /// </summary>
        [DataMember(Name="ValorSeguro")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Seguro", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorSeguro
        {
            get
            {
                return _ValorSeguro;
            }
            set
            {
                if((_ValorSeguro != value))
                {
					ValidateProperty("ValorSeguro", value);
                    RaiseDataMemberChanging("ValorSeguro");
                    _ValorSeguro = value;
                    RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }
        /// <summary>
        /// Unlike the other amounts, EdmKey and FilterDataKey here are 0 instead of a path on the
        /// parent note. DefaultValue is 0 and DataFormatString is empty, so no column path ties it
        /// to the parent and no N2 format is declared.
        /// </summary>
        [DataMember(Name="ValorTotal")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                // Setting ValorTotal never touches ValorTotalNf or ValorTotalProduto; each total
                // changes only through its own setter.
                if((_ValorTotal != value))
                {
					ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        /// <summary>
        /// Mapped to VALOR_TOTAL_NF with the (=) label. Its Order=31 follows ValorSeguro at 30.
        /// </summary>
        [DataMember(Name="ValorTotalNf")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="(=)Total da Nota Fiscal", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<decimal> ValorTotalNf
        {
            get
            {
                return _ValorTotalNf;
            }
            set
            {
                if((_ValorTotalNf != value))
                {
					ValidateProperty("ValorTotalNf", value);
                    RaiseDataMemberChanging("ValorTotalNf");
                    _ValorTotalNf = value;
                    RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }
        /// <summary>
        /// The one non-nullable value in the class: a decimal rather than decimal?, with
        /// IsNull[false] and DataMember IsRequired=true, so the data contract serializer rejects a
        /// payload that lacks it. Its EdmKey and FilterDataKey are 0, as on ValorTotal.
        /// </summary>
        [DataMember(Name="ValorTotalProduto", IsRequired=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="(+)Valor Total dos Produtos", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal ValorTotalProduto
        {
            get
            {
                return _ValorTotalProduto;
            }
            set
            {
                // Plain decimal comparison, also blind to scale. With 100m stored, assigning
                // 100.00m is a no-op and raises no notices.
                if((_ValorTotalProduto != value))
                {
					ValidateProperty("ValorTotalProduto", value);
                    RaiseDataMemberChanging("ValorTotalProduto");
                    _ValorTotalProduto = value;
                    RaiseDataMemberChanged("ValorTotalProduto");
                }
            }
        }
        /// <summary>
        /// Nullable short with the path LX_TIPO_NOTA_CREDITO. The metadata shows it as a ComboBox
        /// over the LX_TIPO_NOTA_CREDITO domain with Precision[0:0], but the setter does not check
        /// the value against that domain. It accepts any short or null that passes
        /// ValidateProperty.
        /// </summary>
        [DataMember(Name="LxTipoNotaCredito")]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Tipo de Nota de Crédito", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<short> LxTipoNotaCredito
        {
            get
            {
                return _LxTipoNotaCredito;
            }
            set
            {
                // Lifted short comparison: going from null to 1 runs the full sequence, while 1 to
                // 1 does nothing.
                if((_LxTipoNotaCredito != value))
                {
					ValidateProperty("LxTipoNotaCredito", value);
                    RaiseDataMemberChanging("LxTipoNotaCredito");
                    _LxTipoNotaCredito = value;
                    // Last step of the shared sequence; handlers run after the field already holds
                    // the new code, so reading the property returns it.
                    RaiseDataMemberChanged("LxTipoNotaCredito");
                }
            }
        }
        #endregion
    }
}
