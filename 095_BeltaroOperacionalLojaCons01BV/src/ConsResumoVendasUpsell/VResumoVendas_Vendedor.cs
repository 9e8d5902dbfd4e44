/*
 * Holds one seller row of a sales summary as a bindable entity: nine nullable money values, a
 * self-generated identity key, and a link to a parent filter object. Each money setter runs the
 * same guarded sequence: skip if the value is unchanged, validate, raise the changing notice,
 * store, then raise the changed notice. EntityUniqueKey fills itself with a new Guid the first
 * time it is read while empty. EntityParentUniqueKey and EntityUniqueKey name the two ends of the
 * association to VResumoVendasFiltro. The attributes supply display order, currency formatting,
 * sum aggregation and serialization names to whatever consumes the entity.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
using System;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Tools;


/// <summary>
/// Vendedor - Classe de negócio gerada automaticamente.
/// </summary>
public partial class VResumoVendas_Vendedor : Entity
{
	#region Propriedades

	  /// <summary>
	  /// Gets or sets the ValorCartaoPresente value.
	  /// </summary>
	  /// <remarks>Tabela V_RESUMO_VENDAS, campo VALOR_CARTAO_PRESENTE</remarks>
		[FunctionalPoint( Precision = "38:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "Sum", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey= "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE" , IsMeasure = false)]
		[Display(Name = "Valor Cartão Presente", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorCartaoPresente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")]
		public Decimal? ValorCartaoPresente
		{
			get
			{
				// A null result means the value is absent, which the FunctionalPoint attribute
				// allows through IsNull = true; callers summing this column must handle null
				// rather than assume zero.
				return this._ValorCartaoPresente;
			}
			set
			{
				// Nullable decimals compare as equal when both are null, so assigning null over
				// null raises nothing, while null versus 0 counts as a change, so replacing 0 with
				// null does notify.
				if (this._ValorCartaoPresente != value)
				{
					// Validation sees the incoming value before any notice is raised or the field
					// is written, so if it throws, the old value stays and listeners hear nothing.
					this.ValidateProperty("ValorCartaoPresente", value);
					// The changing notice goes out while the backing field still holds the old
					// value, so handlers can read the previous amount here.
					this.RaiseDataMemberChanging("ValorCartaoPresente");
					this._ValorCartaoPresente = value;
					// The changed notice follows the store, so handlers reading the property now
					// get the new amount.
					this.RaiseDataMemberChanged("ValorCartaoPresente");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ValorDescontoItem value.
		/// </summary>
		/// <remarks>Tabela V_RESUMO_VENDAS, campo VALOR_DESCONTO_ITEM</remarks>
		[FunctionalPoint( Precision = "38:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "Sum", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey= "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM" , IsMeasure = false)]
		[Display(Name = "Desconto Itens", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
		public Decimal? ValorDescontoItem
		{
			get
			{
				return this._ValorDescontoItem;
			}
			set
			{
				// This uses the same guarded sequence as ValorCartaoPresente; keep the four steps
				// in that order so that validation comes first and the notices bracket the store.
				if (this._ValorDescontoItem != value)
				{
					this.ValidateProperty("ValorDescontoItem", value);
					this.RaiseDataMemberChanging("ValorDescontoItem");
					this._ValorDescontoItem = value;
					this.RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ValorDescontoSubtotalRateio value.
		/// </summary>
		/// <remarks>Tabela V_RESUMO_VENDAS, campo VALOR_DESCONTO_SUBTOTAL_RATEIO</remarks>
		[FunctionalPoint( Precision = "38:2", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "Sum", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey= "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO" , IsMeasure = false)]
		[Display(Name = "Desconto Subtotal", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorDescontoSubtotalRateio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
		public Decimal? ValorDescontoSubtotalRateio
		{
			// Its Precision is 38:2, while most of its neighbours use 38:5, so values with more
			// than two decimal places may be shaped differently for this column by anything that
			// reads the precision.
			get
			{
				return this._ValorDescontoSubtotalRateio;
			}
			set
			{
				// Null and zero remain distinct here as well; a discount of 0 replacing a missing
				// discount raises both notices.
				if (this._ValorDescontoSubtotalRateio != value)
				{
					this.ValidateProperty("ValorDescontoSubtotalRateio", value);
					this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
					this._ValorDescontoSubtotalRateio = value;
					this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ValorDescShowrooming value.
		/// </summary>
		/// <remarks>Tabela V_RESUMO_VENDAS, campo VALOR_DESCONTO_SHOWROOMING</remarks>
		[FunctionalPoint( Precision = "0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey= "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING" , IsMeasure = false)]
		[Display(Name = "Valor Desc Showrooming", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")]
		[DataMember(Name = "ValorDescShowrooming", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		public Decimal? ValorDescShowrooming
		{
			// Its FunctionalPoint marks it with IsNull = false, IsEditable = false and
			// AggregationFunction None, yet the getter can still return null because the property
			// type is nullable.
			get
			{
				return this._ValorDescShowrooming;
			}
			set
			{
				// The setter itself puts no limit on null or negative amounts; only the equality
				// test and ValidateProperty stand between the caller and the field. Its DataMember
				// sets IsRequired = true, so DataContractSerializer fails deserialization when the
				// ValorDescShowrooming element is missing.
				if (this._ValorDescShowrooming != value)
				{
					this.ValidateProperty("ValorDescShowrooming", value);
					this.RaiseDataMemberChanging("ValorDescShowrooming");
					this._ValorDescShowrooming = value;
					this.RaiseDataMemberChanged("ValorDescShowrooming");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ValorDevolucao value.
		/// </summary>
		/// <remarks>Tabela V_RESUMO_VENDAS, campo VALOR_DEVOLUCAO</remarks>
		[FunctionalPoint( Precision = "38:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "Sum", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey= "V_RESUMO_VENDAS.VALOR_DEVOLUCAO" , IsMeasure = false)]
		[Display(Name = "Valor Devolução", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorDevolucao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
		public Decimal? ValorDevolucao
		{
			// Return amounts are held as their own value and are not derived from any other
			// property of this class.
			get
			{
				return this._ValorDevolucao;
			}
			set
			{
				// Setting a return amount does not touch ValorLiquidoVendaMenosDevolucao, so a
				// caller that changes this must update that property too if the two are meant to
				// agree.
				if (this._ValorDevolucao != value)
				{
					this.ValidateProperty("ValorDevolucao", value);
					this.RaiseDataMemberChanging("ValorDevolucao");
					this._ValorDevolucao = value;
					this.RaiseDataMemberChanged("ValorDevolucao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ValorFrete value.
		/// </summary>
		/// <remarks>Tabela V_RESUMO_VENDAS, campo 0</remarks>
		[FunctionalPoint( Precision = "14:2", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "Sum", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey= "0" , IsMeasure = false)]
		[Display(Name = "Valor Frete", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey = "0")]
		public Decimal? ValorFrete
		{
			// Its FilterDataKey and EdmKey are both the literal "0", not a table.column pair, and
			// ExcludedAsFilter is true, so this column is kept out of filtering.
			get
			{
				return this._ValorFrete;
			}
			set
			{
				// Precision here is 14:2, but the property type is still decimal, and the setter
				// does not round or range-check the value.
				if (this._ValorFrete != value)
				{
					this.ValidateProperty("ValorFrete", value);
					this.RaiseDataMemberChanging("ValorFrete");
					this._ValorFrete = value;
					this.RaiseDataMemberChanged("ValorFrete");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ValorLiquidoVenda value.
		/// </summary>
		/// <remarks>Tabela V_RESUMO_VENDAS, campo VALOR_LIQUIDO_VENDA</remarks>
		[FunctionalPoint( Precision = "38:2", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "Sum", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey= "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA" , IsMeasure = false)]
		[Display(Name = "Valor Líquido", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorLiquidoVenda", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
		public Decimal? ValorLiquidoVenda
		{
			get
			{
				return this._ValorLiquidoVenda;
			}
			set
			{
				// The net sale value is stored exactly as assigned; nothing in this class computes
				// it from the discount or gift-card values.
				if (this._ValorLiquidoVenda != value)
				{
					this.ValidateProperty("ValorLiquidoVenda", value);
					this.RaiseDataMemberChanging("ValorLiquidoVenda");
					this._ValorLiquidoVenda = value;
					this.RaiseDataMemberChanged("ValorLiquidoVenda");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ValorLiquidoVendaMenosDevolucao value.
		/// </summary>
		/// <remarks>Tabela V_RESUMO_VENDAS, campo VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO</remarks>
		[FunctionalPoint( Precision = "38:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "Sum", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey= "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO" , IsMeasure = false)]
		[Display(Name = "Valor Líq. - Dev.", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorLiquidoVendaMenosDevolucao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
		public Decimal? ValorLiquidoVendaMenosDevolucao
		{
			// This value is stored, not computed: for example, with ValorLiquidoVenda 100.00 and
			// ValorDevolucao 20.00, it stays at whatever was last assigned, for example null,
			// until it is set to 80.00.
			get
			{
				return this._ValorLiquidoVendaMenosDevolucao;
			}
			set
			{
				// Because only a real change passes this test, reassigning the same computed total
				// during a refresh raises no extra notices.
				if (this._ValorLiquidoVendaMenosDevolucao != value)
				{
					this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
					this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
					this._ValorLiquidoVendaMenosDevolucao = value;
					this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ValorShowrooming value.
		/// </summary>
		/// <remarks>Tabela V_RESUMO_VENDAS, campo VALOR_SHOWROOMING</remarks>
		[FunctionalPoint( Precision = "0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey= "V_RESUMO_VENDAS.VALOR_SHOWROOMING" , IsMeasure = false)]
		[Display(Name = "Valor Líq. Showrooming", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorShowrooming", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING")]
		public Decimal? ValorShowrooming
		{
			// Display Order 0 and AggregationFunction None set it apart from the summed columns,
			// so group totals are not produced for it by that attribute.
			get
			{
				return this._ValorShowrooming;
			}
			set
			{
				// As with the other amounts, validation and both notices run only when the new
				// value differs from the stored one.
				if (this._ValorShowrooming != value)
				{
					this.ValidateProperty("ValorShowrooming", value);
					this.RaiseDataMemberChanging("ValorShowrooming");
					this._ValorShowrooming = value;
					this.RaiseDataMemberChanged("ValorShowrooming");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ValorValeOmni value.
		/// </summary>
		/// <remarks>Tabela V_RESUMO_VENDAS, campo VALOR_VALE_OMNI</remarks>
		[FunctionalPoint( Precision = "38:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "C2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "Sum", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey= "V_RESUMO_VENDAS.VALOR_VALE_OMNI" , IsMeasure = false)]
		[Display(Name = "Valor Vale Omni", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorValeOmni", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI")]
		public Decimal? ValorValeOmni
		{
			// Display Order 27 is shared with ValorCartaoPresente, so the relative position of
			// these two columns is not fixed by Order alone.
			get
			{
				return this._ValorValeOmni;
			}
			set
			{
				// The same four-step sequence applies; removing the equality test would raise
				// notices on every identical assignment.
				if (this._ValorValeOmni != value)
				{
					this.ValidateProperty("ValorValeOmni", value);
					this.RaiseDataMemberChanging("ValorValeOmni");
					this._ValorValeOmni = value;
					this.RaiseDataMemberChanged("ValorValeOmni");
				}
			}
		}

		/// <summary>
		/// Gets or sets the parent Entity's UniqueKey.
		/// </summary>
		[DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		public Guid EntityParentUniqueKey{ get; set; }

		/// <summary>
		/// Gets or sets the Entity's UniqueKey.
		/// </summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		public Guid EntityUniqueKey
		{
			// Reading the key can change the object's state: the first read of an empty key
			// creates and stores a new identity.
			get 
			{
				// The generated Guid is written straight to the field, skipping ValidateProperty
				// and both notices, so listeners never see this first assignment. Once set, the
				// key stays stable across reads, and two fresh instances receive different keys.
				if(this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = Guid.NewGuid();												  
				return this._entityUniqueKey;
			}
			set
			{
				// Any value can be assigned, but one that IsNullOrEmpty treats as empty is
				// replaced by a new Guid on the next read, so the empty state does not survive a
				// read.
				if (this._entityUniqueKey != value)
				{
					// The key is validated and announced like the money values, because it carries
					// the Key attribute and any change alters the row's identity.
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
	   /// <summary>
	   /// Gets or sets the VResumoVendasFiltro value.
	   /// </summary>
		[DataMember(Name = "VResumoVendasFiltro", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]
		[XmlAttribute]
		[SoapIgnore]
		[XmlIgnore]	   
		[Include]
	   [Association("FK_VResumoVendasFiltro_VResumoVendas_Vendedor", "EntityParentUniqueKey", "EntityUniqueKey",IsForeignKey=true)]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			// The filter object is held by reference and may be null until it is assigned or
			// loaded through the Include association.
			get
			{
				return this._VResumoVendasFiltro;
			}
			set
			{
				// Casting both sides to object forces a reference comparison, which bypasses any
				// equality operator the filter type may define. Reassigning the same instance
				// therefore does nothing, while a different but equal-looking instance still
				// counts as a change.
				if(((object)this._VResumoVendasFiltro != (object)value))
				{
					// Unlike the scalar setters, this one skips ValidateProperty and the data
					// member notices, raising only a property-changed notice. It also leaves
					// EntityParentUniqueKey unchanged, so the caller must keep the association
					// keys consistent.
					this._VResumoVendasFiltro = value;
					this.RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}

   

	#endregion Propriedades
}
}
