/*
 * Adds six properties to the romaneio item entity: a nullable unit id, the unit name, two boolean
 * flags and two integer factors. Each setter runs the same guarded sequence. It compares the
 * incoming value with the backing field, and only when they differ does it call ValidateProperty,
 * raise RaiseDataMemberChanging, store the value and raise RaiseDataMemberChanged, each keyed by
 * the property name as a string literal. Getters return the backing field with no computation. The
 * attributes feed data-contract and XML serialization, display order and the Beltaro publication
 * and functional-point metadata that tie IdUnidadeMedida, IndicaNumeroSerie and NomeUnidade to the
 * LookUpPrdSkuProduto lookup.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	public partial class StkRomaneioItem : Entity
	{
		#region Attributes
		#region IdUnidadeMedida
		
		/// <summary>
		/// Id Unidade Medida (Aplicação)
		///  </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUnidadeMedida#true##60##Id Unidade Medida#8#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
		  [DataMember(Name = "IdUnidadeMedida", EmitDefaultValue = true)]
		  [XmlAttribute()]
		  [Display(Name = "Id Unidade Medida", Description = "", ResourceType = null, Order = 1, AutoGenerateField = false, GroupName = "")]
		  [Editable(true)]
			public System.Nullable<short> IdUnidadeMedida
		{
			// Getter hands back the stored nullable id unchanged, so null reaches callers as null
			// and any code reading Value must test HasValue first.
			get
			{
				// No default unit is substituted here: until something assigns the property, the
				// result is whatever _IdUnidadeMedida was initialised to.
				return _IdUnidadeMedida;
			}
			// Setter is the single path in this code that writes _IdUnidadeMedida, so validation
			// and change notification happen only when assignment goes through the property.
			set
			{
				// Both tests are needed because GetValueOrDefault maps null to 0. Going from null
				// to 0 gives 0 == 0 but HasValue false != true, so it counts as a change. Going
				// from 5 to 5 matches on both tests and is skipped. Going from 3 to 7 differs on
				// the first test.
				if ((this._IdUnidadeMedida.GetValueOrDefault() != value.GetValueOrDefault() || this._IdUnidadeMedida.HasValue != value.HasValue))
				{
					// Validation runs before any event or write, so if ValidateProperty throws,
					// the field keeps its old value and no change notification goes out.
					ValidateProperty("IdUnidadeMedida", value);
					// The changing notification is raised while the field still holds the old
					// value, so a handler that reads IdUnidadeMedida here sees the previous id.
					RaiseDataMemberChanging("IdUnidadeMedida");
					this._IdUnidadeMedida = value;
					// Raised after the store, so handlers reading the property now get the new id.
					// The literal must match the property and DataMember name if either is
					// renamed.
					RaiseDataMemberChanged("IdUnidadeMedida");
				}
			}
		}
		#endregion
		#region IndicaConsumoFinal
		
		/// <summary>
		/// Consumo Final (Aplicação)
		///  </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
		  [DataMember(IsRequired = true, Name = "IndicaConsumoFinal", EmitDefaultValue = true)]
		  [XmlAttribute()]
		  [Display(Name = "Consumo Final", Description = "", ResourceType = null, Order = 3, AutoGenerateField = true, GroupName = "")]
		  [Editable(true)]
			public bool IndicaConsumoFinal
		{
			// Returns the plain bool flag. Being non-nullable and marked IsRequired in the data
			// contract, it always carries true or false when serialized.
			get
			{
				// Returns the backing field directly, with no derived logic.
				return _IndicaConsumoFinal;
			}
			// A plain inequality check suffices for a non-nullable bool, unlike the two-part test
			// used for the nullable unit id.
			set
			{
				// Assigning the same value again, for example true over true, skips validation and
				// both events entirely, so redundant writes produce no notifications.
				if ((this._IndicaConsumoFinal != value))
				{
					// Validation receives the candidate value before it is stored, so a rejected
					// value never reaches _IndicaConsumoFinal.
					ValidateProperty("IndicaConsumoFinal", value);
					// Listeners are told a change is coming while the old flag is still readable.
					RaiseDataMemberChanging("IndicaConsumoFinal");
					// Stores the new flag only after validation has returned normally.
					this._IndicaConsumoFinal = value;
					// Completes the changing/changed pair for IndicaConsumoFinal. Handlers reading
					// the property now see the stored value.
					RaiseDataMemberChanged("IndicaConsumoFinal");
				}
			}
		}
		#endregion
		#region IndicaNumeroSerie
		
		/// <summary>
		/// Indica Numero Serie (Aplicação)
		///  </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaNumeroSerie#false##0##Indica Numero Serie#10#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Indica Numero Serie)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE];IsMeasure[false]")]
		  [DataMember(IsRequired = true, Name = "IndicaNumeroSerie", EmitDefaultValue = true)]
		  [XmlAttribute()]
		  [Display(Name = "Indica Numero Serie", Description = "", ResourceType = null, Order = 11, AutoGenerateField = true, GroupName = "")]
		  [Editable(true)]
			public bool IndicaNumeroSerie
		{
			// Getter returns the flag as stored. The publication metadata links it to the SKU
			// lookup, but this accessor does no lookup itself.
			get
			{
				// Direct field read with no fallback or recomputation.
				return _IndicaNumeroSerie;
			}
			// Writes may come from a caller or from any code that copies lookup results into the
			// item. Either way they go through the same guarded sequence below.
			set
			{
				// Equal values short-circuit. Setting false on an item already false raises
				// nothing.
				if ((this._IndicaNumeroSerie != value))
				{
					// The name passed to ValidateProperty is the property name literal, so
					// renaming the property without updating this string would validate under a
					// stale key.
					ValidateProperty("IndicaNumeroSerie", value);
					// The changing event precedes the write, keeping the old flag visible to
					// handlers during it.
					RaiseDataMemberChanging("IndicaNumeroSerie");
					// The field is updated only on a real change that has already passed
					// validation.
					this._IndicaNumeroSerie = value;
					// Notifies that IndicaNumeroSerie now holds its new value, mirroring the
					// changing call two lines above.
					RaiseDataMemberChanged("IndicaNumeroSerie");
				}
			}
		}
		#endregion
		#region LxFatorStkMovQtde
		
		/// <summary>
		/// Fator de Mov. de Qtde (Sistema)
		///  </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
		  [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
		  [XmlAttribute()]
		  [Display(Name = "Fator de Mov. de Qtde", Description = "", ResourceType = null, Order = 2, AutoGenerateField = true, GroupName = "")]
		  [Editable(true)]
			public int LxFatorStkMovQtde
		{
			// Returns the quantity factor as a plain int. It is non-nullable, so an item never
			// assigned here reads as the field's initial value.
			get
			{
				// No translation from the LX_FATOR_STK_MOV domain named in the metadata happens in
				// the getter; the raw integer is returned.
				return _LxFatorStkMovQtde;
			}
			// The setter itself places no range limit on the factor, so any int is passed on to
			// ValidateProperty and, if that returns, stored.
			set
			{
				// Integer inequality decides whether anything happens. Writing 1 over 1 is a no-op
				// with no events.
				if ((this._LxFatorStkMovQtde != value))
				{
					// Validation sees the new factor before the write.
					ValidateProperty("LxFatorStkMovQtde", value);
					// Raised with the old factor still in place.
					RaiseDataMemberChanging("LxFatorStkMovQtde");
					// Stores the factor once validation has returned normally.
					this._LxFatorStkMovQtde = value;
					// Signals that the quantity factor changed. Handlers reading LxFatorStkMovQtde
					// now get the stored value.
					RaiseDataMemberChanged("LxFatorStkMovQtde");
				}
			}
		}
		#endregion
		#region LxFatorStkMovValor
		
		/// <summary>
		/// Fator de Mov. de Valor (Sistema)
		///  </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
		  [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
		  [XmlAttribute()]
		  [Display(Name = "Fator de Mov. de Valor", Description = "", ResourceType = null, Order = 3, AutoGenerateField = true, GroupName = "")]
		  [Editable(true)]
			public int LxFatorStkMovValor
		{
			// Value factor getter, returning the raw int that shares the LX_FATOR_STK_MOV domain
			// name with the quantity factor above.
			get
			{
				// Reads the backing field with no conversion.
				return _LxFatorStkMovValor;
			}
			// The setter is independent of LxFatorStkMovQtde: changing one factor neither reads
			// nor updates the other here.
			set
			{
				// Only a differing integer proceeds. For example, 1 to -1 passes, while -1 to -1
				// is skipped.
				if ((this._LxFatorStkMovValor != value))
				{
					// Validation happens before the change notifications, keyed by the property
					// name literal.
					ValidateProperty("LxFatorStkMovValor", value);
					// Handlers are told before the value changes.
					RaiseDataMemberChanging("LxFatorStkMovValor");
					// The stored factor changes only after validation has returned normally.
					this._LxFatorStkMovValor = value;
					// Completes the notification pair for the value factor.
					RaiseDataMemberChanged("LxFatorStkMovValor");
				}
			}
		}
		#endregion
		#region NomeUnidade
		
		/// <summary>
		/// Unidade (Aplicação)
		///  </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeUnidade#false##600##Unidade#13#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Unidade)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
		  [DataMember(Name = "NomeUnidade", EmitDefaultValue = true)]
		  [XmlAttribute()]
		  [Display(Name = "Unidade", Description = "", ResourceType = null, Order = 4, AutoGenerateField = true, GroupName = "")]
		  [BeltaroStringLength(60)]
		  [Editable(true)]
			public string NomeUnidade
		{
			// Returns the stored unit name reference, which may be null because the property is
			// marked nullable in its metadata and no default is applied here.
			get
			{
				// No trimming or length enforcement happens on read. The 60-character limit is
				// declared by attribute, not checked in this accessor.
				return _NomeUnidade;
			}
			// Setter guarding NomeUnidade with the same validate, notify, store, notify order as
			// the other properties.
			set
			{
				// String != compares contents, not references. A new string with the same text is
				// treated as unchanged, while null versus an empty string counts as a change.
				if ((this._NomeUnidade != value))
				{
					// ValidateProperty receives the candidate string before it is stored, which is
					// where attribute-based checks such as the declared length would be evaluated
					// if the base class applies them.
					ValidateProperty("NomeUnidade", value);
					// Raised while _NomeUnidade still holds the previous name.
					RaiseDataMemberChanging("NomeUnidade");
					// Assigns the string reference passed in.
					this._NomeUnidade = value;
					// Final notification for NomeUnidade; listeners now see the new name.
					RaiseDataMemberChanged("NomeUnidade");
				}
			}
		}
		#endregion
		#endregion
	}
}
