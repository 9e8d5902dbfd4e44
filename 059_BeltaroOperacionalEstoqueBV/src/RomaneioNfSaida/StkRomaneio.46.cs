/*
 * Extends the StkRomaneio entity with three optional money amounts and six child collections. Each
 * amount setter ignores unchanged values. Otherwise it validates, raises a changing notice, stores
 * the value and raises a changed notice, so listeners see the old value in the first notice and
 * the new one in the second. Each collection getter creates an empty list on first read, so
 * callers never get null. Each collection setter replaces the whole sequence by reference and
 * raises a single property-changed notice. The Association attributes tie every collection to this
 * entity through IdStkRomaneio.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
  using Beltaro.Documento.BM;
  using Beltaro.Operacional.BM;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.Composition;
  using System.Runtime.Serialization;
  using System.ServiceModel.DomainServices.Hosting;
  using System.ServiceModel.DomainServices.Server;
  using System.Xml;
  using System.Xml.Serialization;
  using Beltaro.Administrativo.BM.Contracts;
  using Beltaro.Administrativo.BM;
  using Beltaro.Tools;


	public partial class StkRomaneio : Beltaro.Data.Entity
	{

		#region Propriedades

		/// <summary>
		/// Valor Despesa
		/// </summary>
		[DataMember(Name="ValorDespesa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true), Display(Name = "Valor Despesa", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA];IsMeasure[false]")]
		public System.Nullable<System.Decimal> ValorDespesa
		{
			get
			{
				return this._ValorDespesa;
			}			
			set
			{
				// The != on Nullable<decimal> compares values, so null to null or 1.50 to 1.5
				// counts as no change and raises nothing, while null to 0 counts as a change.
				if (this._ValorDespesa != value)
				{
					// Validation runs while the old value is still stored, so the incoming value
					// is checked before any notice goes out.
					this.ValidateProperty("ValorDespesa", value);
					// Changing is raised before the assignment and Changed after it, and swapping
					// them would show listeners the new value in the changing notice.
					this.RaiseDataMemberChanging("ValorDespesa");
		 	 	 	this._ValorDespesa = value;
					this.RaiseDataMemberChanged("ValorDespesa");
				}
			}
		}	


		/// <summary>
		/// Valor Frete
		/// </summary>
		[DataMember(Name="ValorFrete", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true), Display(Name = "Valor Frete", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE];IsMeasure[false]")]
		public System.Nullable<System.Decimal> ValorFrete
		{
			get
			{
				return this._ValorFrete;
			}			
			set
			{
				if (this._ValorFrete != value)
				{
					// Uses the same guard, validation and notice order as ValorDespesa, with
					// "ValorFrete" as the name passed to every call.
					this.ValidateProperty("ValorFrete", value);
					this.RaiseDataMemberChanging("ValorFrete");
		 	 	 	this._ValorFrete = value;
					this.RaiseDataMemberChanged("ValorFrete");
				}
			}
		}	


		/// <summary>
		/// Valor Seguro
		/// </summary>
		[DataMember(Name="ValorSeguro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true), Display(Name = "Valor Seguro", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO];IsMeasure[false]")]
		public System.Nullable<System.Decimal> ValorSeguro
		{
			get
			{
				return this._ValorSeguro;
			}			
			set
			{
				if (this._ValorSeguro != value)
				{
					// Uses the same sequence again, keyed by "ValorSeguro", and the three amounts
					// never touch each other.
					this.ValidateProperty("ValorSeguro", value);
					this.RaiseDataMemberChanging("ValorSeguro");
		 	 	 	this._ValorSeguro = value;
					this.RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}	

		#endregion

		#region Foreign keys

		/// <summary>
		/// Include and Composition make RIA Services send the items with the romaneio and treat
		/// them as part of it. IsForeignKey = false marks this side as the parent, so each child
		/// carries the IdStkRomaneio value that links it here.
		/// </summary>
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore()]
		[XmlAttribute]
		[DataMember(Name = "StkRomaneioItemList", EmitDefaultValue = true)]
		[Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
		public IEnumerable<StkRomaneioItem> StkRomaneioItemList
		{
			get
			{
				// Lazy creation means an entity with no items reports an empty sequence rather
				// than null, so callers can enumerate without a null check.
				if (this._StkRomaneioItemList == null)
					this._StkRomaneioItemList = new List<StkRomaneioItem>();
				return this._StkRomaneioItemList;
			}
			set
			{
				// Comparison is by reference. Assigning a different list that holds the same items
				// still raises the notice, and unlike the amount setters no validation or changing
				// notice runs here.
				if (this._StkRomaneioItemList != value)
				{
					// A null assignment is stored as is, and the next read of the getter replaces
					// it with a fresh empty list.
					this._StkRomaneioItemList = value;
					this.RaisePropertyChanged("StkRomaneioItemList");
				}
			}
		}

		/// <summary>
		/// Criticas children are linked and shipped with the parent the same way as the item list,
		/// through IdStkRomaneio.
		/// </summary>
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore()]
		[XmlAttribute]
		[DataMember(Name = "StkRomaneioItemCriticasList", EmitDefaultValue = true)]
		[Association("FK_StkRomaneio_StkRomaneioItemCriticas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
		public IEnumerable<StkRomaneioItemCriticas> StkRomaneioItemCriticasList
		{
			get
			{
				// Returns an empty list for a romaneio that has no criticas.
				if (this._StkRomaneioItemCriticasList == null)
					this._StkRomaneioItemCriticasList = new List<StkRomaneioItemCriticas>();
				return this._StkRomaneioItemCriticasList;
			}
			set
			{
				// Reference comparison again, so only a different instance raises
				// StkRomaneioItemCriticasList.
				if (this._StkRomaneioItemCriticasList != value)
				{
					this._StkRomaneioItemCriticasList = value;
					this.RaisePropertyChanged("StkRomaneioItemCriticasList");
				}
			}
		}

		/// <summary>
		/// Log entries are also a composed child collection keyed by IdStkRomaneio.
		/// </summary>
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore()]
		[XmlAttribute]
		[DataMember(Name = "StkRomaneioLogList", EmitDefaultValue = true)]
		[Association("FK_StkRomaneio_StkRomaneioLog", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
		public IEnumerable<StkRomaneioLog> StkRomaneioLogList
		{
			get
			{
				// Returns an empty list when no log entries were loaded or assigned.
				if (this._StkRomaneioLogList == null)
					this._StkRomaneioLogList = new List<StkRomaneioLog>();
				return this._StkRomaneioLogList;
			}
			set
			{
				if (this._StkRomaneioLogList != value)
				{
					this._StkRomaneioLogList = value;
					this.RaisePropertyChanged("StkRomaneioLogList");
				}
			}
		}

		/// <summary>
		/// Payment rows for the romaneio follow the same parent-to-child link and lazy empty list.
		/// </summary>
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore()]
		[XmlAttribute]
		[DataMember(Name = "StkRomaneioNfPagamentoList", EmitDefaultValue = true)]
		[Association("FK_StkRomaneio_StkRomaneioNfPagamento", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
		public IEnumerable<StkRomaneioNfPagamento> StkRomaneioNfPagamentoList
		{
			get
			{
				// Returns an empty list when no payment rows are present.
				if (this._StkRomaneioNfPagamentoList == null)
					this._StkRomaneioNfPagamentoList = new List<StkRomaneioNfPagamento>();
				return this._StkRomaneioNfPagamentoList;
			}
			set
			{
				// Only a new list instance raises StkRomaneioNfPagamentoList. Editing the existing
				// list in place raises nothing from this setter.
				if (this._StkRomaneioNfPagamentoList != value)
				{
					this._StkRomaneioNfPagamentoList = value;
					this.RaisePropertyChanged("StkRomaneioNfPagamentoList");
				}
			}
		}

		/// <summary>
		/// Related-note rows are composed children linked through IdStkRomaneio.
		/// </summary>
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore()]
		[XmlAttribute]
		[DataMember(Name = "StkRomaneioNotasRelacionadasList", EmitDefaultValue = true)]
		[Association("FK_StkRomaneio_StkRomaneioNotasRelacionadas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
		public IEnumerable<StkRomaneioNotasRelacionadas> StkRomaneioNotasRelacionadasList
		{
			get
			{
				// Returns an empty list when no related notes are present.
				if (this._StkRomaneioNotasRelacionadasList == null)
					this._StkRomaneioNotasRelacionadasList = new List<StkRomaneioNotasRelacionadas>();
				return this._StkRomaneioNotasRelacionadasList;
			}
			set
			{
				if (this._StkRomaneioNotasRelacionadasList != value)
				{
					this._StkRomaneioNotasRelacionadasList = value;
					this.RaisePropertyChanged("StkRomaneioNotasRelacionadasList");
				}
			}
		}

		/// <summary>
		/// Return or devolution note rows are the last composed collection, with the same key and
		/// notice rules as the others.
		/// </summary>
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore()]
		[XmlAttribute]
		[DataMember(Name = "StkRomaneioNotasRetornoDevolucaoList", EmitDefaultValue = true)]
		[Association("FK_StkRomaneio_StkRomaneioNotasRetornoDevolucao", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
		public IEnumerable<StkRomaneioNotasRetornoDevolucao> StkRomaneioNotasRetornoDevolucaoList
		{
			get
			{
				// Returns an empty list when no return or devolution notes are present.
				if (this._StkRomaneioNotasRetornoDevolucaoList == null)
					this._StkRomaneioNotasRetornoDevolucaoList = new List<StkRomaneioNotasRetornoDevolucao>();
				return this._StkRomaneioNotasRetornoDevolucaoList;
			}
			set
			{
				// Only a different instance raises StkRomaneioNotasRetornoDevolucaoList, so
				// in-place edits to the list go unannounced here.
				if (this._StkRomaneioNotasRetornoDevolucaoList != value)
				{
					this._StkRomaneioNotasRetornoDevolucaoList = value;
					this.RaisePropertyChanged("StkRomaneioNotasRetornoDevolucaoList");
				}
			}
		}
		#endregion
	}
}
