/*
 * Defines part of the StkRomaneioItem entity: one product code, one lot code, three nullable cost
 * values and one fiscal classification description, each published for serialization and on-screen
 * display. Every property stores its value in a backing field declared in the rest of the partial
 * class. Every getter returns that field. Every setter follows the same sequence: compare with the
 * current value, validate, raise the changing notification, assign, then raise the changed
 * notification. The attributes attach lookup, length, precision and display metadata that the
 * Beltaro tooling and the data-annotation framework read; the property code does not read them.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	public partial class StkRomaneioItem : Entity
	{

		/// <summary>
		/// Código do Produto
		/// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Cód. Produto)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(25)]
		public string CodSku
		{
			// Product code, limited to 25 characters. It is the only property in this part whose
			// DataMember is marked IsRequired, so a serialized item is expected to carry it. Its
			// lookup metadata names LookUpPrdSkuProduto and the executeLookUpPrdSkuProduto query
			// as the source for choosing a value.
			get
			{
				// Returns the backing field exactly as stored, with no conversion. Any value read
				// here was last written through the setter below, unless the rest of the class
				// writes the field directly.
				return this._CodSku;
			}
			// The order of the four calls below is the contract every setter in this class keeps,
			// so a new property should copy it unchanged.
			set
			{
				// C# compares strings by ordinal value, not by reference. Assigning "ABC" over
				// "ABC" does nothing, but assigning "abc" over "ABC" counts as a change and runs
				// the whole sequence. Null over null is also skipped.
				if (this._CodSku != value)
				{
					// Validation runs before anything is changed. If ValidateProperty throws, the
					// remaining lines do not run, so the field keeps its old value and no
					// notification is raised.
					this.ValidateProperty("CodSku", value);
					// Raised while the field still holds the old value, so listeners on the
					// changing notification see the value being replaced.
					this.RaiseDataMemberChanging("CodSku");
					// This is the only place in this part where the product code is written.
					this._CodSku = value;
					// Raised only after the assignment, so listeners reading CodSku see the new
					// value.
					this.RaiseDataMemberChanged("CodSku");
				}
			}
		}
		/// <summary>
		/// Cód. Lote
		/// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Cód. Lote)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Código do Lote\", \"DescLocalizacao\" : \"Localização\", \"DescStkLote\" : \"Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : false, \"DescLocalizacao\" : false, \"DescStkLote\" : false, \"IdStkLocalizacao\" : false, \"IdStkLote\" : false, \"IdStkRomaneioItem\" : false, \"IdStkRomaneioItemDetalhe\" : false, \"NumeroSerie\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodStkLote#false##10:0##Código do Lote#0#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CodStkLote", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Lote", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(10)]
		public string CodStkLote
		{
			// Lot code, limited to 10 characters and not marked required. Its lookup metadata
			// points at LookUpStkRomaneioDetalheLista, the detail list of the item, rather than at
			// a product table.
			get
			{
				// Plain read of the backing field, like the other getters.
				return this._CodStkLote;
			}
			// Same guarded validate, notify, assign, notify sequence as CodSku.
			set
			{
				// Ordinal string comparison. Reassigning the same lot code raises no validation
				// call and no events.
				if (this._CodStkLote != value)
				{
					// A thrown validation error leaves _CodStkLote untouched.
					this.ValidateProperty("CodStkLote", value);
					// Listeners still see the previous lot code at this point.
					this.RaiseDataMemberChanging("CodStkLote");
					this._CodStkLote = value;
					// Fires after assignment, so dependent code reading CodStkLote gets the new
					// code.
					this.RaiseDataMemberChanged("CodStkLote");
				}
			}
		}
		/// <summary>
		/// Custo Gerencial
		/// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Gerencial)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#CustoGerencial#false##15:2##Custo Gerencial#0#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CustoGerencial", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Gerencial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? CustoGerencial
		{
			// Nullable decimal cost. Its metadata declares precision 15:2 and display format N2,
			// meaning two decimal places. No string-length attribute applies, since the value is
			// numeric.
			get
			{
				// Returns the stored nullable value; null is a valid result and means no cost is
				// set.
				return this._CustoGerencial;
			}
			// Same sequence as the string properties. The comparison below uses lifted nullable
			// semantics.
			set
			{
				// With decimal?, null equals null, but null differs from 0m. If the field is null
				// and 0m is assigned, the test is true and events fire. Assigning null again to a
				// null field is skipped.
				if (this._CustoGerencial != value)
				{
					// Null is passed to validation as-is, so validators must accept null when the
					// cost is absent.
					this.ValidateProperty("CustoGerencial", value);
					// Old cost still visible to listeners here.
					this.RaiseDataMemberChanging("CustoGerencial");
					this._CustoGerencial = value;
					// New cost visible to listeners from here on.
					this.RaiseDataMemberChanged("CustoGerencial");
				}
			}
		}
		/// <summary>
		/// Custo Médio
		/// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Médio)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#CustoMedio#false##15:2##Custo Medio#1#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CustoMedio", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? CustoMedio
		{
			// Second cost value. Its metadata matches CustoGerencial (precision 15:2, N2 format,
			// the same LookUpStkCusto lookup), and it has display order 2.
			get
			{
				// Plain read; may be null.
				return this._CustoMedio;
			}
			// Guarded setter with the same ordering as the other cost properties.
			set
			{
				// Decimal equality ignores scale. If the field holds 10.5m and 10.50m is assigned,
				// the values compare equal, so no validation or events occur, and the stored scale
				// stays that of 10.5m.
				if (this._CustoMedio != value)
				{
					// An exception here aborts the set before any notification.
					this.ValidateProperty("CustoMedio", value);
					// Raised before the field changes.
					this.RaiseDataMemberChanging("CustoMedio");
					this._CustoMedio = value;
					// Raised after the field holds the new cost.
					this.RaiseDataMemberChanged("CustoMedio");
				}
			}
		}
		/// <summary>
		/// Custo Última Entrada
		/// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Última Entrada)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#CustoUltimaEntrada#false##15:2##Custo Última Entrada#2#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CustoUltimaEntrada", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Última Entrada", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? CustoUltimaEntrada
		{
			// Third cost value, display order 3. It has the same precision, format and lookup
			// metadata as the other two costs.
			get
			{
				// Plain read; may be null.
				return this._CustoUltimaEntrada;
			}
			// Same guarded setter sequence as above.
			set
			{
				// Null-to-value and value-to-null transitions both count as changes. For example,
				// null to 5m or 5m to null each run the full sequence.
				if (this._CustoUltimaEntrada != value)
				{
					// Validation before any state change; on failure the old cost remains.
					this.ValidateProperty("CustoUltimaEntrada", value);
					// Listeners observe the old value here.
					this.RaiseDataMemberChanging("CustoUltimaEntrada");
					this._CustoUltimaEntrada = value;
					// Listeners observe the new value here.
					this.RaiseDataMemberChanged("CustoUltimaEntrada");
				}
			}
		}
		/// <summary>
		/// Desc Classif Fiscal
		/// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Desc Classif Fiscal)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdSku\" : \"Id Sku\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdSku\" : false, \"IdUnidadeMedida\" : false, \"IndicaNumeroSerie\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##600##Classificação Fiscal#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="DescClassifFiscal", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Classif Fiscal", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(60)]
		public string DescClassifFiscal
		{
			// Fiscal classification description, limited to 60 characters and not marked required.
			// AutoGenerateField is false in its DisplayAttribute, so UI that builds fields
			// automatically from these annotations omits it unless it is added explicitly. Its
			// lookup metadata uses the same product lookup as CodSku.
			get
			{
				// Plain read of the stored description.
				return this._DescClassifFiscal;
			}
			// Same guarded validate, notify, assign, notify sequence.
			set
			{
				// Ordinal string comparison. A change in letter case or trailing spaces counts as
				// a change.
				if (this._DescClassifFiscal != value)
				{
					// The value reaches the validator before any event; a thrown error leaves the
					// description unchanged.
					this.ValidateProperty("DescClassifFiscal", value);
					this.RaiseDataMemberChanging("DescClassifFiscal");
					this._DescClassifFiscal = value;
					// Last step of the sequence; fires only after _DescClassifFiscal holds the new
					// text.
					this.RaiseDataMemberChanged("DescClassifFiscal");
				}
			}
		}
	}
}
