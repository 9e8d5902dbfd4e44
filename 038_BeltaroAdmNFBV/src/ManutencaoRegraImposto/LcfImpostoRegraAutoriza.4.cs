/*
 * Defines eight string properties on the entity LcfImpostoRegraAutoriza. Each one holds
 * descriptive text taken from a related record reached through the tax rule: the fiscal indicators
 * of the branch and of the third party, the calculation-base modality, the exemption reason, the
 * origin and destination municipalities, the operation, the goods origin and the destination
 * country. Every setter follows the same order: it ignores an unchanged value, validates, raises a
 * changing notification, writes the backing field, then raises a changed notification. This order
 * lets the base Entity see each real change bracketed by the two notifications. The attributes on
 * each property set its serialized name, its length limit and the lookup screen and filter path
 * that supply its text.
 */
namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
	// Beltaro.Administrativo.BM.BeltaroAdministrativo 
	using System;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using Lx = Beltaro.Tools;
	using Beltaro.Tools;


	public partial class LcfImpostoRegraAutoriza: Beltaro.Data.Entity
	{
		///<summary>
		///Descrição do indicador do relacionamento do terceiro com a filial de acordo com os tipos que existem no SPED
		///</summary>
		///<value>
		///Tamanho 60
		///</value>
		[DataMember(Name = @"DescIndicadorFiscalPfjFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), DisplayAttribute(Name = @"Indicador Fiscal da Filial", Description = @"", Order = 1, AutoGenerateField= true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj];LookUpTitle[Seleção de (Indicador Fiscal da Filial)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj];LookUpDisplayColumns[{\"IdIndicadorFiscalPfjFilial\" : \"Id\", \"DescIndicadorFiscalPfjFilial\" : \"Descrição\"}];LookUpColumns[{\"IdIndicadorFiscalPfjFilial\" : true, \"DescIndicadorFiscalPfjFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ", IsSuggestion = false, LookUpInfo = @"System.String#DescIndicadorFiscalPfjFilial#false##600##Descrição#1#true##::LookUpLcfIndicadorFiscalPfj##false#false##LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		public string DescIndicadorFiscalPfjFilial
		{
			// Reads the branch indicator description exactly as stored in its backing field,
			// without calling validation or any notification.
			get
			{
				// Returns the stored reference directly, so two reads with no assignment between
				// them give the same string.
				return this._DescIndicadorFiscalPfjFilial;
			}
			set
			{
				// For strings, != compares text, not references. Assigning "A" over an equal "A"
				// therefore skips validation and both notifications. Assigning null over null also
				// does nothing, while null over "" counts as a change and runs the full sequence.
				if( this._DescIndicadorFiscalPfjFilial != value )
				{
					// Validation gets the incoming value before any state changes. If it throws,
					// the backing field keeps the old text and no notification has been raised
					// yet.
					this.ValidateProperty("DescIndicadorFiscalPfjFilial", value);
					// The changing notification fires while the field still holds the previous
					// description, so handlers can still read the old value.
					this.RaiseDataMemberChanging("DescIndicadorFiscalPfjFilial");
					// The field is written only after validation and the changing notification,
					// which keeps listeners from seeing a value that has not been checked.
					this._DescIndicadorFiscalPfjFilial = value;
					// The changed notification fires after the write, so a handler that reads
					// DescIndicadorFiscalPfjFilial gets the new text.
					this.RaiseDataMemberChanged("DescIndicadorFiscalPfjFilial");
				}
			}
		}

		///<summary>
		///Descrição do indicador do relacionamento do terceiro com a filial de acordo com os tipos que existem no SPED
		///</summary>
		///<value>
		///Tamanho 60
		///</value>
		[DataMember(Name = @"DescIndicadorFiscalPfjTerceiro", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), DisplayAttribute(Name = @"Indicador Fiscal do Terceiro", Description = @"", Order = 1, AutoGenerateField= true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfjTerceiro];LookUpTitle[Seleção de (Indicador Fiscal do Terceiro)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfjTerceiro];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfjTerceiro];LookUpDisplayColumns[{\"IdIndicadorFiscalPfjTerceiro\" : \"Id\", \"DescIndicadorFiscalPfjTerceiro\" : \"Descrição\"}];LookUpColumns[{\"IdIndicadorFiscalPfjTerceiro\" : true, \"DescIndicadorFiscalPfjTerceiro\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ", IsSuggestion = false, LookUpInfo = @"System.String#DescIndicadorFiscalPfjTerceiro#false##600##Descrição#1#true##::LookUpLcfIndicadorFiscalPfjTerceiro##false#false##LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		public string DescIndicadorFiscalPfjTerceiro
		{
			// Returns the third-party indicator description. Its filter key ends in
			// LCF_INDICADOR_FISCAL_PFJ, while the branch property's ends in
			// LCF_INDICADOR_FISCAL_PFJ1, so the two descriptions come from separate joins to the
			// same indicator table.
			get
			{
				return this._DescIndicadorFiscalPfjTerceiro;
			}
			set
			{
				// Equal text is treated as no change, so re-selecting the same third-party
				// indicator raises no notifications.
				if( this._DescIndicadorFiscalPfjTerceiro != value )
				{
					// The property name is passed as a literal here and in the two notification
					// calls. Renaming the property means changing all three strings together.
					this.ValidateProperty("DescIndicadorFiscalPfjTerceiro", value);
					// Raised before the write, so listeners still see the old third-party
					// description during this call.
					this.RaiseDataMemberChanging("DescIndicadorFiscalPfjTerceiro");
					this._DescIndicadorFiscalPfjTerceiro = value;
					// Raised after the write, so listeners reading DescIndicadorFiscalPfjTerceiro
					// see the new text.
					this.RaiseDataMemberChanged("DescIndicadorFiscalPfjTerceiro");
				}
			}
		}

		///<summary>
		///Descrição da modalidade de base de cálculo.
		///</summary>
		///<value>
		///Tamanho 60
		///</value>
		[DataMember(Name = @"DescModalidadeBase", IsRequired= true, EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), DisplayAttribute(Name = @"Modalidade da Base de Cálculo", Description = @"", Order = 2, AutoGenerateField= true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModalidadeBase];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Modalidade da Base de Cálculo)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Código\", \"DescModalidadeBase\" : \"Descrição\", \"IdImpostoModalidadeBase\" : \"Id\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE", IsSuggestion = false, LookUpInfo = @"System.String#DescModalidadeBase#false##600##Descrição#1#true##::LookUpLcfImpostoModalidadeBase##false#false##LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		public string DescModalidadeBase
		{
			// Returns the calculation-base modality description. DataMember marks it IsRequired,
			// and the FunctionalPoint metadata says IsNull[false], unlike most properties here.
			get
			{
				return this._DescModalidadeBase;
			}
			set
			{
				// Validation runs only when the text actually changes. A modality that is required
				// but unchanged is not validated again through this setter.
				if( this._DescModalidadeBase != value )
				{
					// The required flag and the 60-character length sit on attributes. This call
					// is where the entity receives the new value for checking, before the write.
					this.ValidateProperty("DescModalidadeBase", value);
					// Notifies listeners before the modality text changes. The lookup metadata
					// ties this field to CodModalidadeBase through ConnectedField.
					this.RaiseDataMemberChanging("DescModalidadeBase");
					this._DescModalidadeBase = value;
					// Fires once per real change. Ten assignments of the same text produce a
					// single changing and changed pair, from the first assignment only.
					this.RaiseDataMemberChanged("DescModalidadeBase");
				}
			}
		}

		///<summary>
		///Descrição do motivo da desoneração conforme Sintegra
		///</summary>
		///<value>
		///Tamanho 60
		///</value>
		[DataMember(Name = @"DescMotivoDesoneracao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), DisplayAttribute(Name = @"Motivo Desoneração", Description = @"", Order = 2, AutoGenerateField= true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodMotivoDesoneracao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfMotivoDesoneracao];LookUpTitle[Seleção de (Motivo Desoneração)];LookUpQuery[executeLookUpLcfMotivoDesoneracao];LookUpFinalize[finalizeLookUpLcfMotivoDesoneracao];LookUpDisplayColumns[{\"CodMotivoDesoneracao\" : \"Código\", \"DescMotivoDesoneracao\" : \"Descrição\", \"IdMotivoDesoneracao\" : \"Id\"}];LookUpColumns[{\"CodMotivoDesoneracao\" : true, \"DescMotivoDesoneracao\" : true, \"IdMotivoDesoneracao\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO", IsSuggestion = false, LookUpInfo = @"System.String#DescMotivoDesoneracao#false##600##Descrição#1#true##::LookUpLcfMotivoDesoneracao##false#false##LCF_MOTIVO_DESONERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		public string DescMotivoDesoneracao
		{
			// Returns the exemption reason description. IsNull[true] in its metadata allows it to
			// be empty, unlike the modality.
			get
			{
				return this._DescMotivoDesoneracao;
			}
			set
			{
				// A transition from a description to null passes this test and goes through
				// validation and both notifications like any other change.
				if( this._DescMotivoDesoneracao != value )
				{
					// Checks the new exemption reason before it replaces the stored one. The
					// setter writes nothing if this call throws.
					this.ValidateProperty("DescMotivoDesoneracao", value);
					// The order of changing, write, changed matches every other setter here. Keep
					// it that way so listeners get the same sequence for every property.
					this.RaiseDataMemberChanging("DescMotivoDesoneracao");
					this._DescMotivoDesoneracao = value;
					// Signals that DescMotivoDesoneracao now holds the new text. Its metadata
					// connects it to CodMotivoDesoneracao.
					this.RaiseDataMemberChanged("DescMotivoDesoneracao");
				}
			}
		}

		///<summary>
		///Descrição do município de origem que está sendo importado ou exportado
		///</summary>
		///<value>
		///Tamanho 60
		///</value>
		[DataMember(Name = @"DescMunicipioOrigem", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), DisplayAttribute(Name = @"Município de Origem", Description = @"", Order = 3, AutoGenerateField= true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoMunicipioOrigem];LookUpTitle[Seleção de (Município de Origem)];LookUpQuery[executeLookUpGeoMunicipioOrigem];LookUpFinalize[finalizeLookUpGeoMunicipioOrigem];LookUpDisplayColumns[{\"IdMunicipioOrigem\" : \"Id\", \"DescMunicipioOrigem\" : \"Descrição\"}];LookUpColumns[{\"IdMunicipioOrigem\" : true, \"DescMunicipioOrigem\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO", IsSuggestion = false, LookUpInfo = @"System.String#DescMunicipioOrigem#false##600##Descrição#1#true##::LookUpGeoMunicipioOrigem##false#false##GEO_MUNICIPIO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		public string DescMunicipioOrigem
		{
			// Returns the origin municipality description. Its filter path goes through
			// GEO_MUNICIPIO, while the destination municipality uses GEO_MUNICIPIO1.
			get
			{
				return this._DescMunicipioOrigem;
			}
			set
			{
				// Unchanged text ends the setter at once, with no validation and no notifications.
				if( this._DescMunicipioOrigem != value )
				{
					// Validates the origin municipality text under the name "DescMunicipioOrigem",
					// which must match the literal used in the notifications below.
					this.ValidateProperty("DescMunicipioOrigem", value);
					// Listeners are told of the pending change while the old municipality name is
					// still readable.
					this.RaiseDataMemberChanging("DescMunicipioOrigem");
					this._DescMunicipioOrigem = value;
					// Raised only after the field holds the new origin municipality text.
					this.RaiseDataMemberChanged("DescMunicipioOrigem");
				}
			}
		}

		///<summary>
		///Descrição do município de destino que está sendo importado ou exportado
		///</summary>
		///<value>
		///Tamanho 60
		///</value>
		[DataMember(Name = @"DescMunicipioD", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), DisplayAttribute(Name = @"Município de Origem", Description = @"", Order = 3, AutoGenerateField= true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoMunicipioDestino];LookUpTitle[Seleção de (Município de Origem)];LookUpQuery[executeLookUpGeoMunicipioDestino];LookUpFinalize[finalizeLookUpGeoMunicipioDestino];LookUpDisplayColumns[{\"IdMunicipioD\" : \"Id\", \"DescMunicipioD\" : \"Descrição\"}];LookUpColumns[{\"IdMunicipioD\" : true, \"DescMunicipioD\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO", IsSuggestion = false, LookUpInfo = @"System.String#DescMunicipioD#false##600##Descrição#1#true##::LookUpGeoMunicipioDestino##false#false##GEO_MUNICIPIO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		public string DescMunicipioD
		{
			// Returns the destination municipality description. Its serialized DataMember name is
			// DescMunicipioD, so this exact name appears in serialized data and lookup columns.
			get
			{
				return this._DescMunicipioD;
			}
			set
			{
				// Compares text values, so assigning the same municipality name again is ignored.
				if( this._DescMunicipioD != value )
				{
					// Passes "DescMunicipioD", the property's own name, so validation and the
					// notifications stay keyed to this property rather than to the origin one.
					this.ValidateProperty("DescMunicipioD", value);
					// Changing notification for the destination municipality, raised before the
					// write.
					this.RaiseDataMemberChanging("DescMunicipioD");
					this._DescMunicipioD = value;
					// Changed notification, raised after the write, so readers see the new
					// destination text.
					this.RaiseDataMemberChanged("DescMunicipioD");
				}
			}
		}

		///<summary>
		///Descrição da operação.
		///</summary>
		///<value>
		///Tamanho 20
		///</value>
		[DataMember(Name = @"DescOperacao", IsRequired= true, EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), DisplayAttribute(Name = @"Operação", Description = @"", Order = 1, AutoGenerateField= true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Id\", \"DescOperacao\" : \"Descrição\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO", IsSuggestion = false, LookUpInfo = @"System.String#DescOperacao#false##200##Descrição#1#true##::LookUpLcfOperacao##false#false##LCF_OPERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		public string DescOperacao
		{
			// Returns the operation description. Unlike the other properties it is limited to 20
			// characters, and DataMember marks it IsRequired.
			get
			{
				return this._DescOperacao;
			}
			set
			{
				// Unchanged operation text skips the rest. Only a different string, or null versus
				// text, goes on to validation.
				if( this._DescOperacao != value )
				{
					// Validation gets the new operation description first. The 20-character limit
					// and the required rule are declared on this property's attributes.
					this.ValidateProperty("DescOperacao", value);
					// Listeners see the old operation text during this notification. The metadata
					// connects this field to IdOperacao.
					this.RaiseDataMemberChanging("DescOperacao");
					this._DescOperacao = value;
					// Raised after the write, completing the same changing, write, changed
					// sequence used by every setter here.
					this.RaiseDataMemberChanged("DescOperacao");
				}
			}
		}

		///<summary>
		///Descrição da origem do produto utilizado na apuração dos impostos do documento fiscal.
		///</summary>
		///<value>
		///Tamanho 60
		///</value>
		[DataMember(Name = @"DescOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), DisplayAttribute(Name = @"Origem da Mercadoria", Description = @"", Order = 2, AutoGenerateField= true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Origem da Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"CodOrigemMercadoria\" : \"Código\", \"DescOrigemMercadoria\" : \"Descrição\", \"IdOrigemMercadoria\" : \"Id \"}];LookUpColumns[{\"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"IdOrigemMercadoria\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA", IsSuggestion = false, LookUpInfo = @"System.String#DescOrigemMercadoria#false##600##Descrição#1#true##::LookUpLcfOrigemMercadoria##false#false##LCF_ORIGEM_MERCADORIA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		public string DescOrigemMercadoria
		{
			// Returns the goods origin description used for tax calculation on the fiscal
			// document. It may be empty (IsNull[true]).
			get
			{
				return this._DescOrigemMercadoria;
			}
			set
			{
				// Text equality decides whether anything happens. A different reference holding
				// equal text is not a change.
				if( this._DescOrigemMercadoria != value )
				{
					// The incoming origin description is validated before the stored one is
					// replaced, so a rejected value leaves the previous one in place.
					this.ValidateProperty("DescOrigemMercadoria", value);
					// Fired while the field still holds the old goods origin.
					this.RaiseDataMemberChanging("DescOrigemMercadoria");
					this._DescOrigemMercadoria = value;
					// Fired after the goods origin text is stored.
					this.RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}

		///<summary>
		///Descrição do país de destino que está sendo importado ou exportado
		///</summary>
		///<value>
		///Tamanho 60
		///</value>
		[DataMember(Name = @"DescPaisD", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true), DisplayAttribute(Name = @"País de Destino", Description = @"", Order = 4, AutoGenerateField= true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País de Destino)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{\"SiglaPaisD\" : \"Sigla\", \"DescPaisD\" : \"Descrição\", \"IdPaisD\" : \"Id\"}];LookUpColumns[{\"SiglaPaisD\" : true, \"DescPaisD\" : true, \"IdPaisD\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(EdmKey = @"LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS", IsSuggestion = false, LookUpInfo = @"System.String#DescPaisD#false##600##Descrição#1#true##::LookUpGeoPais##false#false##GEO_PAIS#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false")]
		public string DescPaisD
		{
			// Returns the destination country description. Its filter path goes through GEO_PAIS2,
			// and the lookup shows a country code, the description and an Id.
			get
			{
				return this._DescPaisD;
			}
			set
			{
				// An assignment of the current country text returns without validation or
				// notification.
				if( this._DescPaisD != value )
				{
					// Validates the destination country text before it is stored.
					this.ValidateProperty("DescPaisD", value);
					// Changing notification with the old country text still in the field.
					this.RaiseDataMemberChanging("DescPaisD");
					// The backing field is written only here, between the two notifications, as in
					// every other setter.
					this._DescPaisD = value;
					// Last step of the setter: listeners learn that DescPaisD now holds the new
					// description.
					this.RaiseDataMemberChanged("DescPaisD");
				}
			}
		}
	} // end class LcfImpostoRegraAutoriza
} // end namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
