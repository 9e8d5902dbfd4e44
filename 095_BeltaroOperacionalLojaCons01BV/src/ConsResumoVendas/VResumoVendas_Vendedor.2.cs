/*
 * Holds one row of sales-summary amounts as an entity: ten nullable decimal values, a unique key,
 * a parent key and a reference to a VResumoVendasFiltro entity. Each amount has a backing field
 * and a property whose setter does nothing when the value is unchanged. Otherwise the setter
 * validates, raises a changing notification, stores the value and raises a changed notification,
 * in that order. The unique key is created the first time it is read, and the Association
 * attribute pairs this row's EntityParentUniqueKey with the filter's EntityUniqueKey. The class
 * attribute sets IsUpdatable to false, yet every property has a public setter that raises change
 * notifications.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
#region Usings
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
#endregion

	/// <summary>
	/// Class: VResumoVendas_Vendedor
	/// </summary>
    [BeltaroPublicationView(PrimaryKeys = "VResumoVendas_Vendedor.EntityUniqueKey" , IsUpdatable = false , EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Vendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    [DataContract(IsReference= false, Name = "VResumoVendas_Vendedor")]
    public partial class VResumoVendas_Vendedor : Entity
	{
	
	
		#region Fields

        #region Private Fields
        /// <summary>
        /// Backing fields for the amount properties; each starts null and stays null until its
        /// setter stores a value, and the getters return it as is, so a null means nothing was set,
        /// not zero.
        /// </summary>
        private System.Nullable<decimal> _ValorCartaoPresente;
        private System.Nullable<decimal> _ValorDescontoItem;
        private System.Nullable<decimal> _ValorDescontoSubtotalRateio;
        /// <summary>
        /// Backs the only amount whose DataMember is marked IsRequired, although its type still
        /// allows null and its setter adds no null check of its own.
        /// </summary>
        private System.Nullable<decimal> _ValorDescShowrooming;
        private System.Nullable<decimal> _ValorDevolucao;
        private System.Nullable<decimal> _ValorFrete;
        /// <summary>
        /// Stored as given; ValorLiquidoVendaMenosDevolucao is its own field, not computed from
        /// this one and ValorDevolucao, so changing either of those leaves it untouched.
        /// </summary>
        private System.Nullable<decimal> _ValorLiquidoVenda;
        private System.Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
        private System.Nullable<decimal> _ValorShowrooming;
        private System.Nullable<decimal> _ValorValeOmni;

         // Attr: EntityUniqueKey
         private System.Guid _entityUniqueKey;
         
        #endregion
        #endregion
      
		#region EntityReferencesFields
        /// <summary>
        /// Reference to the related VResumoVendasFiltro entity, assigned only through its property
        /// below, which stores the reference and leaves EntityParentUniqueKey as it was.
        /// </summary>
        private VResumoVendasFiltro _VResumoVendasFiltro;
        #endregion

        /// <summary>
		/// Property: ValorCartaoPresente - 
		/// </summary>
        [Display(Name = "Valor Cartão Presente", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorCartaoPresente", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")]
		public System.Nullable<decimal> ValorCartaoPresente 
		{
			   // Plain read of the backing field with no computation or default, the same as every
			   // other amount getter here.
			   get 
			   {
			      return this._ValorCartaoPresente;
			   }
			   set
			   {
			   	// The lifted != on decimal? decides whether anything happens: null to null gives
			   	// false, so nothing fires; null to 0 gives true; 1.0m to 1.00m compares equal, so
			   	// the stored 1.0 keeps its scale and no events are raised.
			   	if(this._ValorCartaoPresente != value)
			   	{
			 		    // Validation runs before the changing notification and the assignment, so
			 		    // if it throws, the field keeps its old value and neither notification is
			 		    // raised.
			 		    this.ValidateProperty("ValorCartaoPresente", value);
						// The changing notification fires while the field still holds the old
						// value, and the changed notification fires after the new one is stored,
						// so a listener reading the property sees old and then new.
						this.RaiseDataMemberChanging("ValorCartaoPresente");
			      	    this._ValorCartaoPresente = value;
				        this.RaiseDataMemberChanged("ValorCartaoPresente");
			      }
			}
		}
        /// <summary>
		/// Property: ValorDescontoItem - 
		/// </summary>
        [Display(Name = "Desconto Itens", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
		public System.Nullable<decimal> ValorDescontoItem 
		{
			   get 
			   {
			      return this._ValorDescontoItem;
			   }
			   set
			   {
			   	// Same guard, validate, changing, assign, changed order as ValorCartaoPresente;
			   	// each call gets this property's name as a literal string, so renaming the
			   	// property means changing these strings as well.
			   	if(this._ValorDescontoItem != value)
			   	{
			 		    this.ValidateProperty("ValorDescontoItem", value);
						this.RaiseDataMemberChanging("ValorDescontoItem");
			      	    this._ValorDescontoItem = value;
				        this.RaiseDataMemberChanged("ValorDescontoItem");
			      }
			}
		}
        /// <summary>
		/// Property: ValorDescontoSubtotalRateio - 
		/// </summary>
        [Display(Name = "Desconto Subtotal", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorDescontoSubtotalRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
		public System.Nullable<decimal> ValorDescontoSubtotalRateio 
		{
			   get 
			   {
			      return this._ValorDescontoSubtotalRateio;
			   }
			   set
			   {
			   	// A repeated set with an equal amount is a no-op here too: no validation call and
			   	// no notifications, only the comparison.
			   	if(this._ValorDescontoSubtotalRateio != value)
			   	{
			 		    this.ValidateProperty("ValorDescontoSubtotalRateio", value);
						this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
			      	    this._ValorDescontoSubtotalRateio = value;
				        this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
			      }
			}
		}
        /// <summary>
		/// Property: ValorDescShowrooming - 
		/// </summary>
        [Display(Name = "Valor Desc Showrooming", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorDescShowrooming", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")]
		public System.Nullable<decimal> ValorDescShowrooming 
		{
			   get 
			   {
			      return this._ValorDescShowrooming;
			   }
			   set
			   {
			   	// Same sequence as the other amounts; the IsRequired flag on this property's
			   	// DataMember does not stop the setter from storing null.
			   	if(this._ValorDescShowrooming != value)
			   	{
			 		    this.ValidateProperty("ValorDescShowrooming", value);
						this.RaiseDataMemberChanging("ValorDescShowrooming");
			      	    this._ValorDescShowrooming = value;
				        this.RaiseDataMemberChanged("ValorDescShowrooming");
			      }
			}
		}
        /// <summary>
		/// Property: ValorDevolucao - 
		/// </summary>
        [Display(Name = "Valor Devolução", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
		public System.Nullable<decimal> ValorDevolucao 
		{
			   get 
			   {
			      return this._ValorDevolucao;
			   }
			   set
			   {
			   	// Changing this amount does not recompute ValorLiquidoVendaMenosDevolucao; that
			   	// field changes only through its own setter.
			   	if(this._ValorDevolucao != value)
			   	{
			 		    this.ValidateProperty("ValorDevolucao", value);
						this.RaiseDataMemberChanging("ValorDevolucao");
			      	    this._ValorDevolucao = value;
				        this.RaiseDataMemberChanged("ValorDevolucao");
			      }
			}
		}
        /// <summary>
		/// Property: ValorFrete - 
		/// </summary>
        [Display(Name = "Valor Frete", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> ValorFrete 
		{
			   get 
			   {
			      return this._ValorFrete;
			   }
			   set
			   {
			   	// Follows the same order as the other amount setters, so a failed validation
			   	// leaves the previous ValorFrete in place with no notifications.
			   	if(this._ValorFrete != value)
			   	{
			 		    this.ValidateProperty("ValorFrete", value);
						this.RaiseDataMemberChanging("ValorFrete");
			      	    this._ValorFrete = value;
				        this.RaiseDataMemberChanged("ValorFrete");
			      }
			}
		}
        /// <summary>
		/// Property: ValorLiquidoVenda - 
		/// </summary>
        [Display(Name = "Valor Líquido", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorLiquidoVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
		public System.Nullable<decimal> ValorLiquidoVenda 
		{
			   get 
			   {
			      return this._ValorLiquidoVenda;
			   }
			   set
			   {
			   	// An equal value, including null over null, returns without validating or
			   	// notifying.
			   	if(this._ValorLiquidoVenda != value)
			   	{
			 		    this.ValidateProperty("ValorLiquidoVenda", value);
						this.RaiseDataMemberChanging("ValorLiquidoVenda");
			      	    this._ValorLiquidoVenda = value;
				        this.RaiseDataMemberChanged("ValorLiquidoVenda");
			      }
			}
		}
        /// <summary>
		/// Property: ValorLiquidoVendaMenosDevolucao - 
		/// </summary>
        [Display(Name = "Valor Líq. - Dev.", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorLiquidoVendaMenosDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
		public System.Nullable<decimal> ValorLiquidoVendaMenosDevolucao 
		{
			   get 
			   {
			      return this._ValorLiquidoVendaMenosDevolucao;
			   }
			   set
			   {
			   	// Stores whatever it is given; nothing here checks that it equals
			   	// ValorLiquidoVenda minus ValorDevolucao.
			   	if(this._ValorLiquidoVendaMenosDevolucao != value)
			   	{
			 		    this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
						this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
			      	    this._ValorLiquidoVendaMenosDevolucao = value;
				        this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
			      }
			}
		}
        /// <summary>
		/// Property: ValorShowrooming - 
		/// </summary>
        [Display(Name = "Valor Líq. Showrooming", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorShowrooming", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_SHOWROOMING];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING")]
		public System.Nullable<decimal> ValorShowrooming 
		{
			   get 
			   {
			      return this._ValorShowrooming;
			   }
			   set
			   {
			   	// Same guarded sequence; the name string passed to each of the four calls must
			   	// stay "ValorShowrooming" for listeners to see this property.
			   	if(this._ValorShowrooming != value)
			   	{
			 		    this.ValidateProperty("ValorShowrooming", value);
						this.RaiseDataMemberChanging("ValorShowrooming");
			      	    this._ValorShowrooming = value;
				        this.RaiseDataMemberChanged("ValorShowrooming");
			      }
			}
		}
        /// <summary>
		/// Property: ValorValeOmni - 
		/// </summary>
        [Display(Name = "Valor Vale Omni", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name= "ValorValeOmni", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_VALE_OMNI];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI")]
		public System.Nullable<decimal> ValorValeOmni 
		{
			   get 
			   {
			      return this._ValorValeOmni;
			   }
			   set
			   {
			   	// Last of the amount setters, identical in order: compare, validate, changing,
			   	// assign, changed.
			   	if(this._ValorValeOmni != value)
			   	{
			 		    this.ValidateProperty("ValorValeOmni", value);
						this.RaiseDataMemberChanging("ValorValeOmni");
			      	    this._ValorValeOmni = value;
				        this.RaiseDataMemberChanged("ValorValeOmni");
			      }
			}
		}
        /// <summary>
        /// Property: EntityParentUniqueKey - .
        /// </summary>
        [DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Property: EntityUniqueKey - .
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Key()]
        public System.Guid EntityUniqueKey
        {
            // Reading the key can write the field: the first read on a new instance may create and
            // store a key, so this getter has a side effect.
            get
            {
                // When the IsNullOrEmpty check on the stored key succeeds, a new Guid is created
                // and stored directly in the field, with no validation and no change
                // notifications, unlike a value set through the setter.
                if ( this._entityUniqueKey.IsNullOrEmpty() )
                    _entityUniqueKey = Guid.NewGuid();
                // After the first read, later reads return the same stored key, so the key stays
                // stable for the life of the instance unless the setter replaces it.
                return this._entityUniqueKey;
            }
            set
            {
                // Compares against the field, not the getter, so setting a key on a new instance
                // does not first generate a key that is thrown away.
                if (this._entityUniqueKey != value)
                {
                    // As with the amounts, validation comes before the changing notification and
                    // the assignment, so a rejected key leaves the current one in place.
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    // Writing the field directly here means the lazy creation in the getter no
                    // longer applies as long as the IsNullOrEmpty check on the stored key fails.
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
		/// Property: VResumoVendasFiltro - .
		/// </summary>
		[DataMember(Name="VResumoVendasFiltro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_VResumoVendasFiltro_VResumoVendas_Vendedor", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		public VResumoVendasFiltro VResumoVendasFiltro 
		{
		   // Returns the stored reference; nothing here loads the related entity, so it reads as
		   // whatever was last assigned, null at first.
		   get 
		   {
		      return this._VResumoVendasFiltro;
		   }
		   set
		   {
		   	// Assigning a reference equal under != to the current one raises nothing; a different
		   	// instance is always stored, whatever its key values.
		   	if(this._VResumoVendasFiltro != value)
		   	{
	            // Only the reference is stored; EntityParentUniqueKey, which the Association
	            // attribute matches against the filter's EntityUniqueKey, is not updated here, so
	            // the two can disagree until a caller sets the key.
	            this._VResumoVendasFiltro = value;
	            // Unlike the amount setters, this one calls no validation and raises no changing
	            // notification; only RaisePropertyChanged fires, and only after the new reference
	            // is stored.
	            this.RaisePropertyChanged("VResumoVendasFiltro");
		   	}
		}
      }
        
	
	}
}
