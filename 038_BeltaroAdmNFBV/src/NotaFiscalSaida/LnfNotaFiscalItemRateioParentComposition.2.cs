#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using Beltaro.Data;
    
	public partial class LnfNotaFiscalItemRateioParentComposition : Beltaro.Data.Entity
    {
		#region Properties

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Centro Resultado", Description="", Order=3, AutoGenerateField=false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNFItem];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNFItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoNFItem];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "Int32#IdCentroResultado#true##12:0##Centro de Resultado#2#false##::LookUpCtbCentroResultadoNFItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO")]
		public int IdCentroResultado
		{
			// Reads return the backing field directly, with no validation, notification or
			// computation, so reading a property never raises events.
			get
			{
				return _IdCentroResultado;
			}
			set
			{
				// Equal integers skip the whole block. Assigning 7 when 7 is already stored runs
				// no validation and raises no events, so repeated writes of the same value stay
				// silent.
				if (_IdCentroResultado != value)
				{
					// Validation sees the incoming value before anything changes. If it throws,
					// the field keeps its old value and neither notification is raised.
					ValidateProperty("IdCentroResultado", value);
					// The changing notice fires while the field still holds the old value, so a
					// handler reading IdCentroResultado at this point gets the previous value.
					RaiseDataMemberChanging("IdCentroResultado");
					_IdCentroResultado = value;
					// The changed notice comes after the assignment, so handlers read the new
					// value. The name literal must match the property name exactly, because a
					// renamed property would otherwise keep announcing under its old name.
					RaiseDataMemberChanged("IdCentroResultado");
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Conta Financeira", Description="", Order=3, AutoGenerateField=false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNFItem];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinContaNFItem];LookUpFinalize[finalizeLookUpFinContaNFItem];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "Int32#IdContaFinanceira#true##12:0##Conta Receita#2#false##::LookUpFinContaNFItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA")]
		public int IdContaFinanceira
		{
			get
			{
				return _IdContaFinanceira;
			}
			set
			{
				// The same integer guard applies here: only a different IdContaFinanceira reaches
				// validation and the notifications.
				if (_IdContaFinanceira != value)
				{
					// Validation must stay ahead of the changing notice. With the order swapped, a
					// rejected value would leave listeners with a changing notice that is never
					// followed by a changed one.
					ValidateProperty("IdContaFinanceira", value);
					RaiseDataMemberChanging("IdContaFinanceira");
					_IdContaFinanceira = value;
					// After this line the field and the announced state agree. Code that inspects
					// IdContaFinanceira inside a changed handler sees the committed value.
					RaiseDataMemberChanged("IdContaFinanceira");
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "Int32#IdFilialPfj#true##12:0##Filial#3#false##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				// This setter touches only the IdFilialPfj field. NomeFilial is tied by the
				// attributes to the same lookup but is not updated here, so the two values can
				// drift apart unless both are assigned.
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					// Only IdFilialPfj is announced. No notification is raised for NomeFilial,
					// even though both describe the same branch in the metadata.
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Item Rateio", Description="", Order=2, AutoGenerateField=false)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO")]
		[Key]
		public long IdNotaFiscalItemRateio
		{
			get
			{
				return _IdNotaFiscalItemRateio;
			}
			set
			{
				// The key property uses the same guarded path as the others. Writing the stored
				// key back to itself, for example 0 over 0 on a fresh entity, changes nothing and
				// raises nothing.
				if (_IdNotaFiscalItemRateio != value)
				{
					// A new key value still passes through ValidateProperty, so key changes can be
					// rejected just like ordinary fields.
					ValidateProperty("IdNotaFiscalItemRateio", value);
					RaiseDataMemberChanging("IdNotaFiscalItemRateio");
					_IdNotaFiscalItemRateio = value;
					// Because DataMember sets IsRequired and EmitDefaultValue to true, the key is
					// written during data-contract serialization even when it is still 0.
					RaiseDataMemberChanged("IdNotaFiscalItemRateio");
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Item Saida", Description="", Order=5, AutoGenerateField=false)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
		public System.Nullable<long> IdNotaFiscalItemSaida
		{
			get
			{
				return _IdNotaFiscalItemSaida;
			}
			set
			{
				// The lifted != on Nullable<long> treats null and null as equal, so clearing an
				// already-null value does nothing. Null versus 5, or 5 versus null, counts as a
				// change and proceeds.
				if (_IdNotaFiscalItemSaida != value)
				{
					// The value passed here may be null, because this is the only nullable numeric
					// property in the set. Clearing the link to the sale item still goes through
					// validation.
					ValidateProperty("IdNotaFiscalItemSaida", value);
					RaiseDataMemberChanging("IdNotaFiscalItemSaida");
					_IdNotaFiscalItemSaida = value;
					// A transition from a number to null raises the changed notice like any other
					// change, so listeners must handle a null IdNotaFiscalItemSaida.
					RaiseDataMemberChanged("IdNotaFiscalItemSaida");
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Filial", Description="", Order=9, AutoGenerateField=true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "System.String#NomeFilial#false##60:0##Filial#2#true##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			get
			{
				return _NomeFilial;
			}
			set
			{
				// String != compares content, not references, so an equal string from another
				// instance is ignored. Null and "" count as different, so switching between them
				// runs the full sequence.
				if (_NomeFilial != value)
				{
					// The 60-character length attribute is declared on the property itself. The
					// setter does no trimming or truncation before handing the value to
					// ValidateProperty.
					ValidateProperty("NomeFilial", value);
					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="% do Rateio", Description="", Order=3, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (% do Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "System.Decimal#PercRateio#false##15:2##Percentual#11#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM")]
		public decimal PercentualRateioItem
		{
			get
			{
				return _PercentualRateioItem;
			}
			set
			{
				// Decimal equality ignores scale. If 10.5m is stored and 10.50m is assigned, the
				// values compare equal, so the field keeps its original scale and no notification
				// fires.
				if (_PercentualRateioItem != value)
				{
					// Validation receives the percentage exactly as given. The setter does no
					// rounding to two decimals and no range clamping before this call.
					ValidateProperty("PercentualRateioItem", value);
					RaiseDataMemberChanging("PercentualRateioItem");
					_PercentualRateioItem = value;
					// Changing the percentage does not recompute ValorRateioItem or any other
					// field here. Each setter updates only its own field.
					RaiseDataMemberChanged("PercentualRateioItem");
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor do Rateio", Description="", Order=4, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Valor do Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "System.Decimal#ValorRateio#false##15:2##Valor#12#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM")]
		public decimal ValorRateioItem
		{
			get
			{
				return _ValorRateioItem;
			}
			set
			{
				// The same decimal rule holds here: 100m and 100.00m are equal, so that assignment
				// is a no-op and keeps whichever scale was stored first.
				if (_ValorRateioItem != value)
				{
					ValidateProperty("ValorRateioItem", value);
					RaiseDataMemberChanging("ValorRateioItem");
					// The amount is stored independently of PercentualRateioItem. Setting one
					// leaves the other untouched, so keeping them consistent is up to whoever
					// assigns them.
					_ValorRateioItem = value;
					// Only ValorRateioItem is announced. Listeners that derive totals from the
					// percentage get no notice from this setter.
					RaiseDataMemberChanged("ValorRateioItem");
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código NCM", Description="", Order=1, AutoGenerateField=true)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
		public string CodClassifFiscal
		{
			get
			{
				return _CodClassifFiscal;
			}
			set
			{
				// The comparison is ordinal and case-sensitive, so codes differing only in letter
				// case count as a change and are validated and announced.
				if (_CodClassifFiscal != value)
				{
					// DataMember marks this property as not required, so null is a legal stored
					// value. A change from null to a code still passes through validation.
					ValidateProperty("CodClassifFiscal", value);
					RaiseDataMemberChanging("CodClassifFiscal");
					_CodClassifFiscal = value;
					// The changed notice uses the literal CodClassifFiscal, which is distinct from
					// the CodClassifFiscalServ literal used by the next property.
					RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Servico", Description="", Order=1, AutoGenerateField=false)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL")]
		public string CodClassifFiscalServ
		{
			get
			{
				return _CodClassifFiscalServ;
			}
			set
			{
				// As with the other string properties, assigning null over null or the same text
				// over itself leaves everything as is.
				if (_CodClassifFiscalServ != value)
				{
					// The name literal must read CodClassifFiscalServ in all three calls. Reusing
					// CodClassifFiscal here would make validation and listeners act on the sibling
					// property instead.
					ValidateProperty("CodClassifFiscalServ", value);
					RaiseDataMemberChanging("CodClassifFiscalServ");
					_CodClassifFiscalServ = value;
					// This is the last step of the shared pattern. Once the changed notice fires,
					// the field and every observer agree on the new service code.
					RaiseDataMemberChanged("CodClassifFiscalServ");
				}
			}
		}

		#endregion
    }
}
#pragma warning restore 1591
