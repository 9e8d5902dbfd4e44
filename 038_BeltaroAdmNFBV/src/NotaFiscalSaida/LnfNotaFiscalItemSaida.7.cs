/*
 * Holds part of the outgoing invoice item entity: the unit of measure name, the observation, gross
 * and net weights, the quantity, and per-item surcharge, discount, expense, freight, aggregated
 * tax and assessed tax amounts. Every property stores its value in a private field and uses the
 * same setter sequence: compare with the current value, and only when it differs call
 * ValidateProperty, raise the changing notification, assign, then raise the changed notification,
 * each keyed by the property name as a string. The attributes supply the display label and order,
 * the serialization flags and metadata strings that tie each property to a
 * LNF_NOTA_FISCAL_ITEM_SAIDA key. The validation and notification methods come from the Entity
 * base class.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Cadastro de Detalhe de Nota Fiscal de Saida
    /// </summary>
    public partial class LnfNotaFiscalItemSaida : Entity
    {
    
        #region Primitive Properties

    
        /// string
        /// <summary>
        /// No Parameter names this function
        /// </summary>
        [Editable(true), Display(Name = "Unidade de Medida", Description = "", Order = 6), BeltaroStringLength(60), DataMember(IsRequired = true, EmitDefaultValue=true), XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE", LookUpInfo = "System.String#NomeUnidade#false##600##Nome Unidade#8#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Unidade de Medida)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        public global::System.String NomeUnidade
        {
            // The getter returns the stored string unchanged, so a unit that was never set reads
            // as null; DataMember IsRequired only affects data-contract deserialization and does
            // not stop a null from being held here.
            get { return _NomeUnidade; }
            // The publication lookup string maps NomeUnidade=NomeUnidade from the fiscal item
            // lookup, keyed by IdItemFiscal, CodItemFiscal, DescItemFiscal or Gtin, so this value
            // normally comes from choosing a fiscal item rather than being typed in.
            set
            {
                // String inequality compares contents ordinally, so assigning "UN" over "UN" does
                // nothing, while "un" over "UN", or an empty string over null, counts as a change
                // and runs the full sequence.
                if (_NomeUnidade != value)
                {
                    // Validation runs before any notification or assignment, so if it throws, the
                    // field keeps its old value and no changing notification has gone out.
                    ValidateProperty("NomeUnidade", value);
                    // The changing notification is raised while the field still holds the previous
                    // value, so a handler that reads NomeUnidade at this point sees the old unit.
                    RaiseDataMemberChanging("NomeUnidade");
                    // The assignment sits between the two notifications. Moving it earlier would
                    // let changing handlers observe the new value, and moving it later would let
                    // changed handlers observe the old one.
                    _NomeUnidade = value;
                    // The name strings passed here must match the property name exactly. If the
                    // property is renamed and these literals are not, validation and notifications
                    // will refer to a member that does not exist.
                    RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }

    
        /// string
        /// <summary>
        /// No Parameter names this function
        /// </summary>
        [Editable(true), Display(Name = "Observação", Description = "", Order = 8), DataMember, XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.OBS_NOTA_FISCAL_ITEM")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.OBS_NOTA_FISCAL_ITEM];IsMeasure[false]")]
        public global::System.String ObsNotaFiscalItem
        {
            // Nullable in the metadata (IsNull[true]) and without IsRequired, so null is the
            // normal state for an item that has no observation.
            get { return _ObsNotaFiscalItem; }
            set
            {
                // The comparison is ordinal and case-sensitive. Setting the same text again, for
                // example on a form rebind, raises no notifications and leaves the entity
                // unchanged.
                if (_ObsNotaFiscalItem != value)
                {
                    // The value reaches validation before the entity changes, so any rule tied to
                    // "ObsNotaFiscalItem" sees the candidate text, not the stored one.
                    ValidateProperty("ObsNotaFiscalItem", value);
                    // Changing is always paired with the changed notification two lines below. The
                    // only exit between them is an exception from the assignment, which cannot
                    // happen for a plain string field.
                    RaiseDataMemberChanging("ObsNotaFiscalItem");
                    _ObsNotaFiscalItem = value;
                    // Raised only after the store, so listeners that recompute from this property
                    // read the new observation.
                    RaiseDataMemberChanged("ObsNotaFiscalItem");
                }
            }
        }

    
        /// Nullable<global::System.Decimal>
        /// <summary>
        /// No Parameter names this function
        /// </summary>
        [Editable(true), Display(Name = "Peso Bruto", Description = "", Order = 9), DataMember, XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_BRUTO")]
        [FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_BRUTO];IsMeasure[false]")]
        public global::System.Nullable<global::System.Decimal> PesoBruto
        {
            // Weights carry three decimals in the metadata (Precision[15:3], format N3). The
            // getter returns the stored decimal with the scale it was given.
            get { return _PesoBruto; }
            set
            {
                // Lifted nullable comparison: null versus 0m is unequal, so clearing a weight or
                // setting it from null to zero raises notifications. Decimal equality ignores
                // scale, so storing 2.500m over 2.5m is skipped and the field keeps 2.5m.
                if (_PesoBruto != value)
                {
                    // The setter performs no range or rounding check of its own. A value such as
                    // 1.23456m reaches validation and, if accepted, is stored with all five
                    // decimals.
                    ValidateProperty("PesoBruto", value);
                    RaiseDataMemberChanging("PesoBruto");
                    // Only this property's field is written. Gross weight is not compared with net
                    // weight or derived from it here.
                    _PesoBruto = value;
                    RaiseDataMemberChanged("PesoBruto");
                }
            }
        }

    
        /// Nullable<global::System.Decimal>
        /// <summary>
        /// No Parameter names this function
        /// </summary>
        [Editable(true), Display(Name = "Peso Líquido", Description = "", Order = 10), DataMember, XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO")]
        [FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO];IsMeasure[false]")]
        public global::System.Nullable<global::System.Decimal> PesoLiquido
        {
            // Like the gross weight, the getter returns null when no net weight has been recorded,
            // so callers summing weights must handle null.
            get { return _PesoLiquido; }
            set
            {
                // Same lifted comparison as the gross weight: 10m over 10.000m is no change, and
                // null over 0m is a change.
                if (_PesoLiquido != value)
                {
                    // Validation receives the boxed nullable decimal; a null candidate is passed
                    // as null.
                    ValidateProperty("PesoLiquido", value);
                    RaiseDataMemberChanging("PesoLiquido");
                    _PesoLiquido = value;
                    // Changed fires once per effective change, so repeated assignments of equal
                    // values never reach listeners.
                    RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }

    
        /// decimal
        /// <summary>
        /// No Parameter names this function
        /// </summary>
        [Editable(true), Display(Name = "Quantidade", Description = "", Order = 13), DataMember(IsRequired = true, EmitDefaultValue=true), XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM];IsMeasure[false]")]
        public global::System.Decimal QtdeItem
        {
            // Quantity is a non-nullable decimal, so a new entity reads 0 until it is assigned,
            // and DataMember IsRequired with EmitDefaultValue makes that 0 appear in serialized
            // output.
            get { return _QtdeItem; }
            set
            {
                // Because the default is 0, setting 0 on a fresh entity is not a change and
                // triggers neither validation nor notifications.
                if (_QtdeItem != value)
                {
                    // The metadata declares scale 0 and format N0, but the type accepts fractions
                    // and the setter does not round: 2.5m is validated and stored as 2.5m.
                    ValidateProperty("QtdeItem", value);
                    RaiseDataMemberChanging("QtdeItem");
                    _QtdeItem = value;
                    // Notifies after the quantity is stored, so handlers that recompute item
                    // totals from QtdeItem use the new count.
                    RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

    
        /// Nullable<global::System.Decimal>
        /// <summary>
        /// No Parameter names this function
        /// </summary>
        [Editable(true), Display(Name = "Acréscimo do Item", Description = "", Order = 14), DataMember, XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        public global::System.Nullable<global::System.Decimal> ValorAcrescimoItem
        {
            // Surcharge amounts carry two decimals in the metadata (Precision[15:2], format N2),
            // and null means no surcharge was recorded.
            get { return _ValorAcrescimoItem; }
            set
            {
                // Null and 0m are distinct, so replacing a missing surcharge with an explicit zero
                // is treated as an edit.
                if (_ValorAcrescimoItem != value)
                {
                    // The setter accepts any decimal, including negative values; any limit must
                    // come from validation.
                    ValidateProperty("ValorAcrescimoItem", value);
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    _ValorAcrescimoItem = value;
                    // Only the surcharge field changes here; no item total is recomputed in this
                    // setter.
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

    
        /// Nullable<global::System.Decimal>
        /// <summary>
        /// No Parameter names this function
        /// </summary>
        [Editable(true), Display(Name = "Desconto do Item", Description = "", Order = 16), DataMember, XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        public global::System.Nullable<global::System.Decimal> ValorDescontoItem
        {
            // Null means no discount has been recorded, which differs from an explicit 0m discount
            // for change detection.
            get { return _ValorDescontoItem; }
            set
            {
                // 5.00m over 5m is equal under decimal comparison, so no notifications fire and
                // the stored scale stays as before.
                if (_ValorDescontoItem != value)
                {
                    // The discount is validated on its own. Nothing here checks it against the
                    // quantity or any other amount on the item.
                    ValidateProperty("ValorDescontoItem", value);
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    // Changed is raised after the discount is stored, so dependent displays read
                    // the updated value.
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

    
        /// Nullable<global::System.Decimal>
        /// <summary>
        /// No Parameter names this function
        /// </summary>
        [Editable(true), Display(Name = "Despesa", Description = "", Order = 18), DataMember, XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
        public global::System.Nullable<global::System.Decimal> ValorDespesa
        {
            // The expense getter returns the stored nullable decimal directly, with null meaning
            // no expense on this item.
            get { return _ValorDespesa; }
            set
            {
                // Lifted nullable comparison, so a null-to-zero transition counts as a change and
                // runs the full sequence.
                if (_ValorDespesa != value)
                {
                    // Validation precedes the changing notification, so a rejected value never
                    // reaches listeners.
                    ValidateProperty("ValorDespesa", value);
                    RaiseDataMemberChanging("ValorDespesa");
                    _ValorDespesa = value;
                    // The change is announced only once the new expense is in place.
                    RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

    
        /// Nullable<global::System.Decimal>
        /// <summary>
        /// No Parameter names this function
        /// </summary>
        [Editable(true), Display(Name = "Frete", Description = "", Order = 19), DataMember, XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE];IsMeasure[false]")]
        public global::System.Nullable<global::System.Decimal> ValorFrete
        {
            // Freight follows the same two-decimal, nullable layout as the other item amounts.
            get { return _ValorFrete; }
            set
            {
                // Setting an equal freight amount, regardless of trailing zeros, is a no-op.
                if (_ValorFrete != value)
                {
                    // Freight is validated alone; nothing in this setter links it to the expense
                    // or the surcharge.
                    ValidateProperty("ValorFrete", value);
                    RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    // Changed follows the store, so listeners read the new freight.
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

    
        /// Nullable<global::System.Decimal>
        /// <summary>
        /// Valor de Qualquer Imposto Agregado dentro do valor da nota
        /// </summary>
        [Editable(true), Display(Name = "Imposto Agregado", Description = "", Order = 20), DataMember, XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        public global::System.Nullable<global::System.Decimal> ValorImpostoAgregado
        {
            // Null means no aggregated tax value is stored for the item.
            get { return _ValorImpostoAgregado; }
            set
            {
                // A null-to-zero transition is a change here too, so clearing and zeroing are
                // distinguishable edits.
                if (_ValorImpostoAgregado != value)
                {
                    // Any decimal reaches validation; the setter itself imposes no sign or scale
                    // limit.
                    ValidateProperty("ValorImpostoAgregado", value);
                    RaiseDataMemberChanging("ValorImpostoAgregado");
                    _ValorImpostoAgregado = value;
                    // Raised after storing the aggregated tax amount.
                    RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }

        /// <summary>
        /// Valor Imposto Apuracao
        /// </summary>
        [Editable(true), Display(Name = "Valor Imposto Apuracao", Description = "", Order = 18), DataMember, XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO];IsMeasure[false]")]
        public global::System.Nullable<global::System.Decimal> ValorImpostoApuracao
        {
            // Nullable like the other amounts, with Precision[15:2] and format N2 in the metadata.
            get { return _ValorImpostoApuracao; }
            set
            {
                // Skips the sequence when the new value equals the stored one under lifted decimal
                // equality.
                if (_ValorImpostoApuracao != value)
                {
                    // The candidate value goes through validation under the name
                    // "ValorImpostoApuracao" before the field changes.
                    ValidateProperty("ValorImpostoApuracao", value);
                    RaiseDataMemberChanging("ValorImpostoApuracao");
                    _ValorImpostoApuracao = value;
                    // The last step of the pattern: listeners are told after the assessed tax
                    // amount has been stored.
                    RaiseDataMemberChanged("ValorImpostoApuracao");
                }
            }
        }

        #endregion
    }
}
