/*
 * Declares eight scalar key properties of PrdSkuProduto: seven nullable numbers and one required
 * int. Each getter returns its backing field with no checks. Each setter writes only when the
 * incoming value differs from the stored one. The write runs in a fixed order: validate the value,
 * raise the changing notification, store it, then raise the changed notification. The attributes
 * carry serialization and display metadata, and each FilterDataKey holds the same text as its
 * EdmKey.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class PrdSkuProduto : Entity
	{
		#region Scalar Properties
		
		/// <summary>
		/// Gets or sets the value of IdAgrupadorRegra.
		/// </summary>
		[DataMember(Name = "IdAgrupadorRegra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Agrupador Regra", Description="", GroupName="", Order=3, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Id Agrupador Regra)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{""IdAgrupadorRegra"" : ""Id Agrupador Regra"", ""CodAgrupadorRegra"" : ""Código do Agrupador de Regra"", ""DescAgrupadorRegra"" : ""Agrupador Regra""}];LookUpColumns[{""IdAgrupadorRegra"" : false, ""CodAgrupadorRegra"" : true, ""DescAgrupadorRegra"" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA", IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdAgrupadorRegra#true##12:0##Id Agrupador Regra#0#false##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
		public Nullable<int> IdAgrupadorRegra
		{
			// Returns the backing field as is, with no validation or notification; null means
			// nothing was assigned yet or null was last assigned.
			get
			{
				return _IdAgrupadorRegra;
			}
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and a null against a
				// number as different. Assigning null over null, or 7 over 7, skips the whole
				// block. Assigning 7 over null, or null over 7, runs the full sequence.
				if (_IdAgrupadorRegra != value)
				{
					// Validation comes first, before any notification and before the field
					// changes, so the field still holds the old value while the new one is
					// checked.
					ValidateProperty("IdAgrupadorRegra", value);
					// Handlers of the changing notification run while the field still holds the
					// previous value, so reading IdAgrupadorRegra here gives the old number.
					RaiseDataMemberChanging("IdAgrupadorRegra");
					_IdAgrupadorRegra = value;
					// The changed notification follows the write, so its handlers read the new
					// value. The compiler does not tie the name literal to the property, so a
					// rename must update all three literals in this setter together.
					RaiseDataMemberChanged("IdAgrupadorRegra");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of IdArtigo.
		/// </summary>
		[DataMember(IsRequired = true, Name = @"IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Media (PRD_ARTIGO)", Description="", GroupName="", Order=6, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO", IsSuggestion = false, LookUpInfo = "")]
		public int IdArtigo
		{
			// Unlike the nullable keys, this property always has a value: a new instance holds 0
			// until something assigns it.
			get
			{
				return _IdArtigo;
			}
			// IsRequired on the DataMember makes DataContractSerializer fail deserialization when
			// the member is absent. The setter itself has no range check, so any rule on the value
			// is left to ValidateProperty.
			set
			{
				// Plain int comparison: assigning 0 to a new instance equals the default and
				// raises nothing, while assigning 15 runs validation and both notifications.
				if (_IdArtigo != value)
				{
					// Any check applied to 0 or to negative numbers happens inside
					// ValidateProperty, before the notifications fire.
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					// Raised only after the field holds the new id, so handlers observe the
					// updated value.
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of IdCest.
		/// </summary>
		[DataMember(Name = "IdCest", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Cest", Description="", GroupName="", Order=4, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpLcfCodEspecificadorSt];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt];LookUpDisplayColumns[{""CodCest"" : ""Código do CEST"", ""DescCest"" : ""Especificador da Subst. Tributária"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""CodCest"" : true, ""DescCest"" : true, ""IdCest"" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.ID_CEST", IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdCest#true##12:0##Id Cest#4#false##::LookUpLcfCodEspecificadorSt##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
		public Nullable<int> IdCest
		{
			// Returns the stored nullable id unchanged; null is a legal state because the property
			// is declared Nullable<int>.
			get
			{
				return _IdCest;
			}
			set
			{
				// The same lifted comparison applies: null over null is no change, and null over 3
				// counts as a change and goes through the full sequence.
				if (_IdCest != value)
				{
					// Validation sees the proposed value while _IdCest still holds the previous
					// one, so a rule that compares old and new can read both.
					ValidateProperty("IdCest", value);
					RaiseDataMemberChanging("IdCest");
					_IdCest = value;
					// The name passed here matches the one passed to the changing notification, so
					// listeners can pair the two events for the same property.
					RaiseDataMemberChanged("IdCest");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the value of IdClassifFiscal.
		/// </summary>
		[DataMember(Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Classif Fiscal", Description="", GroupName="", Order=4, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassificacaoFiscal];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscal];LookUpFinalize[finalizeLookUpLcfClassificacaoFiscal];LookUpDisplayColumns[{""IdClassifFiscal"" : ""Id Classif Fiscal"", ""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IndicaSuperior"" : ""Indica Superior""}];LookUpColumns[{""IdClassifFiscal"" : false, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""IndicaSuperior"" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL", IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdClassifFiscal#true##6:0##Id Classif Fiscal#0#false##::LookUpLcfClassificacaoFiscal##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
		public Nullable<short> IdClassifFiscal
		{
			// Returns the stored Nullable<short>; callers widening it to int? get the same value
			// or null.
			get
			{
				return _IdClassifFiscal;
			}
			// Only values in the short range, -32768 to 32767, or null can reach this setter
			// without an explicit cast.
			set
			{
				// != on Nullable<short> promotes both sides to int? before comparing, with the
				// same null rules as the other keys.
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					// Fires after the write, mirroring the changing notification raised just
					// before it.
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of IdFinalidade.
		/// </summary>
		[DataMember(Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cód. Finalidade", Description="", GroupName="", Order=2, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade];LookUpTitle[Seleção de (Cód. Finalidade)];LookUpQuery[executeLookUpLcfFinalidade];LookUpFinalize[finalizeLookUpLcfFinalidade];LookUpDisplayColumns[{""IdFinalidade"" : ""Código da Finalidade"", ""DescFinalidade"" : ""Finalidade"", ""IndicaProduto"" : ""Indica Produto""}];LookUpColumns[{""IdFinalidade"" : true, ""DescFinalidade"" : true, ""IndicaProduto"" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE", IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdFinalidade#true##6:0##Código da Finalidade#0#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
		public Nullable<short> IdFinalidade
		{
			// Returns the stored Nullable<short> directly.
			get
			{
				return _IdFinalidade;
			}
			set
			{
				// Lifted comparison: assigning null when the field is already null, or 2 when it
				// is already 2, changes nothing and raises no notification.
				if (_IdFinalidade != value)
				{
					// Validation runs on the candidate value before the field is touched.
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					// Handlers here already read the new IdFinalidade.
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the value of IdOrigemMercadoria.
		/// </summary>
		[DataMember(Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Origem Mercadoria", Description="", GroupName="", Order=3, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Id Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""CodOrigemMercadoria"" : ""Código da Origem da Mercadoria"", ""DescOrigemMercadoria"" : ""Origem da Mercadoria""}];LookUpColumns[{""IdOrigemMercadoria"" : false, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA", IsSuggestion = false, LookUpInfo = "System.Nullable<Byte>#IdOrigemMercadoria#true##3:0##Id Origem Mercadoria#0#false##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
		public Nullable<byte> IdOrigemMercadoria
		{
			// Returns the stored Nullable<byte>; its range is 0 to 255, or null.
			get
			{
				return _IdOrigemMercadoria;
			}
			// A larger int reaches this setter only through an explicit cast. In an unchecked
			// context, (byte)300 wraps to 44, and 44 is what gets validated and stored.
			set
			{
				// The Nullable<byte> comparison follows the same rule as the other keys: two nulls
				// count as equal, and null against any byte counts as a change.
				if (_IdOrigemMercadoria != value)
				{
					// Validation sees the already narrowed byte, not any wider number the caller
					// started from.
					ValidateProperty("IdOrigemMercadoria", value);
					RaiseDataMemberChanging("IdOrigemMercadoria");
					_IdOrigemMercadoria = value;
					// Raised only when the stored value actually changed.
					RaiseDataMemberChanged("IdOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of IdPrdVarianteValor1.
		/// </summary>
		[DataMember(Name = "IdPrdVarianteValor1", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Prd Variante Valor1", Description="", GroupName="", Order=4, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor1];LookUpTitle[Seleção de (Id Prd Variante Valor1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor1];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor1];LookUpDisplayColumns[{""IdPrdVarianteValor1"" : ""Id Prd Variante Valor1"", ""DescAtributo1"" : ""Desc Atributo"", ""DescAtributoResumido1"" : ""Desc Atributo Resumido"", ""Label1"" : ""Label1""}];LookUpColumns[{""IdPrdVarianteValor1"" : true, ""DescAtributo1"" : true, ""DescAtributoResumido1"" : true, ""Label1"" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.ID_PRD_VARIANTE_VALOR", IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdPrdVarianteValor1#true##12:0##Id Prd Variante Valor1#0#true##::LookUpPrdArtigoVarianteValor1##false#false#PRD_ARTIGO_VARIANTE_VALOR1#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#CodAtributo1,DescAtributo1,DescAtributoResumido1[CodAtributo1,DescAtributo1,DescAtributoResumido1]#IdPrdVarianteValor1[DescAtributo1=DescAtributo1,DescAtributoResumido1=CodAtributo1];Label1[DescAtributo1=DescAtributo1,DescAtributoResumido1=CodAtributo1]#true#false")]
		public Nullable<int> IdPrdVarianteValor1
		{
			// Returns the stored nullable id with no lookup or validation.
			get
			{
				return _IdPrdVarianteValor1;
			}
			set
			{
				// As with the other keys, nothing is validated or raised unless the value differs,
				// including the null-to-number and number-to-null cases.
				if (_IdPrdVarianteValor1 != value)
				{
					// The string passed here is the one ValidateProperty receives, so it must stay
					// exactly IdPrdVarianteValor1 for the checks keyed by that name to apply.
					ValidateProperty("IdPrdVarianteValor1", value);
					RaiseDataMemberChanging("IdPrdVarianteValor1");
					_IdPrdVarianteValor1 = value;
					// Fires after the write, so handlers observe the new value.
					RaiseDataMemberChanged("IdPrdVarianteValor1");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of IdPrdVarianteValor2.
		/// </summary>
		[DataMember(Name = "IdPrdVarianteValor2", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Prd Variante Valor1", Description="", GroupName="", Order=4, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor2];LookUpTitle[Seleção de (Id Prd Variante Valor1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor2];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor2];LookUpDisplayColumns[{""IdPrdVarianteValor2"" : ""Id Prd Variante Valor2"", ""Label2"" : ""Label2""}];LookUpColumns[{""IdPrdVarianteValor2"" : true, ""Label2"" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.ID_PRD_VARIANTE_VALOR", IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdPrdVarianteValor2#true##12:0##Id Prd Variante Valor2#0#true##::LookUpPrdArtigoVarianteValor2##false#false#PRD_ARTIGO_VARIANTE_VALOR2#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false")]
		public Nullable<int> IdPrdVarianteValor2
		{
			// Returns the stored nullable id as is.
			get
			{
				return _IdPrdVarianteValor2;
			}
			set
			{
				// Same change check as IdPrdVarianteValor1, applied to the second value
				// independently; setting one never touches the other.
				if (_IdPrdVarianteValor2 != value)
				{
					// Validation receives the name IdPrdVarianteValor2, which keeps the checks for
					// the two variant values separate.
					ValidateProperty("IdPrdVarianteValor2", value);
					RaiseDataMemberChanging("IdPrdVarianteValor2");
					_IdPrdVarianteValor2 = value;
					// The changed notification uses the same name as the changing one, completing
					// the pair for this property.
					RaiseDataMemberChanged("IdPrdVarianteValor2");
				}
			}
		}
		
		#endregion
	}
}
