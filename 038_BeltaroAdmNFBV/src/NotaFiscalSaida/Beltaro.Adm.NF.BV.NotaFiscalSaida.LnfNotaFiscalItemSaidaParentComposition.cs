/*
 * Declares eight data-bound properties on a partial Entity subclass. Each property's attributes
 * map it to a column or expression over LNF_NOTA_FISCAL_ITEM_SAIDA, and each is exposed to
 * data-contract and XML attribute serialization. Every setter follows one sequence: it returns
 * early when the new value equals the stored one; otherwise it calls ValidateProperty, raises the
 * changing notice, writes the backing field and raises the changed notice. Getters only return the
 * backing field, so these accessors never compute, trim or cross-link values. The EdmKey and
 * FilterDataKey texts describe how each value is read or filtered, and the accessors do not
 * evaluate them.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using Beltaro.Data;
    using Beltaro.Tools;

    public 
    partial 
    class LnfNotaFiscalItemSaidaParentComposition : Entity
	{
        /// <summary>
		/// Campo DescCest.
		/// 
		/// Descrição:
		/// 
		/// </summary>
        [System.Runtime.Serialization.DataMember(Name = @"DescCest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"CEST", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (CEST)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""ID"", ""CodItemFiscal"" : ""Cod Item Fiscal"", ""DescItemFiscal"" : ""Desc Item Fiscal"", ""CodClassifFiscal"" : ""Cod Classif Fiscal"", ""DescClassifFiscal"" : ""Desc Classif Fiscal"", ""CodOrigemMercadoria"" : ""Cod Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Desc Origem Mercadoria"", ""DescFinalidade"" : ""Desc Finalidade"", ""NomeUnidade"" : ""Nome Unidade"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodClassifFiscalServ"" : ""Cod Classif Fiscal"", ""DescClassifFiscalServ"" : ""Desc Classif Fiscal Servico"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdClassifFiscalServ"" : ""IdClassifFiscalServ"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : true, ""CodClassifFiscalServ"" : true, ""DescClassifFiscalServ"" : true, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdClassifFiscalServ"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST<>null? (LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):'')];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescCest#false##0##CEST#13#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = @"(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST!=null? (LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):"""")")]
        public 
		string DescCest 
		{
			// Returns the stored string as is. The EdmKey and FilterDataKey expressions cut
			// DESC_CEST to at most 75 characters, so a 100-character description comes from the
			// source as its first 75, and a null one as an empty string; this getter does not cut
			// it again.
			get
			{
				return _DescCest;
			}
			// Editable(true) allows writes here even though the FunctionalPoint metadata marks the
			// field IsEditable[false]. Nothing in the setter checks that flag.
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance does nothing: no validation and no events. Null and an empty string
				// count as different, so switching between them runs the full sequence.
				if (_DescCest != value)
				{
					// Validation sees the incoming value while the field still holds the old one.
					// If it throws, the field stays unchanged and neither notice is raised.
					ValidateProperty("DescCest", value); 	
					// Raised before the write, so handlers that read DescCest here still get the
					// previous value.
					RaiseDataMemberChanging("DescCest");
					// Written only after validation and the changing notice. Any new step must
					// keep this place in the order for listeners to see consistent before and
					// after states.
					this._DescCest = value;
					// Raised last, so handlers that read DescCest now get the new value.
					RaiseDataMemberChanged("DescCest");
				}
			}
		} 

        /// <summary>
		/// Campo IdCest.
		/// 
		/// Descrição:
		/// 
		/// </summary>
        [System.Runtime.Serialization.DataMember(Name = @"IdCest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Id Cest", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""ID"", ""CodItemFiscal"" : ""Cod Item Fiscal"", ""DescItemFiscal"" : ""Desc Item Fiscal"", ""CodClassifFiscal"" : ""Cod Classif Fiscal"", ""DescClassifFiscal"" : ""Desc Classif Fiscal"", ""CodOrigemMercadoria"" : ""Cod Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Desc Origem Mercadoria"", ""DescFinalidade"" : ""Desc Finalidade"", ""NomeUnidade"" : ""Nome Unidade"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodClassifFiscalServ"" : ""Cod Classif Fiscal"", ""DescClassifFiscalServ"" : ""Desc Classif Fiscal Servico"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdClassifFiscalServ"" : ""IdClassifFiscalServ"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : true, ""CodClassifFiscalServ"" : true, ""DescClassifFiscalServ"" : true, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdClassifFiscalServ"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdCest#true##12:0##Id Cest#20#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = @"LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
        public 
		System.Nullable<int> IdCest 
		{
			// Null means no id is set; the metadata allows a null column (IsNull[true]) and maps
			// it to ID_CEST.
			get
			{
				return _IdCest;
			}
			set
			{
				// The comparison is lifted for Nullable<int>: null against null is equal and skips
				// the body, while null against 0 differs. Clearing a stored 0 to null therefore
				// validates and raises both notices.
				if (_IdCest != value)
				{
					// The member is named only by these string literals, in all four calls.
					// Renaming the property needs each "IdCest" literal changed with it, since the
					// compiler does not link them.
					ValidateProperty("IdCest", value); 	
					RaiseDataMemberChanging("IdCest");
					// Same order as the other setters: the write happens between the changing and
					// changed notices and never before validation.
					this._IdCest = value;
					RaiseDataMemberChanged("IdCest");
				}
			}
		} 


        /// <summary>
		/// Campo ExIdItemFiscal.
		/// 
		/// Descrição:
		/// 
		/// </summary>
        [System.Runtime.Serialization.DataMember(Name = @"ExIdItemFiscal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Ex Id Item Fiscal", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL")]
        public 
		System.Nullable<int> ExIdItemFiscal 
		{
			// Stored on its own. The IndicaProdutivo mapping derives true from a non-null
			// EX_ID_ITEM_FISCAL, but reading or writing this property never touches that flag
			// here.
			get
			{
				return _ExIdItemFiscal;
			}
			set
			{
				// Setting 5 over 5 does nothing; 5 to null, or null to 5, runs the full validate,
				// notify and assign sequence.
				if (_ExIdItemFiscal != value)
				{
					// Receives the candidate value before the stored one is replaced, as in every
					// setter here.
					ValidateProperty("ExIdItemFiscal", value); 	
					RaiseDataMemberChanging("ExIdItemFiscal");
					// After this write the flag keeps its earlier value, even when the id goes
					// from null to a number, because no code here recomputes the flag.
					this._ExIdItemFiscal = value;
					RaiseDataMemberChanged("ExIdItemFiscal");
				}
			}
		} 



        /// <summary>
		/// Campo NumeroSerie.
		/// 
		/// Descrição:
		/// 
		/// </summary>
        [System.Runtime.Serialization.DataMember(Name = @"NumeroSerie", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Número de Série do Item", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE")]
        public 
		string NumeroSerie 
		{
			// BeltaroStringLength declares the 40-character limit, and its precision is also 40.
			// The accessors do not check or cut a longer string, so a 41-character value reaches
			// ValidateProperty as is.
			get
			{
				return _NumeroSerie;
			}
			set
			{
				// Compares contents, like DescCest. Reassigning the same serial text does nothing,
				// while changing only letter case counts as a change.
				if (_NumeroSerie != value)
				{
					// This is the only step between the caller and the write that could reject an
					// over-length value; the setter adds no length check of its own.
					ValidateProperty("NumeroSerie", value); 	
					RaiseDataMemberChanging("NumeroSerie");
					// Stored exactly as passed: no trimming or padding, so leading or trailing
					// spaces are kept.
					this._NumeroSerie = value;
					RaiseDataMemberChanged("NumeroSerie");
				}
			}
		} 



        /// <summary>
		/// Campo IndicaProdutivo.
		/// 
		/// Descrição:
		/// 
		/// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = @"IndicaProdutivo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Produtivo", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL is null THEN false ELSE true END ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"@Iif(LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL==null;;false;;true) ")]
        public 
		bool IndicaProdutivo 
		{
			// A plain bool, so it starts false, which matches DefaultValue[false]. Because its
			// DataMember has IsRequired = true, a data-contract payload without this member fails
			// to deserialize.
			get
			{
				return _IndicaProdutivo;
			}
			set
			{
				// With only two states, every set that gets past this check flips the value;
				// setting the current value raises nothing.
				if (_IndicaProdutivo != value)
				{
					// The validated value may disagree with ExIdItemFiscal. The setter accepts
					// true while that id is null, because it compares only against its own stored
					// value.
					ValidateProperty("IndicaProdutivo", value); 	
					RaiseDataMemberChanging("IndicaProdutivo");
					this._IndicaProdutivo = value;
					// Listeners are told only about IndicaProdutivo. No notice is raised for
					// ExIdItemFiscal, even though the read mapping derives this flag from that
					// column.
					RaiseDataMemberChanged("IndicaProdutivo");
				}
			}
		} 

        /// <summary>
		/// Campo ValorTotal.
		/// 
		/// Descrição:
		/// 
		/// </summary>
        [System.Runtime.Serialization.DataMember(Name = @"ValorTotal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Valor Total", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"0")]
        public 
		System.Nullable<decimal> ValorTotal 
		{
			// The EdmKey and FilterDataKey are the constant 0, so the mapped read yields 0, not a
			// column value. Anything assigned is held only in the backing field, and
			// ExcludedAsFilter keeps it out of filters.
			get
			{
				return _ValorTotal;
			}
			set
			{
				// Decimal equality is numeric. Assigning 10.00 when 10.0 is stored counts as
				// equal, so the stored 10.0 and its scale stay. Null against 0 still counts as a
				// change.
				if (_ValorTotal != value)
				{
					// Runs even when the new value is null, since the property allows null
					// (IsNull[true]) despite the 0 default in its metadata.
					ValidateProperty("ValorTotal", value); 	
					RaiseDataMemberChanging("ValorTotal");
					this._ValorTotal = value;
					// Handlers see the value as assigned; the constant 0 in the mapping does not
					// override it in memory.
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		} 

        /// <summary>
		/// Campo ValorAcrescimoNf.
		/// 
		/// Descrição:
		/// 
		/// </summary>
        [System.Runtime.Serialization.DataMember(Name = @"ValorAcrescimoNf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"(+) Acréscimo da Nota Fiscal", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF")]
        public 
		System.Nullable<decimal> ValorAcrescimoNf 
		{
			// Declares N2 as its display format, which formats 1234.5 as 1,234.50 in an invariant
			// culture. The stored decimal keeps whatever scale was assigned.
			get
			{
				return _ValorAcrescimoNf;
			}
			set
			{
				// Numeric comparison: 2.5 over 2.50 is no change. Null over 0, or 0 over null, is
				// a change and raises both notices.
				if (_ValorAcrescimoNf != value)
				{
					// No sign check happens here. Any negative bound would have to come from
					// ValidateProperty, since the setter itself accepts any decimal.
					ValidateProperty("ValorAcrescimoNf", value); 	
					RaiseDataMemberChanging("ValorAcrescimoNf");
					// Written after the changing notice; nothing here adds this amount to
					// ValorTotal or any other property.
					this._ValorAcrescimoNf = value;
					RaiseDataMemberChanged("ValorAcrescimoNf");
				}
			}
		} 

        /// <summary>
		/// Campo ValorDescontoNf.
		/// 
		/// Descrição:
		/// 
		/// </summary>
        [System.Runtime.Serialization.DataMember(Name = @"ValorDescontoNf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"(-) Desconto da Nota Fiscal", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF")]
        public 
		System.Nullable<decimal> ValorDescontoNf 
		{
			// Stored in its own column, VALOR_DESCONTO_NF. These accessors never net it against
			// ValorTotal or ValorAcrescimoNf, so no total updates when it changes.
			get
			{
				return _ValorDescontoNf;
			}
			set
			{
				// Same lifted decimal comparison as the other amounts: equal numbers of different
				// scale skip the body, and null differs from 0.
				if (_ValorDescontoNf != value)
				{
					// Validation gets the raw discount, which may be null, zero or any other
					// decimal, before the field or listeners see it.
					ValidateProperty("ValorDescontoNf", value); 	
					RaiseDataMemberChanging("ValorDescontoNf");
					// This write is the only state the setter changes; no other property or field
					// is touched.
					this._ValorDescontoNf = value;
					// Last step, so a handler that reads the amounts back sees the discount
					// already updated and every other property unchanged.
					RaiseDataMemberChanged("ValorDescontoNf");
				}
			}
		} 
	}
}
