/*
 * Describes one sale attendance as a row built from the V_RESUMO_VENDAS view, and supplies the
 * query that produces those rows; the class attribute marks it as not updatable.
 * OnSearchingReplacement gets a base query from VResumoVendas_Loja, keeps only the sale attendance
 * type, groups rows by the attendance identity columns and fills new instances with summed or
 * derived measures. Each of the 22 data properties uses the same setter sequence: skip if equal,
 * validate, raise changing, store, raise changed. CreateMetaDataMaps ties eleven of those
 * properties to view columns, and the computed measures stay unmapped. LoadParent attaches a
 * VResumoVendasFiltro fetched through the domain service.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	using System;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Business.Tools;
	using Beltaro.LinqExtensions;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Operacional.Loja.Cons01.BV.Enums;

	#line hidden

	#region Class schema

	/// <summary>
	/// Classe que contém o esquema 'VResumoVendas_Venda' e carrega
	/// os dados através do método 'OnSearchingReplacement'
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "V_RESUMO_VENDAS.ID_ATENDIMENTO", 
		IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Venda Detalhada];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimento];ReadOnly[false];Entities[V_RESUMO_VENDAS:IdAtendimento];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContract(IsReference = false, Name="VResumoVendas_Venda")]
	public class VResumoVendas_Venda : Entity
	{
		/// <summary>
		/// Backing fields for the data properties. Writes normally go through the property setters,
		/// including the object initializer in OnSearchingReplacement, so change notifications fire
		/// only when a stored value actually differs.
		/// </summary>
		private string _CodigoPfj;
		private string _CodLoja;
		private System.DateTime _DataAtendimento;
		private string _DescLoja;
		private long _IdAtendimento;
		private System.Nullable<long> _IdCrmPfj;
		private int _IdLoja;
		private bool _IndicaUpSell;
		private byte _LxTipoAtendimento;
		private string _NomeCliente;
		private string _NumeroAtendimento;
		/// <summary>
		/// Together with _PrecoMedio, this field has no view column of its own; its value is
		/// computed per group in OnSearchingReplacement.
		/// </summary>
		private System.Nullable<decimal> _PecasPorAtendimento;
		private System.Nullable<decimal> _PrecoMedio;
		/// <summary>
		/// Filled from an average cast to int, so although typed as a nullable decimal it holds a
		/// whole number when set by the query.
		/// </summary>
		private System.Nullable<decimal> _QtdeCupomVendaMenosDevolucao;
		private System.Nullable<decimal> _QtdeItemVendaMenosDevolucao;
		private System.Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;
		private System.Nullable<decimal> _ValorBruto;
		private System.Nullable<decimal> _ValorDescontoItem;
		private System.Nullable<decimal> _ValorDescontoSubtotalRateio;
		private System.Nullable<decimal> _ValorFrete;
		private System.Nullable<decimal> _ValorLiquido;
		private System.Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
		/// <summary>
		/// Holds a copy of _IdAtendimento taken lazily by the TemporaryIdAtendimento getter when
		/// ObjectExtension.IsNullOrEmpty reports this field as empty; the setter can also assign it
		/// directly.
		/// </summary>
		private long _TemporaryIdAtendimento;
		/// <summary>
		/// Object side of the association whose key side is EntityParentUniqueKey; assigned by
		/// LoadParent or by the VResumoVendasFiltro setter.
		/// </summary>
		private VResumoVendasFiltro _VResumoVendasFiltro;
		/// <summary>
		/// Cache behind LxTipoAtendimentoName; the getter recomputes it from LxTipoAtendimento on
		/// every read, so whatever the setter stored does not survive the next read.
		/// </summary>
		private string _lxTipoAtendimentoName;

		/// <summary>
		/// Attaches the parent filter entity by asking the domain service for VResumoVendasFiltro
		/// records with an empty search, so no criteria narrow the result and the first record
		/// returned is used.
		/// </summary>
		public void LoadParent(ConsResumoVendasUpsellDomainService context)
		{
			// An empty list carries no search conditions.
			var entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
			// The service method takes the search list in serialized string form, so the empty
			// list is converted with SerializationManager before the call.
			var entitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>
					.ObjectToString(entitySearchList);

			// FirstOrDefault yields null when the service returns no records, and assigning
			// through the property then sets the association to null and raises PropertyChanged if
			// it was previously set.
			this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearch, "")
					.Select(r => r)
					.FirstOrDefault();
		}

		/// <summary>
		/// Obtém todas as entidades a partir da instância atual,
		/// incluindo-a
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			// The list holds only this instance because the class has no detail collections; a
			// subclass overriding this method would add its children after it.
			System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>()	
			{
				this,
			};

			// Callers always get exactly one element from this implementation.
			return result;
		}

		/// <summary>
		/// Zera as listas de detalhe do objeto
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#region Propriedades

		/// <summary>
		/// Obtém ou define a propriedade 'CodigoPfj'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CODIGO_PFJ];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.CODIGO_PFJ")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodigoPfj", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Pfj", Description="", Order=6, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(20)]
		public string CodigoPfj
		{
			// Returns the stored value without any lookup or conversion.
			get
			{
				return this._CodigoPfj;
			}

			// Same setter sequence as every data property: the equality check, validation,
			// changing notice, store and changed notice, in that order.
			set
			{
				// Assigning the value already held does nothing, so no validation runs and no
				// notification fires; with strings this is ordinal value equality, so the same
				// text in a new string instance is also skipped.
				if ((this._CodigoPfj != value))
				{
					// Validation runs before the field is touched, so if ValidateProperty throws,
					// the old value stays and neither notification is raised.
					this.ValidateProperty("CodigoPfj", value);
					// Raised while the field still holds the old value, letting listeners read the
					// value before the change.
					this.RaiseDataMemberChanging("CodigoPfj");
					// The store sits between the two notifications; moving it before the changing
					// notice would make listeners see the new value too early.
					this._CodigoPfj = value;
					// Raised only after the store, so handlers reading CodigoPfj here see the new
					// value.
					this.RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'CodLoja'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_LOJA")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Loja", Description="", Order=2, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(20)]
		public string CodLoja
		{
			// Declared required in the data contract and limited to 20 characters; mapped to
			// COD_LOJA in CreateMetaDataMaps.
			get
			{
				return this._CodLoja;
			}

			// Same sequence as CodigoPfj; the 20-character limit comes from the
			// BeltaroStringLength attribute, and this setter does not trim the value itself.
			set
			{
				if ((this._CodLoja != value))
				{
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'DataAtendimento'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataAtendimento", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data do Atendimento", Description="Intervalo máximo 92 dias", Order=7, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.DateTime DataAtendimento
		{
			// Not nullable, so an instance created without a value holds DateTime.MinValue until
			// the query or a setter fills it.
			get
			{
				return this._DataAtendimento;
			}

			set
			{
				// DateTime inequality compares ticks only, so two values with the same ticks but
				// different Kind count as equal and raise no notification.
				if ((this._DataAtendimento != value))
				{
					this.ValidateProperty("DataAtendimento", value);
					this.RaiseDataMemberChanging("DataAtendimento");
					this._DataAtendimento = value;
					this.RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'DescLoja'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DESC_LOJA")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=9, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(60)]
		public string DescLoja
		{
			// Limited to 60 characters and required in the data contract; filled from DESC_LOJA by
			// the query.
			get
			{
				return this._DescLoja;
			}

			set
			{
				// Same equality, validation and notification sequence as the other string
				// properties.
				if ((this._DescLoja != value))
				{
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'IdAtendimento'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_ATENDIMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_ATENDIMENTO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdAtendimento", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atendimento", Description="", Order=12, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public long IdAtendimento
		{
			// The entity key, also named as the view primary key in the class attribute;
			// TemporaryIdAtendimento copies it lazily.
			get
			{
				return this._IdAtendimento;
			}

			set
			{
				// Changing the key after TemporaryIdAtendimento has already copied a value that
				// IsNullOrEmpty does not treat as empty leaves the temporary copy unchanged.
				if ((this._IdAtendimento != value))
				{
					this.ValidateProperty("IdAtendimento", value);
					this.RaiseDataMemberChanging("IdAtendimento");
					this._IdAtendimento = value;
					this.RaiseDataMemberChanged("IdAtendimento");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'IdCrmPfj'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_CRM_PFJ];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_CRM_PFJ")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdCrmPfj", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Crm Pfj", Description="", Order=13, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<long> IdCrmPfj
		{
			// Nullable, unlike IdLoja; a row from the query carries null here when ID_CRM_PFJ has
			// no value.
			get
			{
				return this._IdCrmPfj;
			}

			set
			{
				// Lifted inequality on nullable longs: null against a number counts as a change,
				// while null against null does not.
				if ((this._IdCrmPfj != value))
				{
					this.ValidateProperty("IdCrmPfj", value);
					this.RaiseDataMemberChanging("IdCrmPfj");
					this._IdCrmPfj = value;
					this.RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'IdLoja'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_LOJA")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=14, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public int IdLoja
		{
			// Required int; mapped to ID_LOJA and used as one of the grouping columns in
			// OnSearchingReplacement.
			get
			{
				return this._IdLoja;
			}

			set
			{
				// Same setter sequence as the other data properties.
				if ((this._IdLoja != value))
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'IndicaUpSell'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaUpSell", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Upsell", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public bool IndicaUpSell
		{
			// Has no view column: its EdmKey is the literal "false" and CreateMetaDataMaps adds no
			// map for it, so it gets its value only from the query projection.
			get
			{
				return this._IndicaUpSell;
			}

			set
			{
				// Since it is a bool, a new instance starts at false, and assigning false again
				// raises nothing.
				if ((this._IndicaUpSell != value))
				{
					this.ValidateProperty("IndicaUpSell", value);
					this.RaiseDataMemberChanging("IndicaUpSell");
					this._IndicaUpSell = value;
					this.RaiseDataMemberChanged("IndicaUpSell");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'LxTipoAtendimento'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_ATENDIMENTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoAtendimento", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Atendimento", Description="", Order=18, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public byte LxTipoAtendimento
		{
			// Holds the raw attendance type code as a byte; LxTipoAtendimentoName turns it into a
			// description through the LX_TIPO_ATENDIMENTO domain.
			get
			{
				return this._LxTipoAtendimento;
			}

			set
			{
				// This setter raises notifications only under the name LxTipoAtendimento, not
				// under LxTipoAtendimentoName, although that property's value depends on this one.
				if ((this._LxTipoAtendimento != value))
				{
					this.ValidateProperty("LxTipoAtendimento", value);
					this.RaiseDataMemberChanging("LxTipoAtendimento");
					this._LxTipoAtendimento = value;
					this.RaiseDataMemberChanged("LxTipoAtendimento");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'NomeCliente'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_CLIENTE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NOME_CLIENTE")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="NomeCliente", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cliente", Description="", Order=19, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(100)]
		public string NomeCliente
		{
			// Nullable in the view and limited to 100 characters; part of the grouping key, so
			// each distinct client name yields its own row.
			get
			{
				return this._NomeCliente;
			}

			set
			{
				// Same equality, validation and notification sequence as the other string
				// properties.
				if ((this._NomeCliente != value))
				{
					this.ValidateProperty("NomeCliente", value);
					this.RaiseDataMemberChanging("NomeCliente");
					this._NomeCliente = value;
					this.RaiseDataMemberChanged("NomeCliente");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'NumeroAtendimento'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NUMERO_ATENDIMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NUMERO_ATENDIMENTO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroAtendimento", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nº Atendimento", Description="", Order=22, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(12)]
		public string NumeroAtendimento
		{
			// Stored as text of at most 12 characters, though its view column is also one of the
			// grouping columns.
			get
			{
				return this._NumeroAtendimento;
			}

			set
			{
				// Same setter sequence as the other data properties.
				if ((this._NumeroAtendimento != value))
				{
					this.ValidateProperty("NumeroAtendimento", value);
					this.RaiseDataMemberChanging("NumeroAtendimento");
					this._NumeroAtendimento = value;
					this.RaiseDataMemberChanged("NumeroAtendimento");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'PecasPorAtendimento'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="PecasPorAtendimento", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="PA", Description="", Order=28, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> PecasPorAtendimento
		{
			// Pieces per attendance, computed in OnSearchingReplacement as items divided by (sale
			// tickets plus upsells minus return tickets), with 0 when that denominator is zero.
			get
			{
				return this._PecasPorAtendimento;
			}

			set
			{
				// Lifted inequality on nullable decimals: null and 0 differ, so moving from null
				// to 0 raises notifications.
				if ((this._PecasPorAtendimento != value))
				{
					this.ValidateProperty("PecasPorAtendimento", value);
					this.RaiseDataMemberChanging("PecasPorAtendimento");
					this._PecasPorAtendimento = value;
					this.RaiseDataMemberChanged("PecasPorAtendimento");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'PrecoMedio'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="PrecoMedio", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preço Médio", Description="", Order=28, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> PrecoMedio
		{
			// Average price per item, computed as net sales minus returns divided by items minus
			// returns, or 0 when the item total is zero; not mapped to a column.
			get
			{
				return this._PrecoMedio;
			}

			set
			{
				// Same setter sequence as the other nullable decimal properties.
				if ((this._PrecoMedio != value))
				{
					this.ValidateProperty("PrecoMedio", value);
					this.RaiseDataMemberChanging("PrecoMedio");
					this._PrecoMedio = value;
					this.RaiseDataMemberChanged("PrecoMedio");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'QtdeCupomVendaMenosDevolucao'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QtdeCupomVendaMenosDevolucao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Cupons - Qtd. Cupons Devolução", Description="", Order=0, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> QtdeCupomVendaMenosDevolucao
		{
			get
			{
				return this._QtdeCupomVendaMenosDevolucao;
			}

			set
			{
				// Same setter sequence; the value is always a whole number when it comes from the
				// query because of the int cast there.
				if ((this._QtdeCupomVendaMenosDevolucao != value))
				{
					this.ValidateProperty("QtdeCupomVendaMenosDevolucao", value);
					this.RaiseDataMemberChanging("QtdeCupomVendaMenosDevolucao");
					this._QtdeCupomVendaMenosDevolucao = value;
					this.RaiseDataMemberChanged("QtdeCupomVendaMenosDevolucao");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'QtdeItemVendaMenosDevolucao'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QtdeItemVendaMenosDevolucao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Itens - Devolução", Description="", Order=0, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> QtdeItemVendaMenosDevolucao
		{
			// Sum of QTDE_ITEM_VENDA_MENOS_DEVOLUCAO over the group; the same sum is the divisor
			// for PrecoMedio and the dividend for PecasPorAtendimento.
			get
			{
				return this._QtdeItemVendaMenosDevolucao;
			}

			set
			{
				// Same setter sequence as the other nullable decimal properties.
				if ((this._QtdeItemVendaMenosDevolucao != value))
				{
					this.ValidateProperty("QtdeItemVendaMenosDevolucao", value);
					this.RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
					this._QtdeItemVendaMenosDevolucao = value;
					this.RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'QtdeItemVendaVolumeMenosDevolucaoVolume'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Volume - Devolução", Description="", Order=25, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
		{
			// The only measure that CreateMetaDataMaps maps to a view column; the query fills it
			// with the group sum of that column.
			get
			{
				return this._QtdeItemVendaVolumeMenosDevolucaoVolume;
			}

			set
			{
				// Same setter sequence as the other nullable decimal properties.
				if ((this._QtdeItemVendaVolumeMenosDevolucaoVolume != value))
				{
					this.ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
					this.RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
					this._QtdeItemVendaVolumeMenosDevolucaoVolume = value;
					this.RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'ValorBruto'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorBruto", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Bruto", Description="", Order=27, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> ValorBruto
		{
			// Group sum of VALOR_BRUTO_VENDA; not mapped to a column, so it exists only in query
			// results.
			get
			{
				return this._ValorBruto;
			}

			set
			{
				// Same setter sequence as the other nullable decimal properties.
				if ((this._ValorBruto != value))
				{
					this.ValidateProperty("ValorBruto", value);
					this.RaiseDataMemberChanging("ValorBruto");
					this._ValorBruto = value;
					this.RaiseDataMemberChanged("ValorBruto");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'ValorDescontoItem'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorDescontoItem", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desconto Itens", Description="", Order=29, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> ValorDescontoItem
		{
			// Group sum of VALOR_DESCONTO_ITEM from the query.
			get
			{
				return this._ValorDescontoItem;
			}

			set
			{
				// Same setter sequence as the other nullable decimal properties.
				if ((this._ValorDescontoItem != value))
				{
					this.ValidateProperty("ValorDescontoItem", value);
					this.RaiseDataMemberChanging("ValorDescontoItem");
					this._ValorDescontoItem = value;
					this.RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'ValorDescontoSubtotalRateio'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorDescontoSubtotalRateio", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desconto Subtotal", Description="", Order=30, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> ValorDescontoSubtotalRateio
		{
			// Group sum of VALOR_DESCONTO_SUBTOTAL_RATEIO from the query.
			get
			{
				return this._ValorDescontoSubtotalRateio;
			}

			set
			{
				// Same setter sequence as the other nullable decimal properties.
				if ((this._ValorDescontoSubtotalRateio != value))
				{
					this.ValidateProperty("ValorDescontoSubtotalRateio", value);
					this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
					this._ValorDescontoSubtotalRateio = value;
					this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'ValorFrete'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorFrete", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Frete", Description="", Order=22, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> ValorFrete
		{
			// Group sum of VALOR_FRETE; its metadata declares precision 14 with 2 decimals,
			// narrower than the other money properties.
			get
			{
				return this._ValorFrete;
			}

			set
			{
				// Same setter sequence as the other nullable decimal properties.
				if ((this._ValorFrete != value))
				{
					this.ValidateProperty("ValorFrete", value);
					this.RaiseDataMemberChanging("ValorFrete");
					this._ValorFrete = value;
					this.RaiseDataMemberChanged("ValorFrete");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'ValorLiquido'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorLiquido", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Líquido", Description="", Order=32, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> ValorLiquido
		{
			// Group sum of VALOR_LIQUIDO_VENDA, kept apart from ValorLiquidoVendaMenosDevolucao,
			// which uses the column net of returns.
			get
			{
				return this._ValorLiquido;
			}

			set
			{
				// Same setter sequence as the other nullable decimal properties.
				if ((this._ValorLiquido != value))
				{
					this.ValidateProperty("ValorLiquido", value);
					this.RaiseDataMemberChanging("ValorLiquido");
					this._ValorLiquido = value;
					this.RaiseDataMemberChanged("ValorLiquido");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'ValorLiquidoVendaMenosDevolucao'
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorLiquidoVendaMenosDevolucao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Líq. - Dev.", Description="", Order=0, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<decimal> ValorLiquidoVendaMenosDevolucao
		{
			// Group sum of VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO; this sum is also the dividend for
			// PrecoMedio.
			get
			{
				return this._ValorLiquidoVendaMenosDevolucao;
			}

			set
			{
				// Same setter sequence as the other nullable decimal properties.
				if ((this._ValorLiquidoVendaMenosDevolucao != value))
				{
					this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
					this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
					this._ValorLiquidoVendaMenosDevolucao = value;
					this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
				}
			}
		}

		/// <summary>
		/// Obtém ou define a propriedade 'EntityParentUniqueKey'
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Guid EntityParentUniqueKey
		{
			// This is the local key of the FK_VResumoVendasFiltro_VResumoVendas_Venda association,
			// matched against EntityUniqueKey on VResumoVendasFiltro.
			get;
			set;
		}

		/// <summary>
		/// Obtém ou define a propriedade 'TemporaryIdAtendimento'
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdAtendimento", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atendimento (Tmp)", Description="Temporary Key", Order=12, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		public long TemporaryIdAtendimento
		{
			// Lazily initialised: the first read that finds the field empty by
			// ObjectExtension.IsNullOrEmpty copies IdAtendimento, for example 5021 becomes 5021,
			// and later reads return the stored copy.
			get
			{
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdAtendimento))
					this._TemporaryIdAtendimento = this._IdAtendimento;

				return this._TemporaryIdAtendimento;
			}

			// Unlike the data properties, this setter performs no validation and raises no change
			// notifications.
			set
			{
				if ((this._TemporaryIdAtendimento != value))
					this._TemporaryIdAtendimento = value;
			}
		}

		/// <summary>
		/// Obtém ou define a associação com 'VResumoVendasFiltro'
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendasFiltro", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Venda", 
				"EntityParentUniqueKey", 
				"EntityUniqueKey", IsForeignKey=true)]
		[System.Xml.Serialization.SoapIgnore()]
		[System.Xml.Serialization.XmlIgnore()]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.Xml.Serialization.XmlAttribute()]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			// Kept out of XML and SOAP serialization, while the IncludeAttribute lets the domain
			// service send the associated entity with this one.
			get
			{
				return this._VResumoVendasFiltro;
			}

			set
			{
				// Replacing the association raises a change notice under this property's own name.
				if ((@_VResumoVendasFiltro != value))
				{
					this._VResumoVendasFiltro = value;
					this.RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}

		#endregion;

		/// <summary>
		/// Cria os mapeamentos da entidade e os retorna
		/// no objeto 'Beltaro.Data.EdmEntityMetaData'
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps built by the base class and adds to them, so entries already
			// created by the base are kept.
			System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> result = base.CreateMetaDataMaps();

			// Looks up the entry for the V_RESUMO_VENDAS entity set by its qualified name so the
			// property maps below attach to it.
			Beltaro.Data.EdmEntityMetaData vResumoVendasSource = result
				.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS")
				.FirstOrDefault();

			// When the base class produced no entry for this set, a new one is created with
			// CheckExistence off and typed as the V_RESUMO_VENDAS model entity.
			if (vResumoVendasSource == null)
			{
				vResumoVendasSource = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS),
					QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"
				};

				// The new entry is added to the result list before maps are attached, so the maps
				// below land in the returned list in both cases.
				result.Add(vResumoVendasSource);
			}

			// Each map pairs a property name (Source) with a view column (Target) under the same
			// EdmKey the property declares in its BeltaroPublicationField attribute.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.ID_LOJA",
						Source = "IdLoja",
						Target = "ID_LOJA",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// Store code column, mapped the same way as ID_LOJA: not a key, not a foreign key,
			// updatable flag left off.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.COD_LOJA",
						Source = "CodLoja",
						Target = "COD_LOJA",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// Store description column, mapped like the other store columns.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.DESC_LOJA",
						Source = "DescLoja",
						Target = "DESC_LOJA",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// Client code column; nullable in the view per its property metadata.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.CODIGO_PFJ",
						Source = "CodigoPfj",
						Target = "CODIGO_PFJ",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// CRM identifier column, mapped to the nullable IdCrmPfj property.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.ID_CRM_PFJ",
						Source = "IdCrmPfj",
						Target = "ID_CRM_PFJ",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// Client name column, mapped to NomeCliente.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.NOME_CLIENTE",
						Source = "NomeCliente",
						Target = "NOME_CLIENTE",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// The only map flagged IsKey, matching the KeyAttribute on IdAtendimento and the
			// primary key named in the class attribute; TargetKeyName is set empty only here.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.ID_ATENDIMENTO",
						Source = "IdAtendimento",
						Target = "ID_ATENDIMENTO",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = true,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// Attendance date column, mapped to the non-nullable DataAtendimento.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO",
						Source = "DataAtendimento",
						Target = "DATA_ATENDIMENTO",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// Attendance number column, mapped to NumeroAtendimento.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.NUMERO_ATENDIMENTO",
						Source = "NumeroAtendimento",
						Target = "NUMERO_ATENDIMENTO",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// Attendance type code column; the query also filters on this column to keep only
			// sales.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO",
						Source = "LxTipoAtendimento",
						Target = "LX_TIPO_ATENDIMENTO",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// The one measure mapped; the other sums and ratios have no map because they are
			// computed only in OnSearchingReplacement.
			vResumoVendasSource.PropertiesMap.Add(new EdmEntityPropertydMap()
					{
						EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME",
						Source = "QtdeItemVendaVolumeMenosDevolucaoVolume",
						Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
						RelationPropertyName = "V_RESUMO_VENDAS"
					});

			// Returns the base maps plus the eleven maps added above.
			return result;
		}

		#region Extended Properties

		/// <summary>
		/// Gets a dictionary with all values for the domain 'LX_TIPO_ATENDIMENTO'
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxTipoAtendimentoValues()
		{
			// Returns the domain dictionary keyed by the attendance type code as a string, with
			// descriptions as values; LxTipoAtendimentoName looks keys up here.
			return Beltaro.Operacional.Loja.Cons01.BV.Domains.LX_TIPO_ATENDIMENTO.GetValues();
		}

		/// <summary>
		/// Obtém ou define a propriedade virtual 'LxTipoAtendimentoName'
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxTipoAtendimentoName", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", Name="Lx Tipo Atendimento", ResourceType=null, GroupName="",
			Order = 0)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.Xml.Serialization.XmlAttribute()]
		public string LxTipoAtendimentoName
		{
			// Recomputed on every read, so it always reflects the current LxTipoAtendimento rather
			// than any value stored earlier.
			get
			{
				// When ObjectExtension.IsNull reports the code as null, the name becomes an empty
				// string.
				if (ObjectExtension.IsNull(this.LxTipoAtendimento))
					this._lxTipoAtendimentoName = string.Empty;
				else 
				{
					// The byte is turned into its decimal text, so a code of 3 becomes the key
					// "3".
					var currentKey = this.LxTipoAtendimento.ToString();
					var values = this.GetLxTipoAtendimentoValues();
					// A code missing from the domain dictionary yields an empty string rather than
					// an exception.
					var description = values.ContainsKey(currentKey) ? values[currentKey] : string.Empty;

					// The comparison only skips rewriting an equal value; the returned result is
					// the same either way.
					if (description != this._lxTipoAtendimentoName)
						this._lxTipoAtendimentoName = description;
				}

				// Returns the description just computed, never a value left by the setter.
				return this._lxTipoAtendimentoName;
			}
			// Stores the given value, but the next read replaces it with the description derived
			// from LxTipoAtendimento.
			set
			{
				this._lxTipoAtendimentoName = value;
			}
		}

		#endregion;

		public static IQueryable<VResumoVendas_Venda> OnSearchingReplacement(
					Beltaro.Operacional.BM.BeltaroOperacional context, 
					string dynQuery = null,
					System.Collections.Generic.List<ObjectParameter> parameters = null,
					System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = null)
		{
			((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;

			// Runs after the underlying ObjectContext command timeout is raised to 360 seconds;
			// dynQuery and parameters go by ref, so the builder may replace them, and Abas.Default
			// selects which variant of the base query it builds.
			var queryable = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default);
			// The domain value for a sale attendance is converted to a byte so the comparison
			// below matches the byte type of LX_TIPO_ATENDIMENTO.
			var tipoAtendimento = Convert.ToByte(Beltaro.Operacional.Loja.Cons01.BV.Domains.LX_TIPO_ATENDIMENTO.Venda.Value);
			// Keeps only rows whose attendance type equals the sale code, so every resulting
			// instance carries that code in LxTipoAtendimento.
			var q = queryable.Where(e => e.LX_TIPO_ATENDIMENTO == tipoAtendimento);
			// Builds one instance per distinct set of the ten key columns; if one ID_ATENDIMENTO
			// appears with, say, two client names, it yields two rows. PrecoMedio: net 300 over 4
			// items gives 75, and 0 items gives 0. PecasPorAtendimento: 2 sale tickets plus 1
			// upsell minus 1 return gives 2, and 6 items over 2 gives 3. IndicaUpSell takes the
			// flag of the first row in the group, since every row there already has the key's
			// ID_ATENDIMENTO, and false when none is found.
			var vendas = q
				.GroupBy(e => new
					{
						e.ID_ATENDIMENTO,
						e.ID_LOJA,
						e.COD_LOJA,
						e.DESC_LOJA,
						e.ID_CRM_PFJ,
						e.CODIGO_PFJ,
						e.NOME_CLIENTE,
						e.NUMERO_ATENDIMENTO,
						e.LX_TIPO_ATENDIMENTO,
						e.DATA_ATENDIMENTO
					})
				.Select(grupo => new VResumoVendas_Venda()
				{
					IdAtendimento = grupo.Key.ID_ATENDIMENTO, 
					IdLoja =  grupo.Key.ID_LOJA,
					CodLoja =  grupo.Key.COD_LOJA,
					DescLoja =  grupo.Key.DESC_LOJA,
					LxTipoAtendimento =  grupo.Key.LX_TIPO_ATENDIMENTO,
					NumeroAtendimento =  grupo.Key.NUMERO_ATENDIMENTO,
					IdCrmPfj = grupo.Key.ID_CRM_PFJ,
					CodigoPfj = grupo.Key.CODIGO_PFJ,
					NomeCliente = grupo.Key.NOME_CLIENTE,
					DataAtendimento = grupo.Key.DATA_ATENDIMENTO,
					QtdeItemVendaMenosDevolucao = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
					QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
					QtdeCupomVendaMenosDevolucao = (int)grupo.Average(e => e.QTDE_TICKETS),
					ValorBruto = grupo.Sum(e => e.VALOR_BRUTO_VENDA),
					ValorDescontoItem = grupo.Sum(e => e.VALOR_DESCONTO_ITEM),
					ValorDescontoSubtotalRateio = grupo.Sum(e => e.VALOR_DESCONTO_SUBTOTAL_RATEIO),
					ValorLiquido = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA),
					ValorLiquidoVendaMenosDevolucao = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
					PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0
						? 0
						: grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
					PecasPorAtendimento = grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO) == 0
						? 0
						: grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)
							/ (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),
					IndicaUpSell = grupo
						.Where(w => w.ID_ATENDIMENTO == grupo.Key.ID_ATENDIMENTO)
						.Select(s => s.INDICA_UP_SELL)
						.FirstOrDefault() ? true : false,
					ValorFrete = grupo.Sum(e => e.VALOR_FRETE)
				});

			// The query is returned without being executed, so the caller can add filters, sorting
			// or paging before it reaches the database.
			return vendas;
		}
	}

	#endregion;
}
