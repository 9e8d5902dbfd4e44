/*
 * Holds one read-only row of payment figures from an OLAP view, whose class descriptor names the
 * connBeltaroTabular catalog and the Model cube. The text and date properties carry dimension
 * values: year, month, day, store, branch, operator, terminal, channel, TEF data and payment type.
 * Three numeric properties are flagged as measures. Every data setter follows the same order:
 * compare, validate, raise a changing event, write the field, then raise a changed event.
 * EntityUniqueKey is created lazily and serves as the view's primary key. LoadParent fills the
 * LjvAtendimentoFiltros link through the domain service, which is passed in rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.EntityClient;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.LinqExtensions;
using Microsoft.AnalysisServices.AdomdClient;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
	/// <summary>
	/// The publication attribute names EntityUniqueKey as the primary key and marks the view as not
	/// updatable. The descriptor string flags it as an OLAP view that is neither an aggregation
	/// view nor IQueryable. IsReference=false makes the data contract serializer write each
	/// instance inline, without object reference tracking.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvPagamentoAtendimento")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LjvPagamentoAtendimento.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	[System.Serializable()]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Tipo de Pagamento];SizeGridConfigurations[];ReplicationKey" +
		"[];CompositionHierarchy[];IsOlap[true];OlapCatalogName[connBeltaroTabular];CubeNa" +
		"me[Model];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResult" +
		"EntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1" +
		" From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentE" +
		"ntityName[];IsIQueryable[false]")]
	public class LjvPagamentoAtendimento : Beltaro.Data.Entity
	{
		
		#region Methods

		/// <summary>
		/// Asks the given domain service for filter rows with no criteria and keeps the first one;
		/// when the service returns nothing, the link becomes null. No key of this row is read
		/// here, so every row loaded this way receives whatever row the service yields first.
		/// EntityParentUniqueKey is left as it was.
		/// </summary>
		public void LoadParent(ConsultaOperacionalAtendimentoLojaDashOlapDomainService context)
		{
			// An empty criteria list is still built, because the query method takes its filters as
			// one serialized string rather than as objects.
			var filters = new List<EntitySearch>();
			// SerializationManager turns the list into that string form, and the result is cast to
			// string to match the parameter.
			string serializedFilters = (string)SerializationManager<List<EntitySearch>>.ObjectToString(filters);
			// FirstOrDefault keeps only the first row returned. An empty result assigns null,
			// which the setter treats as a change only if a row was linked before.
			this.LjvAtendimentoFiltros = context.GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(serializedFilters, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// This will return a List containing this and all contained
		/// EntityComponents in the composition tree.
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			// The list holds just this instance because the view composes no child entities, so a
			// caller walking the composition tree gets exactly one element.
			var allEntities = new System.Collections.Generic.List<object>{this};
			return allEntities;
		}
		
		/// <summary>
		/// There are no details to clear, so the body is empty; being virtual, it can be overridden
		/// by a derived class.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		#endregion
		
		#region Attributes
		
		/// <summary>
		/// The year is stored as a short. Its descriptor marks it as not nullable and its data
		/// member is required, so a deserialized payload must carry it.
		/// </summary>
		private short _Ano;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ano", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Ano")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
			"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
			"None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
			"[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public short Ano
		{
			get
			{
				return this._Ano;
			}
			set
			{
				// The setter only acts when the value differs, so assigning the same year raises
				// no events and runs no validation.
				if ((this._Ano != value))
				{
					// Validation runs before any event. If ValidateProperty throws, the old value
					// stays and no event fires; if it only records an error, the assignment still
					// goes ahead.
					this.ValidateProperty("Ano", value);
					// The changing event fires before the field is written and the changed event
					// after, so handlers of the first see the old value and handlers of the second
					// see the new one.
					this.RaiseDataMemberChanging("Ano");
					this._Ano = value;
					this.RaiseDataMemberChanged("Ano");
				}
			}
		}
		
		/// <summary>
		/// The year-and-month label is text and may be null, unlike Ano, and is not required in the
		/// data contract.
		/// </summary>
		private string _Anomes;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ano/Mês", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Anomes")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string Anomes
		{
			get
			{
				return this._Anomes;
			}
			set
			{
				// String inequality compares by value, ordinally, so a change from null to an
				// empty string counts as a change and raises both events.
				if ((this._Anomes != value))
				{
					this.ValidateProperty("Anomes", value);
					this.RaiseDataMemberChanging("Anomes");
					this._Anomes = value;
					this.RaiseDataMemberChanged("Anomes");
				}
			}
		}
		
		/// <summary>
		/// The network flag label is shown through a look-up text box in the descriptor and may be
		/// null.
		/// </summary>
		private string _BandeiraRede;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bandeira Rede", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="BandeiraRede")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
			"ter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string BandeiraRede
		{
			get
			{
				return this._BandeiraRede;
			}
			set
			{
				// An assignment of equal text held in a different string instance is not a change,
				// because the comparison is by content, not by reference.
				if ((this._BandeiraRede != value))
				{
					this.ValidateProperty("BandeiraRede", value);
					this.RaiseDataMemberChanging("BandeiraRede");
					this._BandeiraRede = value;
					this.RaiseDataMemberChanged("BandeiraRede");
				}
			}
		}
		
		/// <summary>
		/// The sales channel text names CodCanalVenda as its connected field in the descriptor.
		/// </summary>
		private string _CanalVenda;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Canal de venda", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CanalVenda")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[CodCanalVenda];Mask[];MaskType[];Exclud" +
			"edAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string CanalVenda
		{
			get
			{
				return this._CanalVenda;
			}
			set
			{
				if ((this._CanalVenda != value))
				{
					this.ValidateProperty("CanalVenda", value);
					this.RaiseDataMemberChanging("CanalVenda");
					this._CanalVenda = value;
					this.RaiseDataMemberChanged("CanalVenda");
				}
			}
		}
		
		/// <summary>
		/// The sales channel code is the field that CanalVenda names as its connected field; it may
		/// be null.
		/// </summary>
		private string _CodCanalVenda;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código Canal de Venda", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodCanalVenda")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string CodCanalVenda
		{
			get
			{
				return this._CodCanalVenda;
			}
			set
			{
				// Changing the code here does not touch CanalVenda; the two properties are set
				// independently and each raises only its own events.
				if ((this._CodCanalVenda != value))
				{
					this.ValidateProperty("CodCanalVenda", value);
					this.RaiseDataMemberChanging("CodCanalVenda");
					this._CodCanalVenda = value;
					this.RaiseDataMemberChanged("CodCanalVenda");
				}
			}
		}
		
		/// <summary>
		/// The branch code is the connected field named by Filial.
		/// </summary>
		private string _CodigoFilial;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código Filial", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodigoFilial")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string CodigoFilial
		{
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				// The same compare, validate and notify order as Ano applies, with a null-to-text
				// change counting as a change.
				if ((this._CodigoFilial != value))
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// The store code is shown as a look-up text box and is named as the connected field of
		/// Loja.
		/// </summary>
		private string _CodLoja;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código Loja", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodLoja")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
			"ter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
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
		/// The operator code is held as text rather than a number, so leading zeros and non-digit
		/// codes are kept as given.
		/// </summary>
		private string _CodOperador;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código Operador", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodOperador")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string CodOperador
		{
			get
			{
				return this._CodOperador;
			}
			set
			{
				if ((this._CodOperador != value))
				{
					this.ValidateProperty("CodOperador", value);
					this.RaiseDataMemberChanging("CodOperador");
					this._CodOperador = value;
					this.RaiseDataMemberChanged("CodOperador");
				}
			}
		}
		
		/// <summary>
		/// The terminal code is held as text and may be null.
		/// </summary>
		private string _CodTerminal;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código Terminal", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodTerminal")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string CodTerminal
		{
			get
			{
				return this._CodTerminal;
			}
			set
			{
				if ((this._CodTerminal != value))
				{
					this.ValidateProperty("CodTerminal", value);
					this.RaiseDataMemberChanging("CodTerminal");
					this._CodTerminal = value;
					this.RaiseDataMemberChanged("CodTerminal");
				}
			}
		}
		
		/// <summary>
		/// The service date is a DateTime. It is required in the data contract and marked not
		/// nullable, and it is edited through a date text box.
		/// </summary>
		private System.DateTime _Data;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data do Atendimento", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Data")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
			"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
			"None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
			"sFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public System.DateTime Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value for the same instant with a
				// different Kind is not treated as a change, and the old Kind is kept.
				if ((this._Data != value))
				{
					this.ValidateProperty("Data", value);
					this.RaiseDataMemberChanging("Data");
					this._Data = value;
					this.RaiseDataMemberChanged("Data");
				}
			}
		}
		
		/// <summary>
		/// The month description is text and may be null. Ordering follows the descriptor's
		/// ascending orientation with no fixed sequence.
		/// </summary>
		private string _DescMes;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mês", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescMes")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string DescMes
		{
			get
			{
				return this._DescMes;
			}
			set
			{
				if ((this._DescMes != value))
				{
					this.ValidateProperty("DescMes", value);
					this.RaiseDataMemberChanging("DescMes");
					this._DescMes = value;
					this.RaiseDataMemberChanged("DescMes");
				}
			}
		}
		
		/// <summary>
		/// The day is held as text, not as a number, so ordering it as text puts "10" before "2".
		/// </summary>
		private string _Dia;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Dia", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Dia")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string Dia
		{
			get
			{
				return this._Dia;
			}
			set
			{
				if ((this._Dia != value))
				{
					this.ValidateProperty("Dia", value);
					this.RaiseDataMemberChanging("Dia");
					this._Dia = value;
					this.RaiseDataMemberChanged("Dia");
				}
			}
		}
		
		/// <summary>
		/// The branch name names CodigoFilial as its connected field.
		/// </summary>
		private string _Filial;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Filial")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];Exclude" +
			"dAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string Filial
		{
			get
			{
				return this._Filial;
			}
			set
			{
				if ((this._Filial != value))
				{
					this.ValidateProperty("Filial", value);
					this.RaiseDataMemberChanging("Filial");
					this._Filial = value;
					this.RaiseDataMemberChanged("Filial");
				}
			}
		}
		
		/// <summary>
		/// The store name names CodLoja as its connected field.
		/// </summary>
		private string _Loja;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Loja")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFi" +
			"lter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string Loja
		{
			get
			{
				return this._Loja;
			}
			set
			{
				if ((this._Loja != value))
				{
					this.ValidateProperty("Loja", value);
					this.RaiseDataMemberChanging("Loja");
					this._Loja = value;
					this.RaiseDataMemberChanged("Loja");
				}
			}
		}
		
		/// <summary>
		/// The installment count is a long. It is required and not nullable, and unlike the three
		/// measures below its descriptor does not flag it as a measure.
		/// </summary>
		private long _MaxParcela;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Número de Parcelas", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="MaxParcela")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
			"tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
			"one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
			"rue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public long MaxParcela
		{
			get
			{
				return this._MaxParcela;
			}
			set
			{
				// The comparison on long is exact, so any different count, including a change to
				// zero, raises both events.
				if ((this._MaxParcela != value))
				{
					this.ValidateProperty("MaxParcela", value);
					this.RaiseDataMemberChanging("MaxParcela");
					this._MaxParcela = value;
					this.RaiseDataMemberChanged("MaxParcela");
				}
			}
		}
		
		/// <summary>
		/// The operator name may be null and has no connected field in its descriptor.
		/// </summary>
		private string _Operador;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operador", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Operador")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string Operador
		{
			get
			{
				return this._Operador;
			}
			set
			{
				if ((this._Operador != value))
				{
					this.ValidateProperty("Operador", value);
					this.RaiseDataMemberChanging("Operador");
					this._Operador = value;
					this.RaiseDataMemberChanged("Operador");
				}
			}
		}
		
		/// <summary>
		/// The average installment count is a measure with two decimals and the N2 format, so 2.5
		/// is shown as 2.50 with the current culture's decimal sign.
		/// </summary>
		private double _QtdMediaParcelas;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Média de Parcelas", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdMediaParcelas")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[20:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
			"Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
			"matString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
			"tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
			"dedAsFilter[true];FilterDataKey[];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public double QtdMediaParcelas
		{
			get
			{
				return this._QtdMediaParcelas;
			}
			set
			{
				// NaN never equals itself, so assigning NaN when the field already holds NaN still
				// passes this test and raises both events again.
				if ((this._QtdMediaParcelas != value))
				{
					this.ValidateProperty("QtdMediaParcelas", value);
					this.RaiseDataMemberChanging("QtdMediaParcelas");
					this._QtdMediaParcelas = value;
					this.RaiseDataMemberChanged("QtdMediaParcelas");
				}
			}
		}
		
		/// <summary>
		/// The sales count is a measure shown with N0, so it appears with no decimals and with
		/// group separators; for example, 12345 is shown as 12,345 under an invariant culture.
		/// </summary>
		private long _QtdVendasTipoPgto;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd. Vendas", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdVendasTipoPgto")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
			"Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
			"matString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
			"tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
			"dedAsFilter[true];FilterDataKey[];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public long QtdVendasTipoPgto
		{
			get
			{
				return this._QtdVendasTipoPgto;
			}
			set
			{
				// The comparison on long is exact, so resetting the count to its current value is
				// skipped with no validation and no events.
				if ((this._QtdVendasTipoPgto != value))
				{
					this.ValidateProperty("QtdVendasTipoPgto", value);
					this.RaiseDataMemberChanging("QtdVendasTipoPgto");
					this._QtdVendasTipoPgto = value;
					this.RaiseDataMemberChanged("QtdVendasTipoPgto");
				}
			}
		}
		
		/// <summary>
		/// The TEF flag is text and may be null.
		/// </summary>
		private string _TefBandeira;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bandeira TEF", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="TefBandeira")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string TefBandeira
		{
			get
			{
				return this._TefBandeira;
			}
			set
			{
				if ((this._TefBandeira != value))
				{
					this.ValidateProperty("TefBandeira", value);
					this.RaiseDataMemberChanging("TefBandeira");
					this._TefBandeira = value;
					this.RaiseDataMemberChanged("TefBandeira");
				}
			}
		}
		
		/// <summary>
		/// The TEF network is text and may be null.
		/// </summary>
		private string _TefRede;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Rede TEF", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="TefRede")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string TefRede
		{
			get
			{
				return this._TefRede;
			}
			set
			{
				if ((this._TefRede != value))
				{
					this.ValidateProperty("TefRede", value);
					this.RaiseDataMemberChanging("TefRede");
					this._TefRede = value;
					this.RaiseDataMemberChanged("TefRede");
				}
			}
		}
		
		/// <summary>
		/// The terminal name is text and may be null, separate from the CodTerminal code.
		/// </summary>
		private string _Terminal;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Terminal", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Terminal")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string Terminal
		{
			get
			{
				return this._Terminal;
			}
			set
			{
				if ((this._Terminal != value))
				{
					this.ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}
		
		/// <summary>
		/// The payment type label is text and may be null. Its descriptor has no connected code
		/// field, unlike the channel, branch and store names.
		/// </summary>
		private string _TipoPgto;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de pagamento", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="TipoPgto")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
			"[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
			"ue];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string TipoPgto
		{
			get
			{
				return this._TipoPgto;
			}
			set
			{
				if ((this._TipoPgto != value))
				{
					this.ValidateProperty("TipoPgto", value);
					this.RaiseDataMemberChanging("TipoPgto");
					this._TipoPgto = value;
					this.RaiseDataMemberChanged("TipoPgto");
				}
			}
		}
		
		/// <summary>
		/// The total value is a measure with two decimals and the C2 format, so the currency symbol
		/// and separators shown follow the current culture.
		/// </summary>
		private double _VlrTotalTipoPgto;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrTotalTipoPgto")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[20:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
			"Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
			"matString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
			"tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
			"dedAsFilter[true];FilterDataKey[];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public double VlrTotalTipoPgto
		{
			get
			{
				return this._VlrTotalTipoPgto;
			}
			set
			{
				// As with the other double measure, the equality test is exact, so values that
				// differ only in the last binary digit count as a change.
				if ((this._VlrTotalTipoPgto != value))
				{
					this.ValidateProperty("VlrTotalTipoPgto", value);
					this.RaiseDataMemberChanging("VlrTotalTipoPgto");
					this._VlrTotalTipoPgto = value;
					this.RaiseDataMemberChanged("VlrTotalTipoPgto");
				}
			}
		}
		
		/// <summary>
		/// This key is the this-side key of the association on LjvAtendimentoFiltros below. As an
		/// auto-property it raises no change events, runs no validation, and is not set by
		/// LoadParent.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="EntityParentUniqueKey")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Guid EntityParentUniqueKey { get; set; }
		
		/// <summary>
		/// This backing field stays at the default Guid until a key is assigned or first read.
		/// </summary>
		private System.Guid _entityUniqueKey;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="EntityUniqueKey")]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Guid EntityUniqueKey
		{
			// Reading the key creates one on first access, so two reads of a fresh instance return
			// the same Guid.
			get
			{
				// The generated key is written straight to the field, so no validation or change
				// events fire when it is created, and a getter call can change state.
				if ((_entityUniqueKey.IsNullOrEmpty()))
					_entityUniqueKey = System.Guid.NewGuid();
				return this._entityUniqueKey;
			}
			set
			{
				// If the assigned value is one that IsNullOrEmpty reports as empty, it is stored,
				// and the next read replaces it with a new Guid.
				if ((this._entityUniqueKey != value))
				{
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		
		/// <summary>
		/// The association matches this row's EntityParentUniqueKey to the other row's
		/// EntityUniqueKey and is marked as a foreign key. Include lets the domain service send the
		/// linked row with this one, and XmlIgnore and SoapIgnore keep the link out of XML
		/// serialization while the data contract still carries it.
		/// </summary>
		private LjvAtendimentoFiltros _LjvAtendimentoFiltros;
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimentoFiltros_LjvPagamentoAtendimento", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LjvAtendimentoFiltros")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		public LjvAtendimentoFiltros LjvAtendimentoFiltros
		{
			get
			{
				return this._LjvAtendimentoFiltros;
			}
			set
			{
				// The test is by reference, so assigning a different object with equal contents
				// still counts as a change.
				if ((object.ReferenceEquals(this._LjvAtendimentoFiltros, value) != true))
				{
					// Unlike the data properties, this setter runs no validation and no changing
					// event. It raises only a single PropertyChanged after the field is set.
					this._LjvAtendimentoFiltros = value;
					this.RaisePropertyChanged("LjvAtendimentoFiltros");
				}
			}
		}
		
		#endregion
	}
}
