/*
 * Holds one slice of a fiscal-invoice entry item entity: three scalar fields, a temporary key and
 * the item's links to its parent invoice and five child collections. The scalar setters share one
 * pattern: compare with the backing field, call ValidateProperty, raise the changing event,
 * assign, then raise the changed event, so a rejected value never reaches the field. Navigation
 * setters only swap the reference and raise RaisePropertyChanged, with no validation. Collection
 * getters create an empty list on first read, so callers can enumerate them without a null check.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class LnfNotaFiscalItemEntrada : Entity
	{
		#region EdmFields

      #region ValorDescontoNf
		/// <summary>
		/// Nullable discount with a 15:2 precision and the N2 display format; AutoGenerateField is
		/// false, so generated forms leave it out unless they add it themselves.
		/// </summary>
		[DataMember(
			EmitDefaultValue = true,
			Name = "ValorDescontoNf")]
		[XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(
			Precision = "15:2",
			IsEditable = true,
			CustomMediaTable = "",
			IsAutomaticSequency = false,
			IsNull = true,
			DomainName = "",
			KpiName = "",
			KpiRelatedAttribute = "",
			DefaultValue = "",
			DataFormatString = "N2",
			OrderByOrientation = OrderByOrientation.Ascending,
			OrderBySequence = -1,
			AggregationFunction = AggregationFunction.None,
			ObjectClass = "NumericTextBox",
			ConnectedField = "",
			Mask = "",
			MaskType = MaskType.None,
			ExcludedAsFilter = false,
			FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF",
			IsMeasure = false)]
		[Display(
			AutoGenerateField = false,
			Description = "",
			GroupName = "",
			Name = "(-)Desconto da Nota Fiscal",
			Order = 23)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(
			EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF",
			IsSuggestion = false,
			LookUpInfo = "")]
		//EOF - loadPublication
		public decimal? ValorDescontoNf {
			get { return _ValorDescontoNf; }
			set
			{
				// The lifted != treats null and 0 as different, so going from null to 0 still
				// validates and raises both events; assigning the same value does nothing.
				if (_ValorDescontoNf != value)
				{
					// Validation runs before any event or assignment; if it throws, the old value
					// stays and no event is raised.
					ValidateProperty("ValorDescontoNf", value);
					RaiseDataMemberChanging("ValorDescontoNf");
					// The field is assigned only between the changing and changed events, so
					// listeners of the first see the old value and listeners of the second see the
					// new one.
					_ValorDescontoNf = value;
					RaiseDataMemberChanged("ValorDescontoNf");
				}
			}
		}
      #endregion

      #region CodigoBeneficioFiscalUf
		/// <summary>
		/// Text code limited to 10 characters by BeltaroStringLength and shown fourth in generated
		/// forms.
		/// </summary>
		[BeltaroStringLength(10)]
		[DataMember(
			EmitDefaultValue = true,
			Name = "CodigoBeneficioFiscalUf")]
		[XmlAttribute]
		[Beltaro.Tools.FunctionalPoint(
			Precision = "10:0",
			IsEditable = true,
			CustomMediaTable = "",
			IsAutomaticSequency = false,
			IsNull = true,
			DomainName = "",
			KpiName = "",
			KpiRelatedAttribute = "",
			DefaultValue = "",
			DataFormatString = "",
			OrderByOrientation = OrderByOrientation.Ascending,
			OrderBySequence = -1,
			AggregationFunction = AggregationFunction.None,
			ObjectClass = "TextBox",
			ConnectedField = "",
			Mask = "",
			MaskType = MaskType.None,
			ExcludedAsFilter = false,
			FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.CODIGO_BENEFICIO_FISCAL_UF",
			IsMeasure = false)]
		[Display(
			AutoGenerateField = true,
			Description = "",
			GroupName = "",
			Name = "Cód. Benefício Fiscal",
			Order = 4)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(
			EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.CODIGO_BENEFICIO_FISCAL_UF",
			IsSuggestion = false,
			LookUpInfo = "")]
		//EOF - loadPublication
		public string CodigoBeneficioFiscalUf {
			get { return _CodigoBeneficioFiscalUf; }
			set
			{
				// C# compares strings by content here, so assigning an equal string from another
				// source is a no-op and raises no events.
				if (_CodigoBeneficioFiscalUf != value)
				{
					ValidateProperty("CodigoBeneficioFiscalUf", value);
					RaiseDataMemberChanging("CodigoBeneficioFiscalUf");
					_CodigoBeneficioFiscalUf = value;
					RaiseDataMemberChanged("CodigoBeneficioFiscalUf");
				}
			}
		}
      #endregion

      #region Total
		/// <summary>
		/// The attribute keys hold the item total as an expression: item value plus surcharge minus
		/// discount plus freight plus expenses plus added tax, with each null counted as 0. For
		/// example, 100 + 5 − 10 + null(0) + 2 + 3 gives 100. The property itself only stores what
		/// is assigned and computes nothing. ExcludedAsFilter keeps this expression out of
		/// filtering.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(
			Precision = "13:2",
			IsEditable = false,
			CustomMediaTable = "",
			IsAutomaticSequency = false,
			IsNull = false,
			DomainName = "",
			KpiName = "",
			KpiRelatedAttribute = "",
			DefaultValue = "",
			DataFormatString = "N2",
			OrderByOrientation = OrderByOrientation.Ascending,
			OrderBySequence = -1,
			AggregationFunction = AggregationFunction.None,
			ObjectClass = "NumericTextBox",
			ConnectedField = "",
			Mask = "",
			MaskType = MaskType.None,
			ExcludedAsFilter = true,
			FilterDataKey = "((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM)) - ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO))",
			IsMeasure = false)]
		[Display(
			AutoGenerateField = true,
			Description = "",
			GroupName = "",
			Name = "Total do Item",
			Order = 0)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(
			EdmKey = "((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM)) - ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO))",
			IsSuggestion = false,
			LookUpInfo = "")]
		//EOF - loadPublication
		[DataMember(
			EmitDefaultValue = true,
			IsRequired = true,
			Name = "Total")]
		[XmlAttribute]
		public decimal Total {
			// Non-nullable and marked IsRequired for serialization, so a freshly created instance
			// reports 0 until a value is set.
			get { return _Total; }
			set
			{
				// Like the other scalar setters, it validates and raises both data-member events
				// only when the value really changes.
				if (_Total != value)
				{
					ValidateProperty("Total", value);
					RaiseDataMemberChanging("Total");
					_Total = value;
					RaiseDataMemberChanged("Total");
				}
			}
		}
      #endregion

      #region TemporaryIdNotaFiscalItemEntrada
		/// <summary>
		/// Client-side key that mirrors the real id until a value is assigned to it directly.
		/// </summary>
		[DataMember(
			EmitDefaultValue = true,
			Name = "TemporaryIdNotaFiscalItemEntrada")]
		[XmlAttribute]
		[Display(
			AutoGenerateField = false,
			Description = "Temporary Key",
			GroupName = "",
			Name = "Id Nota Fiscal Item Entrada (Tmp)",
			Order = 9)]
		[EditableAttribute(true)]
		public long TemporaryIdNotaFiscalItemEntrada {
			get
			{
				// The getter has a side effect. When the extension reports the backing value as
				// empty, it copies the current _IdNotaFiscalItemEntrada into it. Once a non-empty
				// value is stored, later changes to the id no longer reach it through this getter.
				if (_TemporaryIdNotaFiscalItemEntrada.IsNullOrEmpty()) _TemporaryIdNotaFiscalItemEntrada = _IdNotaFiscalItemEntrada;
				return _TemporaryIdNotaFiscalItemEntrada;
			}
			// Unlike the other scalars, this setter skips validation and raises no change events,
			// so bound views are not told when it changes.
			set { if (_TemporaryIdNotaFiscalItemEntrada != value) _TemporaryIdNotaFiscalItemEntrada = value; }
		}
      #endregion

	#endregion

	
   #region EdmNavigationProperties//EOF - comment

      #region LnfNotaFiscalEntrada
		/// <summary>
		/// Parent invoice reference, joined on IdNotaFiscalEntrada on both sides and marked as the
		/// foreign-key end; Include asks for it to travel with the item.
		/// </summary>
		[DataMember(
			EmitDefaultValue = true,
			Name = "LnfNotaFiscalEntrada")]
		[XmlAttribute]
		[Display(
			AutoGenerateField = false)]
		[Include]
		[SoapIgnore]
		[XmlIgnore]
		[Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntrada", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=true)]
		//EOF - loadPublication
		public LnfNotaFiscalEntrada LnfNotaFiscalEntrada {
			get { return _LnfNotaFiscalEntrada; }
			set
			{
				// The comparison is by reference, so assigning the same parent object again raises
				// nothing.
				if (_LnfNotaFiscalEntrada != value)
				{
					// Only the reference changes here; this setter does not touch
					// IdNotaFiscalEntrada, and it notifies through RaisePropertyChanged rather
					// than the data-member events.
					_LnfNotaFiscalEntrada = value;
					RaisePropertyChanged("LnfNotaFiscalEntrada");
				}
			}
		}

      #endregion
    
      #region LnfNotaFiscalItemEntradaImpostoPorItemList
		/// <summary>
		/// Composition marks the per-item taxes as children owned by this item, linked on
		/// IdNotaFiscalItemEntrada with this side as the non-foreign-key end.
		/// </summary>
		[DataMember(
			EmitDefaultValue = true,
			Name = "LnfNotaFiscalItemEntradaImpostoPorItemList")]
		[XmlAttribute]
		[Composition]
		[Display(
			AutoGenerateField = false)]
		[Include]
		[SoapIgnore]
		[XmlIgnore]
		[Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemEntradaImpostoPorItem", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey=false)]
		//EOF - loadPublication
		public IEnumerable<LnfNotaFiscalItemEntradaImpostoPorItem> LnfNotaFiscalItemEntradaImpostoPorItemList {
			get
			{
				// Lazy creation means reads never return null. Assigning null and then reading
				// yields a new empty list, and that replacement raises no notification.
				if (_LnfNotaFiscalItemEntradaImpostoPorItemList == null) _LnfNotaFiscalItemEntradaImpostoPorItemList = new List<LnfNotaFiscalItemEntradaImpostoPorItem>();
				return _LnfNotaFiscalItemEntradaImpostoPorItemList;
			}
			set
			{
				// The setter replaces the whole collection by reference. Adding to or removing
				// from the existing list goes through neither this setter nor any event.
				if (_LnfNotaFiscalItemEntradaImpostoPorItemList != value)
				{
					_LnfNotaFiscalItemEntradaImpostoPorItemList = value;
					RaisePropertyChanged("LnfNotaFiscalItemEntradaImpostoPorItemList");
				}
			}
		}

      #endregion

      #region LnfNotaFiscalItemEntradaRomaneioList
		/// <summary>
		/// Owned child collection of packing-list rows for the item, joined on
		/// IdNotaFiscalItemEntrada.
		/// </summary>
		[DataMember(
			EmitDefaultValue = true,
			Name = "LnfNotaFiscalItemEntradaRomaneioList")]
		[XmlAttribute]
		[Composition]
		[Display(
			AutoGenerateField = false)]
		[Include]
		[SoapIgnore]
		[XmlIgnore]
		[Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemEntradaRomaneio", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey=false)]
		//EOF - loadPublication
		public IEnumerable<LnfNotaFiscalItemEntradaRomaneio> LnfNotaFiscalItemEntradaRomaneioList {
			get
			{
				// Same lazy empty-list rule as the tax list: the first read stores a new List, and
				// later reads return that same instance.
				if (_LnfNotaFiscalItemEntradaRomaneioList == null) _LnfNotaFiscalItemEntradaRomaneioList = new List<LnfNotaFiscalItemEntradaRomaneio>();
				return _LnfNotaFiscalItemEntradaRomaneioList;
			}
			set
			{
				if (_LnfNotaFiscalItemEntradaRomaneioList != value)
				{
					_LnfNotaFiscalItemEntradaRomaneioList = value;
					RaisePropertyChanged("LnfNotaFiscalItemEntradaRomaneioList");
				}
			}
		}

      #endregion

      #region LnfNotaFiscalItemEntradaVeiculoList
		/// <summary>
		/// Owned child collection of vehicle rows for the item, with the same composition and key
		/// join as the other child lists.
		/// </summary>
		[DataMember(
			EmitDefaultValue = true,
			Name = "LnfNotaFiscalItemEntradaVeiculoList")]
		[XmlAttribute]
		[Composition]
		[Display(
			AutoGenerateField = false)]
		[Include]
		[SoapIgnore]
		[XmlIgnore]
		[Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemEntradaVeiculo", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey=false)]
		//EOF - loadPublication
		public IEnumerable<LnfNotaFiscalItemEntradaVeiculo> LnfNotaFiscalItemEntradaVeiculoList {
			get
			{
				// An empty list is created on demand, so a caller that enumerates it sees zero
				// rows instead of a null reference.
				if (_LnfNotaFiscalItemEntradaVeiculoList == null) _LnfNotaFiscalItemEntradaVeiculoList = new List<LnfNotaFiscalItemEntradaVeiculo>();
				return _LnfNotaFiscalItemEntradaVeiculoList;
			}
			set
			{
				if (_LnfNotaFiscalItemEntradaVeiculoList != value)
				{
					_LnfNotaFiscalItemEntradaVeiculoList = value;
					RaisePropertyChanged("LnfNotaFiscalItemEntradaVeiculoList");
				}
			}
		}

      #endregion

      #region LnfNotaFiscalItemObsFiscoContList
		/// <summary>
		/// Owned child collection of fiscal/contributor observation rows, keyed on
		/// IdNotaFiscalItemEntrada.
		/// </summary>
		[DataMember(
			EmitDefaultValue = true,
			Name = "LnfNotaFiscalItemObsFiscoContList")]
		[XmlAttribute]
		[Composition]
		[Display(
			AutoGenerateField = false)]
		[Include]
		[SoapIgnore]
		[XmlIgnore]
		[Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemObsFiscoCont", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey=false)]
		//EOF - loadPublication
		public IEnumerable<LnfNotaFiscalItemObsFiscoCont> LnfNotaFiscalItemObsFiscoContList {
			get
			{
				// The lazy initialisation matches the other lists; replacing the list through the
				// setter drops the old instance from this property.
				if (_LnfNotaFiscalItemObsFiscoContList == null) _LnfNotaFiscalItemObsFiscoContList = new List<LnfNotaFiscalItemObsFiscoCont>();
				return _LnfNotaFiscalItemObsFiscoContList;
			}
			set
			{
				if (_LnfNotaFiscalItemObsFiscoContList != value)
				{
					_LnfNotaFiscalItemObsFiscoContList = value;
					RaisePropertyChanged("LnfNotaFiscalItemObsFiscoContList");
				}
			}
		}

      #endregion

      #region LnfNotaFiscalItemRateioList
		/// <summary>
		/// Owned child collection of apportionment rows for the item, joined on
		/// IdNotaFiscalItemEntrada.
		/// </summary>
		[DataMember(
			EmitDefaultValue = true,
			Name = "LnfNotaFiscalItemRateioList")]
		[XmlAttribute]
		[Composition]
		[Display(
			AutoGenerateField = false)]
		[Include]
		[SoapIgnore]
		[XmlIgnore]
		[Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemRateio", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey=false)]
		//EOF - loadPublication
		public IEnumerable<LnfNotaFiscalItemRateio> LnfNotaFiscalItemRateioList {
			get
			{
				// The first read stores a new empty List, so the rows added to it stay on this
				// entity across later reads.
				if (_LnfNotaFiscalItemRateioList == null) _LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>();
				return _LnfNotaFiscalItemRateioList;
			}
			// As with the other child lists, only a different reference triggers the change
			// notification.
			set
			{
				if (_LnfNotaFiscalItemRateioList != value)
				{
					_LnfNotaFiscalItemRateioList = value;
					RaisePropertyChanged("LnfNotaFiscalItemRateioList");
				}
			}
		}

      #endregion

   #endregion //EOF - comment  
	}
}
