/*
 * Holds one cost-split line's copy of outgoing invoice item fields, as properties of a partial
 * Entity class, each backed by a private field. Reads return the backing field directly. Writes
 * pass through the compare, validate, notify sequence, so validation and both change events happen
 * only when the stored value really differs. Attributes on each property supply its serialized
 * name and required flag, its label and order for generated UI, and a FunctionalPoint string plus
 * an EdmKey that tie it to a column path under LNF_NOTA_FISCAL_ITEM_SAIDA. In every property the
 * FilterDataKey is that same EdmKey with LNF_NOTA_FISCAL_ITEM_RATEIO prefixed, so a path change
 * must edit both strings.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System;
	using Beltaro.Data;
	using System.Data.Common;
	using System.Linq.Expressions;
	using System.Transactions;
	using Beltaro.Tools;


	public partial class LnfNotaFiscalItemRateioParentComposition : Entity
	{
		/// <summary>
		/// Flat record of the outgoing invoice item fields that a cost-split line carries. Every
		/// setter below follows one pattern: return early when the value is unchanged, validate,
		/// raise Changing, assign, raise Changed. The width 60 appears twice, in
		/// BeltaroStringLength and in Precision[60:0] of FunctionalPoint. The other string
		/// properties pair their widths the same way (5, 40, 120, 20), so a change of width must
		/// update both places.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodItemFiscal", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Código do Item Fiscal", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]	
		public String CodItemFiscal
		{
			// Reads do no validation and raise no events; the value comes back exactly as the
			// setter last stored it.
			get
			{
				return this._CodItemFiscal;
			}
		
			set
			{
				// String != compares contents ordinally, not references. Setting "A1" while "A1"
				// is stored returns here without validation or events. Null and "" count as
				// different, so changing null to an empty string does go on to raise both events.
				if (this._CodItemFiscal != value)
				{
					// Validation runs before Changing and before the assignment. If
					// ValidateProperty throws, the exception leaves the setter, the field keeps
					// its old value and neither event fires.
					this.ValidateProperty("CodItemFiscal", value);
				
					// Changing is raised while the backing field still holds the old value, so a
					// handler that reads CodItemFiscal at this point sees the previous text.
					this.RaiseDataMemberChanging("CodItemFiscal");
					// The assignment sits between the two events. Moving it above
					// RaiseDataMemberChanging would show handlers the new value before they are
					// told a change is coming.
					this._CodItemFiscal = value;
					// Changed follows the assignment, so handlers read the new value here. An
					// exception from a Changing handler would skip both the assignment and this
					// call.
					this.RaiseDataMemberChanged("CodItemFiscal");
				}
			}
		}

		/// <summary>
		/// IsRequired=true makes DataContractSerializer reject input that lacks this member. It
		/// matches IsNull[false] in FunctionalPoint. Each required member here pairs with
		/// IsNull[false] and each optional one with IsNull[true], so keep both flags in step when
		/// nullability changes.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name = "CodOrigemMercadoria", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Cód. Origem Mercadoria", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[Beltaro.Tools.BeltaroStringLength(5)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]	
		public String CodOrigemMercadoria
		{
			get
			{
				return this._CodOrigemMercadoria;
			}
		
			set
			{
				// Same ordinal comparison as CodItemFiscal. Codes that differ only in case, such
				// as "a" against "A", count as a change and go through validation.
				if (this._CodOrigemMercadoria != value)
				{
					this.ValidateProperty("CodOrigemMercadoria", value);
				
					this.RaiseDataMemberChanging("CodOrigemMercadoria");
					this._CodOrigemMercadoria = value;
					this.RaiseDataMemberChanged("CodOrigemMercadoria");
				}
			}
		}
		
		/// <summary>
		/// ConnectedField names IdClassifFiscalServicoMun, which is declared below. The link is
		/// plain text inside the attribute and the compiler does not check it, so a rename of
		/// either property must also edit this string.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescClassifFiscal", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"NCM", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdClassifFiscalServicoMun];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]	
		public String DescClassifFiscal
		{
			get
			{
				return this._DescClassifFiscal;
			}
		
			set
			{
				if (this._DescClassifFiscal != value)
				{
					this.ValidateProperty("DescClassifFiscal", value);
				
					this.RaiseDataMemberChanging("DescClassifFiscal");
					this._DescClassifFiscal = value;
					this.RaiseDataMemberChanged("DescClassifFiscal");
				}
			}
		}
		
		/// <summary>
		/// AutoGenerateField = false keeps UI builders that honor DataAnnotations from creating a
		/// field for this property, but its DataMember still serializes it.
		/// IdClassifFiscalServicoMun is the only other property here with that setting. Its EdmKey
		/// is the longest path in the class, with five segments.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescClassifFiscalServ", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Desc Classif Fiscal Servico", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdClassificacaoServico];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL")]	
		public String DescClassifFiscalServ
		{
			get
			{
				return this._DescClassifFiscalServ;
			}
		
			set
			{
				if (this._DescClassifFiscalServ != value)
				{
					this.ValidateProperty("DescClassifFiscalServ", value);
				
					this.RaiseDataMemberChanging("DescClassifFiscalServ");
					this._DescClassifFiscalServ = value;
					this.RaiseDataMemberChanged("DescClassifFiscalServ");
				}
			}
		}
		
		/// <summary>
		/// Its width of 40 appears in both BeltaroStringLength and Precision[40:0]. ConnectedField
		/// names IdFinalidade, and the EdmKeys of both properties pass through LCF_FINALIDADE.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name = "DescFinalidade", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Finalidade", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[Beltaro.Tools.BeltaroStringLength(40)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE")]	
		public String DescFinalidade
		{
			get
			{
				return this._DescFinalidade;
			}
		
			set
			{
				// The member is required by contract, but the setter does not block null. A null
				// that differs from the stored value passes this check and reaches
				// ValidateProperty, which is the only step in the setter that can refuse it.
				if (this._DescFinalidade != value)
				{
					this.ValidateProperty("DescFinalidade", value);
				
					this.RaiseDataMemberChanging("DescFinalidade");
					this._DescFinalidade = value;
					this.RaiseDataMemberChanged("DescFinalidade");
				}
			}
		}
		
		/// <summary>
		/// DescItemFiscal has the widest limit here, 120, in both length attributes. Like
		/// CodItemFiscal and Gtin, its EdmKey has two segments and ends on
		/// LNF_NOTA_FISCAL_ITEM_SAIDA itself.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name = "DescItemFiscal", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Item Fiscal", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[Beltaro.Tools.BeltaroStringLength(120)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")]	
		public String DescItemFiscal
		{
			get
			{
				return this._DescItemFiscal;
			}
		
			set
			{
				if (this._DescItemFiscal != value)
				{
					this.ValidateProperty("DescItemFiscal", value);
				
					this.RaiseDataMemberChanging("DescItemFiscal");
					this._DescItemFiscal = value;
					this.RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		}
		
		/// <summary>
		/// ConnectedField names IdOperacaoFinalidade. Display Order 1 is shared with CodItemFiscal,
		/// CodOrigemMercadoria and DescFinalidade, so Order alone does not settle how these four
		/// are placed against one another.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name = "DescOperacaoFinalidade", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Finalidade da Operação", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]	
		public String DescOperacaoFinalidade
		{
			get
			{
				return this._DescOperacaoFinalidade;
			}
		
			set
			{
				if (this._DescOperacaoFinalidade != value)
				{
					this.ValidateProperty("DescOperacaoFinalidade", value);
				
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					this._DescOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
		
		/// <summary>
		/// It pairs with CodOrigemMercadoria: both EdmKeys pass through LCF_ORIGEM_MERCADORIA, and
		/// ConnectedField names IdOrigemMercadoria. The code is 5 wide and this description 60.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name = "DescOrigemMercadoria", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Origem Mercadoria", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]	
		public String DescOrigemMercadoria
		{
			get
			{
				return this._DescOrigemMercadoria;
			}
		
			set
			{
				if (this._DescOrigemMercadoria != value)
				{
					this.ValidateProperty("DescOrigemMercadoria", value);
				
					this.RaiseDataMemberChanging("DescOrigemMercadoria");
					this._DescOrigemMercadoria = value;
					this.RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}
		
		/// <summary>
		/// Gtin is the only property here whose ObjectClass is TextBox rather than LookUpTextBox.
		/// It is optional, with IsNull[true] and no IsRequired, and allows up to 20 characters per
		/// both of its length attributes.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Gtin", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Gtin", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN")]	
		public String Gtin
		{
			get
			{
				return this._Gtin;
			}
		
			set
			{
				// The setter does no trimming and no length check of its own. Any limit on a
				// 21-character value would have to come from ValidateProperty.
				if (this._Gtin != value)
				{
					this.ValidateProperty("Gtin", value);
				
					this.RaiseDataMemberChanging("Gtin");
					this._Gtin = value;
					this.RaiseDataMemberChanged("Gtin");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int16 with no BeltaroStringLength. Its width is stated only by Precision[6:0]
		/// in FunctionalPoint. DescClassifFiscal refers to this property through its
		/// ConnectedField, so a rename must edit that string too.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdClassifFiscalServicoMun", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Id Classif Fiscal Servico Mun", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN")]	
		public System.Nullable<Int16> IdClassifFiscalServicoMun
		{
			get
			{
				return this._IdClassifFiscalServicoMun;
			}
		
			set
			{
				// The comparison on Nullable<Int16> is lifted. Null to null is no change, null to
				// 0 is a change, and 7 to 7 is no change. Clearing a value that is already null
				// therefore raises no events.
				if (this._IdClassifFiscalServicoMun != value)
				{
					this.ValidateProperty("IdClassifFiscalServicoMun", value);
				
					this.RaiseDataMemberChanging("IdClassifFiscalServicoMun");
					this._IdClassifFiscalServicoMun = value;
					this.RaiseDataMemberChanged("IdClassifFiscalServicoMun");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable Int16, so unlike the other two keys it cannot hold "absent". Assigning
		/// null does not compile, which agrees with IsRequired=true and IsNull[false].
		/// DescFinalidade names this property in its ConnectedField.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name = "IdFinalidade", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Cód. Finalidade", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.ID_FINALIDADE")]	
		public Int16 IdFinalidade
		{
			get
			{
				return this._IdFinalidade;
			}
		
			set
			{
				// Plain Int16 inequality. Assigning the value already stored, such as 0 over 0,
				// returns without validation or events.
				if (this._IdFinalidade != value)
				{
					this.ValidateProperty("IdFinalidade", value);
				
					this.RaiseDataMemberChanging("IdFinalidade");
					this._IdFinalidade = value;
					this.RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int32 with Precision[12:0], the only 32-bit property in this set. Its EdmKey
		/// passes through PRD_ITEM_FISCAL, while CodItemFiscal and DescItemFiscal sit directly on
		/// LNF_NOTA_FISCAL_ITEM_SAIDA.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdItemFiscal", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Id Item Fiscal", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]	
		public System.Nullable<Int32> IdItemFiscal
		{
			get
			{
				return this._IdItemFiscal;
			}
		
			set
			{
				// The comparison is lifted, as with IdClassifFiscalServicoMun. Going from 42 to
				// null raises Changing and Changed, and null to null does nothing.
				if (this._IdItemFiscal != value)
				{
					this.ValidateProperty("IdItemFiscal", value);
				
					this.RaiseDataMemberChanging("IdItemFiscal");
					this._IdItemFiscal = value;
					// This is the last step. A handler that assigns IdItemFiscal again re-enters
					// this setter. Because the field already holds the new value, assigning that
					// same value again stops at the inequality check and does not recurse.
					this.RaiseDataMemberChanged("IdItemFiscal");
				}
			}
		}
	}
}
#pragma warning restore 1591
