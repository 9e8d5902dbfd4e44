/*
 * Declares part of the partial entity class LnfNotaFiscalEntrada with seven properties: five flags
 * and two carrier text fields. Each property wraps a private backing field. Its setter ignores a
 * value equal to the current one; otherwise it calls ValidateProperty, then
 * RaiseDataMemberChanging, then stores the value, then calls RaiseDataMemberChanged. The
 * attributes drive DataContract and XML serialization and UI display. The FunctionalPoint and
 * BeltaroPublicationField strings tie each property to a column path and, for four of them, to a
 * lookup that fills several properties at once.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    using Beltaro.Data;
    
	public partial class LnfNotaFiscalEntrada : Beltaro.Data.Entity
	{
		/// <summary>
		/// Nullable flag, matching IsNull[true] in its FunctionalPoint string, and not marked
		/// IsRequired for serialization. The platform string marks it IsEditable[false], and
		/// AutoGenerateField=false keeps it out of generated forms. Its value is filled by
		/// LookUpLcfOperacaoFinalidade. That lookup's LookUpInfo maps
		/// IndicaItemFiscal=IndicaItemFiscal under every key column (IdOperacaoFinalidade,
		/// DescOperacaoFinalidade and the rest), so picking an operation-purpose row copies this
		/// flag along with IdOperacao, DescOperacao, IdFinalidade, DescFinalidade and
		/// IndicaProduto.
		/// </summary>
		[DataMember(Name="IndicaItemFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name="Indica Item Fiscal", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Indica Item Fiscal)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código Operação Finalidade\", \"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"ID Operacao\", \"DescOperacao\" : \"Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Finalidade\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\", \"IndicaProduto\" : \"Indica Produto\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"DescOperacao\" : true, \"IdFinalidade\" : false, \"DescFinalidade\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : false, \"LxFinalidadeEmissaoNf\" : true, \"IndicaItemFiscal\" : true, \"IndicaProduto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Boolean#IndicaItemFiscal#false##0##Indica Item Fiscal#9#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdOperacao,DescOperacao[IdOperacao,DescOperacao]#IdOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];DescOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaFinanceiro[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaComplementar[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];LxFinalidadeEmissaoNf[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto]#true#false", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
		public System.Nullable<System.Boolean> IndicaItemFiscal
		{
			get
			{
				return _IndicaItemFiscal;
			}
			set
			{
				// The lifted != on Nullable<bool> counts two nulls as equal and null versus false
				// as different. Assigning null over null, or true over true, returns without
				// validating or raising events. Assigning false over null goes through the full
				// sequence.
				if ((_IndicaItemFiscal != value))
				{
					// Validation comes first, while the field still holds the old value. If
					// ValidateProperty throws, the exception leaves the setter before any
					// notification is raised or the field changes.
					ValidateProperty("IndicaItemFiscal", value);
					// The changing notice is raised before assignment and the changed notice after
					// it. Listeners of the first still read the old value through the getter, and
					// listeners of the second read the new one. Swapping the assignment out of
					// this position would hand them the wrong value.
					RaiseDataMemberChanging("IndicaItemFiscal");
					_IndicaItemFiscal = value;
					RaiseDataMemberChanged("IndicaItemFiscal");
				}
			}
		}

		/// <summary>
		/// IsRequired=true makes DataContractSerializer fail to deserialize a payload that lacks
		/// this member. EmitDefaultValue=true means false is still written out, so a serialized
		/// object always carries it. The property is a plain bool, matching IsNull[false]. Unlike
		/// its neighbours, it maps straight to LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA with no
		/// lookup, and its FunctionalPoint string marks it IsEditable[true].
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaNfIntegrada", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name="Indica Nf Integrada", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA")]
		public System.Boolean IndicaNfIntegrada
		{
			get
			{
				return _IndicaNfIntegrada;
			}
			set
			{
				// Plain bool comparison. The field starts at false, so setting false on a fresh
				// instance validates nothing and raises no events.
				if ((_IndicaNfIntegrada != value))
				{
					ValidateProperty("IndicaNfIntegrada", value);
					RaiseDataMemberChanging("IndicaNfIntegrada");
					_IndicaNfIntegrada = value;
					RaiseDataMemberChanged("IndicaNfIntegrada");
				}
			}
		}

		/// <summary>
		/// The display name, "Nota Própria", differs from the property name. Any UI label search
		/// should use that text. AutoGenerateField=true and Order=14 place it in generated forms.
		/// It is required for DataContract deserialization and maps directly to
		/// LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA with no lookup, but the platform string marks
		/// it IsEditable[false].
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaNfPropria", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name="Nota Própria", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA")]
		public System.Boolean IndicaNfPropria
		{
			get
			{
				return _IndicaNfPropria;
			}
			set
			{
				// Same guard as the other flags: only a real change from true to false, or the
				// reverse, reaches validation and the change notices.
				if ((_IndicaNfPropria != value))
				{
					ValidateProperty("IndicaNfPropria", value);
					RaiseDataMemberChanging("IndicaNfPropria");
					_IndicaNfPropria = value;
					RaiseDataMemberChanged("IndicaNfPropria");
				}
			}
		}

		/// <summary>
		/// Its metadata differs from the other properties here. The display name is empty and Order
		/// is 0. The FunctionalPoint string gives ObjectClass[TextBox], ExcludedAsFilter[true] and
		/// FilterDataKey[false], and EdmKey is the text "false" instead of a table path. It is
		/// still a required, non-nullable DataMember, so DataContract payloads must include it.
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaProcessaNota", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
		public System.Boolean IndicaProcessaNota
		{
			get
			{
				return _IndicaProcessaNota;
			}
			set
			{
				// Equal-value assignments are skipped, so setting the flag to its current value
				// raises no change events.
				if ((_IndicaProcessaNota != value))
				{
					ValidateProperty("IndicaProcessaNota", value);
					RaiseDataMemberChanging("IndicaProcessaNota");
					_IndicaProcessaNota = value;
					RaiseDataMemberChanged("IndicaProcessaNota");
				}
			}
		}

		/// <summary>
		/// A nullable flag filled by the same LookUpLcfOperacaoFinalidade lookup as
		/// IndicaItemFiscal, with the same column mapping text repeated in its own LookUpInfo and
		/// FunctionalPoint strings. A change to that lookup's columns or mappings must be made in
		/// both properties' strings, or the two will describe the lookup differently. Its filter
		/// key follows LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO.
		/// </summary>
		[DataMember(Name="IndicaProduto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name="Indica Produto", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Indica Produto)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código Operação Finalidade\", \"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"ID Operacao\", \"DescOperacao\" : \"Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Finalidade\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\", \"IndicaProduto\" : \"Indica Produto\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"DescOperacao\" : true, \"IdFinalidade\" : false, \"DescFinalidade\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : false, \"LxFinalidadeEmissaoNf\" : true, \"IndicaItemFiscal\" : true, \"IndicaProduto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Boolean#IndicaProduto#false##0##Indica Produto#10#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdOperacao,DescOperacao[IdOperacao,DescOperacao]#IdOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];DescOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaFinanceiro[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaComplementar[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];LxFinalidadeEmissaoNf[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto]#true#false", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO")]
		public System.Nullable<System.Boolean> IndicaProduto
		{
			get
			{
				return _IndicaProduto;
			}
			set
			{
				// Uses the same lifted Nullable<bool> comparison as IndicaItemFiscal. Moving
				// between null and a value counts as a change, and repeating the same value does
				// not.
				if ((_IndicaProduto != value))
				{
					ValidateProperty("IndicaProduto", value);
					RaiseDataMemberChanging("IndicaProduto");
					_IndicaProduto = value;
					RaiseDataMemberChanged("IndicaProduto");
				}
			}
		}

		/// <summary>
		/// The carrier's state registration is filled from LookUpTransportadora. Choosing a carrier
		/// copies InscrEstadualTransp, LogradouroTransp and the other carrier fields together, so
		/// they should be changed as a set. BeltaroStringLength(20) matches Precision[20:0] in the
		/// FunctionalPoint string, and both must be kept equal if the column width changes.
		/// </summary>
		[DataMember(Name="InscrEstadualTransp", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name="Inscrição Estadual da Transportadora", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Inscrição Estadual da Transportadora)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"CnpjCpfTransp\" : \"Cnpj da Transportadora\", \"CodigoPfjTransp\" : \"Código Pfj\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia da Transportadora\", \"RazaoSocialNomeCompletoTransp\" : \"Razão Social da Transportadora\", \"InscrEstadualTransp\" : \"Inscrição Estadual da Transportadora\", \"LogradouroTransp\" : \"Logradouro\", \"MunicipioTransp\" : \"Município\", \"NumeroTransp\" : \"Número\", \"UfTransp\" : \"Uf\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"IdTransportadora\" : false, \"CnpjCpfTransp\" : true, \"CodigoPfjTransp\" : true, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true, \"InscrEstadualTransp\" : true, \"LogradouroTransp\" : true, \"MunicipioTransp\" : true, \"NumeroTransp\" : true, \"UfTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#InscrEstadualTransp#false##20:0##Inscrição Estadual da Transportadora#6#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp[CodigoTransportadora,IdTransportadora,CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp]#CodigoTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp];IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp]#true#false", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL")]
		public global::System.String InscrEstadualTransp
		{
			get
			{
				return _InscrEstadualTransp;
			}
			set
			{
				// String != compares characters, not references. A new string instance with the
				// same text is treated as no change. null and the empty string are different, so
				// switching between them runs validation and raises both notices.
				if ((_InscrEstadualTransp != value))
				{
					// The length limit from BeltaroStringLength is applied here, before the value
					// is stored.
					ValidateProperty("InscrEstadualTransp", value);
					RaiseDataMemberChanging("InscrEstadualTransp");
					_InscrEstadualTransp = value;
					RaiseDataMemberChanged("InscrEstadualTransp");
				}
			}
		}

		/// <summary>
		/// Carrier street text, limited by BeltaroStringLength(60), which matches Precision[60:0]
		/// in the FunctionalPoint string. The filter key reaches it through
		/// TRANSPORTADORA.TBC_PFJ.LOGRADOURO. LookUpInfo maps LogradouroTransp=LogradouroTransp
		/// under both CodigoTransportadora and IdTransportadora, so choosing a carrier by either
		/// key copies the street here. Display Order 25 places it after the state registration,
		/// which has Order 22.
		/// </summary>
		[DataMember(Name="LogradouroTransp", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name="Logradouro", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Logradouro)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"CnpjCpfTransp\" : \"Cnpj da Transportadora\", \"CodigoPfjTransp\" : \"Código Pfj\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia da Transportadora\", \"RazaoSocialNomeCompletoTransp\" : \"Razão Social da Transportadora\", \"InscrEstadualTransp\" : \"Inscrição Estadual da Transportadora\", \"LogradouroTransp\" : \"Logradouro\", \"MunicipioTransp\" : \"Município\", \"NumeroTransp\" : \"Número\", \"UfTransp\" : \"Uf\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"IdTransportadora\" : false, \"CnpjCpfTransp\" : true, \"CodigoPfjTransp\" : true, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true, \"InscrEstadualTransp\" : true, \"LogradouroTransp\" : true, \"MunicipioTransp\" : true, \"NumeroTransp\" : true, \"UfTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#LogradouroTransp#false##60:0##Logradouro#7#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp[CodigoTransportadora,IdTransportadora,CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp]#CodigoTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp];IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp]#true#false", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO")]
		public global::System.String LogradouroTransp
		{
			get
			{
				return _LogradouroTransp;
			}
			set
			{
				// An unchanged street, compared by text, skips validation and both notices
				// entirely.
				if ((_LogradouroTransp != value))
				{
					// ValidateProperty receives the candidate text before it is stored. A value it
					// rejects by throwing leaves the previous street in the field, and no notice
					// is raised.
					ValidateProperty("LogradouroTransp", value);
					RaiseDataMemberChanging("LogradouroTransp");
					_LogradouroTransp = value;
					RaiseDataMemberChanged("LogradouroTransp");
				}
			}
		}

		}
}
