/*
 * Holds seven nullable identifier properties of the partial entity LcfImpostoRegra: three rule
 * grouper ids, two fiscal classification ids, an operation purpose id and an item purpose id. Each
 * one links the tax rule to a related record. All seven setters follow the same sequence: return
 * early if the value is unchanged, call ValidateProperty, raise the changing notification, write
 * the backing field, then raise the changed notification. The attributes carry serialization
 * settings (data contract and XML attribute form), display order and label, and lookup metadata
 * such as the lookup name, its query and finalize handler names, and the EDM key of each relation.
 * The properties share no state with each other, only the inherited Entity members they call.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
	public partial class LcfImpostoRegra : Entity
	{
		/// <summary>Identificador do agrupador para Regra da Filial.</summary>
		[DataMember(Name = "IdAgrupadorRegraFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Agrupador Regra Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Agrupador Regra Filial)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraFilial\" : \"Código Agrupador Regra\", \"DescAgrupadorRegraFilial\" : \"Agrupador Regra\", \"IdAgrupadorRegraFilial\" : \"Id Agrupador Regra\"}];LookUpColumns[{\"CodAgrupadorRegraFilial\" : true, \"DescAgrupadorRegraFilial\" : true, \"IdAgrupadorRegraFilial\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdAgrupadorRegraFilial#true##12:0##Id Agrupador Regra#2#false##::LookUpLcfAgrupadorRegraFilial##false#false#LCF_AGRUPADOR_REGRA_FILIAL#LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA")]
		public Nullable<Int32> IdAgrupadorRegraFilial
		{
			// Returns the backing field unchanged. A null result means no branch rule grouper is
			// linked, and reading applies no lookup or default value.
			get
			{
				return this._IdAgrupadorRegraFilial;
			}

			set
			{
				// The Nullable<Int32> comparison is lifted. Null against null, or 7 against 7,
				// counts as equal and skips validation and both events. Null against 7, or 7
				// against 8, counts as different and enters the block.
				if (this._IdAgrupadorRegraFilial != value)
				{
					// Validation sees the incoming value before anything changes. If it throws,
					// the field keeps its old value and neither notification is raised.
					this.ValidateProperty("IdAgrupadorRegraFilial", value);
					// Raised while the field still holds the old value, so changing handlers that
					// read this property see the value about to be replaced.
					this.RaiseDataMemberChanging("IdAgrupadorRegraFilial");
					// The setter's only write to the backing field, placed between the two
					// notifications so that each one sees a consistent state.
					this._IdAgrupadorRegraFilial = value;
					// Raised after the store, so handlers read the new value. The string here is
					// the property's own name, as in the two calls above; all three must be
					// updated together if the property is renamed.
					this.RaiseDataMemberChanged("IdAgrupadorRegraFilial");
				}
			}
		}
		/// <summary>Identificador do agrupador para Regra Tributária.</summary>
		[DataMember(Name = "IdAgrupadorRegraPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Agrupador Regra Pfj", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraPfj];LookUpTitle[Seleção de (Agrupador Regra Pfj)];LookUpQuery[executeLookUpLcfAgrupadorRegraPfj];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraPfj];LookUpDisplayColumns[{\"CodAgrupadorRegraPfj\" : \"Código do Agrupador Regra\", \"DescAgrupadorRegraPfj\" : \"Agrupador Regra\", \"IdAgrupadorRegraPfj\" : \"Id Agrupador Regra\"}];LookUpColumns[{\"CodAgrupadorRegraPfj\" : true, \"DescAgrupadorRegraPfj\" : true, \"IdAgrupadorRegraPfj\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdAgrupadorRegraPfj#true##12:0##Id Agrupador Regra#2#false##::LookUpLcfAgrupadorRegraPfj##false#false#LCF_AGRUPADOR_REGRA_PFJ#LCF_AGRUPADOR_REGRA_PFJ#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA")]
		public Nullable<Int32> IdAgrupadorRegraPfj
		{
			// Shares Display Order 3 with the other two grouper ids. DataMember sets
			// EmitDefaultValue to true, so a null id is still written during serialization instead
			// of being omitted.
			get
			{
				return this._IdAgrupadorRegraPfj;
			}

			set
			{
				// Same lifted comparison as the other setters: assigning null when the field is
				// already null does nothing and raises no event.
				if (this._IdAgrupadorRegraPfj != value)
				{
					// Validation comes first here as well, so a rejected Pfj grouper id leaves the
					// entity and its listeners untouched.
					this.ValidateProperty("IdAgrupadorRegraPfj", value);
					this.RaiseDataMemberChanging("IdAgrupadorRegraPfj");
					this._IdAgrupadorRegraPfj = value;
					// Listeners learn of the new Pfj grouper id only after it is stored.
					this.RaiseDataMemberChanged("IdAgrupadorRegraPfj");
				}
			}
		}
		/// <summary>Identificador do agrupador para Regra de Produto.</summary>
		[DataMember(Name = "IdAgrupadorRegraProduto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Agrupador Regra Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Agrupador Regra Produto)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"CodAgrupadorRegraProduto\" : \"Código do Agrupador Regra\", \"DescAgrupadorRegraProduto\" : \"Agrupador Regra\", \"IdAgrupadorRegraProduto\" : \"Id Agrupador Regra\"}];LookUpColumns[{\"CodAgrupadorRegraProduto\" : true, \"DescAgrupadorRegraProduto\" : true, \"IdAgrupadorRegraProduto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdAgrupadorRegraProduto#true##12:0##Id Agrupador Regra#2#false##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA")]
		public Nullable<Int32> IdAgrupadorRegraProduto
		{
			// The product grouper id has the same shape as the branch and Pfj ids: nullable Int32,
			// lookup shown as a text box with a lookup dialog, and code and description columns
			// visible while the id column is hidden.
			get
			{
				return this._IdAgrupadorRegraProduto;
			}

			set
			{
				// Equal values, including two nulls, return without validation or notification, so
				// reassigning the current id causes no change events.
				if (this._IdAgrupadorRegraProduto != value)
				{
					// Runs before the changing event, so a validation failure leaves both the
					// field and the notifications untouched.
					this.ValidateProperty("IdAgrupadorRegraProduto", value);
					this.RaiseDataMemberChanging("IdAgrupadorRegraProduto");
					// Written only after the changing notification has fired with the previous
					// value still in place.
					this._IdAgrupadorRegraProduto = value;
					this.RaiseDataMemberChanged("IdAgrupadorRegraProduto");
				}
			}
		}
		/// <summary>Identificador da classificação fiscal para ncm.</summary>
		[DataMember(Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Classif Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfClassifFiscal];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpLcfClassifFiscal];LookUpFinalize[finalizeLookUpLcfClassifFiscal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdClassifFiscal#true##6:0##Id Classif Fiscal#2#false##::LookUpLcfClassifFiscal##false#false#LCF_CLASSIF_FISCAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
		public Nullable<Int16> IdClassifFiscal
		{
			// Unlike IdClassifFiscalFim, this property's FunctionalPoint sets ExcludedAsFilter to
			// true. The two properties share the Display label and Order 4 but differ in this
			// filter flag.
			get
			{
				return this._IdClassifFiscal;
			}

			set
			{
				// Nullable<Int16> comparison: for example, 12 against 12 skips the block, and null
				// against 12 enters it.
				if (this._IdClassifFiscal != value)
				{
					// Checks the new classification id before any state or event changes.
					this.ValidateProperty("IdClassifFiscal", value);
					this.RaiseDataMemberChanging("IdClassifFiscal");
					// Stored between the changing and changed notifications, matching the order
					// used by every other setter in this class.
					this._IdClassifFiscal = value;
					this.RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}
		/// <summary>Identificador da classificação fiscal para ncm.</summary>
		[DataMember(Name = "IdClassifFiscalFim", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Classif Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal1];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpLcfClassifFiscal1];LookUpFinalize[finalizeLookUpLcfClassifFiscal1];LookUpDisplayColumns[{\"CodClassifFiscalFim\" : \"Código da Classificação Fiscal\", \"DescClassifFiscalFim\" : \"Classificação Fiscal\", \"IdClassifFiscalFim\" : \"Id Classif Fiscal\"}];LookUpColumns[{\"CodClassifFiscalFim\" : true, \"DescClassifFiscalFim\" : true, \"IdClassifFiscalFim\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdClassifFiscalFim#true##6:0##Id Classif Fiscal#2#false##::LookUpLcfClassifFiscal1##false#false#LCF_CLASSIF_FISCAL1#LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL")]
		public Nullable<Int16> IdClassifFiscalFim
		{
			// Has the same Display label, "Id Classif Fiscal", and Order 4 as IdClassifFiscal. In
			// the metadata they are told apart by the lookup name ending in 1 and the
			// LCF_CLASSIF_FISCAL1 relation in the EDM key, which LookUpInfo maps to the
			// LCF_CLASSIF_FISCAL table.
			get
			{
				return this._IdClassifFiscalFim;
			}

			set
			{
				// Setting the same Int16 value again, or null over null, leaves the method without
				// side effects.
				if (this._IdClassifFiscalFim != value)
				{
					// Validated under its own property name, so any rule registered for
					// IdClassifFiscal is not used here unless it is keyed the same way.
					this.ValidateProperty("IdClassifFiscalFim", value);
					this.RaiseDataMemberChanging("IdClassifFiscalFim");
					this._IdClassifFiscalFim = value;
					// Notifies with the name IdClassifFiscalFim, not IdClassifFiscal, so listeners
					// on one of the two properties do not react to the other.
					this.RaiseDataMemberChanged("IdClassifFiscalFim");
				}
			}
		}
		/// <summary>Identificador da finalidade da operação.</summary>
		[DataMember(Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da Finalidade Operação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Código da Finalidade Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdFinalidade\" : \"Id\", \"DescFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdFinalidade#true##60##Id#0#true##::LookUpLcfOperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable#IdFinalidade,DescFinalidade[IdFinalidade,DescFinalidade]##true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE")]
		public Nullable<Int16> IdFinalidade
		{
			// Display Order 2 is lower than the groupers' 3 and the classifications' 4, so a
			// display ordered by this value lists the purpose fields first. Its lookup shows only
			// the id and description columns, and both are visible.
			get
			{
				return this._IdFinalidade;
			}

			set
			{
				// A change from 3 to 3 is ignored, while a change from 3 to null or from null to 3
				// proceeds through validation and both notifications.
				if (this._IdFinalidade != value)
				{
					// The operation purpose id is validated before the changing notification, so a
					// rejected value leaves listeners unaware of the attempt.
					this.ValidateProperty("IdFinalidade", value);
					this.RaiseDataMemberChanging("IdFinalidade");
					this._IdFinalidade = value;
					// Fired after the store, so listeners that read IdFinalidade here get the new
					// value.
					this.RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}
		/// <summary>Identificador da finalidade da operação do item.</summary>
		[DataMember(Name = "IdFinalidadeItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da Finalidade Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade1];LookUpTitle[Seleção de (Código da Finalidade Item)];LookUpQuery[executeLookUpLcfFinalidade1];LookUpFinalize[finalizeLookUpLcfFinalidade1];LookUpDisplayColumns[{\"IdFinalidadeItem\" : \"Código da Finalidade Item\", \"DescFinalidadeItem\" : \"Finalidade Item\"}];LookUpColumns[{\"IdFinalidadeItem\" : true, \"DescFinalidadeItem\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdFinalidadeItem#true##6:0##Código da Finalidade Item#0#true##::LookUpLcfFinalidade1##false#false#LCF_FINALIDADE1#LCF_FINALIDADE#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE")]
		public Nullable<Int16> IdFinalidadeItem
		{
			// The item purpose points at the same LCF_FINALIDADE table as IdFinalidade, but
			// through the separate LCF_FINALIDADE1 relation, so the two ids can hold different
			// purposes.
			get
			{
				return this._IdFinalidadeItem;
			}

			set
			{
				// Lifted Int16 comparison, as in the other setters: only a real change of value or
				// of null state gets past this check.
				if (this._IdFinalidadeItem != value)
				{
					// Validated before any notification, keeping the same validate, changing,
					// store, changed order as every property here.
					this.ValidateProperty("IdFinalidadeItem", value);
					this.RaiseDataMemberChanging("IdFinalidadeItem");
					this._IdFinalidadeItem = value;
					// Completes the change sequence for the item purpose id, after the field
					// already holds the new value.
					this.RaiseDataMemberChanged("IdFinalidadeItem");
				}
			}
		}
	}
}
