#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using Beltaro.Tools;
	
	
	public partial class LnfNotaFiscalItemObsFiscoContParentComposition : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Id Uf1
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="IdUfEmissor", EmitDefaultValue=true)]
		[FunctionalPointAttribute(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[DisplayAttribute(Name="Id Uf1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public System.Nullable<short> IdUfEmissor
		{
			get
			{
				return this._IdUfEmissor;
			}
			set
			{
				if ((_IdUfEmissor != value))
				{
					this.ValidateProperty("IdUfEmissor", value);
					this.RaiseDataMemberChanging("IdUfEmissor");
					this._IdUfEmissor = value;
					this.RaiseDataMemberChanged("IdUfEmissor");
				}
			}
		}
		
		/// <summary>
		/// Id Uf
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="IdUfFilial", EmitDefaultValue=true)]
		[FunctionalPointAttribute(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[DisplayAttribute(Name="Id Uf", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public System.Nullable<short> IdUfFilial
		{
			get
			{
				return this._IdUfFilial;
			}
			set
			{
				if ((_IdUfFilial != value))
				{
					this.ValidateProperty("IdUfFilial", value);
					this.RaiseDataMemberChanging("IdUfFilial");
					this._IdUfFilial = value;
					this.RaiseDataMemberChanged("IdUfFilial");
				}
			}
		}
		
		/// <summary>
		/// Indica Complementar 
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="IndicaComplementar", EmitDefaultValue=true)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
		[DisplayAttribute(Name="Indica Complementar ", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public System.Nullable<bool> IndicaComplementar
		{
			get
			{
				return this._IndicaComplementar;
			}
			set
			{
				if ((_IndicaComplementar != value))
				{
					this.ValidateProperty("IndicaComplementar", value);
					this.RaiseDataMemberChanging("IndicaComplementar");
					this._IndicaComplementar = value;
					this.RaiseDataMemberChanged("IndicaComplementar");
				}
			}
		}
		
		/// <summary>
		/// Indica Financeiro
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="IndicaFinanceiro", EmitDefaultValue=true)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
		[DisplayAttribute(Name="Indica Financeiro", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public System.Nullable<bool> IndicaFinanceiro
		{
			get
			{
				return this._IndicaFinanceiro;
			}
			set
			{
				if ((_IndicaFinanceiro != value))
				{
					this.ValidateProperty("IndicaFinanceiro", value);
					this.RaiseDataMemberChanging("IndicaFinanceiro");
					this._IndicaFinanceiro = value;
					this.RaiseDataMemberChanged("IndicaFinanceiro");
				}
			}
		}
		
		/// <summary>
		/// Indica Item Fiscal
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="IndicaItemFiscal", EmitDefaultValue=true)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
		[DisplayAttribute(Name="Indica Item Fiscal", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public System.Nullable<bool> IndicaItemFiscal
		{
			get
			{
				return this._IndicaItemFiscal;
			}
			set
			{
				if ((_IndicaItemFiscal != value))
				{
					this.ValidateProperty("IndicaItemFiscal", value);
					this.RaiseDataMemberChanging("IndicaItemFiscal");
					this._IndicaItemFiscal = value;
					this.RaiseDataMemberChanged("IndicaItemFiscal");
				}
			}
		}
		
		/// <summary>
		/// Indica Nf Integrada
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="IndicaNfIntegrada", EmitDefaultValue=true, IsRequired=true)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA")]
		[DisplayAttribute(Name="Indica Nf Integrada", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public bool IndicaNfIntegrada
		{
			get
			{
				return this._IndicaNfIntegrada;
			}
			set
			{
				if ((_IndicaNfIntegrada != value))
				{
					this.ValidateProperty("IndicaNfIntegrada", value);
					this.RaiseDataMemberChanging("IndicaNfIntegrada");
					this._IndicaNfIntegrada = value;
					this.RaiseDataMemberChanged("IndicaNfIntegrada");
				}
			}
		}
		
		/// <summary>
		/// Nota Própria
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="IndicaNfPropria", EmitDefaultValue=true, IsRequired=true)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA")]
		[DisplayAttribute(Name="Nota Própria", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public bool IndicaNfPropria
		{
			get
			{
				return this._IndicaNfPropria;
			}
			set
			{
				if ((_IndicaNfPropria != value))
				{
					this.ValidateProperty("IndicaNfPropria", value);
					this.RaiseDataMemberChanging("IndicaNfPropria");
					this._IndicaNfPropria = value;
					this.RaiseDataMemberChanged("IndicaNfPropria");
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="IndicaProcessaNota", EmitDefaultValue=true, IsRequired=true)]
		[FunctionalPointAttribute(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
		[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public bool IndicaProcessaNota
		{
			get
			{
				return this._IndicaProcessaNota;
			}
			set
			{
				if ((_IndicaProcessaNota != value))
				{
					this.ValidateProperty("IndicaProcessaNota", value);
					this.RaiseDataMemberChanging("IndicaProcessaNota");
					this._IndicaProcessaNota = value;
					this.RaiseDataMemberChanged("IndicaProcessaNota");
				}
			}
		}
		
		/// <summary>
		/// Indica Produto
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="IndicaProduto", EmitDefaultValue=true)]
		[FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO")]
		[DisplayAttribute(Name="Indica Produto", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public System.Nullable<bool> IndicaProduto
		{
			get
			{
				return this._IndicaProduto;
			}
			set
			{
				if ((_IndicaProduto != value))
				{
					this.ValidateProperty("IndicaProduto", value);
					this.RaiseDataMemberChanging("IndicaProduto");
					this._IndicaProduto = value;
					this.RaiseDataMemberChanged("IndicaProduto");
				}
			}
		}
		
		/// <summary>
		/// Inscrição Estadual da Transportadora
		/// </summary>
		[BeltaroStringLength(20)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="InscrEstadualTransp", EmitDefaultValue=true)]
		[FunctionalPointAttribute(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL")]
		[DisplayAttribute(Name="Inscrição Estadual da Transportadora", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public string InscrEstadualTransp
		{
			get
			{
				return this._InscrEstadualTransp;
			}
			set
			{
				if ((_InscrEstadualTransp != value))
				{
					this.ValidateProperty("InscrEstadualTransp", value);
					this.RaiseDataMemberChanging("InscrEstadualTransp");
					this._InscrEstadualTransp = value;
					this.RaiseDataMemberChanged("InscrEstadualTransp");
				}
			}
		}
		
		/// <summary>
		/// Logradouro
		/// </summary>
		[BeltaroStringLength(60)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMemberAttribute(Name="LogradouroTransp", EmitDefaultValue=true)]
		[FunctionalPointAttribute(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO")]
		[DisplayAttribute(Name="Logradouro", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public string LogradouroTransp
		{
			get
			{
				return this._LogradouroTransp;
			}
			set
			{
				if ((_LogradouroTransp != value))
				{
					this.ValidateProperty("LogradouroTransp", value);
					this.RaiseDataMemberChanging("LogradouroTransp");
					this._LogradouroTransp = value;
					this.RaiseDataMemberChanged("LogradouroTransp");
				}
			}
		}
	}
}
#pragma warning restore 1591
