/*
 * Holds six data properties of the StkRomaneioItemParentComposition entity: two flags, two integer
 * factors and two strings. Each getter returns its backing field unchanged. Each setter ignores an
 * assignment equal to the current value. For a new value it calls ValidateProperty, then
 * RaiseDataMemberChanging, then stores the value, then calls RaiseDataMemberChanged. The
 * attributes are read by serializers and by the platform, not by this code. They give the
 * data-contract and XML attribute names, display labels and order, and an EdmKey path from
 * STK_ROMANEIO_ITEM to the column behind each property.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Data;

    /// <summary>
    /// Classe autogerada pelo Mapper.
    /// </summary>
    public partial class StkRomaneioItemParentComposition : Entity
    {
        /// <summary>
        /// Propriedade IndicaConsumoFinal.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IndicaConsumoFinal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Consumo Final", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        public bool IndicaConsumoFinal
        {
            // Reads _IndicaConsumoFinal with no validation or events, so Changing and Changed
            // handlers can call it safely to compare the old and new flag.
            get
            {
                // Returns exactly what the last successful set stored; nothing here recomputes or
                // defaults it.
                return _IndicaConsumoFinal;
            }
            // Together with the other setters here, this is the only code in this part of the
            // class that writes _IndicaConsumoFinal. It always runs validation, Changing, store
            // and Changed in that order.
            set
            {
                // Assigning the flag it already holds, such as true over true, exits here. No
                // validation runs and no event fires, so handlers only ever see real transitions.
                if (_IndicaConsumoFinal != value)
                {
                    // valida o dado
                    this.ValidateProperty("IndicaConsumoFinal", (bool)value);
                    // dispara o evento para atualizar a UI com o que o usuário digitou
                    this.RaiseDataMemberChanging("IndicaConsumoFinal");
                    // Stored between the two notifications. During RaiseDataMemberChanging the
                    // getter still returns the previous flag, and during RaiseDataMemberChanged it
                    // returns the new one. Swapping lines would break that distinction for
                    // handlers.
                    _IndicaConsumoFinal = value;
                    // dispara o evento para aplicação de regras que dependem
                    // de dados já validados
                    this.RaiseDataMemberChanged("IndicaConsumoFinal");
                }
            }
        }

        /// <summary>
        /// Propriedade IndicaNumeroSerie.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IndicaNumeroSerie", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Indica Numero Serie", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Boolean#IndicaNumeroSerie#false##0##Indica Numero Serie#10#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = @"STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Indica Numero Serie)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdSku"" : ""Id Sku"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IndicaNumeroSerie"" : ""Indica Numero Serie"", ""PesoBruto"" : ""Peso Bruto"", ""PesoLiquido"" : ""Peso Liquido"", ""NomeUnidade"" : ""Unidade""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""CodClassifFiscal"" : false, ""DescClassifFiscal"" : false, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdSku"" : false, ""IdUnidadeMedida"" : false, ""IndicaNumeroSerie"" : false, ""PesoBruto"" : false, ""PesoLiquido"" : false, ""NomeUnidade"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE];IsMeasure[false]")]
        public bool IndicaNumeroSerie
        {
            // Returns only the local _IndicaNumeroSerie. Although its EdmKey runs through
            // PRD_SKU_PRODUTO, the getter performs no lookup and does not consult the SKU data.
            get
            {
                // The value returned is whatever was last written through the setter below, even
                // if the related SKU has since changed elsewhere.
                return _IndicaNumeroSerie;
            }
            // Marked IsRequired in its DataMember attribute, like IndicaConsumoFinal. The setter
            // itself does not enforce that; it only follows the shared validate, notify, store,
            // notify sequence.
            set
            {
                // A bool compares by value, so only a real switch between false and true reaches
                // validation and the events. Rewriting the same flag is silent.
                if (_IndicaNumeroSerie != value)
                {
                    // valida o dado
                    this.ValidateProperty("IndicaNumeroSerie", (bool)value);
                    // dispara o evento para atualizar a UI com o que o usuário digitou
                    this.RaiseDataMemberChanging("IndicaNumeroSerie");
                    // Written only after validation and the Changing event have returned. Rules
                    // attached to Changed can rely on reading the new flag here.
                    _IndicaNumeroSerie = value;
                    // dispara o evento para aplicação de regras que dependem
                    // de dados já validados
                    this.RaiseDataMemberChanged("IndicaNumeroSerie");
                }
            }
        }

        /// <summary>
        /// Propriedade LxFatorStkMovQtde.
        /// </summary>
        [DataMemberAttribute(Name="LxFatorStkMovQtde", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Fator de Mov. de Qtde", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        public int LxFatorStkMovQtde
        {
            // Returns _LxFatorStkMovQtde as stored. The FunctionalPoint metadata gives this
            // property and LxFatorStkMovValor the same domain name, but the getter applies no
            // domain mapping.
            get
            {
                // No conversion or range check happens on read. Any checking belongs to the
                // ValidateProperty call in the setter.
                return _LxFatorStkMovQtde;
            }
            // The integer is checked and announced before it is stored. Callers that bypass this
            // property and write the field directly skip validation and both events.
            set
            {
                // Integers compare by value. If the field holds 2 and 2 is assigned, nothing
                // happens. If 3 is assigned, ValidateProperty receives 3, Changing fires while the
                // getter still returns 2, the field becomes 3, then Changed fires.
                if (_LxFatorStkMovQtde != value)
                {
                    // valida o dado
                    this.ValidateProperty("LxFatorStkMovQtde", (int)value);
                    // dispara o evento para atualizar a UI com o que o usuário digitou
                    this.RaiseDataMemberChanging("LxFatorStkMovQtde");
                    // Placing the store after RaiseDataMemberChanging keeps the old factor visible
                    // to Changing handlers. Placing it before RaiseDataMemberChanged lets
                    // dependent rules read the new factor.
                    _LxFatorStkMovQtde = value;
                    // dispara o evento para aplicação de regras que dependem
                    // de dados já validados
                    this.RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
            }
        }

        /// <summary>
        /// Propriedade LxFatorStkMovValor.
        /// </summary>
        [DataMemberAttribute(Name="LxFatorStkMovValor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Fator de Mov. de Valor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        public int LxFatorStkMovValor
        {
            // Reads _LxFatorStkMovValor directly. It is independent of LxFatorStkMovQtde, and
            // changing one never touches the other in this code.
            get
            {
                // Returns the last value accepted by the setter; no derived calculation is
                // applied.
                return _LxFatorStkMovValor;
            }
            // Follows the same ordered sequence as the quantity factor, so code written against
            // one factor's events behaves the same for the other.
            set
            {
                // Unchanged assignments stop here. If the field holds 5 and 5 is assigned again,
                // neither ValidateProperty nor either event runs.
                if (_LxFatorStkMovValor != value)
                {
                    // valida o dado
                    this.ValidateProperty("LxFatorStkMovValor", (int)value);
                    // dispara o evento para atualizar a UI com o que o usuário digitou
                    this.RaiseDataMemberChanging("LxFatorStkMovValor");
                    // Stored only after validation has returned. Handlers on Changing therefore
                    // still see the previous factor through the getter.
                    _LxFatorStkMovValor = value;
                    // dispara o evento para aplicação de regras que dependem
                    // de dados já validados
                    this.RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }

        /// <summary>
        /// Propriedade NomeUnidade.
        /// </summary>
        [DataMemberAttribute(Name="NomeUnidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Unidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeUnidade#false##600##Unidade#13#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = @"STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Unidade)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdSku"" : ""Id Sku"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IndicaNumeroSerie"" : ""Indica Numero Serie"", ""PesoBruto"" : ""Peso Bruto"", ""PesoLiquido"" : ""Peso Liquido"", ""NomeUnidade"" : ""Unidade""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""CodClassifFiscal"" : false, ""DescClassifFiscal"" : false, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdSku"" : false, ""IdUnidadeMedida"" : false, ""IndicaNumeroSerie"" : false, ""PesoBruto"" : false, ""PesoLiquido"" : false, ""NomeUnidade"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        public string NomeUnidade
        {
            // Returns _NomeUnidade, which may be null. The FunctionalPoint metadata for this
            // property records IsNull as true, and nothing here substitutes an empty string.
            get
            {
                // Callers should expect null as well as text. The getter does no trimming or case
                // change.
                return _NomeUnidade;
            }
            // Accepts null or any string and hands it to ValidateProperty before anything else.
            // The BeltaroStringLength attribute on the property is not checked inside this setter
            // itself.
            set
            {
                // String != compares content ordinally, so a different instance holding the same
                // characters is treated as unchanged. Null and the empty string are different
                // values, so replacing null with "" runs validation and raises both events.
                if (_NomeUnidade != value)
                {
                    // valida o dado
                    this.ValidateProperty("NomeUnidade", (string)value);
                    // dispara o evento para atualizar a UI com o que o usuário digitou
                    this.RaiseDataMemberChanging("NomeUnidade");
                    // The reference is stored as given. Changing handlers see the old text, and
                    // Changed handlers see the new one.
                    _NomeUnidade = value;
                    // dispara o evento para aplicação de regras que dependem
                    // de dados já validados
                    this.RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }

        /// <summary>
        /// Propriedade NumeroSerie.
        /// </summary>
        [DataMemberAttribute(Name="NumeroSerie", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Número Série SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NumeroSerie#false##40:0##Numero Serie#7#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = @"STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Número Série SKU)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{""CodStkLote"" : ""Código do Lote"", ""DescLocalizacao"" : ""Localização"", ""DescStkLote"" : ""Lote"", ""IdStkLocalizacao"" : ""Id Stk Localizacao"", ""IdStkLote"" : ""Id Stk Lote"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""IdStkRomaneioItemDetalhe"" : ""Id Stk Romaneio Item"", ""NumeroSerie"" : ""Numero Serie""}];LookUpColumns[{""CodStkLote"" : false, ""DescLocalizacao"" : false, ""DescStkLote"" : false, ""IdStkLocalizacao"" : false, ""IdStkLote"" : false, ""IdStkRomaneioItem"" : false, ""IdStkRomaneioItemDetalhe"" : false, ""NumeroSerie"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE];IsMeasure[false]")]
        public string NumeroSerie
        {
            // Returns _NumeroSerie as stored, possibly null. Its EdmKey points into
            // STK_ROMANEIO_DETALHE_LISTA rather than the item row, but no lookup happens on read.
            get
            {
                // No formatting is applied. The value is exactly what the setter last accepted.
                return _NumeroSerie;
            }
            // Like NomeUnidade, it takes null or text and runs ValidateProperty first. The events
            // fire only if ValidateProperty returns normally.
            set
            {
                // Comparison is by string content and is case-sensitive, so changing only the
                // letter case of a serial counts as a change and raises both events.
                if (_NumeroSerie != value)
                {
                    // valida o dado
                    this.ValidateProperty("NumeroSerie", (string)value);
                    // dispara o evento para atualizar a UI com o que o usuário digitou
                    this.RaiseDataMemberChanging("NumeroSerie");
                    // Assigned after RaiseDataMemberChanging and before RaiseDataMemberChanged.
                    // Rules reacting to a new serial number must subscribe to the Changed
                    // notification to read the stored value.
                    _NumeroSerie = value;
                    // dispara o evento para aplicação de regras que dependem
                    // de dados já validados
                    this.RaiseDataMemberChanged("NumeroSerie");
                }
            }
        }
    }
}
