/*
 * Models one read-only view row that holds Filial, Data, TipoPagamento and nullable totals, and
 * links it to a parent Filtros record and to a child collection of ConferenciaFiliaisAtendimento
 * rows. Loading goes through ConferenciaCaixaDomainService. LoadParent finds the parent by Id, and
 * FillDetails finds the children by the composite ChaveData, IdLoja and LxIdTipoPgto key, each
 * turning an EntitySearch list into a string query. On save, AdjustHierarchyForSaving rebuilds the
 * parent-child links inside a ChangeSet by matching that same key and storing entry indexes as
 * associations. GetFlatEntities and ResetDetails walk the loaded child tree recursively, and the
 * scalar properties share one setter pattern that acts only on real changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa {
    
    
    /// <summary>
    /// Class that represents the entity 'ConferenciaFiliais'.
    /// </summary>
    [Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="0,", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Conferência de filiais];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="ConferenciaFiliais")]
    public class ConferenciaFiliais : Beltaro.Data.Entity
    {
        private int _Id;
        private string _Filial;
        private System.DateTime _Data;
        private string _TipoPagamento;
        private System.Nullable<decimal> _ValorTotal;
        private System.Nullable<decimal> _QtdeDocumentos;
        private int _IdLoja;
        private bool _Conferido;
        private byte _LxIdTipoPgto;
        private System.Nullable<decimal> _ValorTotalCancelado;
        private bool _Selecionar;
        private string _ChaveData;
        /// <summary>
        /// Backing value for TemporaryIdLoja. The getter copies _IdLoja into it only when the
        /// IsNullOrEmpty extension reports it empty, and setting IdLoja later does not touch it.
        /// </summary>
        private int _TemporaryIdLoja;
        private Filtros _Filtros;
        
        /// <summary>
        /// Child rows joined on ChaveData, IdLoja and LxIdTipoPgto. Null means not loaded or reset,
        /// and the property getter replaces null with a new empty list.
        /// </summary>
        private IEnumerable<ConferenciaFiliaisAtendimento> _ConferenciaFiliaisAtendimentoList;
        /// <summary>
        /// Método para carregar dados do pai
        /// </summary>
        /// <param name="context"></param>
        public void LoadParent(ConferenciaCaixaDomainService context)
        {
            // Single criterion Filtros.Id == this.Id, written as a property-name, operator and
            // dynamic-value triple, the same format FillDetails uses.
            List<EntitySearch> es = new List<EntitySearch>();
            EntitySearch esItem = new EntitySearch("Filtros");
            esItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
            esItem.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.EqualTo, "==" ) );
            esItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyDynamicValue, Id));
            es.Add(esItem);
            
            // The domain service takes criteria as a serialized string, so the list is converted
            // first; an empty string goes in the second search parameter.
            string esSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(es);
            // FirstOrDefault leaves Filtros null when no record has this Id. Assigning through the
            // property raises its change notification only when the reference differs.
            this.Filtros = context.GetFiltrosByEntitySearchNoAssociations(esSerialized,"").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Retorna uma lista final com os filhos
        /// </summary>
        /// <returns>Lista com todas as entidades</returns>
        public virtual List<object> GetFlatEntities()
        {
            // The result holds this entity first, then each child's own flattened list in turn,
            // giving a depth-first, parent-before-children order. For example, children A (no
            // children) and B (with child B1) give this, A, B, B1.
            List<object> entities = new List<object>();
            entities.Add(this);
            
            // Count() enumerates the sequence. Because the getter creates an empty list when the
            // field is null, an entity with no loaded children returns only itself.
            if( ConferenciaFiliaisAtendimentoList != null && ConferenciaFiliaisAtendimentoList.Count() > 0 )
            {
                foreach( var item in this.ConferenciaFiliaisAtendimentoList )
                {
                    entities.AddRange( item.GetFlatEntities() );
                }
            }
        return entities;}

        /// <summary>
        /// Limpa todos os detalhes do objeto de memória.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (this.ConferenciaFiliaisAtendimentoList != null)
            {
                // All serves only to visit every child. The lambda always returns true, so All
                // never stops early, and each child clears its own details before the list is
                // dropped.
                this.ConferenciaFiliaisAtendimentoList.All(r => { r.ResetDetails(); return true; });
                // Dropping the reference makes the next FillDetails find an empty list and query
                // again. Reading the property before that yields a fresh empty list.
                this.ConferenciaFiliaisAtendimentoList = null;
            }
        }

        /// <summary>
        /// Preenche os objetos de detalhes da Entidade com os dados do banco 
        /// </summary>
        /// 
        public virtual void FillDetails(ConferenciaCaixaDomainService context, string serializedEntitySearch = null , string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // viewNames limits which detail views load. Null loads all of them, and a list without
            // "ConferenciaFiliaisAtendimento" skips this entity's children entirely.
            if (viewNames == null || viewNames.Contains(@"ConferenciaFiliaisAtendimento"))
            {
                // The caller's deserialized criteria are kept and the key criterion below is
                // appended to them, so the query gets both sets of filters.
                List<EntitySearch> es = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Builds ChaveData == this.ChaveData && IdLoja == this.IdLoja && LxIdTipoPgto ==
                // this.LxIdTipoPgto. These are the same three columns that the association
                // attribute on ConferenciaFiliaisAtendimentoList names and that
                // AdjustHierarchyForSaving matches.
                EntitySearch esItem = new EntitySearch("ConferenciaFiliaisAtendimento");
                esItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "ChaveData"));
                esItem.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.EqualTo, "==" ) );
                esItem.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.PropertyDynamicValue, ChaveData ) );
                esItem.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.And, "&&" ) );
                esItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
                esItem.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.EqualTo, "==" ) );
                esItem.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.PropertyDynamicValue, IdLoja ) );
                esItem.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.And, "&&" ) );
                esItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "LxIdTipoPgto"));
                esItem.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.EqualTo, "==" ) );
                esItem.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.PropertyDynamicValue, LxIdTipoPgto ) );
                es.Add(esItem);
                string esSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(es);

                // Children that are already loaded are kept as they are, so calling FillDetails
                // again does not refresh them; call ResetDetails first to force a reload.
                if( this.ConferenciaFiliaisAtendimentoList == null || this.ConferenciaFiliaisAtendimentoList.Count() == 0 )
                {
                    
                    // When take is above zero, only the first page is fetched (offset 0, take
                    // rows); for example, take 50 loads at most 50 children. Zero or a negative
                    // value loads every match. ToArray runs the query at once, so later
                    // enumerations do not query again.
                    if (take > 0)
                        this.ConferenciaFiliaisAtendimentoList = context.GetPagedConferenciaFiliaisAtendimento(esSerialized, 0, take, jEntitySearch).ToArray();
                    else
                        this.ConferenciaFiliaisAtendimentoList = context.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(esSerialized, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }

        /// <summary>
        /// Runs on save for this parent's ChangeSetEntry. It adopts child entries in the change set
        /// that arrived with no link to a parent and wires the relation in both directions. It
        /// returns true when it did so and false when nothing changed.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            //Boolean que serve para dizer se algum dos relacionamentos foi ajustado
            bool relationAdjusting = false;
            
            // A child qualifies only if it has no parent reference, no current or original
            // associations, and equal ChaveData, IdLoja and LxIdTipoPgto values; ChaveData is
            // compared by value with ==. Children linked by an earlier call carry associations, so
            // they are not picked up again.
            var childrenConferenciaFiliaisAtendimento = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaFiliaisAtendimento && ((ConferenciaFiliaisAtendimento)e.Entity).ConferenciaFiliais == null && e.Associations == null && e.OriginalAssociations == null && ((ConferenciaFiliaisAtendimento)e.Entity).ChaveData == this.ChaveData && ((ConferenciaFiliaisAtendimento)e.Entity).IdLoja == this.IdLoja && ((ConferenciaFiliaisAtendimento)e.Entity).LxIdTipoPgto == this.LxIdTipoPgto).ToList();
            // Adoption happens only when this parent has no children yet. A parent that already
            // holds a list leaves matching orphans untouched, and the method returns false.
            if( childrenConferenciaFiliaisAtendimento.Count > 0 && this.ConferenciaFiliaisAtendimentoList.Count() == 0) 
            {
                this.ConferenciaFiliaisAtendimentoList = childrenConferenciaFiliaisAtendimento.Select(e => (ConferenciaFiliaisAtendimento)e.Entity).ToList();
                List<int> parentIndexes = new List<int>();
                // Associations refer to change set entries by their position in ChangeSetEntries,
                // so both sides store list indexes, not object references.
                int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                // Worked example: a parent at index 0 with matching children at indexes 2 and 5
                // gives each child "ConferenciaFiliais" → [0] and gives the parent
                // "ConferenciaFiliaisAtendimentoList" → [2, 5].
                foreach( ChangeSetEntry childEntry in childrenConferenciaFiliaisAtendimento )
                { 
                    parentIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((ConferenciaFiliaisAtendimento)childEntry.Entity).ConferenciaFiliais = this;
                    // A new dictionary is created because the filter above admitted only children
                    // whose Associations was null.
                    childEntry.Associations = new Dictionary<string, int[]>();
                    childEntry.Associations.Add("ConferenciaFiliais", new int[] {thisIndex });
                }
                relationAdjusting = true;
                
                // The parent entry may already hold other associations, so an existing dictionary
                // is reused. Dictionary.Add throws if "ConferenciaFiliaisAtendimentoList" is
                // already present, so the entry must not carry that key yet.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                
                entity.Associations.Add("ConferenciaFiliaisAtendimentoList", parentIndexes.ToArray());
            }
            
            return relationAdjusting;
        }
        
        #region Properties
        
        /// <summary>
        /// LoadParent matches this value against Filtros.Id, which is the pair named in the Filtros
        /// association attribute.
        /// </summary>
        [DataMember(IsRequired=true, Name="Id", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Shared setter pattern: an equal value returns at once, with no validation and no
                // events. Otherwise ValidateProperty runs before the field changes, and the
                // Changing and Changed notifications bracket the assignment.
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                // String != compares ordinally and is case-sensitive, so changing only letter case
                // counts as a change; null and empty string also differ.
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="Data", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.DateTime Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                // DateTime inequality compares ticks only. A value that differs just in time of
                // day counts as a change, while a change of Kind alone does not.
                if ((this._Data != value))
                {
                    this.ValidateProperty("Data", value);
                    this.RaiseDataMemberChanging("Data");
                    this._Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="TipoPagamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tipo de Pagamento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string TipoPagamento
        {
            get
            {
                return this._TipoPagamento;
            }
            set
            {
                // Same ordinal, case-sensitive comparison as Filial; a null assignment is still
                // passed to ValidateProperty whenever it differs from the stored text.
                if ((this._TipoPagamento != value))
                {
                    this.ValidateProperty("TipoPagamento", value);
                    this.RaiseDataMemberChanging("TipoPagamento");
                    this._TipoPagamento = value;
                    this.RaiseDataMemberChanged("TipoPagamento");
                }
            }
        }
        
        [DataMember(Name="ValorTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                // Lifted != on Nullable<decimal> treats null and 0 as different, so going from
                // null to 0 raises notifications. Because decimal equality ignores scale, 1.0 and
                // 1.00 are equal and raise nothing.
                if ((this._ValorTotal != value))
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        [DataMember(Name="QtdeDocumentos", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde. de Documentos", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public Nullable<decimal> QtdeDocumentos
        {
            get
            {
                return this._QtdeDocumentos;
            }
            set
            {
                // Same nullable rule as ValorTotal: setting null over a stored 0, or 0 over null,
                // validates and notifies.
                if ((this._QtdeDocumentos != value))
                {
                    this.ValidateProperty("QtdeDocumentos", value);
                    this.RaiseDataMemberChanging("QtdeDocumentos");
                    this._QtdeDocumentos = value;
                    this.RaiseDataMemberChanged("QtdeDocumentos");
                }
            }
        }
        
        /// <summary>
        /// IdLoja and LxIdTipoPgto both carry KeyAttribute, so together they form the entity key.
        /// IdLoja is also the TemporaryKeyName in the class attribute and the seed for
        /// TemporaryIdLoja.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // A change here does not update an already seeded TemporaryIdLoja or clear loaded
                // children, even though IdLoja is part of the child join key.
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="Conferido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Movimento Integrado", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public bool Conferido
        {
            get
            {
                return this._Conferido;
            }
            set
            {
                // Booleans compare by value, so assigning the current state raises nothing.
                if ((this._Conferido != value))
                {
                    this.ValidateProperty("Conferido", value);
                    this.RaiseDataMemberChanging("Conferido");
                    this._Conferido = value;
                    this.RaiseDataMemberChanged("Conferido");
                }
            }
        }
        
        /// <summary>
        /// A byte, so valid values run from 0 to 255. It is one of the three columns used to find
        /// and adopt child rows.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxIdTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Lx Id Tipo Pgto", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public byte LxIdTipoPgto
        {
            get
            {
                return this._LxIdTipoPgto;
            }
            set
            {
                // Changing this key part after FillDetails leaves the loaded children from the old
                // key in place until ResetDetails is called.
                if ((this._LxIdTipoPgto != value))
                {
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    this._LxIdTipoPgto = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }
        
        [DataMember(Name="ValorTotalCancelado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Total Cancelado", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public Nullable<decimal> ValorTotalCancelado
        {
            get
            {
                return this._ValorTotalCancelado;
            }
            set
            {
                // Same nullable comparison as ValorTotal: null differs from 0, and equal decimals
                // with different scale do not notify.
                if ((this._ValorTotalCancelado != value))
                {
                    this.ValidateProperty("ValorTotalCancelado", value);
                    this.RaiseDataMemberChanging("ValorTotalCancelado");
                    this._ValorTotalCancelado = value;
                    this.RaiseDataMemberChanged("ValorTotalCancelado");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="Selecionar", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Selecionar", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public bool Selecionar
        {
            get
            {
                return this._Selecionar;
            }
            set
            {
                // Same boolean rule as Conferido: notifications fire only when the flag actually
                // flips.
                if ((this._Selecionar != value))
                {
                    this.ValidateProperty("Selecionar", value);
                    this.RaiseDataMemberChanging("Selecionar");
                    this._Selecionar = value;
                    this.RaiseDataMemberChanged("Selecionar");
                }
            }
        }
        
        /// <summary>
        /// Part of the child join key. Its EdmKey and FilterDataKey values in the attributes are
        /// literal empty-string markers.
        /// </summary>
        [DataMember(IsRequired=true, Name="ChaveData", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string ChaveData
        {
            get
            {
                return this._ChaveData;
            }
            set
            {
                // Ordinal, case-sensitive comparison. Loaded children stay tied to the old value
                // until ResetDetails and FillDetails run again.
                if ((this._ChaveData != value))
                {
                    this.ValidateProperty("ChaveData", value);
                    this.RaiseDataMemberChanging("ChaveData");
                    this._ChaveData = value;
                    this.RaiseDataMemberChanged("ChaveData");
                }
            }
        }
        
        /// <summary>
        /// Uses the IdLoja value as a fallback until set. It has no KeyAttribute and no publication
        /// attributes, unlike IdLoja.
        /// </summary>
        [DataMember(Name="TemporaryIdLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=" (Tmp)", Description="Temporary Key", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdLoja
        {
            get
            {
                // A read can write the field, so the first get after construction may change
                // _TemporaryIdLoja without any notification.
                if (this._TemporaryIdLoja.IsNullOrEmpty()) this._TemporaryIdLoja = _IdLoja;
                return this._TemporaryIdLoja;
            }
            set
            {
                // Unlike the data members, this setter does not call ValidateProperty or raise
                // change notifications.
                if (this._TemporaryIdLoja != value) this._TemporaryIdLoja = value;
            }
        }
                
        
        /// <summary>
        /// Filled by LoadParent; the association pairs this entity's Id with Filtros.Id as a
        /// foreign key.
        /// </summary>
        [DataMember(Name="Filtros", EmitDefaultValue=true)]
        [Include()]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [AssociationAttribute("FK_Filtros_ConferenciaFiliais", "Id", "Id", IsForeignKey=true)]
        [XmlAttribute()]
        public Filtros Filtros
        {
            get
            {
                return this._Filtros;
            }
            set
            {
                // Reference comparison: only RaisePropertyChanged fires, without ValidateProperty
                // or the DataMemberChanging/Changed pair used by scalar properties.
                if ((this._Filtros != value))
                {
                    this._Filtros = value;
                    this.RaisePropertyChanged("Filtros");
                }
            }
        }
        
        /// <summary>
        /// CompositionAttribute
        /// </summary>
        [DataMember(Name="ConferenciaFiliaisAtendimentoList", EmitDefaultValue=true)]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [Include()]
        [SoapIgnore()]
        [AssociationAttribute("FK_ConferenciaFiliais_ConferenciaFiliaisAtendimento", "ChaveData,IdLoja,LxIdTipoPgto", "ChaveData,IdLoja,LxIdTipoPgto", IsForeignKey=false)]
        [XmlAttribute()]
        public IEnumerable<ConferenciaFiliaisAtendimento> ConferenciaFiliaisAtendimentoList
        {
            get
            {
                // Lazy creation means callers never see null. Reading the property stores a new
                // list in the field without raising a notification.
                if (_ConferenciaFiliaisAtendimentoList == null) this._ConferenciaFiliaisAtendimentoList = new List<ConferenciaFiliaisAtendimento>();
                return this._ConferenciaFiliaisAtendimentoList;
            }
            set
            {
                // Reference comparison, so assigning a different collection with the same items
                // still raises the notification, while reassigning the same instance does not.
                if ((this._ConferenciaFiliaisAtendimentoList != value))
                {
                    this._ConferenciaFiliaisAtendimentoList = value;
                    this.RaisePropertyChanged("ConferenciaFiliaisAtendimentoList");
                }
            }
        }
        #endregion Properties


    }
}
