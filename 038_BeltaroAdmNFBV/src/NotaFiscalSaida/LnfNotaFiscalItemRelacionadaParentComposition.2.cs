/*
 * Exposes, as typed properties of a partial entity deriving from Beltaro.Data.Entity, values of an
 * outgoing invoice (nota fiscal saída) that is reached from a related invoice item. Each property
 * wraps a private backing field and is decorated for DataContract and XML-attribute serialization
 * and for display metadata, and some also carry a length limit, a FunctionalPoint descriptor and
 * publication keys that map it to a column path under LNF_NOTA_FISCAL_SAIDA. Every setter follows
 * one fixed sequence: skip equal values, validate the incoming value, raise the changing
 * notification, store, then raise the changed notification. The base class supplies validation and
 * both notifications, so the name literal passed to them is their only link to the member being
 * changed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using BeltaroProject = Beltaro.Adm.NF.BV;
using BeltaroSerializationHelper = Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	public partial class LnfNotaFiscalItemRelacionadaParentComposition : Beltaro.Data.Entity
	{
		/// <summary>
		/// This property corresponds to field &quot;OBS_NOTA_FISCAL_FISCO_SISTEMA&quot;. Observações Gerais
		/// </summary>
		[DataMemberAttribute(Name = @"ObsNotaFiscalFiscoSistema", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Obs Nota Fiscal Fisco Sistema", Description = @"Observações Gerais", Order = 33, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[BeltaroStringLength(2000)]
		[FunctionalPointAttribute("Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
		public string ObsNotaFiscalFiscoSistema 
		{
			// Returns the backing field exactly as stored, with no defaulting, so callers must
			// handle null; the metadata marks this column IsNull[true].
			get
			{
				return _ObsNotaFiscalFiscoSistema;
			}
			set
			{
				// String inequality compares contents ordinally, so assigning identical text skips
				// validation and both notifications entirely, while assigning an empty string over
				// null counts as a change and runs the full sequence.
				if (_ObsNotaFiscalFiscoSistema != value)
				{
					// Validation sees the new value before anything is touched; if it throws, the
					// field keeps its old value and neither notification is raised.
					ValidateProperty(@"ObsNotaFiscalFiscoSistema", value);
					// Raised while the field still holds the old value, so anything reading the
					// property from a changing handler gets the previous text.
					RaiseDataMemberChanging(@"ObsNotaFiscalFiscoSistema");
					// The assignment sits between the two notifications; moving it above the
					// changing call would let changing handlers observe the new value too early.
					_ObsNotaFiscalFiscoSistema = value;
					// Raised only after the store, so change listeners reading the property get
					// the new value; the literal must stay identical to the property name in all
					// three calls.
					RaiseDataMemberChanged(@"ObsNotaFiscalFiscoSistema");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;OBS_SISTEMA&quot;. Observações do Sistema
		/// </summary>
		[DataMemberAttribute(Name = @"ObsSistema", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Informações Complementares Sistema / Notas Referenciadas", Description = @"Observações do Sistema", Order = 22, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.OBS_SISTEMA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")]
		public string ObsSistema 
		{
			get
			{
				// Returns the stored text or null; its FunctionalPoint metadata declares
				// Precision[0:0] and IsNull[true], unlike the 2000-character limit of the previous
				// property.
				return _ObsSistema;
			}
			set
			{
				// This setter follows the same guard and order as ObsNotaFiscalFiscoSistema.
				// Unlike that property, which carries a 2000-character BeltaroStringLength, this
				// one has no BeltaroStringLength attribute.
				if (_ObsSistema != value)
				{
					// Validation runs before any notification, so a rejected value leaves both the
					// field and listeners untouched.
					ValidateProperty(@"ObsSistema", value);
					RaiseDataMemberChanging(@"ObsSistema");
					_ObsSistema = value;
					// Listeners are told of the change only after the new text is stored.
					RaiseDataMemberChanged(@"ObsSistema");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;PESO_BRUTO&quot;. 
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name = @"PesoBruto", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Peso Bruto", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[FunctionalPointAttribute("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal PesoBruto 
		{
			// Holds a non-nullable decimal, so it reads 0 until assigned; the DataMember attribute
			// marks it IsRequired for contract serialization.
			get
			{
				return _PesoBruto;
			}
			set
			{
				// Decimal equality ignores scale: with 1.0m stored, assigning 1.000m compares
				// equal, so nothing runs and the field keeps 1.0m; its N3 display format renders
				// either as 1.000.
				if (_PesoBruto != value)
				{
					// Validation receives the boxed decimal, because ValidateProperty is called
					// with the raw value of each property type in this class.
					ValidateProperty(@"PesoBruto", value);
					RaiseDataMemberChanging(@"PesoBruto");
					// Stored only after validation and the changing notification have both
					// completed without throwing.
					_PesoBruto = value;
					// Changed fires after the store, so a listener that recomputes from PesoBruto
					// sees the new weight.
					RaiseDataMemberChanged(@"PesoBruto");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;PESO_BRUTO&quot;. 
		/// </summary>
		[DataMemberAttribute(Name = @"PesoBrutoNota", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Peso Bruto Adicional", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[FunctionalPointAttribute("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_BRUTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")]
		public System.Nullable<decimal> PesoBrutoNota 
		{
			get
			{
				// Null means no additional gross weight has been set; this is the nullable
				// counterpart that the publication key maps to LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO.
				return _PesoBrutoNota;
			}
			set
			{
				// The lifted operator treats null and 0m as different: clearing a stored 0m to
				// null raises both notifications, while assigning null over null does nothing.
				if (_PesoBrutoNota != value)
				{
					// Validation may be handed null here, since the property type allows it.
					ValidateProperty(@"PesoBrutoNota", value);
					RaiseDataMemberChanging(@"PesoBrutoNota");
					_PesoBrutoNota = value;
					// Notifies after the nullable value is stored, including when the new value is
					// null.
					RaiseDataMemberChanged(@"PesoBrutoNota");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;PESO_LIQUIDO&quot;. 
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name = @"PesoLiquido", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Peso Líquido", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[FunctionalPointAttribute("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal PesoLiquido 
		{
			get
			{
				// Non-nullable like PesoBruto, so it reads 0 before any assignment and is flagged
				// IsRequired in the data contract.
				return _PesoLiquido;
			}
			set
			{
				// Same scale-blind comparison as PesoBruto: stored 2.5m and incoming 2.50m are
				// equal, so no validation or events occur.
				if (_PesoLiquido != value)
				{
					// An exception here leaves the previous net weight in place and raises no
					// notification.
					ValidateProperty(@"PesoLiquido", value);
					RaiseDataMemberChanging(@"PesoLiquido");
					_PesoLiquido = value;
					// Raised after the store so listeners see the updated net weight.
					RaiseDataMemberChanged(@"PesoLiquido");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;PLACA_VEICULO&quot;. 
		/// </summary>
		[DataMemberAttribute(Name = @"PlacaVeiculo", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Placa do Veiculo", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfPlacaVeiculo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.PLACA_VEICULO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO")]
		public string PlacaVeiculo 
		{
			get
			{
				// Returns the plate text as stored; the metadata names UfPlacaVeiculo as its
				// ConnectedField, but this getter reads only its own field.
				return _PlacaVeiculo;
			}
			set
			{
				// Comparison is ordinal and case-sensitive, so replacing "abc1234" with "ABC1234"
				// counts as a change and runs the full sequence.
				if (_PlacaVeiculo != value)
				{
					// The new plate reaches validation before anything changes; the property
					// carries a BeltaroStringLength of 10.
					ValidateProperty(@"PlacaVeiculo", value);
					RaiseDataMemberChanging(@"PlacaVeiculo");
					// Only this backing field is written; no connected field is updated by this
					// setter.
					_PlacaVeiculo = value;
					// The changed notification names only PlacaVeiculo, not its connected field.
					RaiseDataMemberChanged(@"PlacaVeiculo");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;QTDE_VOLUMES&quot;. Quantidade de Volumes
		/// </summary>
		[DataMemberAttribute(Name = @"QtdeVolumes", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Quantidade de Volumes", Description = @"Quantidade de Volumes", Order = 22, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_VOLUMES];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES")]
		public System.Nullable<int> QtdeVolumes 
		{
			get
			{
				// Null means the volume count was never set; the property is nullable and the
				// metadata marks IsNull[true].
				return _QtdeVolumes;
			}
			set
			{
				// Lifted int comparison: null and 0 differ, so setting 0 over null raises both
				// notifications, and 3 over 3 does nothing.
				if (_QtdeVolumes != value)
				{
					// Validation receives the nullable count, which may be null.
					ValidateProperty(@"QtdeVolumes", value);
					RaiseDataMemberChanging(@"QtdeVolumes");
					_QtdeVolumes = value;
					// Fires after the count is stored.
					RaiseDataMemberChanged(@"QtdeVolumes");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;RAZAO_SOCIAL_NOME_COMPLETO&quot;. Razão social Nome Completo da Pessoa Física/Jurídica
		/// </summary>
		[DataMemberAttribute(Name = @"RazaoSocialNomeCompletoDest", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Razão Social do Destinatário", Description = @"Razão social Nome Completo da Pessoa Física/Jurídica", Order = 35, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPointAttribute("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "LnfNotaFiscalItemRelacionada|SearchPfjDestinatario", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoDest 
		{
			get
			{
				// Five properties in this class share the summary and column name
				// RAZAO_SOCIAL_NOME_COMPLETO but reach it through different paths; this one goes
				// through DESTINATARIO and keeps its own backing field.
				return _RazaoSocialNomeCompletoDest;
			}
			set
			{
				// Guarding on equality stops a repeated assignment of the same name from
				// re-running validation and notifications.
				if (_RazaoSocialNomeCompletoDest != value)
				{
					// Validation runs before the change; the BeltaroStringLength attribute sets
					// 120 for this name.
					ValidateProperty(@"RazaoSocialNomeCompletoDest", value);
					RaiseDataMemberChanging(@"RazaoSocialNomeCompletoDest");
					_RazaoSocialNomeCompletoDest = value;
					// Only this property is reported as changed; the related CodigoPfjDestinatario
					// named in ConnectedField is not touched here.
					RaiseDataMemberChanged(@"RazaoSocialNomeCompletoDest");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;RAZAO_SOCIAL_NOME_COMPLETO&quot;. Razão social Nome Completo da Pessoa Física/Jurídica
		/// </summary>
		[DataMemberAttribute(Name = @"RazaoSocialNomeCompletoEmiss", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Razão Social do Emissor", Description = @"Razão social Nome Completo da Pessoa Física/Jurídica", Order = 35, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPointAttribute("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "LnfNotaFiscalItemRelacionada|SearchPfjEmissor", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoEmiss 
		{
			get
			{
				// Reached through the EMISSOR path; its value is independent of the other four
				// name properties even though all read the same column name.
				return _RazaoSocialNomeCompletoEmiss;
			}
			set
			{
				// Same ordinal guard as the other name properties: identical text produces no
				// validation or events.
				if (_RazaoSocialNomeCompletoEmiss != value)
				{
					// Validated with its own property name, so checks for this member stay
					// separate from the recipient name.
					ValidateProperty(@"RazaoSocialNomeCompletoEmiss", value);
					RaiseDataMemberChanging(@"RazaoSocialNomeCompletoEmiss");
					_RazaoSocialNomeCompletoEmiss = value;
					// Notifies only after the issuer name is stored.
					RaiseDataMemberChanged(@"RazaoSocialNomeCompletoEmiss");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;RAZAO_SOCIAL_NOME_COMPLETO&quot;. Razão social Nome Completo da Pessoa Física/Jurídica
		/// </summary>
		[DataMemberAttribute(Name = @"RazaoSocialNomeCompletoFilial", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Razao Social Nome Completo", Description = @"Razão social Nome Completo da Pessoa Física/Jurídica", Order = 35, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPointAttribute("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoFilial 
		{
			get
			{
				// Reached through TBC_FILIAL.TBC_PFJ; unlike the lookup-backed name properties its
				// LookUpInfo is empty and the metadata marks IsEditable[false].
				return _RazaoSocialNomeCompletoFilial;
			}
			set
			{
				// The setter itself applies the same logic as the editable siblings; the
				// IsEditable flag lives only in the attribute metadata.
				if (_RazaoSocialNomeCompletoFilial != value)
				{
					// Validation sees the new branch name before the field changes.
					ValidateProperty(@"RazaoSocialNomeCompletoFilial", value);
					RaiseDataMemberChanging(@"RazaoSocialNomeCompletoFilial");
					_RazaoSocialNomeCompletoFilial = value;
					// Raised after the store, naming RazaoSocialNomeCompletoFilial.
					RaiseDataMemberChanged(@"RazaoSocialNomeCompletoFilial");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;RAZAO_SOCIAL_NOME_COMPLETO&quot;. Razão social Nome Completo da Pessoa Física/Jurídica
		/// </summary>
		[DataMemberAttribute(Name = @"RazaoSocialNomeCompletoRedesp", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Razão Social daTransportadora Redespacho", Description = @"Razão social Nome Completo da Pessoa Física/Jurídica", Order = 35, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPointAttribute("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "LnfNotaFiscalItemRelacionada|SearchPfjRedespacho", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoRedesp 
		{
			get
			{
				// Reached through REDESPACHO.TBC_PFJ; its LookUpInfo names the SearchPfjRedespacho
				// search.
				return _RazaoSocialNomeCompletoRedesp;
			}
			set
			{
				// An assignment equal to the current value is ignored, so only real edits notify
				// listeners.
				if (_RazaoSocialNomeCompletoRedesp != value)
				{
					// Any validation exception leaves the stored name and listeners untouched.
					ValidateProperty(@"RazaoSocialNomeCompletoRedesp", value);
					RaiseDataMemberChanging(@"RazaoSocialNomeCompletoRedesp");
					_RazaoSocialNomeCompletoRedesp = value;
					// Notifies after the new forwarding-carrier name is stored.
					RaiseDataMemberChanged(@"RazaoSocialNomeCompletoRedesp");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;RAZAO_SOCIAL_NOME_COMPLETO&quot;. Razão social Nome Completo da Pessoa Física/Jurídica
		/// </summary>
		[DataMemberAttribute(Name = @"RazaoSocialNomeCompletoTransp", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Razão Social daTransportadora", Description = @"Razão social Nome Completo da Pessoa Física/Jurídica", Order = 35, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPointAttribute("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "LnfNotaFiscalItemRelacionada|SearchPfjTransportadora", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoTransp 
		{
			get
			{
				// Reached through TRANSPORTADORA.TBC_PFJ, with SearchPfjTransportadora as its
				// lookup and CodigoPfjTransportadora as its connected field.
				return _RazaoSocialNomeCompletoTransp;
			}
			set
			{
				// Ordinal comparison, so a difference only in letter case counts as a change.
				if (_RazaoSocialNomeCompletoTransp != value)
				{
					// Validation runs first, before the changing notification.
					ValidateProperty(@"RazaoSocialNomeCompletoTransp", value);
					RaiseDataMemberChanging(@"RazaoSocialNomeCompletoTransp");
					_RazaoSocialNomeCompletoTransp = value;
					// Listeners see the carrier name already updated.
					RaiseDataMemberChanged(@"RazaoSocialNomeCompletoTransp");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;SIGLA_DOCUMENTO_TIPO&quot;. Sigla do Tipo do Documento
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name = @"SiglaDocumentoTipo", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"Código do Tipo Documento", Description = @"Sigla do Tipo do Documento", Order = 7, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo 
		{
			get
			{
				// Returns the document type code as stored; the data contract marks it IsRequired
				// and the metadata IsNull[false].
				return _SiglaDocumentoTipo;
			}
			set
			{
				// The setter body contains no null check of its own; whatever is enforced on the
				// incoming code happens in ValidateProperty.
				if (_SiglaDocumentoTipo != value)
				{
					// Validation receives the code before the changing notification; the length
					// attribute sets 10.
					ValidateProperty(@"SiglaDocumentoTipo", value);
					RaiseDataMemberChanging(@"SiglaDocumentoTipo");
					_SiglaDocumentoTipo = value;
					// Raised after the code is stored.
					RaiseDataMemberChanged(@"SiglaDocumentoTipo");
				}
			}
		}

		/// <summary>
		/// This property corresponds to field &quot;SIGLA_UF&quot;. Sigla da Unidade Federativa
		/// </summary>
		[DataMemberAttribute(Name = @"SiglaUfEmbarque", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = @"UF de Embarque", Description = @"Sigla da Unidade Federativa", Order = 6, AutoGenerateField = true, GroupName = @"Nota Fiscal Saída", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		public string SiglaUfEmbarque 
		{
			get
			{
				// Returns the state abbreviation of the shipping point as stored, or null.
				return _SiglaUfEmbarque;
			}
			set
			{
				// Ordinal and case-sensitive: replacing "sp" with "SP" is a change and runs
				// validation and both notifications.
				if (_SiglaUfEmbarque != value)
				{
					// Validation sees the abbreviation before any state changes; the length
					// attribute sets 10.
					ValidateProperty(@"SiglaUfEmbarque", value);
					RaiseDataMemberChanging(@"SiglaUfEmbarque");
					_SiglaUfEmbarque = value;
					// Notifies last, so every listener reads the new abbreviation.
					RaiseDataMemberChanged(@"SiglaUfEmbarque");
				}
			}
		}

	}
}
