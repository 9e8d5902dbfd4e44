/*
 * Detalhes is a read-only entity used by the ConferenciaCaixaOperador domain service. It holds a
 * date, a status code, an observation, a store id and a conference id, plus a unique key that it
 * generates itself and a link to a parent Filtro. LoadParent builds a one-expression search on
 * IdLoja, serializes it and asks the domain service for the matching Filtro, so IdLoja must be set
 * before it is called. Data-member setters validate, then raise changing and changed events, but
 * only when the value really differs. StatusName derives a text label from Status through the
 * LX_STATUS_CONFERENCIA_CTRL lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
    [Serializable]
    [DataContract(IsReference = false, Name = "Detalhes")]
    [FunctionalPoint(ClassDescription = " ",DisplayName = "",IsOlap = false)]
    [BeltaroPublicationView(PrimaryKeys = "Detalhes.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    public partial class  Detalhes : Entity
    {
    	/// <summary>
    	/// Sets Filtro to the first Filtro the service returns for this entity's IdLoja. If none
    	/// match, Filtro becomes null. The context must not be null.
    	/// </summary>
    	public void LoadParent(ConferenciaCaixaOperadorDomainService context)
    	{
    			var queryFilterString = new List<EntitySearch>();
    			{
    			    // The three expressions are added in Left, Operator, Right order and form the
    			    // test IdLoja == value. For example, IdLoja 12 gives IdLoja == 12.
    			    var queryFilter = new EntitySearch("Filtro");
                   queryFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdLoja"));
                    queryFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                    queryFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, this.IdLoja));
                
    			queryFilterString.Add(queryFilter);
    			}
    
    			// The service method takes the search as a string, so the one-item list is
    			// serialized before the call.
    			var queryFilterStringFinal = SerializationManager<List<EntitySearch>>.ObjectToString(queryFilterString);
    			// Select(r => r) passes each row through unchanged. FirstOrDefault keeps only the
    			// first row when several match and gives null when none do. Assigning through the
    			// Filtro property raises its property change.
    			this.Filtro = context.GetFiltroByEntitySearchNoAssociations(queryFilterStringFinal, string.Empty).Select(r => r).FirstOrDefault();
    	
      	}
      	
      	/// <summary>
      	/// Each call returns a new list that holds only this entity. Overrides can add related
      	/// entities to it.
      	/// </summary>
      	public virtual List<object> GetFlatEntities()
		{
			List<object> entities = new List<object> { this };;
         return entities;
		}
		
		/// <summary>
		/// Does nothing in this class; overrides supply the reset.
		/// </summary>
		public virtual void ResetDetails()
        {
        }
    }

}

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
    public partial class  Detalhes 
    {
        /// <summary>
        /// A null value means no date is set; the value is displayed with the dd/MM/yyyy format.
        /// </summary>
        private DateTime? _Data;

        [DataMemberAttribute(Name = "Data", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Data", Order = 0, GroupName = "", ResourceType = null)]
        [FunctionalPoint(AggregationFunction = AggregationFunction.None, ConnectedField = "", CustomMediaTable = "", DataFormatString = @"dd/MM/yyyy", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "", IsAutomaticSequency = false, IsEditable = false, IsMeasure = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "",Mask = "", MaskType = "", ObjectClass = "DateTimeTextBox", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, Precision = 0)]
        [BeltaroPublicationField(EdmKey = "",IsSuggestion = false,LookUpInfo = "")]
        public DateTime? Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                // The nullable comparison treats two nulls as equal, so assigning the current
                // value skips validation and raises no events. If ValidateProperty throws, the
                // field keeps its old value and no change events fire.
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
        /// Raw status code; the readable label comes from StatusName.
        /// </summary>
        private short? _Status;

        [DataMemberAttribute(Name = "Status", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Status", Order = 0, GroupName = "", ResourceType = null)]
        [FunctionalPoint(AggregationFunction = AggregationFunction.None, ConnectedField = "", CustomMediaTable = "", DataFormatString = "", DefaultValue = "", DomainName = "LX_STATUS_CONFERENCIA_CTRL", ExcludedAsFilter = true, FilterDataKey = "", IsAutomaticSequency = false, IsEditable = false, IsMeasure = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "",Mask = "", MaskType = "", ObjectClass = "ComboBox", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, Precision = 0)]
        [BeltaroPublicationField(EdmKey = "",IsSuggestion = false,LookUpInfo = "")]
        public short? Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // Same guard as Data: nothing runs unless the nullable value actually changes.
                if ((this._Status != value))
                {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    this._Status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }

        /// <summary>
        /// Free-text observation; null is allowed.
        /// </summary>
        private string _Observacao;

        [DataMemberAttribute(Name = "Observacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Observação", Order = 0, GroupName = "", ResourceType = null)]
        [FunctionalPoint(AggregationFunction = AggregationFunction.None, ConnectedField = "", CustomMediaTable = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "''", IsAutomaticSequency = false, IsEditable = false, IsMeasure = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "",Mask = "", MaskType = "", ObjectClass = "TextBox", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, Precision = 0)]
        [BeltaroPublicationField(EdmKey = "\"\"",IsSuggestion = false,LookUpInfo = "")]
        public string Observacao
        {
            get
            {
                return this._Observacao;
            }
            set
            {
                // String != compares by content, so assigning an equal string raises nothing.
                if ((this._Observacao != value))
                {
                    this.ValidateProperty("Observacao", value);
                    this.RaiseDataMemberChanging("Observacao");
                    this._Observacao = value;
                    this.RaiseDataMemberChanged("Observacao");
                }
            }
        }

        /// <summary>
        /// Required store id, and the value LoadParent filters Filtro by. It defaults to 0 on a new
        /// object.
        /// </summary>
        private int _IdLoja;

        [DataMemberAttribute(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = false, Description = "", Name = "Id Loja", Order = 0, GroupName = "", ResourceType = null)]
        [FunctionalPoint(AggregationFunction = AggregationFunction.None, ConnectedField = "", CustomMediaTable = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "", IsAutomaticSequency = false, IsEditable = false, IsMeasure = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "",Mask = "", MaskType = "", ObjectClass = "TextBox", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, Precision = 0)]
        [BeltaroPublicationField(EdmKey = "",IsSuggestion = false,LookUpInfo = "")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Assigning 0 to a new object raises no events, because 0 is already the default.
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
        /// Required conference id; defaults to 0.
        /// </summary>
        private int _idConferencia;

        [DataMemberAttribute(IsRequired = true, Name = "idConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = false, Description = "", Name = "Id Conferencia", Order = 0, GroupName = "", ResourceType = null)]
        [FunctionalPoint(AggregationFunction = AggregationFunction.None, ConnectedField = "", CustomMediaTable = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "", IsAutomaticSequency = false, IsEditable = false, IsMeasure = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "",Mask = "", MaskType = "", ObjectClass = "NumericTextBox", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, Precision = 0)]
        [BeltaroPublicationField(EdmKey = "",IsSuggestion = false,LookUpInfo = "")]
        public int idConferencia
        {
            get
            {
                return this._idConferencia;
            }
            set
            {
                if ((this._idConferencia != value))
                {
                    this.ValidateProperty("idConferencia", value);
                    this.RaiseDataMemberChanging("idConferencia");
                    this._idConferencia = value;
                    this.RaiseDataMemberChanged("idConferencia");
                }
            }
        }

        /// <summary>
        /// Backing field for EntityUniqueKey; it starts as Guid.Empty until the getter fills it.
        /// </summary>
        private global::System.Guid _entityUniqueKey;

        /// <summary>
        /// Plain auto-property with no validation or events. The Filtro association uses it as this
        /// side's key.
        /// </summary>
        [DataMemberAttribute(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public global::System.Guid EntityParentUniqueKey
        { get; set; }

        [DataMemberAttribute(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Key]
        public global::System.Guid EntityUniqueKey
        {
            get
            {
                // Reading the key has a side effect: the first read of an unset key stores a new
                // Guid. Later reads return that same Guid, and setting Guid.Empty causes a fresh
                // one on the next read.
                if (_entityUniqueKey.IsNullOrEmpty())
                {
                    _entityUniqueKey = global::System.Guid.NewGuid();
                }
                return _entityUniqueKey;
            }
            set
            {
                if (_entityUniqueKey != value)
                {
                    // Validation and events run only on a real change, as with the other data
                    // members.
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Parent Filtro, filled by LoadParent.
        /// </summary>
        private Filtro _Filtro;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the association out of XML output, while Include lets the
        /// domain service send it along with this entity.
        /// </summary>
        [DataMemberAttribute(Name = "Filtro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_Filtro_Detalhes", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public Filtro Filtro
        {
            get
            {
                return this._Filtro;
            }
            // Assigning Filtro raises only a property change for "Filtro". It does not
            // validate the value or raise the changing and changed events that data members raise.
            set
            {
                if ((this._Filtro != value))
                {
                    this._Filtro = value;
                    this.RaisePropertyChanged("Filtro");
                }
            }
        }
        
        
        /// <summary>
        /// Returns the LX_STATUS_CONFERENCIA_CTRL lookup, which is keyed by the status code as a
        /// string.
        /// </summary>
        public Dictionary<string,string> GetStatusValues()
        {
            return LX_STATUS_CONFERENCIA_CTRL.GetValues();
        }

        /// <summary>
        /// Holds the last label computed by the StatusName getter.
        /// </summary>
        private string _statusName;
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Status", Order = 0, GroupName = "", ResourceType = null)]
        [FunctionalPoint(AggregationFunction = AggregationFunction.None, ConnectedField = "", CustomMediaTable = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "1", IsAutomaticSequency = false, IsEditable = true, IsMeasure = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "",Mask = "", MaskType = "", ObjectClass = "ComboBox", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, Precision = 0)] 
        [BeltaroPublicationField(EdmKey = "",IsSuggestion = false,LookUpInfo = "")]
        public string StatusName
        {
            get
            {
                // With no status, the label is an empty string.
                if (Status.IsNull())
                {
                    _statusName = string.Empty;
                }
                else
                {
                    // The key is the code's text, so Status 2 looks up "2". A code with no entry
                    // gives an empty label.
                    var key = Status.ToString();
                    var dictionaryStatus = GetStatusValues();
                    var description = dictionaryStatus.ContainsKey(key)? dictionaryStatus[key] : string.Empty;
                    // Either way _statusName ends up equal to description; the check only skips
                    // the assignment when they already match.
                    if(description != _statusName) _statusName = description;
                }
                
                return _statusName;
            }
            set
            {
                // The stored value is replaced on the next read, because the getter always
                // recomputes the label from Status.
                _statusName = value;
            }
        }
    }
}
