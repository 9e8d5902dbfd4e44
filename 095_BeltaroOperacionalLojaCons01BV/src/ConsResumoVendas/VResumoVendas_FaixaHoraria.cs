/*
 * Describes one row of a sales summary broken down by hour of day, and builds those rows.
 * OnSearchingReplacement takes the query returned by
 * VResumoVendas_Loja.CriaVResumoVendasByRawQuery and groups its rows by the hour of HORA_INICIO.
 * It projects each group into an instance of this class, with summed quantities and values plus
 * derived averages and ratios. CreateMetaDataMaps ties thirty-three of the properties to
 * V_RESUMO_VENDAS columns; the other nine exist only as computed search results. Data property
 * setters validate and notify around each assignment, and LoadParent fills the VResumoVendasFiltro
 * navigation property from the domain service.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.Data.Entity.Core.Objects;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.SqlClient;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Operacional.Loja.Cons01.BV.Enums;
    using Beltaro.Operacional.BM;
    using System.Data.Entity;
    using Beltaro.LinqExtensions;

	
	/// <summary>
	/// Classe de dados VResumoVendas_FaixaHoraria
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name="VResumoVendas_FaixaHoraria")]
	[BeltaroPublicationViewAttribute(PrimaryKeys="VResumoVendas_FaixaHoraria.EntityUniqueKey",IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Faixa Horária];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	public class VResumoVendas_FaixaHoraria : Entity 
	{		
		#region Declaração dos Campos
						
		/// <summary>
		/// Backing field for CodLoja, mapped to COD_LOJA. The hourly search always writes an empty
		/// string here, because its group key is the hour alone, so one summary row can combine
		/// several stores and has no single store code.
		/// </summary>
		private string _CodLoja;
		/// <summary>
		/// Backing field for CodOperador, mapped to COD_OPERADOR. The hourly projection never
		/// assigns it, so every row produced by OnSearchingReplacement carries null here.
		/// </summary>
		private string _CodOperador;
		/// <summary>
		/// Backing field for CodSku, mapped to COD_SKU. Like the other identifying codes, it is
		/// left null on rows built by the hourly search.
		/// </summary>
		private string _CodSku;
		/// <summary>
		/// Backing field for CodVendedor, mapped to COD_VENDEDOR. It is not part of the hourly
		/// projection, so summary rows leave it null.
		/// </summary>
		private string _CodVendedor;
		/// <summary>
		/// Backing field for DataAtendimento. As a non-nullable DateTime it starts at
		/// DateTime.MinValue, and the hourly search does not assign it, so summary rows keep that
		/// default.
		/// </summary>
		private System.DateTime _DataAtendimento;
		/// <summary>
		/// Backing field for DescLoja, mapped to DESC_LOJA. It is not filled by the hourly
		/// projection.
		/// </summary>
		private string _DescLoja;
		private string _DescSku;
		/// <summary>
		/// Backing field for the hour label, for example "14:00". It has no column map in
		/// CreateMetaDataMaps and is filled only by OnSearchingReplacement, from the group key.
		/// </summary>
		private string _FaixaHoraria;
		/// <summary>
		/// Backing field for IdCatalogo. It is neither mapped to a column nor set by the search, so
		/// it stays null unless assigned elsewhere.
		/// </summary>
		private System.Nullable<int> _IdCatalogo;
		/// <summary>
		/// Backing field for IdLoja. As a plain int it holds 0, not null, on rows created by the
		/// hourly search.
		/// </summary>
		private int _IdLoja;
		/// <summary>
		/// Nullable identifiers start as null. The hourly projection leaves IdOperador, IdSku and
		/// IdVendedor at that default.
		/// </summary>
		private System.Nullable<int> _IdOperador;
		private System.Nullable<int> _IdSku;
		private System.Nullable<int> _IdVendedor;
		private string _NomeOperador;
		private string _NomeVendedor;
		/// <summary>
		/// Backing field for the per-hour sum of OUTROS_VALORES. It is one of the nine properties
		/// that have no column map.
		/// </summary>
		private System.Nullable<decimal> _OutrosValores;
		/// <summary>
		/// Backing field for the percentage computed in the search from the hour's liquid sales
		/// against the averaged overall total. It has no column map.
		/// </summary>
		private System.Nullable<decimal> _Participacao;
		/// <summary>
		/// Backing field for the items-per-ticket ratio computed by the search. It has no column
		/// map.
		/// </summary>
		private System.Nullable<decimal> _PecasPorAtendimento;
		/// <summary>
		/// Backing field for the average price per net item computed by the search. It has no
		/// column map.
		/// </summary>
		private System.Nullable<decimal> _PrecoMedio;
		/// <summary>
		/// Backing field for the summed return-ticket count. Besides being shown, the same sum is
		/// subtracted in the ticket divisor shared by TicketMedio and PecasPorAtendimento.
		/// </summary>
		private System.Nullable<decimal> _QtdeCupomDevolucao;
		/// <summary>
		/// Backing field for the summed sale-ticket count. Its sum is the base of the ticket
		/// divisor, to which upsells are added and from which return tickets are taken away.
		/// </summary>
		private System.Nullable<decimal> _QtdeCupomVenda;
		private System.Nullable<decimal> _QtdeItemCartaoPresente;
		private System.Nullable<decimal> _QtdeItemDevolucao;
		private System.Nullable<decimal> _QtdeItemDevolucaoVolume;
		private System.Nullable<decimal> _QtdeItemValeOmni;
		private System.Nullable<decimal> _QtdeItemVenda;
		/// <summary>
		/// Backing field for the net item quantity after returns. Its hourly sum divides PrecoMedio
		/// and is the dividend of PecasPorAtendimento.
		/// </summary>
		private System.Nullable<decimal> _QtdeItemVendaMenosDevolucao;
		private System.Nullable<decimal> _QtdeItemVendaVolume;
		private System.Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;
		private System.Nullable<decimal> _QtdeShowrooming;
		/// <summary>
		/// Backing field for the average ticket value computed by the search. It has no column map.
		/// </summary>
		private System.Nullable<decimal> _TicketMedio;
		private System.Nullable<decimal> _ValorBrutoShowrooming;
		private System.Nullable<decimal> _ValorBrutoVenda;
		private System.Nullable<decimal> _ValorCartaoPresente;
		private System.Nullable<decimal> _ValorDescontoItem;
		private System.Nullable<decimal> _ValorDescontoSubtotalRateio;
		/// <summary>
		/// Backing field for ValorDescShowrooming. Its column is VALOR_DESCONTO_SHOWROOMING, so the
		/// property name and the column name differ.
		/// </summary>
		private System.Nullable<decimal> _ValorDescShowrooming;
		private System.Nullable<decimal> _ValorDevolucao;
		/// <summary>
		/// Backing field for ValorLiquidoVenda. Its hourly sum is the numerator of Participacao.
		/// </summary>
		private System.Nullable<decimal> _ValorLiquidoVenda;
		/// <summary>
		/// Backing field for the net value after returns. Its hourly sum is the dividend of both
		/// TicketMedio and PrecoMedio.
		/// </summary>
		private System.Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
		private System.Nullable<decimal> _ValorShowrooming;
		private System.Nullable<decimal> _ValorValeOmni;
		/// <summary>
		/// Backing field for EntityUniqueKey. It is filled lazily by the getter rather than at
		/// construction.
		/// </summary>
		private System.Guid _entityUniqueKey;
		/// <summary>
		/// Navigation reference to the parent filter row. It is set by LoadParent or by the
		/// property setter, and it does not go through ValidateProperty.
		/// </summary>
		private VResumoVendasFiltro _VResumoVendasFiltro;
		#endregion

		#region Funções de EF.Reverse POCO


        /// <summary>
        /// Fills VResumoVendasFiltro by asking the domain service for filter rows and keeping only
        /// the first one. The search list passed to the service is empty, so nothing from this row
        /// narrows the lookup. When the service returns no rows, the property is set to null.
        /// EntityParentUniqueKey is not changed here.
        /// </summary>
        public void LoadParent(ConsResumoVendasDomainService context)
        {
            // An empty list, not null, is created so that the serializer receives a real,
            // criteria-free search object.
            var es = new List<EntitySearch>();
            // SerializationManager converts the list into the string form that the service method
            // takes as its first argument.
            var esSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(es);
            // Select(r => r) is an identity projection. FirstOrDefault takes one filter row, or
            // null on an empty result. Because assignment goes through the property, a change
            // notification is raised only when the reference actually differs.
            this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(esSerialized, "").Select(r => r).FirstOrDefault();
        }
        #endregion
		#region Funções Gerais

        /// <summary>
        /// Obtém as entidades em uma lista
        /// </summary>
        /// <returns>Entidades em lista</returns>
        public virtual List<object> GetFlatEntities()
        {
            // Criação da lista
            List<object> entities = new List<object>() { this };

            // Retorno
            return entities;
        }

        /// <summary>
        /// Limpa os filhos da entidade do tipo detalhe
        /// </summary>
        public virtual void ResetDetails()
        {
        }

		#endregion

		#region Propriedades do Objeto
				
		/// <summary>
		/// Propriedade 'CodLoja'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="CodLoja")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.COD_LOJA", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Cód. Loja", Order=1, ResourceType=null)]
		[BeltaroStringLength(20)]
		public string CodLoja
		{
			// Returns the stored value as is; reading does no defaulting or lazy work.
			get
			{
				return this._CodLoja;
			}
			// The setter pattern shown here is repeated by every data property except
			// EntityParentUniqueKey and VResumoVendasFiltro.
			set
			{
				// The inequality check makes assigning the current value a no-op, with no
				// validation and no notifications. For strings, != compares text, so an equal but
				// separate string instance also counts as unchanged.
				if(this._CodLoja != value)
				{
					// Validation runs before any notification and before the field is written, so
					// whatever ValidateProperty does happens while the old value is still stored.
					ValidateProperty("CodLoja", value);
					// RaiseDataMemberChanging is called while the field still holds the old value.
					// Moving it after the assignment would change what its handlers observe.
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					// RaiseDataMemberChanged is called only after the write, so handlers reading
					// CodLoja at this point see the new value.
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'CodOperador'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CodOperador")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.COD_OPERADOR", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Cód. Operador", Order=2, ResourceType=null)]
		[BeltaroStringLength(20)]
		public string CodOperador
		{
			// Returns the stored operator code. Rows from the hourly search return null because
			// the projection never sets it.
			get
			{
				return this._CodOperador;
			}
			set
			{
				// A transition from null to an empty string counts as a change here, because the
				// two strings are not equal, so it is validated and raises both notifications.
				if(this._CodOperador != value)
				{
					ValidateProperty("CodOperador", value);
					this.RaiseDataMemberChanging("CodOperador");
					this._CodOperador = value;
					this.RaiseDataMemberChanged("CodOperador");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'CodSku'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CodSku")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.COD_SKU", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Cód. Produto", Order=3, ResourceType=null)]
		[BeltaroStringLength(25)]
		public string CodSku
		{
			// Returns COD_SKU as loaded through the column map; summary rows built by the search
			// return null.
			get
			{
				return this._CodSku;
			}
			set
			{
				// Only a differing value reaches ValidateProperty, so the 25-character limit
				// declared on this property is checked only when the value actually changes.
				if(this._CodSku != value)
				{
					ValidateProperty("CodSku", value);
					this.RaiseDataMemberChanging("CodSku");
					this._CodSku = value;
					this.RaiseDataMemberChanged("CodSku");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'CodVendedor'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CodVendedor")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Cod Vendedor", Order=4, ResourceType=null)]
		[BeltaroStringLength(20)]
		public string CodVendedor
		{
			get
			{
				// Returns the seller code, mapped to COD_VENDEDOR in CreateMetaDataMaps.
				return this._CodVendedor;
			}
			set
			{
				// Null-to-null assignments compare equal and are skipped, so clearing an already
				// null code raises nothing.
				if(this._CodVendedor != value)
				{
					ValidateProperty("CodVendedor", value);
					this.RaiseDataMemberChanging("CodVendedor");
					this._CodVendedor = value;
					this.RaiseDataMemberChanged("CodVendedor");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'DataAtendimento'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="DataAtendimento")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="Intervalo máximo 92 dias", GroupName="", Name="Data do Atendimento", Order=6, ResourceType=null)]
		public System.DateTime DataAtendimento
		{
			get
			{
				// Returns DateTime.MinValue on rows produced by the hourly search, because the
				// projection does not set a date.
				return this._DataAtendimento;
			}
			set
			{
				// DateTime is compared by value, including the time part, so two values on the
				// same day but at different times count as a change.
				if(this._DataAtendimento != value)
				{
					ValidateProperty("DataAtendimento", value);
					this.RaiseDataMemberChanging("DataAtendimento");
					this._DataAtendimento = value;
					this.RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'DescLoja'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="DescLoja")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.DESC_LOJA", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Loja", Order=8, ResourceType=null)]
		[BeltaroStringLength(60)]
		public string DescLoja
		{
			get
			{
				// Returns the store description, mapped to DESC_LOJA; the hourly search leaves it
				// null.
				return this._DescLoja;
			}
			set
			{
				if(this._DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'DescSku'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="DescSku")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.DESC_SKU", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Produto", Order=9, ResourceType=null)]
		[BeltaroStringLength(120)]
		public string DescSku
		{
			get
			{
				return this._DescSku;
			}
			set
			{
				// DescSku follows the same guard; equal text is ignored, and differing text is
				// validated before notification.
				if(this._DescSku != value)
				{
					ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
					this._DescSku = value;
					this.RaiseDataMemberChanged("DescSku");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'FaixaHoraria'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="FaixaHoraria")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="\"\"", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Faixa Horária", Order=0, ResourceType=null)]
		public	string FaixaHoraria
		{
			get
			{
				// Returns the label built in the search from the hour key, with no leading zero.
				// An hour of 9 gives "9:00" and 14 gives "14:00". Rows whose HORA_INICIO is null
				// fall into key 0 and share the "0:00" label with the midnight hour.
				return this._FaixaHoraria;
			}
			set
			{
				// The label is compared as text, so "9:00" and "09:00" count as different values
				// and both would trigger validation and notification.
				if(this._FaixaHoraria != value)
				{
					ValidateProperty("FaixaHoraria", value);
					this.RaiseDataMemberChanging("FaixaHoraria");
					this._FaixaHoraria = value;
					this.RaiseDataMemberChanged("FaixaHoraria");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'IdCatalogo'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdCatalogo")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="null", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="IdCatalogo", Order=0, ResourceType=null)]
		public	System.Nullable<int> IdCatalogo
		{
			get
			{
				// Returns null on every row built by the hourly search, because IdCatalogo is
				// neither projected nor mapped.
				return this._IdCatalogo;
			}
			set
			{
				// Comparing nullable ints uses the lifted operator, so null and 0 are different
				// values and switching between them raises notifications.
				if(this._IdCatalogo != value)
				{
					ValidateProperty("IdCatalogo", value);
					this.RaiseDataMemberChanging("IdCatalogo");
					this._IdCatalogo = value;
					this.RaiseDataMemberChanged("IdCatalogo");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'IdLoja'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdLoja")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.ID_LOJA", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Id Loja", Order=13, ResourceType=null)]
		public int IdLoja
		{
			get
			{
				// Returns 0 on summary rows, since the int default is never replaced by the hourly
				// projection.
				return this._IdLoja;
			}
			set
			{
				// Because IdLoja is a plain int, it can never be null, and assigning 0 to a fresh
				// instance is treated as no change.
				if(this._IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'IdOperador'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdOperador")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.ID_OPERADOR", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Id Operador", Order=14, ResourceType=null)]
		public	System.Nullable<int> IdOperador
		{
			get
			{
				// Returns the operator id mapped to ID_OPERADOR; null on rows built by the hourly
				// search.
				return this._IdOperador;
			}
			set
			{
				if(this._IdOperador != value)
				{
					ValidateProperty("IdOperador", value);
					this.RaiseDataMemberChanging("IdOperador");
					this._IdOperador = value;
					this.RaiseDataMemberChanged("IdOperador");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'IdSku'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdSku")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.ID_SKU", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Id Sku", Order=15, ResourceType=null)]
		public	System.Nullable<int> IdSku
		{
			get
			{
				// Returns the product id mapped to ID_SKU; it is not filled by the hourly
				// projection.
				return this._IdSku;
			}
			set
			{
				if(this._IdSku != value)
				{
					ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
					this._IdSku = value;
					this.RaiseDataMemberChanged("IdSku");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'IdVendedor'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdVendedor")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Id Vendedor", Order=16, ResourceType=null)]
		public	System.Nullable<int> IdVendedor
		{
			get
			{
				// Returns the seller id mapped to ID_VENDEDOR; null on summary rows.
				return this._IdVendedor;
			}
			set
			{
				if(this._IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					this.RaiseDataMemberChanging("IdVendedor");
					this._IdVendedor = value;
					this.RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'NomeOperador'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="NomeOperador")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.NOME_OPERADOR", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Operador", Order=19, ResourceType=null)]
		[BeltaroStringLength(120)]
		public string NomeOperador
		{
			get
			{
				// Returns the operator name mapped to NOME_OPERADOR. The hourly grouping does not
				// keep names, so summary rows hold null.
				return this._NomeOperador;
			}
			set
			{
				if(this._NomeOperador != value)
				{
					ValidateProperty("NomeOperador", value);
					this.RaiseDataMemberChanging("NomeOperador");
					this._NomeOperador = value;
					this.RaiseDataMemberChanged("NomeOperador");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'NomeVendedor'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="NomeVendedor")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR", LookUpInfo="")]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Vendedor", Order=20, ResourceType=null)]
		[BeltaroStringLength(120)]
		public string NomeVendedor
		{
			get
			{
				// Returns the seller name mapped to NOME_VENDEDOR; null on summary rows.
				return this._NomeVendedor;
			}
			set
			{
				if(this._NomeVendedor != value)
				{
					ValidateProperty("NomeVendedor", value);
					this.RaiseDataMemberChanging("NomeVendedor");
					this._NomeVendedor = value;
					this.RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'OutrosValores'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="OutrosValores")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="0", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Outros Valores", Order=0, ResourceType=null)]
		public	System.Nullable<decimal> OutrosValores
		{
			get
			{
				// Returns the hourly sum of OUTROS_VALORES assigned in OnSearchingReplacement.
				// Because there is no column map, loads outside that search do not fill it.
				return this._OutrosValores;
			}
			set
			{
				// Decimal comparison ignores scale, so replacing 1.0 with 1.00 counts as equal and
				// raises nothing.
				if(this._OutrosValores != value)
				{
					ValidateProperty("OutrosValores", value);
					this.RaiseDataMemberChanging("OutrosValores");
					this._OutrosValores = value;
					this.RaiseDataMemberChanged("OutrosValores");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'Participacao'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Participacao")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="0", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="% Part", Order=0, ResourceType=null)]
		public	System.Nullable<decimal> Participacao
		{
			get
			{
				// Computed in the search as Sum(VALOR_LIQUIDO_VENDA) divided by
				// Average(VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL), times 100, or 0 when that
				// average is 0. Example: an hour with 2500 in liquid sales, whose rows each carry
				// a total of 10000, gives 2500 / 10000 * 100 = 25. Averaging rather than summing
				// means a total repeated on every row of the hour is counted once, not multiplied
				// by the row count.
				return this._Participacao;
			}
			set
			{
				if(this._Participacao != value)
				{
					ValidateProperty("Participacao", value);
					this.RaiseDataMemberChanging("Participacao");
					this._Participacao = value;
					this.RaiseDataMemberChanged("Participacao");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'PecasPorAtendimento'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="PecasPorAtendimento")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="0", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="PA", Order=28, ResourceType=null)]
		public	System.Nullable<decimal> PecasPorAtendimento
		{
			get
			{
				// Computed as Sum(QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) divided by
				// (Sum(QTDE_CUPOM_VENDA) + Sum(QTDE_UPSELLS) - Sum(QTDE_CUPOM_DEVOLUCAO)), or 0
				// when that divisor is 0. Example: 240 net items over 118 + 5 - 3 = 120 tickets
				// gives 2.
				return this._PecasPorAtendimento;
			}
			set
			{
				if(this._PecasPorAtendimento != value)
				{
					ValidateProperty("PecasPorAtendimento", value);
					this.RaiseDataMemberChanging("PecasPorAtendimento");
					this._PecasPorAtendimento = value;
					this.RaiseDataMemberChanged("PecasPorAtendimento");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'PrecoMedio'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="PrecoMedio")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="0", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Preço Médio", Order=28, ResourceType=null)]
		public	System.Nullable<decimal> PrecoMedio
		{
			get
			{
				// Computed as Sum(VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) divided by
				// Sum(QTDE_ITEM_VENDA_MENOS_DEVOLUCAO), or 0 when the item sum is 0. Example: 6000
				// in net value over 240 net items gives 25.
				return this._PrecoMedio;
			}
			set
			{
				if(this._PrecoMedio != value)
				{
					ValidateProperty("PrecoMedio", value);
					this.RaiseDataMemberChanging("PrecoMedio");
					this._PrecoMedio = value;
					this.RaiseDataMemberChanged("PrecoMedio");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeCupomDevolucao'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeCupomDevolucao")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="0", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Qtd. Cupons Devolução", Order=23, ResourceType=null)]
		public	System.Nullable<decimal> QtdeCupomDevolucao
		{
			get
			{
				// Returns the hourly sum of QTDE_CUPOM_DEVOLUCAO. The same sum is subtracted in
				// the ticket divisor, so more return tickets in an hour raise that hour's
				// TicketMedio and PecasPorAtendimento.
				return this._QtdeCupomDevolucao;
			}
			set
			{
				if(this._QtdeCupomDevolucao != value)
				{
					ValidateProperty("QtdeCupomDevolucao", value);
					this.RaiseDataMemberChanging("QtdeCupomDevolucao");
					this._QtdeCupomDevolucao = value;
					this.RaiseDataMemberChanged("QtdeCupomDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeCupomVenda'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeCupomVenda")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="0", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Qtd. Cupons", Order=23, ResourceType=null)]
		public	System.Nullable<decimal> QtdeCupomVenda
		{
			get
			{
				// Returns the hourly sum of QTDE_CUPOM_VENDA. Note that the ticket divisor also
				// adds QTDE_UPSELLS, which has no property of its own on this class.
				return this._QtdeCupomVenda;
			}
			set
			{
				if(this._QtdeCupomVenda != value)
				{
					ValidateProperty("QtdeCupomVenda", value);
					this.RaiseDataMemberChanging("QtdeCupomVenda");
					this._QtdeCupomVenda = value;
					this.RaiseDataMemberChanged("QtdeCupomVenda");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeItemCartaoPresente'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemCartaoPresente")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Qtd. Cartão Presente", Order=22, ResourceType=null)]
		public	System.Nullable<decimal> QtdeItemCartaoPresente
		{
			get
			{
				// Returns the hourly sum of QTDE_ITEM_CARTAO_PRESENTE, mapped to the column of the
				// same name for other loads.
				return this._QtdeItemCartaoPresente;
			}
			set
			{
				if(this._QtdeItemCartaoPresente != value)
				{
					ValidateProperty("QtdeItemCartaoPresente", value);
					this.RaiseDataMemberChanging("QtdeItemCartaoPresente");
					this._QtdeItemCartaoPresente = value;
					this.RaiseDataMemberChanged("QtdeItemCartaoPresente");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeItemDevolucao'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemDevolucao")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Qtd. Itens Devolução", Order=23, ResourceType=null)]
		public	System.Nullable<decimal> QtdeItemDevolucao
		{
			get
			{
				// Returns the hourly sum of QTDE_ITEM_DEVOLUCAO; the column map ties it to
				// QTDE_ITEM_DEVOLUCAO.
				return this._QtdeItemDevolucao;
			}
			set
			{
				if(this._QtdeItemDevolucao != value)
				{
					ValidateProperty("QtdeItemDevolucao", value);
					this.RaiseDataMemberChanging("QtdeItemDevolucao");
					this._QtdeItemDevolucao = value;
					this.RaiseDataMemberChanged("QtdeItemDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeItemDevolucaoVolume'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemDevolucaoVolume")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Volume Devolução", Order=43, ResourceType=null)]
		public	System.Nullable<decimal> QtdeItemDevolucaoVolume
		{
			get
			{
				// Returns the hourly sum of QTDE_ITEM_DEVOLUCAO_VOLUME. The search sums it like
				// the other quantities.
				return this._QtdeItemDevolucaoVolume;
			}
			set
			{
				if(this._QtdeItemDevolucaoVolume != value)
				{
					ValidateProperty("QtdeItemDevolucaoVolume", value);
					this.RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
					this._QtdeItemDevolucaoVolume = value;
					this.RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeItemValeOmni'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemValeOmni")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Qtd. Vale Omni", Order=22, ResourceType=null)]
		public	System.Nullable<decimal> QtdeItemValeOmni
		{
			get
			{
				// Returns the hourly sum of QTDE_ITEM_VALE_OMNI, paired with ValorValeOmni.
				return this._QtdeItemValeOmni;
			}
			set
			{
				if(this._QtdeItemValeOmni != value)
				{
					ValidateProperty("QtdeItemValeOmni", value);
					this.RaiseDataMemberChanging("QtdeItemValeOmni");
					this._QtdeItemValeOmni = value;
					this.RaiseDataMemberChanged("QtdeItemValeOmni");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeItemVenda'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemVenda")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Qtd. Itens", Order=24, ResourceType=null)]
		public	System.Nullable<decimal> QtdeItemVenda
		{
			get
			{
				// Returns the hourly sum of QTDE_ITEM_VENDA, the gross item count before returns
				// are taken off.
				return this._QtdeItemVenda;
			}
			set
			{
				if(this._QtdeItemVenda != value)
				{
					ValidateProperty("QtdeItemVenda", value);
					this.RaiseDataMemberChanging("QtdeItemVenda");
					this._QtdeItemVenda = value;
					this.RaiseDataMemberChanged("QtdeItemVenda");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeItemVendaMenosDevolucao'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemVendaMenosDevolucao")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Qtd. Itens - Devolução", Order=25, ResourceType=null)]
		public	System.Nullable<decimal> QtdeItemVendaMenosDevolucao
		{
			get
			{
				// Returns the hourly net item sum. It is shown directly and is also the divisor of
				// PrecoMedio and the dividend of PecasPorAtendimento.
				return this._QtdeItemVendaMenosDevolucao;
			}
			set
			{
				if(this._QtdeItemVendaMenosDevolucao != value)
				{
					ValidateProperty("QtdeItemVendaMenosDevolucao", value);
					this.RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
					this._QtdeItemVendaMenosDevolucao = value;
					this.RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeItemVendaVolume'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemVendaVolume")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Volume", Order=47, ResourceType=null)]
		public	System.Nullable<decimal> QtdeItemVendaVolume
		{
			get
			{
				// Returns the hourly sum of QTDE_ITEM_VENDA_VOLUME, mapped to the column of the
				// same name.
				return this._QtdeItemVendaVolume;
			}
			set
			{
				if(this._QtdeItemVendaVolume != value)
				{
					ValidateProperty("QtdeItemVendaVolume", value);
					this.RaiseDataMemberChanging("QtdeItemVendaVolume");
					this._QtdeItemVendaVolume = value;
					this.RaiseDataMemberChanged("QtdeItemVendaVolume");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeItemVendaVolumeMenosDevolucaoVolume'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="QtdeItemVendaVolumeMenosDevolucaoVolume")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Volume - Devolução", Order=25, ResourceType=null)]
		public	System.Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
		{
			get
			{
				// Returns the hourly sum of QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME. It is
				// the last entry added in CreateMetaDataMaps.
				return this._QtdeItemVendaVolumeMenosDevolucaoVolume;
			}
			set
			{
				if(this._QtdeItemVendaVolumeMenosDevolucaoVolume != value)
				{
					ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
					this.RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
					this._QtdeItemVendaVolumeMenosDevolucaoVolume = value;
					this.RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'QtdeShowrooming'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="QtdeShowrooming")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_SHOWROOMING];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.QTDE_SHOWROOMING", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Qtde Showrooming", Order=0, ResourceType=null)]
		public	System.Nullable<decimal> QtdeShowrooming
		{
			get
			{
				// Returns the hourly sum of QTDE_SHOWROOMING.
				return this._QtdeShowrooming;
			}
			set
			{
				if(this._QtdeShowrooming != value)
				{
					ValidateProperty("QtdeShowrooming", value);
					this.RaiseDataMemberChanging("QtdeShowrooming");
					this._QtdeShowrooming = value;
					this.RaiseDataMemberChanged("QtdeShowrooming");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'TicketMedio'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="TicketMedio")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="0", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Ticket Médio", Order=28, ResourceType=null)]
		public	System.Nullable<decimal> TicketMedio
		{
			get
			{
				// Computed with the same divisor as PecasPorAtendimento, applied to net value:
				// Sum(VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) divided by (sale tickets + upsells -
				// return tickets). Example: 6000 over 120 tickets gives 50. When the divisor is 0,
				// the value is 0 instead of a division error.
				return this._TicketMedio;
			}
			set
			{
				if(this._TicketMedio != value)
				{
					ValidateProperty("TicketMedio", value);
					this.RaiseDataMemberChanging("TicketMedio");
					this._TicketMedio = value;
					this.RaiseDataMemberChanged("TicketMedio");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorBrutoShowrooming'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ValorBrutoShowrooming")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Bruto Showrooming", Order=0, ResourceType=null)]
		public	System.Nullable<decimal> ValorBrutoShowrooming
		{
			get
			{
				// Returns the hourly sum of VALOR_BRUTO_SHOWROOMING.
				return this._ValorBrutoShowrooming;
			}
			set
			{
				if(this._ValorBrutoShowrooming != value)
				{
					ValidateProperty("ValorBrutoShowrooming", value);
					this.RaiseDataMemberChanging("ValorBrutoShowrooming");
					this._ValorBrutoShowrooming = value;
					this.RaiseDataMemberChanged("ValorBrutoShowrooming");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorBrutoVenda'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorBrutoVenda")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Bruto", Order=26, ResourceType=null)]
		public	System.Nullable<decimal> ValorBrutoVenda
		{
			get
			{
				// Returns the hourly sum of VALOR_BRUTO_VENDA, the gross sales value.
				return this._ValorBrutoVenda;
			}
			set
			{
				if(this._ValorBrutoVenda != value)
				{
					ValidateProperty("ValorBrutoVenda", value);
					this.RaiseDataMemberChanging("ValorBrutoVenda");
					this._ValorBrutoVenda = value;
					this.RaiseDataMemberChanged("ValorBrutoVenda");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorCartaoPresente'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorCartaoPresente")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Cartão Presente", Order=27, ResourceType=null)]
		public	System.Nullable<decimal> ValorCartaoPresente
		{
			get
			{
				// Returns the hourly sum of VALOR_CARTAO_PRESENTE.
				return this._ValorCartaoPresente;
			}
			set
			{
				if(this._ValorCartaoPresente != value)
				{
					ValidateProperty("ValorCartaoPresente", value);
					this.RaiseDataMemberChanging("ValorCartaoPresente");
					this._ValorCartaoPresente = value;
					this.RaiseDataMemberChanged("ValorCartaoPresente");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorDescontoItem'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorDescontoItem")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Desconto Itens", Order=28, ResourceType=null)]
		public	System.Nullable<decimal> ValorDescontoItem
		{
			get
			{
				// Returns the hourly sum of VALOR_DESCONTO_ITEM.
				return this._ValorDescontoItem;
			}
			set
			{
				if(this._ValorDescontoItem != value)
				{
					ValidateProperty("ValorDescontoItem", value);
					this.RaiseDataMemberChanging("ValorDescontoItem");
					this._ValorDescontoItem = value;
					this.RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorDescontoSubtotalRateio'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorDescontoSubtotalRateio")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Desconto Subtotal", Order=29, ResourceType=null)]
		public	System.Nullable<decimal> ValorDescontoSubtotalRateio
		{
			get
			{
				// Returns the hourly sum of VALOR_DESCONTO_SUBTOTAL_RATEIO.
				return this._ValorDescontoSubtotalRateio;
			}
			set
			{
				if(this._ValorDescontoSubtotalRateio != value)
				{
					ValidateProperty("ValorDescontoSubtotalRateio", value);
					this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
					this._ValorDescontoSubtotalRateio = value;
					this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorDescShowrooming'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ValorDescShowrooming")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Desc Showrooming", Order=0, ResourceType=null)]
		public	System.Nullable<decimal> ValorDescShowrooming
		{
			get
			{
				// Returns the hourly sum read from VALOR_DESCONTO_SHOWROOMING. Renaming the
				// property means updating the Source in its column map as well, since the map
				// refers to it by name.
				return this._ValorDescShowrooming;
			}
			set
			{
				if(this._ValorDescShowrooming != value)
				{
					ValidateProperty("ValorDescShowrooming", value);
					this.RaiseDataMemberChanging("ValorDescShowrooming");
					this._ValorDescShowrooming = value;
					this.RaiseDataMemberChanged("ValorDescShowrooming");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorDevolucao'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorDevolucao")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_DEVOLUCAO", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Devolução", Order=30, ResourceType=null)]
		public	System.Nullable<decimal> ValorDevolucao
		{
			get
			{
				// Returns the hourly sum of VALOR_DEVOLUCAO.
				return this._ValorDevolucao;
			}
			set
			{
				if(this._ValorDevolucao != value)
				{
					ValidateProperty("ValorDevolucao", value);
					this.RaiseDataMemberChanging("ValorDevolucao");
					this._ValorDevolucao = value;
					this.RaiseDataMemberChanged("ValorDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorLiquidoVenda'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorLiquidoVenda")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Líquido", Order=31, ResourceType=null)]
		public	System.Nullable<decimal> ValorLiquidoVenda
		{
			get
			{
				// Returns the hourly sum of VALOR_LIQUIDO_VENDA. This sum, not the net-of-returns
				// value, is what Participacao divides by the averaged total.
				return this._ValorLiquidoVenda;
			}
			set
			{
				if(this._ValorLiquidoVenda != value)
				{
					ValidateProperty("ValorLiquidoVenda", value);
					this.RaiseDataMemberChanging("ValorLiquidoVenda");
					this._ValorLiquidoVenda = value;
					this.RaiseDataMemberChanged("ValorLiquidoVenda");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorLiquidoVendaMenosDevolucao'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorLiquidoVendaMenosDevolucao")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Líq. - Dev.", Order=32, ResourceType=null)]
		public	System.Nullable<decimal> ValorLiquidoVendaMenosDevolucao
		{
			get
			{
				// Returns the hourly net value after returns, the shared dividend of TicketMedio
				// and PrecoMedio.
				return this._ValorLiquidoVendaMenosDevolucao;
			}
			set
			{
				if(this._ValorLiquidoVendaMenosDevolucao != value)
				{
					ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
					this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
					this._ValorLiquidoVendaMenosDevolucao = value;
					this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorShowrooming'
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ValorShowrooming")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_SHOWROOMING];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_SHOWROOMING", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Líq. Showrooming", Order=0, ResourceType=null)]
		public	System.Nullable<decimal> ValorShowrooming
		{
			get
			{
				// Returns the hourly sum of VALOR_SHOWROOMING.
				return this._ValorShowrooming;
			}
			set
			{
				if(this._ValorShowrooming != value)
				{
					ValidateProperty("ValorShowrooming", value);
					this.RaiseDataMemberChanging("ValorShowrooming");
					this._ValorShowrooming = value;
					this.RaiseDataMemberChanged("ValorShowrooming");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'ValorValeOmni'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorValeOmni")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_VALE_OMNI];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="V_RESUMO_VENDAS.VALOR_VALE_OMNI", LookUpInfo="")]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Vale Omni", Order=27, ResourceType=null)]
		public	System.Nullable<decimal> ValorValeOmni
		{
			get
			{
				// Returns the hourly sum of VALOR_VALE_OMNI, paired with QtdeItemValeOmni.
				return this._ValorValeOmni;
			}
			set
			{
				if(this._ValorValeOmni != value)
				{
					ValidateProperty("ValorValeOmni", value);
					this.RaiseDataMemberChanging("ValorValeOmni");
					this._ValorValeOmni = value;
					this.RaiseDataMemberChanged("ValorValeOmni");
				}
			}
		}
		
		/// <summary>
		/// Propriedade 'EntityParentUniqueKey'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="EntityParentUniqueKey")]
		[XmlAttribute()]
		[Editable(true)]
		public	System.Guid EntityParentUniqueKey
		{
			// Plain auto-property with no validation and no notifications. It is the key that the
			// Association on VResumoVendasFiltro matches against the filter's EntityUniqueKey, and
			// LoadParent does not set it.
			get;
			set;
		}
		
		/// <summary>
		/// Propriedade 'EntityUniqueKey'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="EntityUniqueKey")]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		public	System.Guid EntityUniqueKey
		{
			// Serves as the entity key, marked with [Key].
			get
			{
				// When the IsNullOrEmpty extension reports the field as unset, a new Guid is
				// written straight to the field. This bypasses the setter, so no validation or
				// notifications occur. The first read fixes the key, and later reads return that
				// same value.
				if(this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = Guid.NewGuid();
				return this._entityUniqueKey;
			}
			set
			{
				// An explicit assignment replaces any lazily generated key, and it goes through
				// validation and both notifications like the other data properties.
				if(this._entityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		
		// Nav
		
				
		/// <summary>
		/// Propriedade (membro detalhe) 'VResumoVendasFiltro'
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="VResumoVendasFiltro")]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_VResumoVendasFiltro_VResumoVendas_FaixaHoraria", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			get
			{
				// Returns the parent filter row, or null before LoadParent has run or when it
				// found none.
				return this._VResumoVendasFiltro;
			}
			set
			{
				// The comparison uses reference identity, not equality, so assigning a different
				// object with equal content still counts as a change.
				if(!object.ReferenceEquals(this._VResumoVendasFiltro, value))
				{
					this._VResumoVendasFiltro = value;
					// This property raises RaisePropertyChanged instead of the DataMember pair and
					// skips ValidateProperty, so navigation changes follow a separate path from
					// data changes.
					this.RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}

		#endregion
		#region Mapeamento
		
		/// <summary>
		/// Extends the base metadata with the column maps for V_RESUMO_VENDAS. Calling it appends
		/// to whatever PropertiesMap the found or created entry already holds.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base maps so that entries contributed by Entity are kept and this
			// class only adds its own.
			List<EdmEntityMetaData> Result = base.CreateMetaDataMaps();
		    // Looks up the entry for the query root by its qualified set name; FirstOrDefault
		    // yields null when the base list has none.
		    EdmEntityMetaData queryRootEntityMetaData = Result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
			if (queryRootEntityMetaData == null)
			{
				// Creates the entry on demand with CheckExistence off, tied to the V_RESUMO_VENDAS
				// entity type, and adds it to the result so the property maps below have somewhere
				// to go.
				queryRootEntityMetaData =  new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS), QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS" };
				Result.Add(queryRootEntityMetaData);
			}
			// Each entry pairs a property name (Source) with a column (Target) under the same
			// EdmKey used in the property attributes. Every entry here has NoUpdatable, IsKey and
			// IsFK set to false.
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdSku", Target = "ID_SKU", EdmKey = "V_RESUMO_VENDAS.ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodSku", Target = "COD_SKU", EdmKey = "V_RESUMO_VENDAS.COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdLoja", Target = "ID_LOJA", EdmKey = "V_RESUMO_VENDAS.ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodLoja", Target = "COD_LOJA", EdmKey = "V_RESUMO_VENDAS.COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescSku", Target = "DESC_SKU", EdmKey = "V_RESUMO_VENDAS.DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescLoja", Target = "DESC_LOJA", EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdOperador", Target = "ID_OPERADOR", EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdVendedor", Target = "ID_VENDEDOR", EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodOperador", Target = "COD_OPERADOR", EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodVendedor", Target = "COD_VENDEDOR", EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeOperador", Target = "NOME_OPERADOR", EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeVendedor", Target = "NOME_VENDEDOR", EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorValeOmni", Target = "VALOR_VALE_OMNI", EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			// DataAtendimento is mapped even though the hourly projection never sets it, so it is
			// filled only when rows are loaded through these maps.
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeShowrooming", Target = "QTDE_SHOWROOMING", EdmKey = "V_RESUMO_VENDAS.QTDE_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorShowrooming", Target = "VALOR_SHOWROOMING", EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeItemValeOmni", Target = "QTDE_ITEM_VALE_OMNI", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorCartaoPresente", Target = "VALOR_CARTAO_PRESENTE", EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorBrutoShowrooming", Target = "VALOR_BRUTO_SHOWROOMING", EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeItemCartaoPresente", Target = "QTDE_ITEM_CARTAO_PRESENTE", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			// Source and Target differ in wording here, with ValorDescShowrooming mapped to
			// VALOR_DESCONTO_SHOWROOMING.
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorDescShowrooming", Target = "VALOR_DESCONTO_SHOWROOMING", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			queryRootEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			// Returns the base list together with the thirty-three added maps. The nine computed
			// properties have no entry.
			return Result; 
		}
		#endregion
		#region Search
			
		/// <summary>
		/// Builds the hourly summary query. The context's command timeout is set to 360 seconds,
		/// six minutes, before the base query is created, and this changes that context for any
		/// later command it runs as well. The result is an IQueryable that has not been executed
		/// yet.
		/// </summary>
		public static IQueryable<VResumoVendas_FaixaHoraria> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
		{
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
            // dynQuery and parameters are passed by ref, but they are this method's own
            // parameters, so any change the callee makes to them is not seen by callers of
            // OnSearchingReplacement. Abas.Default selects the variant of the base query used
            // here.
            var q1 = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default);

            // Groups rows by the hour of HORA_INICIO, keys 0 to 23, with null times placed in
            // group 0. Each group becomes one row holding sums and derived ratios. No ordering is
            // applied, so the hour rows come back in whatever order the query yields.
            var result = q1.GroupBy(e => e.HORA_INICIO == null? 0 : e.HORA_INICIO.Value.Hour).Select(grupo => new VResumoVendas_FaixaHoraria()
			{
                CodLoja = "",
                FaixaHoraria = grupo.Key.ToString() + ":00",
                QtdeItemCartaoPresente = grupo.Sum(e => e.QTDE_ITEM_CARTAO_PRESENTE),
                QtdeItemValeOmni = grupo.Sum(e => e.QTDE_ITEM_VALE_OMNI),
                QtdeItemDevolucao = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO),
                QtdeItemDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO_VOLUME),
                QtdeItemVenda = grupo.Sum(e => e.QTDE_ITEM_VENDA),
                QtdeItemVendaVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME),
                QtdeItemVendaMenosDevolucao = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                ValorBrutoVenda = grupo.Sum(e => e.VALOR_BRUTO_VENDA),
                ValorCartaoPresente = grupo.Sum(e => e.VALOR_CARTAO_PRESENTE),
                ValorValeOmni = grupo.Sum(e => e.VALOR_VALE_OMNI),
                ValorDescontoItem = grupo.Sum(e => e.VALOR_DESCONTO_ITEM),
                ValorDescontoSubtotalRateio = grupo.Sum(e => e.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                ValorDevolucao = grupo.Sum(e => e.VALOR_DEVOLUCAO),
                ValorLiquidoVenda = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA),
                ValorLiquidoVendaMenosDevolucao = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
                QtdeCupomDevolucao = grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO),
                QtdeCupomVenda = grupo.Sum(e => e.QTDE_CUPOM_VENDA),
                TicketMedio = (((grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0) ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO))),
                PrecoMedio = (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO))),
                PecasPorAtendimento = (((grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0) ? 0 : grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO))),
				Participacao = (grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * 100),
                QtdeShowrooming = grupo.Sum(e => e.QTDE_SHOWROOMING),
                ValorShowrooming = grupo.Sum(e => e.VALOR_SHOWROOMING),
                ValorBrutoShowrooming = grupo.Sum(e => e.VALOR_BRUTO_SHOWROOMING),
                ValorDescShowrooming = grupo.Sum(e => e.VALOR_DESCONTO_SHOWROOMING),
                OutrosValores = grupo.Sum(e => e.OUTROS_VALORES),
			});
            // Returns the query without running it; it executes when enumerated, on the same
            // context and therefore under the timeout set above.
            return result;
		}
		
		#endregion
	}	
}
