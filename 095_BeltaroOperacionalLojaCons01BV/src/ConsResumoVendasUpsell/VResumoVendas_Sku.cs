/*
 * Builds one row of a per-product sales summary from the V_RESUMO_VENDAS view and exposes it as a
 * read-only entity. OnSearchingReplacement takes the raw rows from
 * VResumoVendas_Loja.CriaVResumoVendasByRawQuery and drops rows with LX_TIPO_ATENDIMENTO 7 or 4
 * and items of the ValePresente type. It then groups the rest by product code, description and
 * bulk flag, and projects sums, filtered averages and ratios into new instances.
 * CreateMetaDataMaps tells the framework which view column each property reads. Every mapped
 * setter runs the same guarded sequence of validation, partial hook and change events. LoadParent
 * fills the VResumoVendasFiltro association that EntityParentUniqueKey links to.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{   
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.SqlClient;
    
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Modelo de resumo de vendas agrupadas por produto
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "VResumoVendas_Sku.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Produto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "VResumoVendas_Sku")]    
    public partial class VResumoVendas_Sku : Entity
    {
        /// <summary>
        /// Backing fields for the mapped properties. In this file each one is read and written only
        /// through its own property, so assigning a field directly would skip validation, the
        /// partial hook and the change events.
        /// </summary>
        private string _CodLoja;
        private string _CodOperador;
        private string _CodSku;
        private string _CodVendedor;
        private Nullable<decimal> _CustoMercadoriaVendida;
        /// <summary>
        /// A plain DateTime, not nullable. Summary rows from OnSearchingReplacement never assign
        /// DataAtendimento, so they carry DateTime's default value instead of null.
        /// </summary>
        private DateTime _DataAtendimento;
        private string _DescLoja;
        private string _DescSku;
        private Nullable<int> _IdCatalogo;
        /// <summary>
        /// A non-nullable int. The per-product grouping does not key on store and does not set
        /// IdLoja, so every summary row reports 0 here.
        /// </summary>
        private int _IdLoja;
        private Nullable<int> _IdOperador;
        private Nullable<int> _IdSku;
        private Nullable<int> _IdVendedor;
        /// <summary>
        /// Part of the grouping key in OnSearchingReplacement, so it is set on every summary row
        /// and, unlike the nullable measures, can't be null.
        /// </summary>
        private bool _IndicaVendaAGranel;
        private Nullable<decimal> _Markup;
        private string _NomeOperador;
        private string _NomeVendedor;
        /// <summary>
        /// Holds a percentage. OnSearchingReplacement multiplies the product's share by 100 before
        /// storing it, so a share of 0.25 is kept as 25.
        /// </summary>
        private Nullable<decimal> _Participacao;
        private Nullable<decimal> _PrecoMedio;
        private Nullable<decimal> _QtdeItemDevolucao;
        private Nullable<decimal> _QtdeItemDevolucaoVolume;
        private Nullable<decimal> _QtdeItemVenda;
        private Nullable<decimal> _QtdeItemVendaMenosDevolucao;
        private Nullable<decimal> _QtdeItemVendaVolume;
        private Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;
        private Nullable<decimal> _ValorBrutoVenda;
        /// <summary>
        /// An average of positive unit costs, not a total. The getter of ValorCustoMedioUnitario
        /// shows how OnSearchingReplacement derives it and how Markup reuses it.
        /// </summary>
        private Nullable<decimal> _ValorCustoMedioUnitario;
        private Nullable<decimal> _ValorDescontoItem;
        private Nullable<decimal> _ValorDescontoSubtotalRateio;
        private Nullable<decimal> _ValorDevolucao;
        private Nullable<decimal> _ValorLiquidoVenda;
        private Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
    
    
        #region Extensibility Method Definitions
    	/// <summary>
    	/// Loads the parent filter for this row. The EntitySearch list is empty, so the service
    	/// gets no criteria, and the choice does not depend on EntityParentUniqueKey or any other
    	/// field of this row. Whatever the service returns first becomes the parent. The service is
    	/// called on every invocation, so calling LoadParent once per row repeats the same lookup
    	/// each time.
    	/// </summary>
    	[SuppressMessage("Microsoft.Maintanability", "CA1502:AvoidExcessiveComplexity", Justification="Este método possui esta complexidade em virtude da lógica de carregamento do pai")]
    	public void LoadParent(ConsResumoVendasUpsellDomainService context)
    	{
    		// The list stays empty on purpose: it only has to exist so that it can be serialized
    		// into the string argument the service method takes.
    		List<EntitySearch> initEntitySearch = new List<EntitySearch>();
    		// SerializationManager turns the list into the string form that
    		// GetVResumoVendasFiltroByEntitySearchNoAssociations parses. Changing the list type
    		// here changes the string the service receives.
    		string initStringEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(initEntitySearch);
    		// FirstOrDefault yields null on an empty result, and the parent then becomes null.
    		// Select(r => r) passes each item through unchanged. The property setter raises its
    		// notification only if the new reference differs from the one already held.
    		VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(initStringEntitySearch, "").Select(r => r).FirstOrDefault();
    	}
    	// @BELTARO:BEGIN@[150506541]
    	
    	  /// <summary>
    	  /// Este método retorna um objeto equivalente ao atual, porém que não contém atributos cíclicos em seus relacionamentos
    	  /// </summary>
    	  /// <returns>Objeto anônimo com as propriedades atuais</returns>
    	  public virtual List<Object> GetFlatEntities()
    	  {
    	    // The list holds only this instance. VResumoVendasFiltro is not added, so a caller
    	    // flattening a graph through this method gets the row without its parent.
    	    var result = new List<Object>
    	    {
    	      this
    	    };
    	
    	    // A new list is built on each call, so a caller may add to or clear it without
    	    // affecting later calls or the entity itself.
    	    return result;
    	  }
    	// @BELTARO:END@[150506541]
    	
    	// @BELTARO:NORMALIZATION_ATTRIBUTE.PATTERN_REMOVE(@[\r\n\b]+\s*)+@ @[ @]@[150374351]
    	
    	// @BELTARO:BEGIN@[332743284]
    	
    	    public virtual void ResetDetails()
    	    {
    	    }
    	// @BELTARO:END@[332743284]
    	partial void OnCodLojaChanging(string value);
        /// <summary>
        /// Each setter calls its hook after validation and before the changing event. A hook with
        /// no implementation in another part of the class is removed by the compiler together with
        /// its call. An implementation sees the incoming value while the field still holds the old
        /// one.
        /// </summary>
        partial void OnCodOperadorChanging(string value);
        partial void OnCodSkuChanging(string value);
        partial void OnCodVendedorChanging(string value);
        partial void OnCustoMercadoriaVendidaChanging(Nullable<decimal> value);
        partial void OnDataAtendimentoChanging(DateTime value);
        partial void OnDescLojaChanging(string value);
        partial void OnDescSkuChanging(string value);
        partial void OnIdCatalogoChanging(Nullable<int> value);
        partial void OnIdLojaChanging(int value);
        partial void OnIdOperadorChanging(Nullable<int> value);
        partial void OnIdSkuChanging(Nullable<int> value);
        partial void OnIdVendedorChanging(Nullable<int> value);
        partial void OnIndicaVendaAGranelChanging(bool value);
        partial void OnMarkupChanging(Nullable<decimal> value);
        partial void OnNomeOperadorChanging(string value);
        partial void OnNomeVendedorChanging(string value);
        partial void OnParticipacaoChanging(Nullable<decimal> value);
        partial void OnPrecoMedioChanging(Nullable<decimal> value);
        partial void OnQtdeItemDevolucaoChanging(Nullable<decimal> value);
        partial void OnQtdeItemDevolucaoVolumeChanging(Nullable<decimal> value);
        partial void OnQtdeItemVendaChanging(Nullable<decimal> value);
        partial void OnQtdeItemVendaMenosDevolucaoChanging(Nullable<decimal> value);
        partial void OnQtdeItemVendaVolumeChanging(Nullable<decimal> value);
        partial void OnQtdeItemVendaVolumeMenosDevolucaoVolumeChanging(Nullable<decimal> value);
        partial void OnValorBrutoVendaChanging(Nullable<decimal> value);
        partial void OnValorCustoMedioUnitarioChanging(Nullable<decimal> value);
        partial void OnValorDescontoItemChanging(Nullable<decimal> value);
        partial void OnValorDescontoSubtotalRateioChanging(Nullable<decimal> value);
        partial void OnValorDevolucaoChanging(Nullable<decimal> value);
        partial void OnValorLiquidoVendaChanging(Nullable<decimal> value);
        partial void OnValorLiquidoVendaMenosDevolucaoChanging(Nullable<decimal> value);
        #endregion
        
    
        /// <summary>
        /// Código da loja
        /// </summary>
        [DataMember(IsRequired = true, Name = @"CodLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Cód. Loja", Description=@"", Order=1, AutoGenerateField=false, GroupName=@"")]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.COD_LOJA")]
        public string CodLoja
        {
            // Returns the field as stored, with no computation. Summary rows from
            // OnSearchingReplacement return the empty string that the projection assigns.
            get
            {
                return _CodLoja;
            }
            set
            {
                // String != compares by value and ordinally, so assigning an equal string is a
                // no-op: no validation, no hook, no events. Null over null is skipped too, while
                // null against the empty string counts as a change and runs the full sequence.
                if (_CodLoja != value)
                {
                    // Validation comes first. If it or the hook throws, the field keeps its old
                    // value and neither change event is raised, so a rejected value leaves no
                    // partial state behind.
                    ValidateProperty("CodLoja", value);
                    OnCodLojaChanging(value);
                    // The changing event fires while the field still holds the old value, and the
                    // changed event only after the assignment. Swapping these lines would let
                    // listeners see the wrong value at each notification.
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// OnSearchingReplacement does not assign CodOperador, so it stays null on summary rows.
        /// Filters on it are matched to COD_OPERADOR through its entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = @"CodOperador")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Cód. Operador", Description=@"", Order=2, AutoGenerateField=false, GroupName=@"")]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.COD_OPERADOR")]
        public string CodOperador
        {
            get
            {
                return _CodOperador;
            }
            set
            {
                // Same guarded sequence as CodLoja: only a value that differs from the stored one
                // triggers validation, the hook and the two events.
                if (_CodOperador != value)
                {
                    ValidateProperty("CodOperador", value);
                    OnCodOperadorChanging(value);
                    RaiseDataMemberChanging("CodOperador");
                    _CodOperador = value;
                    RaiseDataMemberChanged("CodOperador");
                }
            }
        }

        /// <summary>
        /// First part of the grouping key in OnSearchingReplacement, so each summary row carries
        /// one product code. The same code appears on more than one row when its description or
        /// bulk flag differs between source rows.
        /// </summary>
        [DataMember(Name = @"CodSku")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Cód. Produto", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"")]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.COD_SKU")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                if (_CodSku != value)
                {
                    // The property name goes to ValidateProperty and both events as a string
                    // literal. Renaming the property without editing these literals would make
                    // validation and notifications refer to a name that no longer exists.
                    ValidateProperty("CodSku", value);
                    OnCodSkuChanging(value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Like CodOperador, the per-product summary leaves this null. The setter follows the same
        /// guarded sequence as the other string properties.
        /// </summary>
        [DataMember(Name = @"CodVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Cod Vendedor", Description=@"", Order=4, AutoGenerateField=false, GroupName=@"")]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.COD_VENDEDOR")]
        public string CodVendedor
        {
            get
            {
                return _CodVendedor;
            }
            set
            {
                if (_CodVendedor != value)
                {
                    ValidateProperty("CodVendedor", value);
                    OnCodVendedorChanging(value);
                    RaiseDataMemberChanging("CodVendedor");
                    _CodVendedor = value;
                    RaiseDataMemberChanged("CodVendedor");
                }
            }
        }

        /// <summary>
        /// OnSearchingReplacement stores the average of CUSTO_MERCADORIA_VENDIDA over the group's
        /// rows with a value above zero, or 0 when no row qualifies. For example, values 40, 60, 0
        /// and null average to (40 + 60) / 2 = 50, because zero and null rows drop out of both the
        /// sum and the count.
        /// </summary>
        [DataMember(Name = @"CustoMercadoriaVendida")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"CMV", Description=@"", Order=9, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")]
        public Nullable<decimal> CustoMercadoriaVendida
        {
            get
            {
                return _CustoMercadoriaVendida;
            }
            set
            {
                // Nullable decimal comparison is lifted. Null against null is equal and skips the
                // body, while null against any number, including 0, counts as a change and raises
                // both events.
                if (_CustoMercadoriaVendida != value)
                {
                    ValidateProperty("CustoMercadoriaVendida", value);
                    OnCustoMercadoriaVendidaChanging(value);
                    RaiseDataMemberChanging("CustoMercadoriaVendida");
                    _CustoMercadoriaVendida = value;
                    RaiseDataMemberChanged("CustoMercadoriaVendida");
                }
            }
        }

        /// <summary>
        /// Data do atendimento
        /// </summary>
        [DataMember(IsRequired = true, Name = @"DataAtendimento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Data do Atendimento", Description=@"Intervalo máximo 92 dias", Order=6, AutoGenerateField=false, GroupName=@"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
        public DateTime DataAtendimento
        {
            get
            {
                return _DataAtendimento;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind is skipped, keeps the old Kind and raises no
                // events.
                if (_DataAtendimento != value)
                {
                    ValidateProperty("DataAtendimento", value);
                    OnDataAtendimentoChanging(value);
                    RaiseDataMemberChanging("DataAtendimento");
                    _DataAtendimento = value;
                    RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }

        /// <summary>
        /// Descrição da loja
        /// </summary>
        [DataMember(IsRequired = true, Name = @"DescLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Loja", Description=@"", Order=8, AutoGenerateField=false, GroupName=@"")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.DESC_LOJA")]
        public string DescLoja
        {
            // Summary rows from OnSearchingReplacement do not set DescLoja, so this returns null
            // for them, even though the grouping can mix rows from several stores.
            get
            {
                return _DescLoja;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so "Loja" and "LOJA" differ and
                // the second assignment runs validation and raises both events.
                if (_DescLoja != value)
                {
                    ValidateProperty("DescLoja", value);
                    OnDescLojaChanging(value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        /// <summary>
        /// Second part of the grouping key. A product whose description varies across source rows
        /// yields one summary row per description, each with its own sums and averages.
        /// </summary>
        [DataMember(Name = @"DescSku")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Produto", Description=@"", Order=9, AutoGenerateField=true, GroupName=@"")]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    OnDescSkuChanging(value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// Not assigned by OnSearchingReplacement, so it stays null on summary rows. Any value it
        /// holds comes from other code setting it directly.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdCatalogo")]
    	[XmlAttribute()]
    	[Editable(true)]
    	[Display(Name="IdCatalogo", Description=@"", Order=0, AutoGenerateField=false, GroupName=@"")]
    	[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"null")]
        public Nullable<int> IdCatalogo
        {
            get
            {
                return _IdCatalogo;
            }
            set
            {
                // Nullable int comparison: moving between null and 0 is a real change and passes
                // through validation, the hook and both events.
                if (_IdCatalogo != value)
                {
                    ValidateProperty("IdCatalogo", value);
                    OnIdCatalogoChanging(value);
                    RaiseDataMemberChanging("IdCatalogo");
                    _IdCatalogo = value;
                    RaiseDataMemberChanged("IdCatalogo");
                }
            }
        }

        /// <summary>
        /// A plain int, so every summary row reports 0. Code that groups or filters these rows by
        /// IdLoja puts all of them in the same bucket.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Id Loja", Description=@"", Order=13, AutoGenerateField=false, GroupName=@"")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // On a fresh instance the field already holds 0. Assigning 0 matches it and is
                // skipped, so no changed event fires for that first assignment.
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    OnIdLojaChanging(value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// The summary projection leaves IdOperador null. Only code that sets it directly fills it,
        /// and then through the usual guarded setter.
        /// </summary>
        [DataMember(Name = @"IdOperador")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Id Operador", Description=@"", Order=14, AutoGenerateField=false, GroupName=@"")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.ID_OPERADOR")]
        public Nullable<int> IdOperador
        {
            get
            {
                return _IdOperador;
            }
            set
            {
                if (_IdOperador != value)
                {
                    ValidateProperty("IdOperador", value);
                    OnIdOperadorChanging(value);
                    RaiseDataMemberChanging("IdOperador");
                    _IdOperador = value;
                    RaiseDataMemberChanged("IdOperador");
                }
            }
        }

        /// <summary>
        /// The summary groups by COD_SKU, not ID_SKU, and does not set IdSku. It stays null on
        /// summary rows even though CreateMetaDataMaps maps it to ID_SKU.
        /// </summary>
        [DataMember(Name = @"IdSku")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Id Sku", Description=@"", Order=15, AutoGenerateField=false, GroupName=@"")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.ID_SKU")]
        public Nullable<int> IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    OnIdSkuChanging(value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Left null by the per-product summary, the same as IdOperador and the vendor name and
        /// code.
        /// </summary>
        [DataMember(Name = @"IdVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Id Vendedor", Description=@"", Order=16, AutoGenerateField=false, GroupName=@"")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.ID_VENDEDOR")]
        public Nullable<int> IdVendedor
        {
            get
            {
                return _IdVendedor;
            }
            set
            {
                if (_IdVendedor != value)
                {
                    ValidateProperty("IdVendedor", value);
                    OnIdVendedorChanging(value);
                    RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// Third part of the grouping key. If source rows for one product code carry both true and
        /// false, the summary returns two rows for that code, one per flag value, with the sums
        /// split between them.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaVendaAGranel")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Venda a Granel", Description=@"", Order=30, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL")]
        public bool IndicaVendaAGranel
        {
            get
            {
                return _IndicaVendaAGranel;
            }
            set
            {
                // Setting false on a fresh instance matches the default and does nothing, so
                // listeners receive no changed event for it.
                if (_IndicaVendaAGranel != value)
                {
                    ValidateProperty("IndicaVendaAGranel", value);
                    OnIndicaVendaAGranelChanging(value);
                    RaiseDataMemberChanging("IndicaVendaAGranel");
                    _IndicaVendaAGranel = value;
                    RaiseDataMemberChanged("IndicaVendaAGranel");
                }
            }
        }

        /// <summary>
        /// MARKUP
        /// </summary>
        [DataMember(Name = @"Markup")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Markup", Description=@"", Order=27, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.MARKUP];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.MARKUP")]
        public Nullable<decimal> Markup
        {
            // OnSearchingReplacement computes this as net average price divided by average
            // positive unit cost. For example, net value 150 over net quantity 5 gives 30, and
            // unit costs 10 and 14 average to 12, so Markup is 30 / 12 = 2.5. A zero net quantity
            // gives 0. With no positive unit cost the average is null, the division yields null,
            // and ?? turns it into 0.
            get
            {
                return _Markup;
            }
            set
            {
                // Guarded like the other nullable decimals: equal decimals such as 2.5 and 2.50
                // compare equal, so the later assignment is skipped and the first scale is kept.
                if (_Markup != value)
                {
                    ValidateProperty("Markup", value);
                    OnMarkupChanging(value);
                    RaiseDataMemberChanging("Markup");
                    _Markup = value;
                    RaiseDataMemberChanged("Markup");
                }
            }
        }

        /// <summary>
        /// Not set by the summary projection, so it is null on those rows. Filters on it reach
        /// NOME_OPERADOR through its map.
        /// </summary>
        [DataMember(Name = @"NomeOperador")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Operador", Description=@"", Order=19, AutoGenerateField=false, GroupName=@"")]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.NOME_OPERADOR")]
        public string NomeOperador
        {
            get
            {
                return _NomeOperador;
            }
            set
            {
                if (_NomeOperador != value)
                {
                    ValidateProperty("NomeOperador", value);
                    OnNomeOperadorChanging(value);
                    RaiseDataMemberChanging("NomeOperador");
                    _NomeOperador = value;
                    RaiseDataMemberChanged("NomeOperador");
                }
            }
        }

        /// <summary>
        /// Like NomeOperador, left null on the per-product rows.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Vendedor", Description=@"", Order=20, AutoGenerateField=false, GroupName=@"")]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.NOME_VENDEDOR")]
        public string NomeVendedor
        {
            get
            {
                return _NomeVendedor;
            }
            set
            {
                if (_NomeVendedor != value)
                {
                    ValidateProperty("NomeVendedor", value);
                    OnNomeVendedorChanging(value);
                    RaiseDataMemberChanging("NomeVendedor");
                    _NomeVendedor = value;
                    RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        /// <summary>
        /// Participação do produto no resumo
        /// </summary>
        [DataMember(IsRequired = true, Name = "Participacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"% Part", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"")]    
    	[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"0")]
        public Nullable<decimal> Participacao
        {
            // OnSearchingReplacement sets this to the group's summed VALOR_LIQUIDO_VENDA divided
            // by the average of VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL, times 100. When every row
            // of a group carries the same total, the average equals that total. For example, 250
            // against 1000 gives 25. A zero average yields 0 instead of dividing by zero. A null
            // average skips that test and produces null.
            get
            {
                return _Participacao;
            }
            set
            {
                // 25.0 and 25.00 are equal decimals, so a second assignment with a different scale
                // is skipped and the stored value keeps the first scale.
                if (_Participacao != value)
                {
                    ValidateProperty("Participacao", value);
                    OnParticipacaoChanging(value);
                    RaiseDataMemberChanging("Participacao");
                    _Participacao = value;
                    RaiseDataMemberChanged("Participacao");
                }
            }
        }

        /// <summary>
        /// Preco Medio
        /// </summary>
        [DataMember(Name = @"PrecoMedio")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Preço Médio", Description=@"", Order=28, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"0")]
        public Nullable<decimal> PrecoMedio
        {
            // Derived as the summed VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO over the summed
            // QTDE_ITEM_VENDA_MENOS_DEVOLUCAO. For example, net values 100 and 50 with net
            // quantities 3 and 2 give 150 / 5 = 30. A zero quantity sum gives 0. A null quantity
            // sum fails the zero test, the division runs on null, and the result is null.
            get
            {
                return _PrecoMedio;
            }
            set
            {
                // A negative net quantity, from returns exceeding sales, passes the zero test and
                // is divided normally, so the average price takes the sign of the ratio.
                if (_PrecoMedio != value)
                {
                    ValidateProperty("PrecoMedio", value);
                    OnPrecoMedioChanging(value);
                    RaiseDataMemberChanging("PrecoMedio");
                    _PrecoMedio = value;
                    RaiseDataMemberChanged("PrecoMedio");
                }
            }
        }

        /// <summary>
        /// Qtd. Itens devolvidos
        /// </summary>
        [DataMember(Name = @"QtdeItemDevolucao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Qtd. Itens Devolução", Description=@"", Order=23, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")]
        public Nullable<decimal> QtdeItemDevolucao
        {
            // On summary rows this is the sum of QTDE_ITEM_DEVOLUCAO over the group. For example,
            // 2 and 1 returned units on two source rows give 3.
            get
            {
                return _QtdeItemDevolucao;
            }
            set
            {
                if (_QtdeItemDevolucao != value)
                {
                    ValidateProperty("QtdeItemDevolucao", value);
                    OnQtdeItemDevolucaoChanging(value);
                    RaiseDataMemberChanging("QtdeItemDevolucao");
                    _QtdeItemDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemDevolucao");
                }
            }
        }

        /// <summary>
        /// Summed over the group from its own volume column. It is a separate measure and is not
        /// derived from the returned unit count.
        /// </summary>
        [DataMember(Name = @"QtdeItemDevolucaoVolume")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Volume Devolução", Description=@"", Order=43, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")]
        public Nullable<decimal> QtdeItemDevolucaoVolume
        {
            get
            {
                return _QtdeItemDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemDevolucaoVolume != value)
                {
                    ValidateProperty("QtdeItemDevolucaoVolume", value);
                    OnQtdeItemDevolucaoVolumeChanging(value);
                    RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
                    _QtdeItemDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
                }
            }
        }

        /// <summary>
        /// Qtd. Itens vendidos
        /// </summary>
        [DataMember(Name = @"QtdeItemVenda")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Qtd. Itens", Description=@"", Order=24, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.QTDE_ITEM_VENDA")]
        public Nullable<decimal> QtdeItemVenda
        {
            // Sum of QTDE_ITEM_VENDA over the group. Sales and returns are summed separately, so
            // this count does not net out returns.
            get
            {
                return _QtdeItemVenda;
            }
            set
            {
                if (_QtdeItemVenda != value)
                {
                    ValidateProperty("QtdeItemVenda", value);
                    OnQtdeItemVendaChanging(value);
                    RaiseDataMemberChanging("QtdeItemVenda");
                    _QtdeItemVenda = value;
                    RaiseDataMemberChanged("QtdeItemVenda");
                }
            }
        }

        /// <summary>
        /// Quantidade de itens vendidos
        /// </summary>
        [DataMember(Name = @"QtdeItemVendaMenosDevolucao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Qtd. Itens - Devolução", Description=@"", Order=25, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
        public Nullable<decimal> QtdeItemVendaMenosDevolucao
        {
            // Sum of the source's net quantity column. PrecoMedio and Markup divide by this same
            // sum, so a group whose returns equal its sales shows 0 here and 0 in both ratios.
            get
            {
                return _QtdeItemVendaMenosDevolucao;
            }
            set
            {
                if (_QtdeItemVendaMenosDevolucao != value)
                {
                    ValidateProperty("QtdeItemVendaMenosDevolucao", value);
                    OnQtdeItemVendaMenosDevolucaoChanging(value);
                    RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
                    _QtdeItemVendaMenosDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
                }
            }
        }

        /// <summary>
        /// Sum of QTDE_ITEM_VENDA_VOLUME over the group, independent of the unit counts above.
        /// </summary>
        [DataMember(Name = @"QtdeItemVendaVolume")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Volume", Description=@"", Order=47, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
        public Nullable<decimal> QtdeItemVendaVolume
        {
            get
            {
                return _QtdeItemVendaVolume;
            }
            set
            {
                if (_QtdeItemVendaVolume != value)
                {
                    ValidateProperty("QtdeItemVendaVolume", value);
                    OnQtdeItemVendaVolumeChanging(value);
                    RaiseDataMemberChanging("QtdeItemVendaVolume");
                    _QtdeItemVendaVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolume");
                }
            }
        }

        /// <summary>
        /// Taken as the sum of the source's net-volume column, not computed here by subtracting
        /// QtdeItemDevolucaoVolume from QtdeItemVendaVolume.
        /// </summary>
        [DataMember(Name = @"QtdeItemVendaVolumeMenosDevolucaoVolume")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Volume - Devolução", Description=@"", Order=25, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
        public Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
        {
            get
            {
                return _QtdeItemVendaVolumeMenosDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemVendaVolumeMenosDevolucaoVolume != value)
                {
                    ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
                    OnQtdeItemVendaVolumeMenosDevolucaoVolumeChanging(value);
                    RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
                    _QtdeItemVendaVolumeMenosDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
                }
            }
        }

        /// <summary>
        /// Valor bruto das vendas
        /// </summary>
        [DataMember(Name = @"ValorBrutoVenda")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Valor Bruto", Description=@"", Order=26, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
        public Nullable<decimal> ValorBrutoVenda
        {
            // Sum of VALOR_BRUTO_VENDA over the group, before the item and subtotal discounts that
            // the other value columns carry.
            get
            {
                return _ValorBrutoVenda;
            }
            set
            {
                if (_ValorBrutoVenda != value)
                {
                    ValidateProperty("ValorBrutoVenda", value);
                    OnValorBrutoVendaChanging(value);
                    RaiseDataMemberChanging("ValorBrutoVenda");
                    _ValorBrutoVenda = value;
                    RaiseDataMemberChanged("ValorBrutoVenda");
                }
            }
        }

        /// <summary>
        /// Custo médio unitário do produto
        /// </summary>
        [DataMember(Name = @"ValorCustoMedioUnitario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Custo Médio Unitário", Description=@"", Order=39, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")]
        public Nullable<decimal> ValorCustoMedioUnitario
        {
            // Average of VALOR_CUSTO_MEDIO_UNITARIO over rows above zero, or 0 when none qualify.
            // For example, 10, 0 and 14 give (10 + 14) / 2 = 12. The same filtered average is the
            // divisor of Markup, so a change to this filter changes both values.
            get
            {
                return _ValorCustoMedioUnitario;
            }
            set
            {
                if (_ValorCustoMedioUnitario != value)
                {
                    ValidateProperty("ValorCustoMedioUnitario", value);
                    OnValorCustoMedioUnitarioChanging(value);
                    RaiseDataMemberChanging("ValorCustoMedioUnitario");
                    _ValorCustoMedioUnitario = value;
                    RaiseDataMemberChanged("ValorCustoMedioUnitario");
                }
            }
        }

        /// <summary>
        /// Desconto nos Itens
        /// </summary>
        [DataMember(Name = @"ValorDescontoItem")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Desconto Itens", Description=@"", Order=28, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
        public Nullable<decimal> ValorDescontoItem
        {
            // Sum of VALOR_DESCONTO_ITEM over the group's rows.
            get
            {
                return _ValorDescontoItem;
            }
            set
            {
                if (_ValorDescontoItem != value)
                {
                    ValidateProperty("ValorDescontoItem", value);
                    OnValorDescontoItemChanging(value);
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// Valor do rateio do desconto no subtotal da venda
        /// </summary>
        [DataMember(Name = @"ValorDescontoSubtotalRateio")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Desconto Subtotal", Description=@"", Order=29, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        public Nullable<decimal> ValorDescontoSubtotalRateio
        {
            // Sum of the allocated subtotal discount column over the group, kept apart from the
            // per-item discount.
            get
            {
                return _ValorDescontoSubtotalRateio;
            }
            set
            {
                if (_ValorDescontoSubtotalRateio != value)
                {
                    ValidateProperty("ValorDescontoSubtotalRateio", value);
                    OnValorDescontoSubtotalRateioChanging(value);
                    RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
                    _ValorDescontoSubtotalRateio = value;
                    RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
                }
            }
        }

        /// <summary>
        /// Valor de devolução
        /// </summary>
        [DataMember(Name = @"ValorDevolucao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Valor Devolução", Description=@"", Order=30, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
        public Nullable<decimal> ValorDevolucao
        {
            // Sum of VALOR_DEVOLUCAO over the group.
            get
            {
                return _ValorDevolucao;
            }
            set
            {
                if (_ValorDevolucao != value)
                {
                    ValidateProperty("ValorDevolucao", value);
                    OnValorDevolucaoChanging(value);
                    RaiseDataMemberChanging("ValorDevolucao");
                    _ValorDevolucao = value;
                    RaiseDataMemberChanged("ValorDevolucao");
                }
            }
        }

        /// <summary>
        /// Valor líquido das vendas - (Valor bruto - total desconto item)
        /// </summary>
        [DataMember(Name = @"ValorLiquidoVenda")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Valor Líquido", Description=@"", Order=31, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
        public Nullable<decimal> ValorLiquidoVenda
        {
            // Sum of VALOR_LIQUIDO_VENDA over the group. This same sum is the numerator of
            // Participacao.
            get
            {
                return _ValorLiquidoVenda;
            }
            set
            {
                if (_ValorLiquidoVenda != value)
                {
                    ValidateProperty("ValorLiquidoVenda", value);
                    OnValorLiquidoVendaChanging(value);
                    RaiseDataMemberChanging("ValorLiquidoVenda");
                    _ValorLiquidoVenda = value;
                    RaiseDataMemberChanged("ValorLiquidoVenda");
                }
            }
        }

        [DataMember(Name = @"ValorLiquidoVendaMenosDevolucao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name= @"Valor Líq. - Dev.", Description=@"", Order=32, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]    
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
        public Nullable<decimal> ValorLiquidoVendaMenosDevolucao
        {
            // Sum of the net-of-returns value column. It is also the numerator of both PrecoMedio
            // and Markup, so those ratios follow this value.
            get
            {
                return _ValorLiquidoVendaMenosDevolucao;
            }
            set
            {
                if (_ValorLiquidoVendaMenosDevolucao != value)
                {
                    ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
                    OnValorLiquidoVendaMenosDevolucaoChanging(value);
                    RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
                    _ValorLiquidoVendaMenosDevolucao = value;
                    RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
                }
            }
        }

        /// <summary>
        /// Valor único identificador do registro do pai
        /// </summary>
        [DataMember(Name = @"EntityParentUniqueKey")]
        [XmlAttribute()]
        [Editable(true)]    
        public global::System.Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Valor único identificador para este registro.
        /// </summary>
        [DataMember(Name = @"EntityUniqueKey")]
        [XmlAttribute()]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public System.Guid EntityUniqueKey 
        { 
            // Generates the key lazily. When IsNullOrEmpty is true for the stored value, a new
            // random Guid is stored and returned, without validation or change events.
            // OnSearchingReplacement does not assign this key, so each summary row gets a fresh
            // key on first read, and the same product gets a different key in each query.
            get
            {
                // @BELTARO:CUSTOM_CODE.DO_NOT_DELETE@[104843325]
                if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            
            // Setting a key raises the changing and changed events like the mapped properties.
            // Afterwards the getter returns it unchanged as long as IsNullOrEmpty stays false for
            // it.
            set
            {
                // The setter has no partial hook, unlike the mapped properties. Only a value that
                // differs from the stored key is validated and announced.
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
    
        /// <summary>
        /// Backing store for EntityUniqueKey, the key the class attribute declares. Reading it
        /// through the property is what triggers generation.
        /// </summary>
        private System.Guid _entityUniqueKey;

        /// <summary>
        /// Referência ao filtro do resumo de vendas
        /// </summary>
        [DataMember(Name = @"VResumoVendasFiltro")]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
    	[SoapIgnore()]
        [Association(@"FK_VResumoVendasFiltro_VResumoVendas_Sku", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public VResumoVendasFiltro VResumoVendasFiltro 
        { 
            // Returns the parent as last assigned, by LoadParent or by other code. Nothing loads
            // it on access.
            get
            {
                return _VResumoVendasFiltro;
            }
            set
            {
                // For a class without an overloaded operator, != is reference identity. A
                // different instance holding the same data still counts as a change and raises the
                // notification.
                if (_VResumoVendasFiltro != value)
                {
                    _VResumoVendasFiltro = value;
                    // Uses RaisePropertyChanged instead of the RaiseDataMemberChanging and
                    // RaiseDataMemberChanged pair, and calls no ValidateProperty. No changing
                    // event precedes this assignment.
                    RaisePropertyChanged(@"VResumoVendasFiltro");
                }
            }
        }
    
        /// <summary>
        /// Holds the parent for the association keyed by EntityParentUniqueKey on this side and
        /// EntityUniqueKey on the filter side.
        /// </summary>
        private VResumoVendasFiltro _VResumoVendasFiltro;
    
        /// <summary>
        /// This method was generated to perform the projection select of eSQL query
        /// </summary>
        /// <returns>Entity metadata with projection/search selector settings.</returns>
    	public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Declared first so that both the lookup and the creation branch below can assign it.
            // The method extends the base list instead of replacing it.
            EdmEntityMetaData entityMetaMap;
            
            // Starts from the base class maps, so entries the base already provides are kept and
            // returned with the ones added here.
            var metaMap = base.CreateMetaDataMaps();
            // Looks up the view's entity set by its qualified name. FirstOrDefault returns null
            // when the base supplied none, and if several entries share the name only the first
            // one gets the property maps.
            entityMetaMap = metaMap.Where(e => e.QualifiedEntitySetName == @"BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
            
    		if (entityMetaMap == null)
    		{
    			// The new entry uses the same qualified name as the lookup above and the
    			// V_RESUMO_VENDAS EDM type, so the property maps below attach to the entry for
    			// that view.
    			entityMetaMap = new EdmEntityMetaData {
    				CheckExistence = false, 
    				EdmEntityType = typeof(global::Beltaro.Operacional.BM.V_RESUMO_VENDAS), 
    				QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS"};
    			// Adding the entry to metaMap is what makes the maps below visible. Without this
    			// line they would fill an entry the caller never receives.
    			metaMap.Add(entityMetaMap);
    		}
    		
            // Each map links a property of this class (Source) to a column of V_RESUMO_VENDAS
            // (Target). EdmKey must match the EdmKey in that property's BeltaroPublicationField,
            // or filters on that property find no column. Participacao, PrecoMedio and IdCatalogo
            // have no map here, because their EdmKey is "0" or "null" and they are computed or
            // unused rather than read from a column.
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.ID_SKU", Source = @"IdSku", Target = @"ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.MARKUP", Source = @"Markup", Target = @"MARKUP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.COD_SKU", Source = @"CodSku", Target = @"COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.ID_LOJA", Source = @"IdLoja", Target = @"ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.COD_LOJA", Source = @"CodLoja", Target = @"COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.DESC_SKU", Source = @"DescSku", Target = @"DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.DESC_LOJA", Source = @"DescLoja", Target = @"DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.ID_OPERADOR", Source = @"IdOperador", Target = @"ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.ID_VENDEDOR", Source = @"IdVendedor", Target = @"ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.COD_OPERADOR", Source = @"CodOperador", Target = @"COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.COD_VENDEDOR", Source = @"CodVendedor", Target = @"COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.NOME_OPERADOR", Source = @"NomeOperador", Target = @"NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.NOME_VENDEDOR", Source = @"NomeVendedor", Target = @"NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = @"QtdeItemVenda", Target = @"QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = @"ValorDevolucao", Target = @"VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            // DataAtendimento maps to DATA_ATENDIMENTO. The 92-day range in its Display
            // description is text only and is not checked by this mapping.
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = @"DataAtendimento", Target = @"DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = @"ValorBrutoVenda", Target = @"VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = @"QtdeItemDevolucao", Target = @"QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = @"ValorDescontoItem", Target = @"VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = @"ValorLiquidoVenda", Target = @"VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL", Source = @"IndicaVendaAGranel", Target = @"INDICA_VENDA_A_GRANEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = @"QtdeItemVendaVolume", Target = @"QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", Source = @"CustoMercadoriaVendida", Target = @"CUSTO_MERCADORIA_VENDIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = @"QtdeItemDevolucaoVolume", Target = @"QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO", Source = @"ValorCustoMedioUnitario", Target = @"VALOR_CUSTO_MEDIO_UNITARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = @"ValorDescontoSubtotalRateio", Target = @"VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = @"QtdeItemVendaMenosDevolucao", Target = @"QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = @"ValorLiquidoVendaMenosDevolucao", Target = @"VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = @"QtdeItemVendaVolumeMenosDevolucaoVolume", Target = @"QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = @"V_RESUMO_VENDAS" });                
            // Returns the base list with this entity's entry added or extended. Every map here
            // uses NoUpdatable false, IsKey false and IsFK false, and EntityUniqueKey, the
            // declared key, has no column map.
            return metaMap;
        }
    
        /// <summary>
        /// Builds the per-product summary query. dynQuery, parameters and entitySearchList go to
        /// VResumoVendas_Loja.CriaVResumoVendasByRawQuery, which returns the raw rows; this method
        /// filters, groups and projects them into new instances. The returned IQueryable is
        /// deferred, so the SQL runs only when the caller enumerates it, under the command timeout
        /// set just above.
        /// </summary>
        public static IQueryable<VResumoVendas_Sku> OnSearchingReplacement(Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            // força timeout de 6 minutos como precaução
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
            
            // ref lets the raw-query builder replace dynQuery and parameters, but this method
            // takes both by value, so a replacement stays local. Rows with LX_TIPO_ATENDIMENTO 7
            // or 4 are dropped, as are items whose LX_TIPO_ITEM equals the integer parsed from the
            // ValePresente value. Chained Where calls combine as a logical AND.
            var queryable = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Enums.Abas.Default)
                .Where(x => x.LX_TIPO_ATENDIMENTO != 7 && x.LX_TIPO_ATENDIMENTO != 4)
                .Where(r => r.LX_TIPO_ITEM != int.Parse(Beltaro.Operacional.Loja.Cons01.BV.Domains.LX_TIPO_ITEM.ValePresente.Value));
            
            // Each group of code, description and bulk flag becomes one row. Measures are summed,
            // unit cost and CMV are averaged over positive values only, and PrecoMedio,
            // Participacao and Markup test their divisors for zero. Unnamed properties keep their
            // defaults, and CodLoja is empty because one group can hold rows from several stores.
            var retorno = queryable.GroupBy(r => new
            {
                r.COD_SKU,
                r.DESC_SKU,
                r.INDICA_VENDA_A_GRANEL
            })
            .Select(grupo => new VResumoVendas_Sku
            {
                CodLoja = "",
                CodSku = grupo.Key.COD_SKU,
                DescSku = grupo.Key.DESC_SKU,
                QtdeItemDevolucao = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
                QtdeItemDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
                QtdeItemVenda = grupo.Sum(f => f.QTDE_ITEM_VENDA),
                QtdeItemVendaVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
                IndicaVendaAGranel = grupo.Key.INDICA_VENDA_A_GRANEL,
                QtdeItemVendaMenosDevolucao = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                ValorBrutoVenda = grupo.Sum(f => f.VALOR_BRUTO_VENDA),
                ValorCustoMedioUnitario = (grupo.Where(w => w.VALOR_CUSTO_MEDIO_UNITARIO > 0).Average(f => f.VALOR_CUSTO_MEDIO_UNITARIO) ?? 0), // nota: não fazemos nem uma estimativa aritmética (ex. total/qtde), pois o custo pode ter mudado
                ValorDescontoItem = grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
                ValorDescontoSubtotalRateio = grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                ValorDevolucao = grupo.Sum(f => f.VALOR_DEVOLUCAO),
                ValorLiquidoVenda = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
                ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
                PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL))*100,
                Markup = (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / grupo.Where(w => w.VALOR_CUSTO_MEDIO_UNITARIO > 0).Average(f => f.VALOR_CUSTO_MEDIO_UNITARIO)) ?? 0,
                CustoMercadoriaVendida = (grupo.Where(w => w.CUSTO_MERCADORIA_VENDIDA > 0).Average(f => f.CUSTO_MERCADORIA_VENDIDA) ?? 0)
            });
            
            // No query has run yet. The timeout set above already applies to the context and stays
            // in force for any later command issued on it.
            return retorno;
        }
    }
}
