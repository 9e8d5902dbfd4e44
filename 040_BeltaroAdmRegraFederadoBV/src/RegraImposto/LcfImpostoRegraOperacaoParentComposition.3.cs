/*
 * Exposes one row's values as change-tracked properties on an Entity subclass: an integer
 * Pontuacao, seven decimal values, five code strings, a text and a nullable date. Every setter
 * runs the same sequence: compare with the stored field, validate the proposed value, raise the
 * changing notification, store, then raise the changed notification. The attributes on each
 * property serve separate consumers. FunctionalPoint and BeltaroPublicationFieldAttribute carry
 * metadata keyed to LCF_IMPOSTO_REGRA columns. DataMember and XmlAttribute control data-contract
 * and XML serialization. Editable and Display supply data-annotation labels and ordering.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Windows;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Tools.Constants;
using System.ComponentModel.DataAnnotations;
using System.Reflection.Emit;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public partial class LcfImpostoRegraOperacaoParentComposition : Entity
    {
		#region Properties
		
		/// <summary>
		/// Pontuacao is the only nullable integer here, so "no value" is representable: setting
		/// null after 5 counts as a change, while assigning null twice raises nothing. Its
		/// DataMember has no IsRequired, so a data-contract payload may omit it and deserialization
		/// still succeeds.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.PONTUACAO];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PONTUACAO")]
		[DataMember(Name = "Pontuacao", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Pontuacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		public Nullable<int> Pontuacao 
		{ 
			get
			{
				return this._Pontuacao;
			}
			set
			{
				// The inequality guard makes a repeated assignment of the current value silent: no
				// validation runs and no notifications go out. For Nullable<int>, null equals
				// null, but null and 0 differ, so 0 replacing null still runs the full sequence.
				if (this._Pontuacao != value)
				{
					// Validation comes first, before any notification or store, so if
					// ValidateProperty throws, the exception leaves _Pontuacao unchanged and
					// neither notification is raised. It receives the proposed value while the
					// getter still returns the old one.
					this.ValidateProperty("Pontuacao", value);
					
					// The changing call happens while the field still holds the old value, and the
					// changed call only after the new value is stored, so code reacting to each
					// sees the state on the matching side of the assignment.
					this.RaiseDataMemberChanging("Pontuacao");

					this._Pontuacao = value;

					this.RaiseDataMemberChanged("Pontuacao");
				}
			}
		}
		
		
		
		/// <summary>
		/// The six percentage properties from here on are non-nullable decimals with IsRequired =
		/// true. DataContractSerializer rejects a payload that lacks the member. EmitDefaultValue =
		/// true writes 0 instead of omitting it, so an object serialized by this contract still
		/// satisfies IsRequired on the way back. The standard N10 format shows 12.5 as
		/// 12.5000000000, with the culture's separators.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO")]
		[DataMember(IsRequired = true, Name = "PorcDiferimento", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Porc Diferimento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		public decimal PorcDiferimento 
		{ 
			get
			{
				return this._PorcDiferimento;
			}
			set
			{
				// Decimal inequality compares numeric value and ignores scale: 1.0m and 1.00m are
				// equal, so assigning one over the other is skipped and the stored scale is kept.
				if (this._PorcDiferimento != value)
				{
					this.ValidateProperty("PorcDiferimento", value);
					
					this.RaiseDataMemberChanging("PorcDiferimento");

					this._PorcDiferimento = value;

					this.RaiseDataMemberChanged("PorcDiferimento");
				}
			}
		}
		
		
		
		/// <summary>
		/// Each FilterDataKey is its EdmKey prefixed with LCF_IMPOSTO_REGRA_OPERACAO; here that is
		/// PORC_MARGEM_AGREGADA in both. When a column key changes, both attribute strings must
		/// change together, because neither is derived from the other.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA")]
		[DataMember(IsRequired = true, Name = "PorcMargemAgregada", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "% de Margem Agregada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		public decimal PorcMargemAgregada 
		{ 
			get
			{
				return this._PorcMargemAgregada;
			}
			set
			{
				if (this._PorcMargemAgregada != value)
				{
					this.ValidateProperty("PorcMargemAgregada", value);
					
					this.RaiseDataMemberChanging("PorcMargemAgregada");

					this._PorcMargemAgregada = value;

					this.RaiseDataMemberChanged("PorcMargemAgregada");
				}
			}
		}
		
		
		
		/// <summary>
		/// The property name is passed as a string literal to ValidateProperty and both
		/// notification calls, and it also appears in DataMember and Display. Renaming the property
		/// requires editing every one of these literals, since the compiler does not check them.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.PORC_PAGAMENTO];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_PAGAMENTO")]
		[DataMember(IsRequired = true, Name = "PorcPagamento", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "% de Pagamento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		public decimal PorcPagamento 
		{ 
			get
			{
				return this._PorcPagamento;
			}
			set
			{
				if (this._PorcPagamento != value)
				{
					this.ValidateProperty("PorcPagamento", value);
					
					this.RaiseDataMemberChanging("PorcPagamento");

					this._PorcPagamento = value;

					this.RaiseDataMemberChanged("PorcPagamento");
				}
			}
		}
		
		
		
		/// <summary>
		/// The scale after the colon in Precision matches the digits of DataFormatString: 10 with
		/// N10 for these percentages, and 5 with N5 for ValorAliquota. Keep each pair aligned when
		/// one of them is edited.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RECUPERACAO")]
		[DataMember(IsRequired = true, Name = "PorcRecuperacao", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "% de Recuperação", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		public decimal PorcRecuperacao 
		{ 
			get
			{
				return this._PorcRecuperacao;
			}
			set
			{
				if (this._PorcRecuperacao != value)
				{
					this.ValidateProperty("PorcRecuperacao", value);
					
					this.RaiseDataMemberChanging("PorcRecuperacao");

					this._PorcRecuperacao = value;

					this.RaiseDataMemberChanged("PorcRecuperacao");
				}
			}
		}
		
		
		
		/// <summary>
		/// Being non-nullable, PorcReducaoBase cannot express an unset value. An empty or absent
		/// reduction is carried as 0, which is serialized explicitly because EmitDefaultValue is
		/// true.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE")]
		[DataMember(IsRequired = true, Name = "PorcReducaoBase", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "% de Redução de Base", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
		public decimal PorcReducaoBase 
		{ 
			get
			{
				return this._PorcReducaoBase;
			}
			set
			{
				if (this._PorcReducaoBase != value)
				{
					this.ValidateProperty("PorcReducaoBase", value);
					
					this.RaiseDataMemberChanging("PorcReducaoBase");

					this._PorcReducaoBase = value;

					this.RaiseDataMemberChanged("PorcReducaoBase");
				}
			}
		}
		
		
		
		/// <summary>
		/// Same required-decimal pattern as the other percentages. IsNull[false] in the
		/// FunctionalPoint string agrees with the non-nullable type and with IsRequired.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.PORC_RETENCAO];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RETENCAO")]
		[DataMember(IsRequired = true, Name = "PorcRetencao", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "% de Retenção", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
		public decimal PorcRetencao 
		{ 
			get
			{
				return this._PorcRetencao;
			}
			set
			{
				if (this._PorcRetencao != value)
				{
					// ValidateProperty sees the new value before _PorcRetencao is overwritten. A
					// rule that compares against the current value can still read the old one
					// through the getter at this point.
					this.ValidateProperty("PorcRetencao", value);
					
					this.RaiseDataMemberChanging("PorcRetencao");

					this._PorcRetencao = value;

					this.RaiseDataMemberChanged("PorcRetencao");
				}
			}
		}
		
		
		
		/// <summary>
		/// Precision 5 matches the BeltaroStringLength(5) limit below, so change both together.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS")]
		[DataMember(Name = "SiglaPais", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(5)]
		public string SiglaPais 
		{ 
			// The getter returns the stored string as-is. This class does no trimming or case
			// normalization, so it may return null, as IsNull[true] allows.
			get
			{
				return this._SiglaPais;
			}
			set
			{
				// String inequality is ordinal and case-sensitive: "br" replaced by "BR" counts as
				// a change and raises both notifications, and so does null replaced by "".
				if (this._SiglaPais != value)
				{
					this.ValidateProperty("SiglaPais", value);
					
					this.RaiseDataMemberChanging("SiglaPais");

					this._SiglaPais = value;

					this.RaiseDataMemberChanged("SiglaPais");
				}
			}
		}
		
		
		
		/// <summary>
		/// The EdmKey for SiglaPaisDestino runs through GEO_PAIS2, while SiglaPais runs through
		/// GEO_PAIS. Both end at the same SIGLA_PAIS column but over different paths, so the string
		/// properties are stored independently and setting one never touches another.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS];IsMeasure[true]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS")]
		[DataMember(Name = "SiglaPaisDestino", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(5)]
		public string SiglaPaisDestino 
		{ 
			get
			{
				return this._SiglaPaisDestino;
			}
			set
			{
				if (this._SiglaPaisDestino != value)
				{
					// The literal "SiglaPaisDestino" matches both the property and its DataMember
					// Name, so validation and notifications are keyed the same way the value is
					// serialized.
					this.ValidateProperty("SiglaPaisDestino", value);
					
					this.RaiseDataMemberChanging("SiglaPaisDestino");

					this._SiglaPaisDestino = value;

					this.RaiseDataMemberChanged("SiglaPaisDestino");
				}
			}
		}
		
		
		
		/// <summary>
		/// The origin country goes through GEO_PAIS1. The mapping keys are distinguished only by
		/// this suffix, so swapping the digits in an EdmKey or FilterDataKey would bind origin and
		/// destination to each other's path.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS")]
		[DataMember(Name = "SiglaPaisOrigem", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(5)]
		public string SiglaPaisOrigem 
		{ 
			get
			{
				return this._SiglaPaisOrigem;
			}
			set
			{
				if (this._SiglaPaisOrigem != value)
				{
					this.ValidateProperty("SiglaPaisOrigem", value);
					
					this.RaiseDataMemberChanging("SiglaPaisOrigem");

					this._SiglaPaisOrigem = value;

					this.RaiseDataMemberChanged("SiglaPaisOrigem");
				}
			}
		}
		
		
		
		/// <summary>
		/// For the states, the destination path uses GEO_UNIDADE_FEDERACAO1 and the origin uses the
		/// unsuffixed GEO_UNIDADE_FEDERACAO. This numbering differs from the country pair, where
		/// origin is 1 and destination 2, so it cannot be inferred from one pair to the other. Both
		/// state codes are limited to 10 characters by BeltaroStringLength(10) and Precision[10:0].
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF")]
		[DataMember(Name = "SiglaUfDestino", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "UF de Destino", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(10)]
		public string SiglaUfDestino 
		{ 
			get
			{
				return this._SiglaUfDestino;
			}
			set
			{
				if (this._SiglaUfDestino != value)
				{
					// The value checked here may be any string, including null. This setter does
					// nothing of its own about length. Whatever limit ValidateProperty enforces is
					// the only check before the store.
					this.ValidateProperty("SiglaUfDestino", value);
					
					this.RaiseDataMemberChanging("SiglaUfDestino");

					this._SiglaUfDestino = value;

					this.RaiseDataMemberChanged("SiglaUfDestino");
				}
			}
		}
		
		
		
		/// <summary>
		/// SiglaUfOrigem mirrors SiglaUfDestino except for its mapping key and DataMember Name. A
		/// change to one usually belongs in both.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[DataMember(Name = "SiglaUfOrigem", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "UF de Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(10)]
		public string SiglaUfOrigem 
		{ 
			get
			{
				return this._SiglaUfOrigem;
			}
			set
			{
				if (this._SiglaUfOrigem != value)
				{
					this.ValidateProperty("SiglaUfOrigem", value);
					
					this.RaiseDataMemberChanging("SiglaUfOrigem");

					this._SiglaUfOrigem = value;

					this.RaiseDataMemberChanged("SiglaUfOrigem");
				}
			}
		}
		
		
		
		/// <summary>
		/// Precision 250 matches BeltaroStringLength(250). The text is nullable, so null and empty
		/// are both accepted by the metadata.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF")]
		[DataMember(Name = "TextoLegalComplementarNf", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Texto Legal Complementar Nf", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(250)]
		public string TextoLegalComplementarNf 
		{ 
			// Returns the stored text unchanged, which can be null or empty.
			get
			{
				return this._TextoLegalComplementarNf;
			}
			set
			{
				// Reassigning an identical text, compared ordinally over its full length, raises
				// nothing. Any difference, including trailing spaces, triggers validation and both
				// notifications.
				if (this._TextoLegalComplementarNf != value)
				{
					this.ValidateProperty("TextoLegalComplementarNf", value);
					
					this.RaiseDataMemberChanging("TextoLegalComplementarNf");

					this._TextoLegalComplementarNf = value;

					this.RaiseDataMemberChanged("TextoLegalComplementarNf");
				}
			}
		}
		
		
		
		/// <summary>
		/// ValorAliquota uses Precision[15:5] and the standard N5 format, so 18 displays as
		/// 18.00000. Like the percentages, it is required in the data contract and serialized even
		/// when 0.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA")]
		[DataMember(IsRequired = true, Name = "ValorAliquota", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Aliquota", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		public decimal ValorAliquota 
		{ 
			get
			{
				return this._ValorAliquota;
			}
			set
			{
				// As with the percentages, 18.0m and 18.00000m compare equal, so formatting-only
				// differences in scale never count as a change.
				if (this._ValorAliquota != value)
				{
					this.ValidateProperty("ValorAliquota", value);
					
					this.RaiseDataMemberChanging("ValorAliquota");

					this._ValorAliquota = value;

					this.RaiseDataMemberChanged("ValorAliquota");
				}
			}
		}
		
		
		
		/// <summary>
		/// VigenciaAte is nullable, so an open-ended range is stored as null. The standard "d"
		/// format shows only the short date, so any time-of-day part is stored but not displayed.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.VIGENCIA_ATE];IsMeasure[false]")]
    	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.VIGENCIA_ATE")]
		[DataMember(Name = "VigenciaAte", EmitDefaultValue = true)]
    	[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Termino da Vigência", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		public Nullable<System.DateTime> VigenciaAte 
		{ 
			get
			{
				return this._VigenciaAte;
			}
			set
			{
				// Nullable<DateTime> inequality compares ticks only and ignores DateTimeKind. Two
				// values with equal ticks but different Kind count as equal, and nothing is
				// raised. Replacing null with a date, or a date with null, counts as a change.
				if (this._VigenciaAte != value)
				{
					this.ValidateProperty("VigenciaAte", value);
					
					this.RaiseDataMemberChanging("VigenciaAte");

					this._VigenciaAte = value;

					// The changed notification is the last step of every setter in this class.
					// When it is raised, the stored field, and therefore the getter, already
					// returns the new value.
					this.RaiseDataMemberChanged("VigenciaAte");
				}
			}
		}
		
		#endregion Properties
    }
}
