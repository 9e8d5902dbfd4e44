/*
 * Represents one month-and-year row of a sales summary: an entity declared non-updatable whose
 * public properties mirror columns of the V_RESUMO_VENDAS view and carry display and publication
 * metadata in attributes. OnSearchingReplacement gets a filtered query from
 * VResumoVendas_Loja.CriaVResumoVendasByRawQuery, groups its rows by the calendar month and year
 * of DATA_ATENDIMENTO, and projects each group into a new instance with summed measures and
 * zero-guarded ratios. CreateMetaDataMaps pairs 29 properties with view columns, while derived
 * values such as MesAno, DiasVendas and TicketMedio have no column map. Each scalar setter ignores
 * an unchanged value and otherwise validates, announces the change, stores it, then announces
 * completion. LoadParent attaches the related filter entity through the domain service.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Beltaro.Tools;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	/// <summary>
	/// Classe que representa a entidade de negócio 'VResumoVendas_MesAno', correspondente ao objeto EDM 'V_RESUMO_VENDAS' do modelo [BeltaroOperacional].
	/// <para>Contexto: VIEW</para>
	/// <para>CommandTimeout: 360</para>
	/// </summary>
	[Serializable()]
	[BeltaroPublicationViewAttribute(PrimaryKeys="VResumoVendas_MesAno.EntityUniqueKey",IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Data];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="VResumoVendas_MesAno")]
	
	public class VResumoVendas_MesAno : Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the scalar properties below. Within this class, only the property
		/// accessors read or write them. Nullable types mark values that may be absent. The
		/// non-nullable DateTime, int and Guid fields hold their type defaults until something sets
		/// them.
		/// </summary>
		private string _CodLoja;
		private string _CodOperador;
		private string _CodSku;
		private string _CodVendedor;
		private DateTime _DataAtendimento;
		private string _DescLoja;
		private string _DescSku;
		/// <summary>
		/// A plain int, so a row not built by the monthly projection reports 0 days rather than
		/// null.
		/// </summary>
		private int _DiasVendas;
		private int? _IdCatalogo;
		private int _IdLoja;
		private int? _IdOperador;
		private int? _IdSku;
		private int? _IdVendedor;
		/// <summary>
		/// Holds the month/year label text built by the projection. It is null until set, and the
		/// getter turns null into string.Empty.
		/// </summary>
		private string _MesAno;
		private string _NomeOperador;
		private string _NomeVendedor;
		private decimal? _OutrosValores;
		private decimal? _Participacao;
		private decimal? _PecasPorAtendimento;
		private decimal? _PrecoMedio;
		private decimal? _QtdeCupomDevolucao;
		private decimal? _QtdeCupomVenda;
		private decimal? _QtdeItemCartaoPresente;
		private decimal? _QtdeItemDevolucao;
		private decimal? _QtdeItemDevolucaoVolume;
		private decimal? _QtdeItemValeOmni;
		private decimal? _QtdeItemVenda;
		private decimal? _QtdeItemVendaMenosDevolucao;
		private decimal? _QtdeItemVendaVolume;
		private decimal? _QtdeItemVendaVolumeMenosDevolucaoVolume;
		private decimal? _TicketMedio;
		private decimal? _ValorBrutoVenda;
		private decimal? _ValorCartaoPresente;
		private decimal? _ValorDescontoItem;
		private decimal? _ValorDescontoSubtotalRateio;
		private decimal? _ValorDevolucao;
		private decimal? _ValorLiquidoVenda;
		private decimal? _ValorLiquidoVendaMenosDevolucao;
		private decimal? _ValorValeOmni;
		/// <summary>
		/// Surrogate key created on demand. It holds the Guid default until EntityUniqueKey is
		/// first read or explicitly set.
		/// </summary>
		private Guid _entityUniqueKey;
		/// <summary>
		/// Related filter entity. It is filled by LoadParent or by the property setter, and is null
		/// until then.
		/// </summary>
		private VResumoVendasFiltro _VResumoVendasFiltro;
		
		
		#region Métodos/Regras de Negócio para Associação
	/// <summary>
	/// Fetches the related VResumoVendasFiltro through the given domain service and assigns it to
	/// the association property. The criteria sent are always an empty list, so which record comes
	/// back is left to the service, and the first one returned is used. When the service returns
	/// nothing, FirstOrDefault yields null and the property is overwritten with null, dropping any
	/// earlier value. A null context throws when its method is called.
	/// </summary>
	public void LoadParent(ConsResumoVendasUpsellDomainService context)
        {
            // Empty list: no search criteria are added before serialization.
            List<EntitySearch> Filtros = new List<EntitySearch>();
            // The service method takes its criteria as a string, so the list is turned into text
            // by SerializationManager for List<EntitySearch>. The second argument in the next call
            // is an empty string.
            String stringfilter = SerializationManager<List<EntitySearch>>.ObjectToString(Filtros);
            // Select(r => r) passes each element through unchanged, and FirstOrDefault takes one
            // record or null. Assigning through the property raises its change notice only when
            // the reference differs from the current one.
            this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(stringfilter, "").Select(r => r).FirstOrDefault();
        }
		#endregion Métodos/Regras de Negócio para Associação
		
				
		/// <summary>
		/// Flattens this entity for callers that expect a list of objects. The class holds no child
		/// collections, so the list contains only this instance. It is virtual so a subclass can
		/// add its own dependents.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
        {
            List<Object> objects = new List<Object>() { this };
            return objects;
        }
        /// <summary>
        /// Has nothing to clear because the entity keeps no detail collections. It is virtual so a
        /// subclass can override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #region Propriedades
		/// <summary>
		/// Store code, required and limited to 20 characters by its attributes, and mapped to
		/// COD_LOJA in CreateMetaDataMaps. The monthly projection sets it to an empty string
		/// because its grouping key is only month and year, so rows of different stores in the same
		/// month share a group.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Cód. Loja", Order = 1, AutoGenerateField = false)]
		[BeltaroStringLength(20, MinimumLength = 0)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.COD_LOJA")]
		public string CodLoja 
		{
		   // Never returns null. When the field passes the IsNullOrEmpty check, it is replaced
		   // with string.Empty and then returned. That write goes straight to the field, so it
		   // raises no change notice and skips validation.
		   get 
		   { 
				if(_CodLoja.IsNullOrEmpty())
					_CodLoja = string.Empty;
				return _CodLoja;
			}
			// Setter pattern shared by the scalar properties. Nothing happens when the new value
			// equals the current one; string != compares text, so assigning equal text is silent.
			// Otherwise the value is validated, the changing notice is raised while the old value
			// is still stored, the field is updated, and the changed notice follows.
			set 
			{ 
				if (_CodLoja != value) 
				{ 
					// Validation sees the incoming value before any notice is raised or the field
					// changes.
					this.ValidateProperty("CodLoja", value); 
					this.RaiseDataMemberChanging("CodLoja"); 
					_CodLoja= value; 
					// Raised after the store, so anything reading the property from here on gets
					// the new value.
					this.RaiseDataMemberChanged("CodLoja"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Operator code, optional and up to 20 characters, mapped to COD_OPERADOR. Unlike CodLoja,
		/// its getter returns null when unset. The monthly projection never assigns it, so grouped
		/// rows carry null.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="CodOperador", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Cód. Operador", Order = 2, AutoGenerateField = false)]
		[BeltaroStringLength(20, MinimumLength = 0)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.COD_OPERADOR")]
		public string CodOperador 
		{
		    get 
		    { 
		        return _CodOperador; 
		    }
			set 
			{ 
				if (_CodOperador != value) 
				{ 
					this.ValidateProperty("CodOperador", value); 
					this.RaiseDataMemberChanging("CodOperador"); 
					_CodOperador= value; 
					this.RaiseDataMemberChanged("CodOperador"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Product code, up to 25 characters and optional, mapped to COD_SKU. It is left null by
		/// the monthly projection, since a month group is not split by product.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="CodSku", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Cód. Produto", Order = 3, AutoGenerateField = false)]
		[BeltaroStringLength(25, MinimumLength = 0)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.COD_SKU")]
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
					this.ValidateProperty("CodSku", value); 
					this.RaiseDataMemberChanging("CodSku"); 
					_CodSku= value; 
					this.RaiseDataMemberChanged("CodSku"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Salesperson code, up to 20 characters and optional, mapped to COD_VENDEDOR. Grouped rows
		/// leave it null.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="CodVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Cod Vendedor", Order = 4, AutoGenerateField = false)]
		[BeltaroStringLength(20, MinimumLength = 0)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR")]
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
					this.ValidateProperty("CodVendedor", value); 
					this.RaiseDataMemberChanging("CodVendedor"); 
					_CodVendedor= value; 
					this.RaiseDataMemberChanged("CodVendedor"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Required date of the service, displayed with the short date format "d" and mapped to
		/// DATA_ATENDIMENTO. The monthly projection does not assign it, so grouped rows hold
		/// DateTime's default. The grouping reads the source rows' DATA_ATENDIMENTO instead.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="DataAtendimento", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Data do Atendimento", Order = 6, AutoGenerateField = true, Description = "Intervalo máximo 92 dias")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
		public DateTime DataAtendimento 
		{
		    get 
		    { 
		        return _DataAtendimento; 
		    }
			set 
			{ 
				// DateTime != compares ticks only, so two values that differ only in Kind count as
				// equal and raise no notice.
				if (_DataAtendimento != value) 
				{ 
					this.ValidateProperty("DataAtendimento", value); 
					this.RaiseDataMemberChanging("DataAtendimento"); 
					_DataAtendimento= value; 
					this.RaiseDataMemberChanged("DataAtendimento"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Store description, required and up to 60 characters, mapped to DESC_LOJA. The monthly
		/// projection does not set it, so grouped rows read it as an empty string through the
		/// getter below.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Loja", Order = 8, AutoGenerateField = false)]
		[BeltaroStringLength(60, MinimumLength = 0)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.DESC_LOJA")]
		public string DescLoja 
		{
		   // Reading changes state: the first read of a freshly projected row turns its null field
		   // into string.Empty, and later reads return that same empty string.
		   get 
		   { 
				if(_DescLoja.IsNullOrEmpty())
					_DescLoja = string.Empty;
				return _DescLoja;
			}
			set 
			{ 
				if (_DescLoja != value) 
				{ 
					this.ValidateProperty("DescLoja", value); 
					this.RaiseDataMemberChanging("DescLoja"); 
					_DescLoja= value; 
					this.RaiseDataMemberChanged("DescLoja"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Product description, up to 120 characters and optional, mapped to DESC_SKU. It stays
		/// null on grouped rows.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="DescSku", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Produto", Order = 9, AutoGenerateField = false)]
		[BeltaroStringLength(120, MinimumLength = 0)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.DESC_SKU")]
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
					this.ValidateProperty("DescSku", value); 
					this.RaiseDataMemberChanging("DescSku"); 
					_DescSku= value; 
					this.RaiseDataMemberChanged("DescSku"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Number of days with sales in the month. It has no view column: EdmKey is "0" and it has
		/// no entry in CreateMetaDataMaps. The projection counts distinct DATA_ATENDIMENTO values
		/// in the group, comparing whole DateTime values. For example, rows dated day 1, day 1 and
		/// day 2 with equal times give 2.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="DiasVendas", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Dias c/ Venda", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public int DiasVendas 
		{
		    get 
		    { 
		        return _DiasVendas; 
		    }
			set 
			{ 
				if (_DiasVendas != value) 
				{ 
					this.ValidateProperty("DiasVendas", value); 
					this.RaiseDataMemberChanging("DiasVendas"); 
					_DiasVendas= value; 
					this.RaiseDataMemberChanged("DiasVendas"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Nullable value with no view column: EdmKey is "null", it is excluded as a filter, and it
		/// is absent from CreateMetaDataMaps. Neither the maps nor the projection assign it, so it
		/// stays null unless a caller sets it.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="IdCatalogo", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "IdCatalogo", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="null")]
		public int? IdCatalogo 
		{
		    get 
		    { 
		        return _IdCatalogo; 
		    }
			set 
			{ 
				if (_IdCatalogo != value) 
				{ 
					this.ValidateProperty("IdCatalogo", value); 
					this.RaiseDataMemberChanging("IdCatalogo"); 
					_IdCatalogo= value; 
					this.RaiseDataMemberChanged("IdCatalogo"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Required numeric store id mapped to ID_LOJA. As a non-nullable int it reads 0 on grouped
		/// rows, which the projection does not fill.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Id Loja", Order = 13, AutoGenerateField = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.ID_LOJA")]
		public int IdLoja 
		{
		    get 
		    { 
		        return _IdLoja; 
		    }
			set 
			{ 
				if (_IdLoja != value) 
				{ 
					this.ValidateProperty("IdLoja", value); 
					this.RaiseDataMemberChanging("IdLoja"); 
					_IdLoja= value; 
					this.RaiseDataMemberChanged("IdLoja"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Nullable operator id mapped to ID_OPERADOR. The lifted != in its setter treats null and
		/// 0 as different, so switching between them raises notices.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="IdOperador", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Id Operador", Order = 14, AutoGenerateField = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.ID_OPERADOR")]
		public int? IdOperador 
		{
		    get 
		    { 
		        return _IdOperador; 
		    }
			set 
			{ 
				if (_IdOperador != value) 
				{ 
					this.ValidateProperty("IdOperador", value); 
					this.RaiseDataMemberChanging("IdOperador"); 
					_IdOperador= value; 
					this.RaiseDataMemberChanged("IdOperador"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Nullable product id mapped to ID_SKU; it is the first entry in the CreateMetaDataMaps
		/// list. Grouped rows leave it null.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="IdSku", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Id Sku", Order = 15, AutoGenerateField = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.ID_SKU")]
		public int? IdSku 
		{
		    get 
		    { 
		        return _IdSku; 
		    }
			set 
			{ 
				if (_IdSku != value) 
				{ 
					this.ValidateProperty("IdSku", value); 
					this.RaiseDataMemberChanging("IdSku"); 
					_IdSku= value; 
					this.RaiseDataMemberChanged("IdSku"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Nullable salesperson id mapped to ID_VENDEDOR. It is null on grouped rows.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="IdVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Id Vendedor", Order = 16, AutoGenerateField = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR")]
		public int? IdVendedor 
		{
		    get 
		    { 
		        return _IdVendedor; 
		    }
			set 
			{ 
				if (_IdVendedor != value) 
				{ 
					this.ValidateProperty("IdVendedor", value); 
					this.RaiseDataMemberChanging("IdVendedor"); 
					_IdVendedor= value; 
					this.RaiseDataMemberChanged("IdVendedor"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Month/year label that shows the grouping key of the monthly query. It has no view
		/// column: EdmKey is an empty quoted string and it is absent from CreateMetaDataMaps. The
		/// projection joins the month number, a slash and the year without zero padding, so month 3
		/// gives text starting "3/" and month 11 text starting "11/".
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="MesAno", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Mês/Ano", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="\"\"")]
		public string MesAno 
		{
		   // Returns string.Empty instead of null, so callers can compare the label without null
		   // checks.
		   get 
		   { 
				if(_MesAno.IsNullOrEmpty())
					_MesAno = string.Empty;
				return _MesAno;
			}
			set 
			{ 
				if (_MesAno != value) 
				{ 
					this.ValidateProperty("MesAno", value); 
					this.RaiseDataMemberChanging("MesAno"); 
					_MesAno= value; 
					this.RaiseDataMemberChanged("MesAno"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Operator name, up to 120 characters, mapped to NOME_OPERADOR. It is null on grouped
		/// rows.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="NomeOperador", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Operador", Order = 19, AutoGenerateField = false)]
		[BeltaroStringLength(120, MinimumLength = 0)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.NOME_OPERADOR")]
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
					this.ValidateProperty("NomeOperador", value); 
					this.RaiseDataMemberChanging("NomeOperador"); 
					_NomeOperador= value; 
					this.RaiseDataMemberChanged("NomeOperador"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Salesperson name, up to 120 characters, mapped to NOME_VENDEDOR. It is null on grouped
		/// rows.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="NomeVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Vendedor", Order = 20, AutoGenerateField = false)]
		[BeltaroStringLength(120, MinimumLength = 0)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR")]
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
					this.ValidateProperty("NomeVendedor", value); 
					this.RaiseDataMemberChanging("NomeVendedor"); 
					_NomeVendedor= value; 
					this.RaiseDataMemberChanged("NomeVendedor"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Currency total shown with format C2 and no column map. The projection fills it with the
		/// sum of OUTROS_VALORES over the month's rows.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="OutrosValores", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Outros Valores", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public decimal? OutrosValores 
		{
		    get 
		    { 
		        return _OutrosValores; 
		    }
			set 
			{ 
				if (_OutrosValores != value) 
				{ 
					this.ValidateProperty("OutrosValores", value); 
					this.RaiseDataMemberChanging("OutrosValores"); 
					_OutrosValores= value; 
					this.RaiseDataMemberChanged("OutrosValores"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Percentage share shown with two decimals (N2). It has no column map and the monthly
		/// projection does not assign it, so it holds null unless a caller sets it.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="Participacao", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "% Part", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public decimal? Participacao 
		{
		    get 
		    { 
		        return _Participacao; 
		    }
			set 
			{ 
				if (_Participacao != value) 
				{ 
					this.ValidateProperty("Participacao", value); 
					this.RaiseDataMemberChanging("Participacao"); 
					_Participacao= value; 
					this.RaiseDataMemberChanged("Participacao"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Pieces per service, shown N2. The projection divides the summed
		/// QTDE_ITEM_VENDA_MENOS_DEVOLUCAO by sale coupons plus upsells minus return coupons, and
		/// yields 0 when that divisor is 0. Example: 300 net items over 100 + 10 - 5 = 105 gives
		/// about 2.857, displayed as 2.86.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="PecasPorAtendimento", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "PA", Order = 28, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public decimal? PecasPorAtendimento 
		{
		    get 
		    { 
		        return _PecasPorAtendimento; 
		    }
			set 
			{ 
				if (_PecasPorAtendimento != value) 
				{ 
					this.ValidateProperty("PecasPorAtendimento", value); 
					this.RaiseDataMemberChanging("PecasPorAtendimento"); 
					_PecasPorAtendimento= value; 
					this.RaiseDataMemberChanged("PecasPorAtendimento"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Average price, shown C2. It is the month's summed VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO
		/// divided by summed net items, or 0 when net items sum to 0. Example: 21000 over 300 items
		/// gives 70.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="PrecoMedio", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Preço Médio", Order = 28, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public decimal? PrecoMedio 
		{
		    get 
		    { 
		        return _PrecoMedio; 
		    }
			set 
			{ 
				if (_PrecoMedio != value) 
				{ 
					this.ValidateProperty("PrecoMedio", value); 
					this.RaiseDataMemberChanging("PrecoMedio"); 
					_PrecoMedio= value; 
					this.RaiseDataMemberChanged("PrecoMedio"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Count of return coupons (N0), unmapped. The projection sums QTDE_CUPOM_DEVOLUCAO, and
		/// the same sum is subtracted in the TicketMedio and PecasPorAtendimento divisors.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeCupomDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Qtd. Cupons Devolução", Order = 23, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public decimal? QtdeCupomDevolucao 
		{
		    get 
		    { 
		        return _QtdeCupomDevolucao; 
		    }
			set 
			{ 
				if (_QtdeCupomDevolucao != value) 
				{ 
					this.ValidateProperty("QtdeCupomDevolucao", value); 
					this.RaiseDataMemberChanging("QtdeCupomDevolucao"); 
					_QtdeCupomDevolucao= value; 
					this.RaiseDataMemberChanged("QtdeCupomDevolucao"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Count of sale coupons (N0), unmapped, summed from QTDE_CUPOM_VENDA. QTDE_UPSELLS is not
		/// stored on this class, but its sum is added to this one inside the ratio divisors.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeCupomVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Qtd. Cupons", Order = 23, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public decimal? QtdeCupomVenda 
		{
		    get 
		    { 
		        return _QtdeCupomVenda; 
		    }
			set 
			{ 
				if (_QtdeCupomVenda != value) 
				{ 
					this.ValidateProperty("QtdeCupomVenda", value); 
					this.RaiseDataMemberChanging("QtdeCupomVenda"); 
					_QtdeCupomVenda= value; 
					this.RaiseDataMemberChanged("QtdeCupomVenda"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Gift-card item quantity mapped to QTDE_ITEM_CARTAO_PRESENTE. It is declared with three
		/// decimal places but displayed N0, and is summed per month by the projection.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeItemCartaoPresente", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Qtd. Cartão Presente", Order = 22, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")]
		public decimal? QtdeItemCartaoPresente 
		{
		    get 
		    { 
		        return _QtdeItemCartaoPresente; 
		    }
			set 
			{ 
				if (_QtdeItemCartaoPresente != value) 
				{ 
					this.ValidateProperty("QtdeItemCartaoPresente", value); 
					this.RaiseDataMemberChanging("QtdeItemCartaoPresente"); 
					_QtdeItemCartaoPresente= value; 
					this.RaiseDataMemberChanged("QtdeItemCartaoPresente"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Returned item quantity mapped to QTDE_ITEM_DEVOLUCAO, summed per month.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeItemDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Qtd. Itens Devolução", Order = 23, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")]
		public decimal? QtdeItemDevolucao 
		{
		    get 
		    { 
		        return _QtdeItemDevolucao; 
		    }
			set 
			{ 
				if (_QtdeItemDevolucao != value) 
				{ 
					this.ValidateProperty("QtdeItemDevolucao", value); 
					this.RaiseDataMemberChanging("QtdeItemDevolucao"); 
					_QtdeItemDevolucao= value; 
					this.RaiseDataMemberChanged("QtdeItemDevolucao"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Returned volume mapped to QTDE_ITEM_DEVOLUCAO_VOLUME. Its metadata sets no aggregation
		/// function and leaves it usable as a filter, unlike most measures, yet the projection
		/// still sums it per month.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeItemDevolucaoVolume", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Volume Devolução", Order = 43, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")]
		public decimal? QtdeItemDevolucaoVolume 
		{
		    get 
		    { 
		        return _QtdeItemDevolucaoVolume; 
		    }
			set 
			{ 
				if (_QtdeItemDevolucaoVolume != value) 
				{ 
					this.ValidateProperty("QtdeItemDevolucaoVolume", value); 
					this.RaiseDataMemberChanging("QtdeItemDevolucaoVolume"); 
					_QtdeItemDevolucaoVolume= value; 
					this.RaiseDataMemberChanged("QtdeItemDevolucaoVolume"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Omni voucher item quantity mapped to QTDE_ITEM_VALE_OMNI, summed per month.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeItemValeOmni", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Qtd. Vale Omni", Order = 22, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")]
		public decimal? QtdeItemValeOmni 
		{
		    get 
		    { 
		        return _QtdeItemValeOmni; 
		    }
			set 
			{ 
				if (_QtdeItemValeOmni != value) 
				{ 
					this.ValidateProperty("QtdeItemValeOmni", value); 
					this.RaiseDataMemberChanging("QtdeItemValeOmni"); 
					_QtdeItemValeOmni= value; 
					this.RaiseDataMemberChanged("QtdeItemValeOmni"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Gross sold item quantity mapped to QTDE_ITEM_VENDA, summed per month. The ratios use the
		/// net figure from QtdeItemVendaMenosDevolucao, not this one.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeItemVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Qtd. Itens", Order = 24, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA")]
		public decimal? QtdeItemVenda 
		{
		    get 
		    { 
		        return _QtdeItemVenda; 
		    }
			set 
			{ 
				if (_QtdeItemVenda != value) 
				{ 
					this.ValidateProperty("QtdeItemVenda", value); 
					this.RaiseDataMemberChanging("QtdeItemVenda"); 
					_QtdeItemVenda= value; 
					this.RaiseDataMemberChanged("QtdeItemVenda"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Net items, read from its own view column rather than computed from sales and returns
		/// here. Its monthly sum is the numerator of PecasPorAtendimento and the divisor of
		/// PrecoMedio.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeItemVendaMenosDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Qtd. Itens - Devolução", Order = 25, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
		public decimal? QtdeItemVendaMenosDevolucao 
		{
		    get 
		    { 
		        return _QtdeItemVendaMenosDevolucao; 
		    }
			set 
			{ 
				if (_QtdeItemVendaMenosDevolucao != value) 
				{ 
					this.ValidateProperty("QtdeItemVendaMenosDevolucao", value); 
					this.RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao"); 
					_QtdeItemVendaMenosDevolucao= value; 
					this.RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Sold volume mapped to QTDE_ITEM_VENDA_VOLUME. Like the return volume, it has no
		/// aggregation function in its metadata but is summed by the projection.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeItemVendaVolume", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Volume", Order = 47, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
		public decimal? QtdeItemVendaVolume 
		{
		    get 
		    { 
		        return _QtdeItemVendaVolume; 
		    }
			set 
			{ 
				if (_QtdeItemVendaVolume != value) 
				{ 
					this.ValidateProperty("QtdeItemVendaVolume", value); 
					this.RaiseDataMemberChanging("QtdeItemVendaVolume"); 
					_QtdeItemVendaVolume= value; 
					this.RaiseDataMemberChanged("QtdeItemVendaVolume"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Net volume taken directly from its view column and summed per month. It is not derived
		/// from the two volume properties of this class.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Volume - Devolução", Order = 25, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
		public decimal? QtdeItemVendaVolumeMenosDevolucaoVolume 
		{
		    get 
		    { 
		        return _QtdeItemVendaVolumeMenosDevolucaoVolume; 
		    }
			set 
			{ 
				if (_QtdeItemVendaVolumeMenosDevolucaoVolume != value) 
				{ 
					this.ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value); 
					this.RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume"); 
					_QtdeItemVendaVolumeMenosDevolucaoVolume= value; 
					this.RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Average ticket, shown C2: net value divided by sale coupons plus upsells minus return
		/// coupons, or 0 when that divisor is 0. Example: 21000 over 100 + 10 - 5 = 105 gives 200.
		/// Only zero is tested, so a negative divisor gives a negative result.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="TicketMedio", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Ticket Médio", Order = 28, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public decimal? TicketMedio 
		{
		    get 
		    { 
		        return _TicketMedio; 
		    }
			set 
			{ 
				if (_TicketMedio != value) 
				{ 
					this.ValidateProperty("TicketMedio", value); 
					this.RaiseDataMemberChanging("TicketMedio"); 
					_TicketMedio= value; 
					this.RaiseDataMemberChanged("TicketMedio"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Gross sales value mapped to VALOR_BRUTO_VENDA, summed per month.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="ValorBrutoVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Valor Bruto", Order = 26, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
		public decimal? ValorBrutoVenda 
		{
		    get 
		    { 
		        return _ValorBrutoVenda; 
		    }
			set 
			{ 
				if (_ValorBrutoVenda != value) 
				{ 
					this.ValidateProperty("ValorBrutoVenda", value); 
					this.RaiseDataMemberChanging("ValorBrutoVenda"); 
					_ValorBrutoVenda= value; 
					this.RaiseDataMemberChanged("ValorBrutoVenda"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Gift-card value mapped to VALOR_CARTAO_PRESENTE, summed per month.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="ValorCartaoPresente", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Valor Cartão Presente", Order = 27, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")]
		public decimal? ValorCartaoPresente 
		{
		    get 
		    { 
		        return _ValorCartaoPresente; 
		    }
			set 
			{ 
				if (_ValorCartaoPresente != value) 
				{ 
					this.ValidateProperty("ValorCartaoPresente", value); 
					this.RaiseDataMemberChanging("ValorCartaoPresente"); 
					_ValorCartaoPresente= value; 
					this.RaiseDataMemberChanged("ValorCartaoPresente"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Item discount value mapped to VALOR_DESCONTO_ITEM, summed per month.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="ValorDescontoItem", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Desconto Itens", Order = 28, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
		public decimal? ValorDescontoItem 
		{
		    get 
		    { 
		        return _ValorDescontoItem; 
		    }
			set 
			{ 
				if (_ValorDescontoItem != value) 
				{ 
					this.ValidateProperty("ValorDescontoItem", value); 
					this.RaiseDataMemberChanging("ValorDescontoItem"); 
					_ValorDescontoItem= value; 
					this.RaiseDataMemberChanged("ValorDescontoItem"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Subtotal discount value mapped to VALOR_DESCONTO_SUBTOTAL_RATEIO. Its declared precision
		/// has 2 decimals, against 5 for most other values here, and it is summed per month.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="ValorDescontoSubtotalRateio", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Desconto Subtotal", Order = 29, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
		public decimal? ValorDescontoSubtotalRateio 
		{
		    get 
		    { 
		        return _ValorDescontoSubtotalRateio; 
		    }
			set 
			{ 
				if (_ValorDescontoSubtotalRateio != value) 
				{ 
					this.ValidateProperty("ValorDescontoSubtotalRateio", value); 
					this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio"); 
					_ValorDescontoSubtotalRateio= value; 
					this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Returned value mapped to VALOR_DEVOLUCAO, summed per month.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="ValorDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Valor Devolução", Order = 30, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
		public decimal? ValorDevolucao 
		{
		    get 
		    { 
		        return _ValorDevolucao; 
		    }
			set 
			{ 
				if (_ValorDevolucao != value) 
				{ 
					this.ValidateProperty("ValorDevolucao", value); 
					this.RaiseDataMemberChanging("ValorDevolucao"); 
					_ValorDevolucao= value; 
					this.RaiseDataMemberChanged("ValorDevolucao"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Net sales value mapped to VALOR_LIQUIDO_VENDA, with 2-decimal precision, summed per
		/// month. The ratios use ValorLiquidoVendaMenosDevolucao instead of this figure.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="ValorLiquidoVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Valor Líquido", Order = 31, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
		public decimal? ValorLiquidoVenda 
		{
		    get 
		    { 
		        return _ValorLiquidoVenda; 
		    }
			set 
			{ 
				if (_ValorLiquidoVenda != value) 
				{ 
					this.ValidateProperty("ValorLiquidoVenda", value); 
					this.RaiseDataMemberChanging("ValorLiquidoVenda"); 
					_ValorLiquidoVenda= value; 
					this.RaiseDataMemberChanged("ValorLiquidoVenda"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Net value after returns, read from the view and summed per month. This sum is the
		/// numerator of both TicketMedio and PrecoMedio, so changing its source changes both
		/// averages.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="ValorLiquidoVendaMenosDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Valor Líq. - Dev.", Order = 32, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
		public decimal? ValorLiquidoVendaMenosDevolucao 
		{
		    get 
		    { 
		        return _ValorLiquidoVendaMenosDevolucao; 
		    }
			set 
			{ 
				if (_ValorLiquidoVendaMenosDevolucao != value) 
				{ 
					this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value); 
					this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao"); 
					_ValorLiquidoVendaMenosDevolucao= value; 
					this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao"); 
			    } 			    
			} 
        }
				
		/// <summary>
		/// Omni voucher value mapped to VALOR_VALE_OMNI, summed per month.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="ValorValeOmni", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Valor Vale Omni", Order = 27, AutoGenerateField = true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_VALE_OMNI];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="V_RESUMO_VENDAS.VALOR_VALE_OMNI")]
		public decimal? ValorValeOmni 
		{
		    get 
		    { 
		        return _ValorValeOmni; 
		    }
			set 
			{ 
				if (_ValorValeOmni != value) 
				{ 
					this.ValidateProperty("ValorValeOmni", value); 
					this.RaiseDataMemberChanging("ValorValeOmni"); 
					_ValorValeOmni= value; 
					this.RaiseDataMemberChanged("ValorValeOmni"); 
			    } 			    
			} 
        }
		
		/// <summary>
		/// Local key of the association to VResumoVendasFiltro, as named by the Association
		/// attribute on that property. It is a plain auto-property with no validation or notices,
		/// Guid.Empty by default, and LoadParent does not set it.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="EntityParentUniqueKey", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public Guid EntityParentUniqueKey { get; set;}		
		
		/// <summary>
		/// Declared primary key, through the Key attribute and the class-level PrimaryKeys. It
		/// comes from no view column, so each instance generates its own.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="EntityUniqueKey", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		public Guid EntityUniqueKey 
		{
		   // The first read of an unset key stores a new random Guid, and later reads return that
		   // same value. Two rows built by the projection therefore get different keys, and a
		   // row's key changes afterwards only through the setter.
		   get 
		   { 
				if(_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
			// An explicit key goes through the same validate-and-notify sequence as the data
			// properties, while the creation in the getter is silent.
			set 
			{ 
				if (_entityUniqueKey != value) 
				{ 
					this.ValidateProperty("EntityUniqueKey", value); 
					this.RaiseDataMemberChanging("EntityUniqueKey"); 
					_entityUniqueKey= value; 
					this.RaiseDataMemberChanged("EntityUniqueKey"); 
			    } 			    
			} 
        }
		
		/// <summary>
		/// Navigation to the related filter entity. Include marks it to travel with this entity,
		/// and the association links this row's EntityParentUniqueKey to the filter's
		/// EntityUniqueKey. XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
		/// </summary>
		[DataMemberAttribute(IsRequired=false, Name="VResumoVendasFiltro", EmitDefaultValue=true)]
		[XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_MesAno", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
		public VResumoVendasFiltro VResumoVendasFiltro 
		{
			get 
			{ 
				return _VResumoVendasFiltro; 
			}
			// Unlike the scalar setters, this one compares references, skips ValidateProperty and
			// the changing notice, and raises only RaisePropertyChanged. An equal but distinct
			// instance still counts as a change.
			set 
			{ 
			    if (!ReferenceEquals(_VResumoVendasFiltro, value)) 
			    { 
			        _VResumoVendasFiltro = value; 
			        RaisePropertyChanged("VResumoVendasFiltro"); 
			    } 
			} 
		}
        #endregion Propriedades


        #region EdmMaps
		#region NomeServerFK
		#endregion NomeServerFK

		#region Default
		#endregion Default
        #endregion EdmMaps
				
		#region CreateMetaDataMaps
		/// <summary>
		/// Método para preencher os mapas entre uma entidade BM e seus objetos EDM.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list and reuses its entry for the V_RESUMO_VENDAS
			// entity set when present, so this class's pairs are added to that entry rather than
			// to a second one.
			List<EdmEntityMetaData> edmEntities = base.CreateMetaDataMaps();
			EdmEntityMetaData metaData = edmEntities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
			// No entry yet: one is created for the V_RESUMO_VENDAS model type with CheckExistence
			// off and appended, so the maps below always have a target.
			if(metaData == null)
			{
			    metaData = new EdmEntityMetaData(){CheckExistence= false, EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS), QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"};
				edmEntities.Add(metaData);
				
			}
				
			// Each map pairs a property name (Source) with a view column (Target) under the same
			// EdmKey written in that property's attributes. Every one is marked non-key,
			// non-foreign-key and updatable. The ten data properties whose EdmKey is "0", "null"
			// or an empty string get no map.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target="ID_SKU", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target="COD_SKU", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target="ID_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target="COD_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target="DESC_SKU", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target="DESC_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target="ID_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target="ID_VENDEDOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target="COD_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target="COD_VENDEDOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target="NOME_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target="NOME_VENDEDOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			// Source values are plain strings, so renaming a property without editing its Source
			// leaves the map naming a property the class no longer has.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target="QTDE_ITEM_VENDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target="VALOR_DEVOLUCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI", Source = "ValorValeOmni", Target="VALOR_VALE_OMNI", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target="DATA_ATENDIMENTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target="VALOR_BRUTO_VENDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target="QTDE_ITEM_DEVOLUCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", Source = "QtdeItemValeOmni", Target="QTDE_ITEM_VALE_OMNI", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target="VALOR_DESCONTO_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target="VALOR_LIQUIDO_VENDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", Source = "ValorCartaoPresente", Target="VALOR_CARTAO_PRESENTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target="QTDE_ITEM_VENDA_VOLUME", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", Source = "QtdeItemCartaoPresente", Target="QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target="QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target="VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target="QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target="VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			// Last of the 29 maps; measures and descriptive columns are mixed in one list with no
			// ordering rule.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target="QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS"} );				
			// Returns the list object from the base call, now holding the extended entry.
			return edmEntities;
		}
		#endregion CreateMetaDataMaps
		
				 
		#region Pesquisa

        #region Pesquisa Reposicao	
				 
		#endregion Pesquisa Reposicao	
		
		#region Novo código _ consRevisaoCompraGiro 
		/// <summary>
		/// Builds the monthly query: one VResumoVendas_MesAno per calendar month and year present
		/// in the filtered source rows. The result is an IQueryable, so grouping and sums are
		/// composed into the query and run only when the caller enumerates it. dynQuery and
		/// parameters arrive by value, so anything the helper assigns through its ref parameters
		/// stays inside this method. entitySearchList is passed straight through.
		/// </summary>
		public static IQueryable<VResumoVendas_MesAno> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
		{  
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;

            // The 360-second CommandTimeout set just above is stored on the shared ObjectContext,
            // so it also applies to later commands issued through the same context.
            IQueryable<V_RESUMO_VENDAS_ATENDIMENTO> queryAticket;

            // The store-level helper supplies the filtered source rows, called with
            // Enums.Abas.Default. Every aggregate below reads from this query.
            queryAticket = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Enums.Abas.Default);

            // Groups by month and year together, so the same month in two years forms two groups,
            // and all stores, products and people in a month share one group. Each measure is the
            // plain sum of its column. TicketMedio, PrecoMedio and PecasPorAtendimento repeat the
            // sums inline and test the divisor for zero before dividing, giving 0 instead of a
            // division error. Properties missing from the initializer keep their defaults or their
            // getters' fallbacks.
            return queryAticket.GroupBy(e => new { Mes = e.DATA_ATENDIMENTO.Month, Ano = e.DATA_ATENDIMENTO.Year }).Select(grupo => new VResumoVendas_MesAno

            {
                CodLoja = "",
                QtdeItemCartaoPresente = grupo.Sum(e => e.QTDE_ITEM_CARTAO_PRESENTE),
                QtdeItemValeOmni = grupo.Sum(e => e.QTDE_ITEM_VALE_OMNI),
                QtdeItemDevolucao = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO),
                QtdeItemDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO_VOLUME),
                QtdeItemVenda = grupo.Sum(e => e.QTDE_ITEM_VENDA),
                QtdeItemVendaVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME),
                QtdeItemVendaMenosDevolucao = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                ValorBrutoVenda=grupo.Sum(e=>e.VALOR_BRUTO_VENDA),
                ValorCartaoPresente=grupo.Sum(e=>e.VALOR_CARTAO_PRESENTE),
                ValorValeOmni=grupo.Sum(e => e.VALOR_VALE_OMNI),
                ValorDescontoItem=grupo.Sum(e=>e.VALOR_DESCONTO_ITEM),
                ValorDescontoSubtotalRateio=grupo.Sum(e=>e.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                ValorDevolucao=grupo.Sum(e=>e.VALOR_DEVOLUCAO),
                ValorLiquidoVenda=grupo.Sum(e=>e.VALOR_LIQUIDO_VENDA),
                ValorLiquidoVendaMenosDevolucao=grupo.Sum(e=>e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
                QtdeCupomDevolucao=grupo.Sum(e=>e.QTDE_CUPOM_DEVOLUCAO),
                QtdeCupomVenda=grupo.Sum(e=>e.QTDE_CUPOM_VENDA),
                TicketMedio=(grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),
                PrecoMedio=grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                PecasPorAtendimento=(grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0 ? 0 : grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),
                MesAno = grupo.Key.Mes + "/" + grupo.Key.Ano,
                DiasVendas = grupo.Select(f=>f.DATA_ATENDIMENTO).Distinct().Count(),
                OutrosValores=grupo.Sum(e=>e.OUTROS_VALORES),
            });
		}  

        #endregion Novo código _ consRevisaoCompraGiro 
		
		#endregion Pesquisa

    }
}
