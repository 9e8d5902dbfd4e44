/*
 * Holds, on a tax-rule authorization entity, nine text descriptions. Each one's edmKey path leads
 * from LCF_IMPOSTO_REGRA_AUTORIZA through LCF_IMPOSTO_REGRA to a descriptive column of a related
 * table: third-party grouping, CFOP, initial and final fiscal classification, three purposes,
 * formula and tax. Every getter returns its backing field unchanged. Every setter follows the same
 * sequence: stop if the text is unchanged, validate the incoming value, raise the changing notice,
 * store, then raise the changed notice. The attributes supply each property's serialized name,
 * length limit, screen label and lookup metadata, which pairs most descriptions with a code or id
 * property.
 */
namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System;

	/// <summary>
	/// Cria LcfImpostoRegraAutoriza.
	/// </summary>
	public partial class LcfImpostoRegraAutoriza : Beltaro.Data.Entity
	{
		/// <summary>
		/// Campo DescAgrupadorRegraTerceiro.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescAgrupadorRegraTerceiro")]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[Display(Name = "Agrupador de Regras para Terceiro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(isSuggestion: false, edmKey: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA", lookUpInfo: "System.String#DescAgrupadorRegraTerceiro#false##600##Descrição#1#true##::LookUpLcfAgrupadorRegraPfjTerceiro##false#false##LCF_AGRUPADOR_REGRA_PFJ#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		[FunctionalPointAttribute(orderBySequence: -1, isEditable: false, displayPercent: false, isAutomaticSequency: false, isNull: true, isIdentity: false, isReadOnly: false, isLocalCache: false, isRequired: false, isDbGenerated: false, isCollection: false, isViewCollection: false, isAssociation: false, isRecursiveAssociation: false, getExcludedAsFilterResult: false, getIsNavigationAccessResult: false, getIsUpdatedOnPathResult: false, getIsMeasureResult: false, isConstructor: false, getIsCacheItemResult: false, getMaskTypeResult: "", getMaskTypeForApplicationServicesResult: "", getLookUpNameResult: "LookUpLcfAgrupadorRegraPfjTerceiro", getLookUpTitleResult: "Seleção de (Agrupador de Regras para Terceiro)", getLookUpQueryResult: "executeLookUpLcfAgrupadorRegraPfjTerceiro", getLookUpQueryForCsharpResult: "", getLookUpQueryForSilverlightResult: "", getLookUpFinalizeResult: "finalizeLookUpLcfAgrupadorRegraPfjTerceiro", getLookUpPostProccessingResult: "", getDefaultValueResult: "", getDefaultValueSilverlightResult: "", getDataFormatStringResult: "", getObjectClassResult: "ComboBox", getConnectedFieldResult: "", getMaskResult: "", getMediaTableResult: "", getPrecisionResult: "60:0", getLookUpKeyResult: "", getLookUpDisplayKeyResult: "", getFilterDataKeyResult: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA", getLookUpColumnsResult: "{\"CodAgrupadorRegraTerceiro\" : true, \"DescAgrupadorRegraTerceiro\" : true, \"IdAgrupadorRegraTerceiro\" : false}", getLookUpDisplayColumnsResult: "{\"CodAgrupadorRegraTerceiro\" : \"Código\", \"DescAgrupadorRegraTerceiro\" : \"Descrição\", \"IdAgrupadorRegraTerceiro\" : \"Id\"}", getDomainNameResult: "", getAggregationFunctionResult: "None", getOrderByOrientationResult: "Ascending", getKpiNameResult: "", getKpiRelatedAttributeResult: "", getExcludeForeignEntityPropertyResult: false, getIsInternalServiceOnlyResult: false)]
		public string DescAgrupadorRegraTerceiro
		{
			// Returns the stored text with no trimming or fallback. The metadata marks this
			// description nullable (isNull: true) and not required, so callers should allow for it
			// being missing.
			get
			{ return _DescAgrupadorRegraTerceiro; }
			// This is the only description here shown as a ComboBox, and its connected field is
			// empty. Its text is therefore set on its own rather than beside a code or id
			// property. The setter neither cuts nor checks the 60-character limit, so any length
			// check has to come from the validation call below.
			set
			{
				// C# string != compares by value, ordinally and case-sensitively. Reassigning the
				// same text does nothing: no validation and no notices. Changing only letter case,
				// or going from null to "", counts as a change and runs all four steps.
				if ((_DescAgrupadorRegraTerceiro != value))
				{
					// Validation runs on the proposed value before anything changes. If it throws,
					// the field keeps its old text and neither notice is raised.
					this.ValidateProperty("DescAgrupadorRegraTerceiro", value);
					// This notice is raised while the field still holds the old text, so a
					// listener reading the property at this point sees the previous value.
					RaiseDataMemberChanging("DescAgrupadorRegraTerceiro");
					_DescAgrupadorRegraTerceiro = value;
					// This notice is raised only after the store, so a listener reading the
					// property now gets the new text. Moving it above the assignment would hand
					// listeners the stale value.
					RaiseDataMemberChanged("DescAgrupadorRegraTerceiro");
				}
			}
		}

		/// <summary>
		/// Campo DescCfop.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescCfop")]
		[XmlAttribute]
		[BeltaroStringLength(250)]
		[Display(Name = "CFOP Fixo Vinculado ao Imposto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(isSuggestion: false, edmKey: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP", lookUpInfo: "System.String#DescCfop#false##2500##Descrição#1#true##::LookUpLcfCodigoFiscalOperacao##false#false##LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		[FunctionalPointAttribute(orderBySequence: -1, isEditable: false, displayPercent: false, isAutomaticSequency: false, isNull: true, isIdentity: false, isReadOnly: false, isLocalCache: false, isRequired: false, isDbGenerated: false, isCollection: false, isViewCollection: false, isAssociation: false, isRecursiveAssociation: false, getExcludedAsFilterResult: false, getIsNavigationAccessResult: false, getIsUpdatedOnPathResult: false, getIsMeasureResult: false, isConstructor: false, getIsCacheItemResult: false, getMaskTypeResult: "", getMaskTypeForApplicationServicesResult: "", getLookUpNameResult: "LookUpLcfCodigoFiscalOperacao", getLookUpTitleResult: "Seleção de (CFOP Fixo Vinculado ao Imposto)", getLookUpQueryResult: "executeLookUpLcfCodigoFiscalOperacao", getLookUpQueryForCsharpResult: "", getLookUpQueryForSilverlightResult: "", getLookUpFinalizeResult: "finalizeLookUpLcfCodigoFiscalOperacao", getLookUpPostProccessingResult: "", getDefaultValueResult: "", getDefaultValueSilverlightResult: "", getDataFormatStringResult: "", getObjectClassResult: "LookUpTextBox", getConnectedFieldResult: "CodCfop", getMaskResult: "", getMediaTableResult: "", getPrecisionResult: "250:0", getLookUpKeyResult: "", getLookUpDisplayKeyResult: "", getFilterDataKeyResult: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP", getLookUpColumnsResult: "{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false}", getLookUpDisplayColumnsResult: "{\"CodCfop\" : \"Código\", \"DescCfop\" : \"Descrição\", \"IdCfop\" : \"Id\"}", getDomainNameResult: "", getAggregationFunctionResult: "None", getOrderByOrientationResult: "Ascending", getKpiNameResult: "", getKpiRelatedAttributeResult: "", getExcludeForeignEntityPropertyResult: false, getIsInternalServiceOnlyResult: false)]
		public string DescCfop
		{
			// Returns the CFOP description, which the metadata ties to CodCfop through
			// LookUpLcfCodigoFiscalOperacao. The getter never reads CodCfop, so the description
			// and the code can disagree if only one of them is set.
			get
			{ return _DescCfop; }
			// At 250 characters this has the largest limit in the class. Like the other setters,
			// it only guards, validates, notifies and stores, and it leaves CodCfop as it was.
			set
			{
				// An identical string skips validation and both notices, so a lookup that hands
				// back the text already stored raises no change events.
				if ((_DescCfop != value))
				{
					// The same literal "DescCfop" appears in all three calls and in the DataMember
					// Name. Renaming the property means updating each of them together.
					this.ValidateProperty("DescCfop", value);
					RaiseDataMemberChanging("DescCfop");
					_DescCfop = value;
					RaiseDataMemberChanged("DescCfop");
				}
			}
		}

		/// <summary>
		/// Campo DescClassifFiscalFinal.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescClassifFiscalFinal")]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[Display(Name = "Classif. Fiscal Final", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(isSuggestion: false, edmKey: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL", lookUpInfo: "System.String#DescClassifFiscalFinal#false##600##Descrição#1#true##::LookUpLcfClassifFiscalFinal##false#false##LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		[FunctionalPointAttribute(orderBySequence: -1, isEditable: false, displayPercent: false, isAutomaticSequency: false, isNull: true, isIdentity: false, isReadOnly: false, isLocalCache: false, isRequired: false, isDbGenerated: false, isCollection: false, isViewCollection: false, isAssociation: false, isRecursiveAssociation: false, getExcludedAsFilterResult: false, getIsNavigationAccessResult: false, getIsUpdatedOnPathResult: false, getIsMeasureResult: false, isConstructor: false, getIsCacheItemResult: false, getMaskTypeResult: "", getMaskTypeForApplicationServicesResult: "", getLookUpNameResult: "LookUpLcfClassifFiscalFinal", getLookUpTitleResult: "Seleção de (Classif. Fiscal Final)", getLookUpQueryResult: "executeLookUpLcfClassifFiscalFinal", getLookUpQueryForCsharpResult: "", getLookUpQueryForSilverlightResult: "", getLookUpFinalizeResult: "finalizeLookUpLcfClassifFiscalFinal", getLookUpPostProccessingResult: "", getDefaultValueResult: "", getDefaultValueSilverlightResult: "", getDataFormatStringResult: "", getObjectClassResult: "LookUpTextBox", getConnectedFieldResult: "CodClassifFiscalFinal", getMaskResult: "", getMediaTableResult: "", getPrecisionResult: "60:0", getLookUpKeyResult: "", getLookUpDisplayKeyResult: "", getFilterDataKeyResult: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL", getLookUpColumnsResult: "{\"CodClassifFiscalFinal\" : true, \"DescClassifFiscalFinal\" : true, \"IdClassifFiscalFinal\" : false}", getLookUpDisplayColumnsResult: "{\"CodClassifFiscalFinal\" : \"Código\", \"DescClassifFiscalFinal\" : \"Descrição\", \"IdClassifFiscalFinal\" : \"Id\"}", getDomainNameResult: "", getAggregationFunctionResult: "None", getOrderByOrientationResult: "Ascending", getKpiNameResult: "", getKpiRelatedAttributeResult: "", getExcludeForeignEntityPropertyResult: false, getIsInternalServiceOnlyResult: false)]
		public string DescClassifFiscalFinal
		{
			// Returns the final fiscal classification text, paired in metadata with
			// CodClassifFiscalFinal. It shares Display Order 3 and the 60-character limit with the
			// initial classification.
			get
			{ return _DescClassifFiscalFinal; }
			// Its edmKey path goes through LCF_CLASSIF_FISCAL1, while the initial classification's
			// path goes through LCF_CLASSIF_FISCAL. Both end in DESC_CLASSIF_FISCAL, so that one
			// path segment is all that separates the two.
			set
			{
				// Comparing first also stops data-binding loops. A handler that writes back the
				// value it just received hits this check and returns without raising another
				// notice.
				if ((_DescClassifFiscalFinal != value))
				{
					this.ValidateProperty("DescClassifFiscalFinal", value);
					RaiseDataMemberChanging("DescClassifFiscalFinal");
					// This is the only write to the field. Every step before it can stop the
					// change, and the step after it only reports the change.
					_DescClassifFiscalFinal = value;
					RaiseDataMemberChanged("DescClassifFiscalFinal");
				}
			}
		}

		/// <summary>
		/// Campo DescClassifFiscalInicial.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescClassifFiscalInicial")]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[Display(Name = "Classif. Fiscal Inicial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(isSuggestion: false, edmKey: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL", lookUpInfo: "System.String#DescClassifFiscalInicial#false##600##Descrição#1#true##::LookUpLcfClassifFiscalInicial##false#false##LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		[FunctionalPointAttribute(orderBySequence: -1, isEditable: false, displayPercent: false, isAutomaticSequency: false, isNull: true, isIdentity: false, isReadOnly: false, isLocalCache: false, isRequired: false, isDbGenerated: false, isCollection: false, isViewCollection: false, isAssociation: false, isRecursiveAssociation: false, getExcludedAsFilterResult: false, getIsNavigationAccessResult: false, getIsUpdatedOnPathResult: false, getIsMeasureResult: false, isConstructor: false, getIsCacheItemResult: false, getMaskTypeResult: "", getMaskTypeForApplicationServicesResult: "", getLookUpNameResult: "LookUpLcfClassifFiscalInicial", getLookUpTitleResult: "Seleção de (Classif. Fiscal Inicial)", getLookUpQueryResult: "executeLookUpLcfClassifFiscalInicial", getLookUpQueryForCsharpResult: "", getLookUpQueryForSilverlightResult: "", getLookUpFinalizeResult: "finalizeLookUpLcfClassifFiscalInicial", getLookUpPostProccessingResult: "", getDefaultValueResult: "", getDefaultValueSilverlightResult: "", getDataFormatStringResult: "", getObjectClassResult: "LookUpTextBox", getConnectedFieldResult: "CodClassifFiscalInicio", getMaskResult: "", getMediaTableResult: "", getPrecisionResult: "60:0", getLookUpKeyResult: "", getLookUpDisplayKeyResult: "", getFilterDataKeyResult: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL", getLookUpColumnsResult: "{\"CodClassifFiscalInicio\" : true, \"DescClassifFiscalInicial\" : true, \"IdClassifFiscalInicio\" : false}", getLookUpDisplayColumnsResult: "{\"CodClassifFiscalInicio\" : \"Código\", \"DescClassifFiscalInicial\" : \"Descrição\", \"IdClassifFiscalInicio\" : \"Id\"}", getDomainNameResult: "", getAggregationFunctionResult: "None", getOrderByOrientationResult: "Ascending", getKpiNameResult: "", getKpiRelatedAttributeResult: "", getExcludeForeignEntityPropertyResult: false, getIsInternalServiceOnlyResult: false)]
		public string DescClassifFiscalInicial
		{
			// Returns the initial classification text. Its connected field is
			// CodClassifFiscalInicio and its lookup columns use IdClassifFiscalInicio, so the
			// paired members end in Inicio while this property ends in Inicial.
			get
			{ return _DescClassifFiscalInicial; }
			// Nothing in this setter compares the initial text with the final classification. Each
			// of the two is stored independently, whatever the other holds.
			set
			{
				// Null and "" are distinct here. Going from null to "" raises both notices, and
				// going from "" back to null does too.
				if ((_DescClassifFiscalInicial != value))
				{
					// Validation sees the proposed value, not the stored one, because the field is
					// written only two calls later.
					this.ValidateProperty("DescClassifFiscalInicial", value);
					RaiseDataMemberChanging("DescClassifFiscalInicial");
					_DescClassifFiscalInicial = value;
					// The changed notice is reached only when the guard passed. Each real change
					// therefore yields one changing/changed pair, and a repeated value yields
					// none.
					RaiseDataMemberChanged("DescClassifFiscalInicial");
				}
			}
		}

		/// <summary>
		/// Campo DescFinalidadeEstoque.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescFinalidadeEstoque")]
		[XmlAttribute]
		[BeltaroStringLength(40)]
		[Display(Name = "Finalidade Estoque", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(isSuggestion: false, edmKey: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE", lookUpInfo: "System.String#DescFinalidadeEstoque#false##400##Descrição#1#true##::LookUpLcfFinalidadeEstoque##false#false##LCF_FINALIDADE#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		[FunctionalPointAttribute(orderBySequence: -1, isEditable: false, displayPercent: false, isAutomaticSequency: false, isNull: true, isIdentity: false, isReadOnly: false, isLocalCache: false, isRequired: false, isDbGenerated: false, isCollection: false, isViewCollection: false, isAssociation: false, isRecursiveAssociation: false, getExcludedAsFilterResult: false, getIsNavigationAccessResult: false, getIsUpdatedOnPathResult: false, getIsMeasureResult: false, isConstructor: false, getIsCacheItemResult: false, getMaskTypeResult: "", getMaskTypeForApplicationServicesResult: "", getLookUpNameResult: "LookUpLcfFinalidadeEstoque", getLookUpTitleResult: "Seleção de (Finalidade Estoque)", getLookUpQueryResult: "executeLookUpLcfFinalidadeEstoque", getLookUpQueryForCsharpResult: "", getLookUpQueryForSilverlightResult: "", getLookUpFinalizeResult: "finalizeLookUpLcfFinalidadeEstoque", getLookUpPostProccessingResult: "", getDefaultValueResult: "", getDefaultValueSilverlightResult: "", getDataFormatStringResult: "", getObjectClassResult: "LookUpTextBox", getConnectedFieldResult: "IdFinalidadeEstoque", getMaskResult: "", getMediaTableResult: "", getPrecisionResult: "40:0", getLookUpKeyResult: "", getLookUpDisplayKeyResult: "", getFilterDataKeyResult: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE", getLookUpColumnsResult: "{\"IdFinalidadeEstoque\" : true, \"DescFinalidadeEstoque\" : true}", getLookUpDisplayColumnsResult: "{\"IdFinalidadeEstoque\" : \"Id\", \"DescFinalidadeEstoque\" : \"Descrição\"}", getDomainNameResult: "", getAggregationFunctionResult: "None", getOrderByOrientationResult: "Ascending", getKpiNameResult: "", getKpiRelatedAttributeResult: "", getExcludeForeignEntityPropertyResult: false, getIsInternalServiceOnlyResult: false)]
		public string DescFinalidadeEstoque
		{
			// Returns the stock-purpose text. Its lookup, LookUpLcfFinalidadeEstoque, connects it
			// to IdFinalidadeEstoque, an id rather than the code used by the CFOP, classification
			// and tax descriptions.
			get
			{ return _DescFinalidadeEstoque; }
			// The stock, item-fiscal and operation purposes each have a 40-character limit and
			// Display Order 1. Their edmKeys reach DESC_FINALIDADE through LCF_FINALIDADE2,
			// LCF_FINALIDADE1 and LCF_FINALIDADE respectively, and this one uses LCF_FINALIDADE2.
			set
			{
				// For example, with the field holding "Revenda", assigning "Revenda" returns at
				// once. Assigning "revenda" passes this check, because the comparison is
				// case-sensitive.
				if ((_DescFinalidadeEstoque != value))
				{
					this.ValidateProperty("DescFinalidadeEstoque", value);
					RaiseDataMemberChanging("DescFinalidadeEstoque");
					_DescFinalidadeEstoque = value;
					// IdFinalidadeEstoque is not written here. Setting only this text leaves the
					// connected id exactly as it was.
					RaiseDataMemberChanged("DescFinalidadeEstoque");
				}
			}
		}

		/// <summary>
		/// Campo DescFinalidadeItemF.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescFinalidadeItemF")]
		[XmlAttribute]
		[BeltaroStringLength(40)]
		[Display(Name = "Finalidade do Item Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(isSuggestion: false, edmKey: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE", lookUpInfo: "System.String#DescFinalidadeItemF#false##400##Descrição#1#true##::LookUpLcfFinalidadeItemFiscal##false#false##LCF_FINALIDADE#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		[FunctionalPointAttribute(orderBySequence: -1, isEditable: false, displayPercent: false, isAutomaticSequency: false, isNull: true, isIdentity: false, isReadOnly: false, isLocalCache: false, isRequired: false, isDbGenerated: false, isCollection: false, isViewCollection: false, isAssociation: false, isRecursiveAssociation: false, getExcludedAsFilterResult: false, getIsNavigationAccessResult: false, getIsUpdatedOnPathResult: false, getIsMeasureResult: false, isConstructor: false, getIsCacheItemResult: false, getMaskTypeResult: "", getMaskTypeForApplicationServicesResult: "", getLookUpNameResult: "LookUpLcfFinalidadeItemFiscal", getLookUpTitleResult: "Seleção de (Finalidade do Item Fiscal)", getLookUpQueryResult: "executeLookUpLcfFinalidadeItemFiscal", getLookUpQueryForCsharpResult: "", getLookUpQueryForSilverlightResult: "", getLookUpFinalizeResult: "finalizeLookUpLcfFinalidadeItemFiscal", getLookUpPostProccessingResult: "", getDefaultValueResult: "", getDefaultValueSilverlightResult: "", getDataFormatStringResult: "", getObjectClassResult: "LookUpTextBox", getConnectedFieldResult: "IdFinalidadeItemF", getMaskResult: "", getMediaTableResult: "", getPrecisionResult: "40:0", getLookUpKeyResult: "", getLookUpDisplayKeyResult: "", getFilterDataKeyResult: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE", getLookUpColumnsResult: "{\"IdFinalidadeItemF\" : true, \"DescFinalidadeItemF\" : true}", getLookUpDisplayColumnsResult: "{\"IdFinalidadeItemF\" : \"Id\", \"DescFinalidadeItemF\" : \"Descrição\"}", getDomainNameResult: "", getAggregationFunctionResult: "None", getOrderByOrientationResult: "Ascending", getKpiNameResult: "", getKpiRelatedAttributeResult: "", getExcludeForeignEntityPropertyResult: false, getIsInternalServiceOnlyResult: false)]
		public string DescFinalidadeItemF
		{
			// Returns the item-fiscal purpose text, paired with IdFinalidadeItemF. Its edmKey goes
			// through LCF_FINALIDADE1, which keeps it apart from the stock and operation purposes
			// that end in the same DESC_FINALIDADE column.
			get
			{ return _DescFinalidadeItemF; }
			// The setter writes only this description. Changing the selection through this setter
			// alone leaves IdFinalidadeItemF as it was.
			set
			{
				if ((_DescFinalidadeItemF != value))
				{
					// Validation is called before the changing notice, so if it throws for this
					// value, no notice at all is raised.
					this.ValidateProperty("DescFinalidadeItemF", value);
					RaiseDataMemberChanging("DescFinalidadeItemF");
					_DescFinalidadeItemF = value;
					// Listeners get the property name "DescFinalidadeItemF" rather than the lookup
					// name LookUpLcfFinalidadeItemFiscal, so they must match on the property name.
					RaiseDataMemberChanged("DescFinalidadeItemF");
				}
			}
		}

		/// <summary>
		/// Campo DescFinalidadeOperacao.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescFinalidadeOperacao")]
		[XmlAttribute]
		[BeltaroStringLength(40)]
		[Display(Name = "Finalidade Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(isSuggestion: false, edmKey: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE", lookUpInfo: "System.String#DescFinalidadeOperacao#false##400##Descrição#1#true##::LookUpLcfOperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable#IdFinalidadeOperacao,DescFinalidadeOperacao[IdFinalidadeOperacao,DescFinalidadeOperacao]##true#false")]
		[FunctionalPointAttribute(orderBySequence: -1, isEditable: false, displayPercent: false, isAutomaticSequency: false, isNull: true, isIdentity: false, isReadOnly: false, isLocalCache: false, isRequired: false, isDbGenerated: false, isCollection: false, isViewCollection: false, isAssociation: false, isRecursiveAssociation: false, getExcludedAsFilterResult: false, getIsNavigationAccessResult: false, getIsUpdatedOnPathResult: false, getIsMeasureResult: false, isConstructor: false, getIsCacheItemResult: false, getMaskTypeResult: "", getMaskTypeForApplicationServicesResult: "", getLookUpNameResult: "LookUpLcfOperacaoFinalidade", getLookUpTitleResult: "Seleção de (Finalidade Operação)", getLookUpQueryResult: "executeLookUpLcfOperacaoFinalidade", getLookUpQueryForCsharpResult: "", getLookUpQueryForSilverlightResult: "", getLookUpFinalizeResult: "finalizeLookUpLcfOperacaoFinalidade", getLookUpPostProccessingResult: "", getDefaultValueResult: "", getDefaultValueSilverlightResult: "", getDataFormatStringResult: "", getObjectClassResult: "LookUpTextBox", getConnectedFieldResult: "IdFinalidadeOperacao", getMaskResult: "", getMediaTableResult: "", getPrecisionResult: "40:0", getLookUpKeyResult: "", getLookUpDisplayKeyResult: "", getFilterDataKeyResult: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE", getLookUpColumnsResult: "{\"IdFinalidadeOperacao\" : true, \"DescFinalidadeOperacao\" : true}", getLookUpDisplayColumnsResult: "{\"IdFinalidadeOperacao\" : \"Id\", \"DescFinalidadeOperacao\" : \"Descrição\"}", getDomainNameResult: "", getAggregationFunctionResult: "None", getOrderByOrientationResult: "Ascending", getKpiNameResult: "", getKpiRelatedAttributeResult: "", getExcludeForeignEntityPropertyResult: false, getIsInternalServiceOnlyResult: false)]
		public string DescFinalidadeOperacao
		{
			// Returns the operation-purpose text. Its edmKey goes through LCF_FINALIDADE, but its
			// lookUpInfo names LCF_OPERACAO_FINALIDADE. It also lists IdFinalidadeOperacao and
			// DescFinalidadeOperacao in a slot the other two purposes leave empty.
			get
			{ return _DescFinalidadeOperacao; }
			// The setter follows the same four-step sequence as every other property here, with no
			// extra handling for the differing lookup table.
			set
			{
				// Only a value that differs by ordinal comparison gets past this check. Null
				// replacing text, or text replacing null, always does.
				if ((_DescFinalidadeOperacao != value))
				{
					this.ValidateProperty("DescFinalidadeOperacao", value);
					RaiseDataMemberChanging("DescFinalidadeOperacao");
					_DescFinalidadeOperacao = value;
					// This is raised after the field holds the new purpose text, so code reacting
					// to it can read IdFinalidadeOperacao and this property together. Nothing here
					// updates that id.
					RaiseDataMemberChanged("DescFinalidadeOperacao");
				}
			}
		}

		/// <summary>
		/// Campo DescFormula.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescFormula")]
		[XmlAttribute]
		[BeltaroStringLength(100)]
		[Display(Name = "Fórrmula do Imposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(isSuggestion: false, edmKey: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FORMULA.DESC_FORMULA", lookUpInfo: "System.String#DescFormula#false##1000##Descrição#1#true##::LookUpLcfFormula##false#false##LCF_FORMULA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		[FunctionalPointAttribute(orderBySequence: -1, isEditable: false, displayPercent: false, isAutomaticSequency: false, isNull: true, isIdentity: false, isReadOnly: false, isLocalCache: false, isRequired: false, isDbGenerated: false, isCollection: false, isViewCollection: false, isAssociation: false, isRecursiveAssociation: false, getExcludedAsFilterResult: false, getIsNavigationAccessResult: false, getIsUpdatedOnPathResult: false, getIsMeasureResult: false, isConstructor: false, getIsCacheItemResult: false, getMaskTypeResult: "", getMaskTypeForApplicationServicesResult: "", getLookUpNameResult: "LookUpLcfFormula", getLookUpTitleResult: "Seleção de (Fórrmula do Imposto)", getLookUpQueryResult: "executeLookUpLcfFormula", getLookUpQueryForCsharpResult: "", getLookUpQueryForSilverlightResult: "", getLookUpFinalizeResult: "finalizeLookUpLcfFormula", getLookUpPostProccessingResult: "", getDefaultValueResult: "", getDefaultValueSilverlightResult: "", getDataFormatStringResult: "", getObjectClassResult: "LookUpTextBox", getConnectedFieldResult: "IdFormula", getMaskResult: "", getMediaTableResult: "", getPrecisionResult: "100:0", getLookUpKeyResult: "", getLookUpDisplayKeyResult: "", getFilterDataKeyResult: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FORMULA.DESC_FORMULA", getLookUpColumnsResult: "{\"IdFormula\" : true, \"DescFormula\" : true}", getLookUpDisplayColumnsResult: "{\"IdFormula\" : \"Id \", \"DescFormula\" : \"Descrição\"}", getDomainNameResult: "", getAggregationFunctionResult: "None", getOrderByOrientationResult: "Ascending", getKpiNameResult: "", getKpiRelatedAttributeResult: "", getExcludeForeignEntityPropertyResult: false, getIsInternalServiceOnlyResult: false)]
		public string DescFormula
		{
			// Returns the formula description, limited to 100 characters and paired with IdFormula
			// through LookUpLcfFormula.
			get
			{ return _DescFormula; }
			// Setting this text does not select or change a formula. IdFormula is not touched, so
			// the description is only as current as the last code that assigned it.
			set
			{
				// Repeating the current text skips everything below. A caller cannot force the
				// notices to be raised again by reassigning the same value.
				if ((_DescFormula != value))
				{
					// The validation call receives the raw value, so any length rule against the
					// 100-character limit applies before the store.
					this.ValidateProperty("DescFormula", value);
					RaiseDataMemberChanging("DescFormula");
					_DescFormula = value;
					// As with the other descriptions, this notice follows the assignment. A
					// handler that sets DescFormula again from here re-enters the setter, and the
					// guard decides whether that nested call does anything.
					RaiseDataMemberChanged("DescFormula");
				}
			}
		}

		/// <summary>
		/// Campo DescImposto.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescImposto", IsRequired = true)]
		[XmlAttribute]
		[BeltaroStringLength(25)]
		[Display(Name = "Imposto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(isSuggestion: false, edmKey: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO", lookUpInfo: "System.String#DescImposto#false##250##Descrição#1#true##::LookUpLcfImposto##false#false##LCF_IMPOSTO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		[FunctionalPointAttribute(orderBySequence: -1, isEditable: false, displayPercent: false, isAutomaticSequency: false, isNull: false, isIdentity: false, isReadOnly: false, isLocalCache: false, isRequired: false, isDbGenerated: false, isCollection: false, isViewCollection: false, isAssociation: false, isRecursiveAssociation: false, getExcludedAsFilterResult: false, getIsNavigationAccessResult: false, getIsUpdatedOnPathResult: false, getIsMeasureResult: false, isConstructor: false, getIsCacheItemResult: false, getMaskTypeResult: "", getMaskTypeForApplicationServicesResult: "", getLookUpNameResult: "LookUpLcfImposto", getLookUpTitleResult: "Seleção de (Imposto)", getLookUpQueryResult: "executeLookUpLcfImposto", getLookUpQueryForCsharpResult: "", getLookUpQueryForSilverlightResult: "", getLookUpFinalizeResult: "finalizeLookUpLcfImposto", getLookUpPostProccessingResult: "", getDefaultValueResult: "", getDefaultValueSilverlightResult: "", getDataFormatStringResult: "", getObjectClassResult: "LookUpTextBox", getConnectedFieldResult: "CodImposto", getMaskResult: "", getMediaTableResult: "", getPrecisionResult: "25:0", getLookUpKeyResult: "", getLookUpDisplayKeyResult: "", getFilterDataKeyResult: "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO", getLookUpColumnsResult: "{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}", getLookUpDisplayColumnsResult: "{\"CodImposto\" : \"Código\", \"DescImposto\" : \"Descrição\", \"IdImposto\" : \"Id\"}", getDomainNameResult: "", getAggregationFunctionResult: "None", getOrderByOrientationResult: "Ascending", getKpiNameResult: "", getKpiRelatedAttributeResult: "", getExcludeForeignEntityPropertyResult: false, getIsInternalServiceOnlyResult: false)]
		public string DescImposto
		{
			// Returns the tax description. It is the only property here whose DataMember sets
			// IsRequired = true and whose metadata has isNull: false, so a data-contract payload
			// without DescImposto fails to deserialize. The setter's own code does not reject
			// null.
			get
			{ return _DescImposto; }
			// With a 25-character limit this is the shortest description, and its Display Order 6
			// is the highest among them. It is paired with CodImposto through LookUpLcfImposto.
			set
			{
				// Because null and "" compare unequal, clearing the tax description to either null
				// or "" passes this check and reaches validation.
				if ((_DescImposto != value))
				{
					// Validation gets the property name and the new value before the change is
					// announced. Any required or length rule on DescImposto can therefore stop the
					// assignment before listeners hear of it.
					this.ValidateProperty("DescImposto", value);
					RaiseDataMemberChanging("DescImposto");
					_DescImposto = value;
					// This closes the changing/store/changed sequence that every setter in this
					// class follows, here for the one description whose data contract marks it
					// required.
					RaiseDataMemberChanged("DescImposto");
				}
			}
		}

	}

}
