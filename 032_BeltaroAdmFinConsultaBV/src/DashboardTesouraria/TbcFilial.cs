/*
 * Holds the filter values of a view whose class description is "Filtros". The branch is chosen
 * through LookUpMatrizContabil, followed by a date range and an interval. Three financial accounts
 * (cash and current, expense, revenue) are each picked through their own lookup as a description
 * plus a hidden int id. Every setter skips unchanged values, then validates, raises the changing
 * notification, stores and raises the changed notification; unlike LxMovimentoConsolidado there
 * are no partial hooks. Only CodigoFilial, IdFilialPfj and NomeFilial leave ExcludedAsFilter false
 * and carry TBC_FILIAL.MATRIZ_CONTABIL filter keys. CreateMetaDataMaps registers IdFilialPfj as
 * the key column of the TBC_FILIAL set.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// The view is marked IsUpdatable = false with EntityUniqueKey as its primary key. The entity
	/// it lists, TBC_FILIAL, is keyed by IdFilialPfj, which matches the key map appended in
	/// CreateMetaDataMaps. The class is not partial, so the setters have no extension hooks.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys="TbcFilial.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Financeiro.BM.BeltaroFinanceiro")]
	[FunctionalPoint("ClassDescription[ Filtros];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcFilial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[TBC_FILIAL:IdFilialPfj];SubQueryInfo[];EdmEntityName[TBC_FILIAL];EntityRelations[MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_FILIAL_LISTA(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name=@"TbcFilial")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", @"Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TbcFilial")]
	public class TbcFilial : Entity
	{
		#region Campos Privados
		/// <summary>
		/// Backing fields. The three account id fields are non-nullable int and start at 0, while
		/// the other value fields start as null. Only _entityUniqueKey is also written outside its
		/// setter, by its getter.
		/// </summary>
		private string _CodigoFilial;
		private string _ContaCaixaCorrente;
		private string _ContaDespesa;
		private string _ContaReceita;
		private System.Nullable<System.DateTime> _DataFinal;
		private System.Nullable<System.DateTime> _DataInicial;
		private int? _IdFilialPfj;
		private byte? _Intervalo;
		private string _NomeFilial;
		private int _IdContaCaixaCorrente;
		private int _IdContaReceita;
		private int _IdContaDespesa;
		private string _ContaFinanceira;
		private System.Guid _entityUniqueKey;
		#endregion
		#region Propriedades

        /// <summary>
        /// Returns a fresh list holding only this instance, so the filter contributes no related
        /// entities when flattened.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> entities = new List<object>() { this };
            return entities;
        }

        /// <summary>
        /// Reseta os detalhes dessa entidade.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
		/// <summary>
		/// Branch code from LookUpMatrizContabil, at most 18 characters and shown at Order 1.
		/// Unlike the account and date fields it takes part in filtering, through
		/// TBC_FILIAL.MATRIZ_CONTABIL.CODIGO_FILIAL.
		/// </summary>
		[DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Filial", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodigoFilial#false##18:0##Codigo Filial#1#true##::LookUpMatrizContabil##true#false#MATRIZ_CONTABIL#TBC_FILIAL#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable###true#false", EdmKey = "TBC_FILIAL.MATRIZ_CONTABIL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get 
			{ 
				return _CodigoFilial; 
			}
			set 
			{ 
				// Ordinal string comparison: assigning an equal string, or null over null, runs
				// nothing below.
				if (_CodigoFilial != value)
				{
					// Both notifications come after ValidateProperty, so if it throws, the field
					// keeps its old value and no notification is raised.
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				} 
			} 
		}


		/// <summary>
		/// Description of the cash-and-current account, taken from the DescContaFinanceira column
		/// of LookUpFinContaCaixaCorrente under the label "Conta". ContaFinanceira and
		/// IdContaCaixaCorrente list the same lookup and columns, as the code and the hidden id of
		/// that pick. IsRequired=true makes DataContractSerializer reject a payload that lacks this
		/// member.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="ContaCaixaCorrente")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Conta Caixa e Corrente", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinContaCaixaCorrente];LookUpTitle[Seleção de (Conta Caixa e Corrente)];LookUpQuery[executeLookUpFinContaCaixaCorrente];LookUpFinalize[finalizeLookUpFinContaCaixaCorrente];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Código\", \"DescContaFinanceira\" : \"Conta\", \"IdContaCaixaCorrente\" : \"Código Conta\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaCaixaCorrente\" : false}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescContaFinanceira#false##900##Conta#1#true##::LookUpFinContaCaixaCorrente##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "null")]
		public string ContaCaixaCorrente
		{
			get 
			{ 
				return _ContaCaixaCorrente; 
			}
			set 
			{ 
				if (_ContaCaixaCorrente != value)
				{
					ValidateProperty("ContaCaixaCorrente", value);
					RaiseDataMemberChanging("ContaCaixaCorrente");
					_ContaCaixaCorrente = value;
					RaiseDataMemberChanged("ContaCaixaCorrente");
				} 
			} 
		}


		/// <summary>
		/// Holds the expense account description from LookUpFinContaDespesa. Unlike the other
		/// account descriptions, it is capped at 18 characters by BeltaroStringLength.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="ContaDespesa")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Conta Despesa", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinContaDespesa];LookUpTitle[Seleção de (Conta Despesa)];LookUpQuery[executeLookUpFinContaDespesa];LookUpFinalize[finalizeLookUpFinContaDespesa];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta de Despesa\", \"IdContaDespesa\" : \"Código Conta\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"IdContaDespesa\" : false}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescContaFinanceira#false##900##Conta de Despesa#1#true##::LookUpFinContaDespesa##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "null")]
		public string ContaDespesa
		{
			// Paired with IdContaDespesa, which lists the same LookUpFinContaDespesa columns with
			// the id hidden. The description column there is labelled "Conta de Despesa".
			get 
			{ 
				return _ContaDespesa; 
			}
			set 
			{ 
				if (_ContaDespesa != value)
				{
					ValidateProperty("ContaDespesa", value);
					RaiseDataMemberChanging("ContaDespesa");
					_ContaDespesa = value;
					RaiseDataMemberChanged("ContaDespesa");
				} 
			} 
		}


		/// <summary>
		/// Revenue account description from LookUpFinContaReceita, paired with IdContaReceita. Like
		/// the expense lookup, it offers only the description and a hidden id, with no code column
		/// such as the one LookUpFinContaCaixaCorrente exposes.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="ContaReceita")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Conta Receita", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinContaReceita];LookUpTitle[Seleção de (Conta Receita)];LookUpQuery[executeLookUpFinContaReceita];LookUpFinalize[finalizeLookUpFinContaReceita];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta Receita\", \"IdContaReceita\" : \"Id Conta Receita\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"IdContaReceita\" : false}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescContaFinanceira#false##900##Conta Receita#1#true##::LookUpFinContaReceita##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "null")]
		public string ContaReceita
		{
			get 
			{ 
				return _ContaReceita; 
			}
			set 
			{ 
				// Same skip-then-validate sequence as the other setters; an unchanged description
				// raises no notifications.
				if (_ContaReceita != value)
				{
					ValidateProperty("ContaReceita", value);
					RaiseDataMemberChanging("ContaReceita");
					_ContaReceita = value;
					RaiseDataMemberChanged("ContaReceita");
				} 
			} 
		}


		/// <summary>
		/// End of the date range and the only field here whose FunctionalPoint says
		/// IsEditable[true]; it uses a DateTimeTextBox. The type stays nullable despite
		/// IsRequired=true, so the member must appear in a payload but may hold null.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataFinal")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Data Final", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "null")]
		public System.Nullable<System.DateTime> DataFinal
		{
			get 
			{ 
				return _DataFinal; 
			}
			set 
			{ 
				// DateTime equality compares ticks only. Re-assigning the same instant with a
				// different Kind, for example Utc over Local with equal ticks, counts as no
				// change, and the new Kind is not stored.
				if (_DataFinal != value)
				{
					ValidateProperty("DataFinal", value);
					RaiseDataMemberChanging("DataFinal");
					_DataFinal = value;
					RaiseDataMemberChanged("DataFinal");
				} 
			} 
		}


		/// <summary>
		/// Start of the range, labelled "Período" instead of a start-date label. The setter does
		/// not compare it with DataFinal, so a start later than the end is stored as given.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataInicial")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Período", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "null")]
		public System.Nullable<System.DateTime> DataInicial
		{
			get 
			{ 
				return _DataInicial; 
			}
			set 
			{ 
				// Same ticks-only comparison as DataFinal; null to a date and a date to null both
				// count as changes.
				if (_DataInicial != value)
				{
					ValidateProperty("DataInicial", value);
					RaiseDataMemberChanging("DataInicial");
					_DataInicial = value;
					RaiseDataMemberChanged("DataInicial");
				} 
			} 
		}


		[DataMember(Name="IdFilialPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Id Filial Pfj", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdFilialPfj#true##12:0##Id Filial Pfj#0#false##::LookUpMatrizContabil##true#false#MATRIZ_CONTABIL#TBC_FILIAL#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable###true#false", EdmKey = "TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ")]
		public int? IdFilialPfj
		{
			get 
			{ 
				return _IdFilialPfj; 
			}
			set 
			{ 
				// Lifted int? comparison: going from null to a value or back counts as a change,
				// while null over null does not.
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				} 
			} 
		}


		/// <summary>
		/// Interval held as a nullable byte, so it takes 0 through 255 or null. It is a plain
		/// TextBox with no lookup and is excluded as a filter.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="Intervalo")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Intervalo", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "null")]
		public byte? Intervalo
		{
			get 
			{ 
				return _Intervalo; 
			}
			set 
			{ 
				// For byte?, null and 0 differ, so clearing an interval of 0 still validates and
				// notifies.
				if (_Intervalo != value)
				{
					ValidateProperty("Intervalo", value);
					RaiseDataMemberChanging("Intervalo");
					_Intervalo = value;
					RaiseDataMemberChanged("Intervalo");
				} 
			} 
		}


		/// <summary>
		/// Branch name, up to 60 characters, from LookUpMatrizContabil. It is shown last among the
		/// branch fields at Order 9 with the same "Filial" label as CodigoFilial, and it can be
		/// filtered through TBC_FILIAL.MATRIZ_CONTABIL.NOME_FILIAL.
		/// </summary>
		[DataMember(Name="NomeFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Filial", Description=@"", Order=9, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeFilial#false##60:0##Nome Filial#2#true##::LookUpMatrizContabil##true#false#MATRIZ_CONTABIL#TBC_FILIAL#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable###true#false", EdmKey = "TBC_FILIAL.MATRIZ_CONTABIL.NOME_FILIAL")]
		public string NomeFilial
		{
			get 
			{ 
				return _NomeFilial; 
			}
			set 
			{ 
				if (_NomeFilial != value)
				{
					ValidateProperty("NomeFilial", value);
					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				} 
			} 
		}


		/// <summary>
		/// Hidden id of the chosen cash-and-current account. As a non-nullable int it reads 0 until
		/// set, and its FilterDataKey and EdmKey are the text "0" rather than a column name.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdContaCaixaCorrente")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinContaCaixaCorrente];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpFinContaCaixaCorrente];LookUpFinalize[finalizeLookUpFinContaCaixaCorrente];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Código\", \"DescContaFinanceira\" : \"Conta\", \"IdContaCaixaCorrente\" : \"Código Conta\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaCaixaCorrente\" : false}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdContaCaixaCorrente#true##12:0##Código Conta#2#false##::LookUpFinContaCaixaCorrente##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "0")]
		public int IdContaCaixaCorrente
		{
			get 
			{ 
				return _IdContaCaixaCorrente; 
			}
			set 
			{ 
				// On a new instance, assigning 0 equals the default and raises nothing. Only a
				// non-zero id runs validation and the notifications.
				if (_IdContaCaixaCorrente != value)
				{
					ValidateProperty("IdContaCaixaCorrente", value);
					RaiseDataMemberChanging("IdContaCaixaCorrente");
					_IdContaCaixaCorrente = value;
					RaiseDataMemberChanged("IdContaCaixaCorrente");
				} 
			} 
		}


		/// <summary>
		/// Hidden id from LookUpFinContaReceita, paired with ContaReceita. It has the same default
		/// of 0 and the same "0" keys as IdContaCaixaCorrente.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdContaReceita")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinContaReceita];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpFinContaReceita];LookUpFinalize[finalizeLookUpFinContaReceita];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta Receita\", \"IdContaReceita\" : \"Id Conta Receita\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"IdContaReceita\" : false}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdContaReceita#true##12:0##Id Conta Receita#2#false##::LookUpFinContaReceita##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "0")]
		public int IdContaReceita
		{
			get 
			{ 
				return _IdContaReceita; 
			}
			set 
			{ 
				// Same rule as IdContaCaixaCorrente: writing 0 to a fresh instance is a no-op,
				// while any other value goes through validation and both notifications.
				if (_IdContaReceita != value)
				{
					ValidateProperty("IdContaReceita", value);
					RaiseDataMemberChanging("IdContaReceita");
					_IdContaReceita = value;
					RaiseDataMemberChanged("IdContaReceita");
				} 
			} 
		}


		/// <summary>
		/// Hidden id from LookUpFinContaDespesa, paired with ContaDespesa, following the same int
		/// default and "0" key pattern.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdContaDespesa")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinContaDespesa];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpFinContaDespesa];LookUpFinalize[finalizeLookUpFinContaDespesa];LookUpDisplayColumns[{\"DescContaFinanceira\" : \"Conta de Despesa\", \"IdContaDespesa\" : \"Código Conta\"}];LookUpColumns[{\"DescContaFinanceira\" : true, \"IdContaDespesa\" : false}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdContaDespesa#true##12:0##Código Conta#2#false##::LookUpFinContaDespesa##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "0")]
		public int IdContaDespesa
		{
			get 
			{ 
				return _IdContaDespesa; 
			}
			set 
			{ 
				if (_IdContaDespesa != value)
				{
					ValidateProperty("IdContaDespesa", value);
					RaiseDataMemberChanging("IdContaDespesa");
					_IdContaDespesa = value;
					RaiseDataMemberChanged("IdContaDespesa");
				} 
			} 
		}


		/// <summary>
		/// Account code, the "Código" column of LookUpFinContaCaixaCorrente, capped at 18
		/// characters. AutoGenerateField=false keeps it out of generated layouts, while the lookup
		/// still lists it as a visible column.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="ContaFinanceira")]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Conta Financeira", Description=@"", Order=0, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinContaCaixaCorrente];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaCaixaCorrente];LookUpFinalize[finalizeLookUpFinContaCaixaCorrente];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Código\", \"DescContaFinanceira\" : \"Conta\", \"IdContaCaixaCorrente\" : \"Código Conta\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaCaixaCorrente\" : false}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#ContaFinanceira#false##250##Código#0#true##::LookUpFinContaCaixaCorrente##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "null")]
		public string ContaFinanceira
		{
			get 
			{ 
				return _ContaFinanceira; 
			}
			set 
			{ 
				if (_ContaFinanceira != value)
				{
					ValidateProperty("ContaFinanceira", value);
					RaiseDataMemberChanging("ContaFinanceira");
					_ContaFinanceira = value;
					RaiseDataMemberChanged("ContaFinanceira");
				} 
			} 
		}


		/// <summary>
		/// In-memory key named as the primary key by [Key] and by the class-level PrimaryKeys.
		/// Unlike IdFilialPfj, it is not mapped to any column in CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Key]
		public System.Guid EntityUniqueKey
		{
			get 
			{ 
				// The first read that finds IsNullOrEmpty true writes a new Guid straight into the
				// field, skipping validation and notifications. The key then stays the same for
				// this instance unless the setter replaces it.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = System.Guid.NewGuid();
				return _entityUniqueKey; 
			}
			set 
			{ 
				// A different key replaces the current one, whether generated or assigned, and
				// runs validation and both notifications.
				if (_entityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				} 
			} 
		}
		#endregion
		/// <summary>
		/// Same find-or-create pattern as LxMovimentoConsolidado, here keyed on
		/// BeltaroFinanceiro.TBC_FILIAL; the base list is returned with the matching entry added or
		/// extended.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var edmMetaData = base.CreateMetaDataMaps();
			// Recupera, caso exista, o item referente à sua entidade
			var entityMetaData = edmMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroFinanceiro.TBC_FILIAL").FirstOrDefault();
			// Caso não exista, deve criar novo item mapeando os keys da sua entidade
			if (entityMetaData == null)
			{
				entityMetaData = new Beltaro.Data.EdmEntityMetaData();
				// The metadata entry points at the generated EF TBC_FILIAL type, and
				// QualifiedEntitySetName names it inside the BeltaroFinanceiro container. Keep the
				// two in step.
				entityMetaData.CheckExistence = false; // Isso é necessário para que o framework aceite fazer update nas entidades com a meta mas sem usar EF
				entityMetaData.EdmEntityType = typeof(Beltaro.Financeiro.BM.TBC_FILIAL);
				entityMetaData.QualifiedEntitySetName = "BeltaroFinanceiro.TBC_FILIAL";
				edmMetaData.Add(entityMetaData);
			}
			// Unlike the map in LxMovimentoConsolidado, this one marks IdFilialPfj as a key (IsKey
			// true), leaves NoUpdatable false and sets an empty TargetKeyName, while still naming
			// MATRIZ_CONTABIL as the relation property. It is appended whether the entry was found
			// or created.
			entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.TBC_FILIAL", RelationPropertyName = "MATRIZ_CONTABIL" });
			// The caller receives the base list itself, including any entry created above.
			return edmMetaData;
		}
	}
}
