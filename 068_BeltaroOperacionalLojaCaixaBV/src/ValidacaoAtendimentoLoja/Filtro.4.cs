/*
 * Builds the result for a store attendance check. Filtro.OnSearchingReplacement reads the store
 * id, code, description and date range from search criteria. It resolves the matching store ids,
 * gathers payment attendances and then cash movements for them, and returns one Filtro that
 * carries the criteria and the combined Atendimentos list. Atendimentos is the row entity: its
 * setters validate and raise change events only when a value actually changes. Its LoadParent
 * fetches the owning Filtro by sending an IdLoja equality search through the domain service.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja
{
	public partial class Filtro : Entity
	{
		/// <summary>
		/// Replaces the default search: reduces the criteria list to one set of filter values,
		/// loads every matching attendance, and wraps the single resulting Filtro in a queryable
		/// sequence.
		/// </summary>
		public static IEnumerable<Filtro> OnSearchingReplacement(List<EntitySearch> entitySearchList) 
		{
		    List<Filtro> filtros = new List<Filtro>();
		    BeltaroOperacional contexto = new BeltaroOperacional();
		    List<int> idsLoja = new List<int>();
		    int idLoja = 0;
		    string codLoja = "";
		    string descLoja = "";
		    // When no date criterion is present, each date keeps the default DateTime value,
		    // DateTime.MinValue, and is passed on as is.
		    DateTime dataInicial = new DateTime();
		    DateTime dataFinal = new DateTime();
		
		    // Criteria are read from every search in order, so when two searches carry the same
		    // field, the later value overwrites the earlier one.
		    foreach (EntitySearch search in entitySearchList)
		    {
		        // int.Parse throws on non-numeric text. An IdLoja that stays 0 means no specific
		        // store was chosen.
		        if (search.GetExpressionValue("IdLoja", 1) != null) { idLoja = int.Parse(search.GetExpressionValue("IdLoja", 1).ToString()); }
		        if (search.GetExpressionValue("CodLoja", 1) != null) { codLoja = search.GetExpressionValue("CodLoja", 1).ToString(); }
		        if (search.GetExpressionValue("DescLoja", 1) != null) { descLoja = search.GetExpressionValue("DescLoja", 1).ToString(); }
		        // DateTime.Parse uses the current culture and throws if the text is not a date.
		        if (search.GetExpressionValue("DataInicial", 1) != null) { dataInicial = DateTime.Parse(search.GetExpressionValue("DataInicial", 1).ToString()); }
		        if (search.GetExpressionValue("DataFinal", 1) != null) { dataFinal = DateTime.Parse(search.GetExpressionValue("DataFinal", 1).ToString()); }
            }
		
		    // Without an id, the store list comes from LJV_LOJA, keeping stores whose code and
		    // whose description both contain the given text. For example, CodLoja "01" with no
		    // IdLoja selects every store whose code contains "01". With an id, the table is not
		    // queried and that id is the only entry.
		    if (idLoja == 0) { idsLoja = contexto.LJV_LOJA.Where(w => (w.COD_LOJA.Contains(codLoja) || codLoja == null) && (w.DESC_LOJA.Contains(descLoja) || descLoja == null)).Select(s => s.ID_LOJA).ToList(); }
		    else { idsLoja.Add(idLoja); }
		
		    List<Atendimentos> atendimentos = new List<Atendimentos>();

		    // Payment attendances are added first and cash movements after them. Both lookups
		    // receive the same id list and date range, so the final list keeps that grouping
		    // order.
		    atendimentos.AddRange(GetAtendimentosPgto(idsLoja, dataInicial, dataFinal));

		    atendimentos.AddRange(GetMovimentosCaixa(idsLoja, dataInicial, dataFinal));
		
		    Filtro filtro = new Filtro();
		
		    // The criteria are echoed back as given. IdLoja stays 0 after a text search even if
		    // several stores matched.
		    filtro.IdLoja = idLoja;
		    filtro.CodLoja = codLoja;
		    filtro.DescLoja = descLoja;
		    filtro.DataInicial = dataInicial;
		    filtro.DataFinal = dataFinal;
		    filtro.AtendimentosList = atendimentos;
		
		    filtros.Add(filtro);

		    // The result always holds exactly one Filtro, built from all the criteria together.
		    return filtros.AsQueryable();
		}
	}

	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "0", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Atendimentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="Atendimentos", Namespace="http://schemas.datacontract.org/2004/07/Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja")]
	public partial class Atendimentos : Entity
	{
		#region Factories

		/// <summary>
		/// The parameterless constructor delegates with setDefaults true, so both constructors
		/// share one initialisation path.
		/// </summary>
		public Atendimentos() : this(true)
		{
		}

		public Atendimentos(bool setDefaults)
		{
			// The field already starts at 0, so this assignment hits the setter's equality check
			// and neither validates nor raises events.
			if (setDefaults)
			{
				this.IdLoja = 0;
			}
		}
		
		#endregion
		
		#region Simple Properties

		private int _IdLoja;
		/// <summary>
		/// IdLoja is the entity key. It is also both ends of the FK_Filtro_Atendimentos
		/// association, which is how a row is matched to its Filtro.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Order = 0, GroupName = "", Name = "Id Loja", Description = "")]
		[System.ComponentModel.DataAnnotations.Key()]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				// Assigning the same value does nothing: no validation and no change events.
				if (this._IdLoja != value)
				{
					// Validation runs before the changing notification and the assignment, so the
					// field is written only after ValidateProperty returns. Listeners see Changing
					// with the old value still stored and Changed after the write.
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		/// <summary>
		/// The date is displayed in dd/MM/yyyy form. Its setter follows the same compare, validate,
		/// notify and assign order as IdLoja.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Order = 0, GroupName = "", Name = "Data do Atendimento", Description = "")]
		public System.DateTime DataAtendimento
		{
			get
			{
				return this._DataAtendimento;
			}
			set
			{
				if (this._DataAtendimento != value)
				{
					this.ValidateProperty("DataAtendimento", value);
					this.RaiseDataMemberChanging("DataAtendimento");
					this._DataAtendimento = value;
					this.RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		private System.DateTime _DataAtendimento;
		/// <summary>
		/// Required string limited to 60 characters by BeltaroStringLength, shown eleventh in
		/// display order.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Order = 11, GroupName = "", Name = "Tipo de Pagamento", Description = "")]
		public string LxTipoPagamento
		{
			get
			{
				return this._LxTipoPagamento;
			}
			set
			{
				if (this._LxTipoPagamento != value)
				{
					this.ValidateProperty("LxTipoPagamento", value);
					this.RaiseDataMemberChanging("LxTipoPagamento");
					this._LxTipoPagamento = value;
					this.RaiseDataMemberChanged("LxTipoPagamento");
				}
			}
		}
		private string _LxTipoPagamento;
		/// <summary>
		/// Optional card administrator name, marked as nullable, and written through the same
		/// guarded setter pattern.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Order = 0, GroupName = "", Name = "Administradora de Cartão", Description = "")]
		public string AdministradoraCartao
		{
			get
			{
				return this._AdministradoraCartao;
			}
			set
			{
				if (this._AdministradoraCartao != value)
				{
					this.ValidateProperty("AdministradoraCartao", value);
					this.RaiseDataMemberChanging("AdministradoraCartao");
					this._AdministradoraCartao = value;
					this.RaiseDataMemberChanged("AdministradoraCartao");
				}
			}
		}
		private string _AdministradoraCartao;
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Order = 0, GroupName = "", Name = "Rede (TEF)", Description = "")]
		public string RedeTef
		{
			get
			{
				return this._RedeTef;
			}
			set
			{
				if (this._RedeTef != value)
				{
					this.ValidateProperty("RedeTef", value);
					this.RaiseDataMemberChanging("RedeTef");
					this._RedeTef = value;
					this.RaiseDataMemberChanged("RedeTef");
				}
			}
		}
		private string _RedeTef;
		/// <summary>
		/// Optional TEF card brand. Its setter only acts when the new string differs from the
		/// stored one.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Order = 0, GroupName = "", Name = "Bandeira (TEF)", Description = "")]
		public string BandeiraTef
		{
			get
			{
				return this._BandeiraTef;
			}
			set
			{
				if (this._BandeiraTef != value)
				{
					this.ValidateProperty("BandeiraTef", value);
					this.RaiseDataMemberChanging("BandeiraTef");
					this._BandeiraTef = value;
					this.RaiseDataMemberChanged("BandeiraTef");
				}
			}
		}
		private string _BandeiraTef;
		/// <summary>
		/// Displayed as a checkbox labelled as availability for reconciliation. The false default
		/// of bool applies until a value is set.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Order = 0, GroupName = "", Name = "Disponível p/ Conferência", Description = "")]
		public bool StatusAtendimento
		{
			get
			{
				return this._StatusAtendimento;
			}
			set
			{
				if (this._StatusAtendimento != value)
				{
					this.ValidateProperty("StatusAtendimento", value);
					this.RaiseDataMemberChanging("StatusAtendimento");
					this._StatusAtendimento = value;
					this.RaiseDataMemberChanged("StatusAtendimento");
				}
			}
		}
		private bool _StatusAtendimento;
		/// <summary>
		/// Lookup text box connected to the CodLoja field, limited to 60 characters.
		/// </summary>
		[FunctionalPoint("Precision[600];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Order = 0, GroupName = "", Name = "Loja", Description = "")]
		public string DescLoja
		{
			get
			{
				return this._DescLoja;
			}
			set
			{
				if (this._DescLoja != value)
				{
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		private string _DescLoja;
		/// <summary>
		/// Helper key, hidden from generated UI. Its getter can fill itself from IdLoja.
		/// </summary>
		[DataMember()]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Order = 0, GroupName = "", Name = "Id Loja (Tmp)", Description = "Temporary Key", AutoGenerateField = false)]
		public int TemporaryIdLoja
		{
			get
			{
				// When the helper field reports empty through IsNullOrEmpty, it is seeded from the
				// current IdLoja before returning.
				if (_TemporaryIdLoja.IsNullOrEmpty()) _TemporaryIdLoja = this._IdLoja;
				return this._TemporaryIdLoja;
			}
			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and raises no
				// change events.
				if (this._TemporaryIdLoja != value) this._TemporaryIdLoja = value;
			}
		}
		private int _TemporaryIdLoja;

		#endregion
		
		#region Associations
		
		/// <summary>
		/// Navigation to the owning Filtro, excluded from XML and SOAP serialization but included
		/// in the domain service result through Include.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[SoapIgnore()]
		[Include()]
		[XmlIgnore()]
		[Display( AutoGenerateField = false)]
		[Association("FK_Filtro_Atendimentos", "IdLoja", "IdLoja", IsForeignKey = true)]
		public Filtro Filtro
		{
			get
			{
				return this._Filtro;
			}
			set
			{
				// This setter compares by reference and raises only RaisePropertyChanged. The
				// data-member changing and changed pair used by the scalar properties is not
				// raised here.
				if ((this._Filtro != value))
				{
					this._Filtro = value;
					this.RaisePropertyChanged("Filtro");
				}
			}
		}
		private Filtro _Filtro;
		#endregion
		/// <summary>
		/// Fills Filtro on demand by querying the service for a Filtro whose IdLoja equals this
		/// row's IdLoja. If no match is found, FirstOrDefault leaves Filtro null.
		/// </summary>
		public void LoadParent(ValidacaoAtendimentoLojaDomainService context)
		{
		    List<EntitySearch> entitySearchList = new List<EntitySearch>();
		    EntitySearch searchFiltro = new EntitySearch("Filtro");
		    // The three expressions, in the order left operand, condition, right operand, form the
		    // single condition IdLoja == this.IdLoja.
		    searchFiltro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdLoja"));
		    searchFiltro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
		    searchFiltro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, this.IdLoja));
		    entitySearchList.Add(searchFiltro);

		    // The criteria list is serialized to a string because the service method takes its
		    // search as text.
		    string searchFiltroText = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// The empty second argument is passed unchanged, and only the first returned Filtro is
			// kept.
			this.Filtro = (from l in context.GetFiltroByEntitySearchNoAssociations(searchFiltroText, "") select l).FirstOrDefault();
		}
		/// <summary>
		/// Returns a new list holding only this row. Derived types can override it to add related
		/// entities.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> entities = new List<object>() { this };
			return entities;
		}
		/// <summary>
		/// No details to clear at this level. Derived types may override it.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
	}
}
