/*
 * Represents one totals row as a WCF RIA Services entity marked not updatable, holding nullable
 * decimal totals and the IdLoja and ChaveData pair, with a parent Filtro matched on Id and two
 * composed child collections. Reading goes through FillDetails, which asks
 * ConsultaIntegracaoCaixaLojaDomainService for ConferenciaCaixasLoja rows matching IdLoja and
 * ChaveData and for ConferenciaVendasLoja rows matching only the caller's searches, then repeats
 * the same call on every child. GetFlatEntities walks the resulting tree, and ResetDetails empties
 * it so that the next FillDetails queries again. Saving runs the other way:
 * AdjustHierarchyForSaving finds unattached children in an incoming ChangeSet and writes parent
 * and child indexes into their Associations. Each scalar setter ignores unchanged values;
 * otherwise it validates, raises a changing notice, stores the value and raises a changed notice.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    /// <summary>
    /// The view attribute names ConferenciaTotais.EntityUniqueKey as its primary key and sets
    /// IsUpdatable to false, while the C# [Key] attribute sits on Id, which is also the value
    /// LoadParent and the Filtro association match on.
    /// </summary>
    [DataContract(IsReference=false, Name = "ConferenciaTotais")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "ConferenciaTotais.EntityUniqueKey", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    
    public class ConferenciaTotais : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing value for Id, the member marked [Key]; LoadParent searches Filtro by this value.
        /// </summary>
        private int _Id;
        [DataMember(Name="Id",EmitDefaultValue=true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Key()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Equal values return at once, so reassigning the current Id runs no validation
                // and raises no events. A new value passes through ValidateProperty first, so if
                // that call throws, the field keeps its old value and neither the changing nor the
                // changed notice goes out. The other scalar properties below follow this same
                // order.
                if ((this._Id != value))
                {
                    ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// IdLoja is one half of the composite link to ConferenciaCaixasLoja children. FillDetails
        /// filters the child query on it, and AdjustHierarchyForSaving only adopts change-set
        /// entries whose IdLoja equals it.
        /// </summary>
        private int _IdLoja;
        [DataMember(Name="IdLoja",EmitDefaultValue=true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order = 28, AutoGenerateField = false, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"0")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Changing IdLoja after children are loaded does not reload them, because
                // FillDetails only queries when a child list is empty. Call ResetDetails first to
                // fetch the rows for the new value.
                if ((this._IdLoja != value))
                {
                    ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        private string _DescLoja;
        [DataMember(Name="DescLoja",EmitDefaultValue=true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Loja", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                // For strings, != compares content, so assigning an equal but separate string
                // instance is a no-op here.
                if ((this._DescLoja != value))
                {
                    ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        private string _CodLoja;
        [DataMember(Name="CodLoja",EmitDefaultValue=true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código da Loja", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [FunctionalPoint("Precision[200];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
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
                    ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null is a legal value and no IsRequired flag is set on the data member.
        /// </summary>
        private Nullable<DateTime> _Data;
        [DataMember(Name="Data",EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"null")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        public Nullable<DateTime> Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                // Nullable comparison treats null against null as equal and null against a date as
                // different, so clearing a set date raises events. Dates compare by their full
                // value including time, so the same day at a different time counts as a change.
                if ((this._Data != value))
                {
                    ValidateProperty("Data", value);
                    this.RaiseDataMemberChanging("Data");
                    this._Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal total. The setter treats null and 0 as different (null != 0m is true),
        /// so moving between "no value" and zero raises events.
        /// </summary>
        private Nullable<decimal> _ValorTotalVenda;
        [DataMember(Name="ValorTotalVenda",EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Total Venda", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public Nullable<decimal> ValorTotalVenda
        {
            get
            {
                return this._ValorTotalVenda;
            }
            set
            {
                if ((this._ValorTotalVenda != value))
                {
                    ValidateProperty("ValorTotalVenda", value);
                    this.RaiseDataMemberChanging("ValorTotalVenda");
                    this._ValorTotalVenda = value;
                    this.RaiseDataMemberChanged("ValorTotalVenda");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-decimal pattern as ValorTotalVenda; no method in this class reads or
        /// combines it.
        /// </summary>
        private Nullable<decimal> _ValorTotalVendaCancelada;
        [DataMember(Name="ValorTotalVendaCancelada",EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Total Cancelado", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public Nullable<decimal> ValorTotalVendaCancelada
        {
            get
            {
                return this._ValorTotalVendaCancelada;
            }
            set
            {
                if ((this._ValorTotalVendaCancelada != value))
                {
                    ValidateProperty("ValorTotalVendaCancelada", value);
                    this.RaiseDataMemberChanging("ValorTotalVendaCancelada");
                    this._ValorTotalVendaCancelada = value;
                    this.RaiseDataMemberChanged("ValorTotalVendaCancelada");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-decimal pattern; the value is stored only as supplied by the data source.
        /// </summary>
        private Nullable<decimal> _ValorTotalMovimentoCaixa;
        [DataMember(Name="ValorTotalMovimentoCaixa",EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Total Mov. Caixa", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public Nullable<decimal> ValorTotalMovimentoCaixa
        {
            get
            {
                return this._ValorTotalMovimentoCaixa;
            }
            set
            {
                if ((this._ValorTotalMovimentoCaixa != value))
                {
                    ValidateProperty("ValorTotalMovimentoCaixa", value);
                    this.RaiseDataMemberChanging("ValorTotalMovimentoCaixa");
                    this._ValorTotalMovimentoCaixa = value;
                    this.RaiseDataMemberChanged("ValorTotalMovimentoCaixa");
                }
            }
        }
        
        /// <summary>
        /// ChaveData is the second half of the composite link to ConferenciaCaixasLoja, alongside
        /// IdLoja. AdjustHierarchyForSaving compares it with C# ==, which is ordinal and
        /// case-sensitive. A child whose ChaveData differs only in letter case or trailing spaces
        /// is therefore not adopted during saving.
        /// </summary>
        private string _ChaveData;
        [DataMember(Name="ChaveData",EmitDefaultValue=true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"""""")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string ChaveData
        {
            get
            {
                return this._ChaveData;
            }
            set
            {
                if ((this._ChaveData != value))
                {
                    ValidateProperty("ChaveData", value);
                    this.RaiseDataMemberChanging("ChaveData");
                    this._ChaveData = value;
                    this.RaiseDataMemberChanged("ChaveData");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-decimal pattern as the other totals.
        /// </summary>
        private Nullable<decimal> _ValorTotalDevolucao;
        [DataMember(Name="ValorTotalDevolucao",EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Total Devolução", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public Nullable<decimal> ValorTotalDevolucao
        {
            get
            {
                return this._ValorTotalDevolucao;
            }
            set
            {
                if ((this._ValorTotalDevolucao != value))
                {
                    ValidateProperty("ValorTotalDevolucao", value);
                    this.RaiseDataMemberChanging("ValorTotalDevolucao");
                    this._ValorTotalDevolucao = value;
                    this.RaiseDataMemberChanged("ValorTotalDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class derives this total from the sale, cancelled, cash-movement or
        /// return totals. It holds whatever value is assigned, including null.
        /// </summary>
        private Nullable<decimal> _ValorTotalLiquido;
        [DataMember(Name="ValorTotalLiquido",EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Total Líquido", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public Nullable<decimal> ValorTotalLiquido
        {
            get
            {
                return this._ValorTotalLiquido;
            }
            set
            {
                if ((this._ValorTotalLiquido != value))
                {
                    ValidateProperty("ValorTotalLiquido", value);
                    this.RaiseDataMemberChanging("ValorTotalLiquido");
                    this._ValorTotalLiquido = value;
                    this.RaiseDataMemberChanged("ValorTotalLiquido");
                }
            }
        }
        
        /// <summary>
        /// This setter raises a change event for "Filtro".
        /// </summary>
        private Filtro _Filtro;
        /// <summary>
        /// The Association pairs this entity's Id with Filtro.Id. LoadParent fills the property by
        /// querying on that same Id.
        /// </summary>
        [DataMember(Name="Filtro",EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [Association("FK_Filtro_ConferenciaTotais", "Id", "Id", IsForeignKey = true)]
        [XmlIgnore()]
        [SoapIgnore()]
        public Filtro Filtro
        {
            get
            {
                return this._Filtro;
            }
            set
            {
                // Unlike the scalar properties, this setter skips ValidateProperty and the
                // changing/changed pair, and assigns before notifying through
                // RaisePropertyChanged.
                if ((this._Filtro != value))
                {
                    this._Filtro = value;
                    this.RaisePropertyChanged("Filtro");
                }
            }
        }
        
        /// <summary>
        /// Composition child list, linked to this entity through the pair IdLoja and ChaveData as
        /// the Association attribute declares.
        /// </summary>
        private IEnumerable<ConferenciaCaixasLoja> _ConferenciaCaixasLojaList;
        [DataMember(Name="ConferenciaCaixasLojaList",EmitDefaultValue=true)]
        [XmlAttribute()]
        [Composition()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [Association("FK_ConferenciaTotais_ConferenciaCaixasLoja", "IdLoja,ChaveData", "IdLoja,ChaveData", IsForeignKey = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<ConferenciaCaixasLoja> ConferenciaCaixasLojaList
        {
            get
            {
                // The getter never returns null. A null field, including one just cleared by
                // ResetDetails, is replaced by a new empty List, so callers can run Count() or
                // foreach without a null check.
                if ((this._ConferenciaCaixasLojaList == null))
                {
                    this._ConferenciaCaixasLojaList = new List<ConferenciaCaixasLoja>();
                }
                return this._ConferenciaCaixasLojaList;
            }
            set
            {
                // Assigning null clears the field and raises the event, and the next read yields a
                // fresh empty list.
                if ((this._ConferenciaCaixasLojaList != value))
                {
                    this._ConferenciaCaixasLojaList = value;
                    this.RaisePropertyChanged("ConferenciaCaixasLojaList");
                }
            }
        }
        
        /// <summary>
        /// Unlike the caixas list, this one has no Association attribute. Neither FillDetails nor
        /// AdjustHierarchyForSaving matches its children on IdLoja or ChaveData.
        /// </summary>
        private IEnumerable<ConferenciaVendasLoja> _ConferenciaVendasLojaList;
        [DataMember(Name="ConferenciaVendasLojaList",EmitDefaultValue=true)]
        [XmlAttribute()]
        [Composition()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<ConferenciaVendasLoja> ConferenciaVendasLojaList
        {
            get
            {
                // Same lazy creation as the caixas list, so this getter also never yields null.
                if ((this._ConferenciaVendasLojaList == null))
                {
                    this._ConferenciaVendasLojaList = new List<ConferenciaVendasLoja>();
                }
                return this._ConferenciaVendasLojaList;
            }
            set
            {
                if ((this._ConferenciaVendasLojaList != value))
                {
                    this._ConferenciaVendasLojaList = value;
                    this.RaisePropertyChanged("ConferenciaVendasLojaList");
                }
            }
        }
        
        /// <summary>
        /// Fetches the parent Filtro whose Id equals this Id. It builds a single search of Property
        /// Id, Operator == and Value Id, then passes that search serialized, with an empty second
        /// argument, to the domain service. FirstOrDefault keeps only the first match, so with no
        /// match Filtro becomes null, and further matches are ignored.
        /// </summary>
        public void LoadParent(ConsultaIntegracaoCaixaLojaDomainService context)
        {
            List<EntitySearch> filtro_searchs = new List<EntitySearch>();
            EntitySearch filtro_search = new EntitySearch("Filtro");
            filtro_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "Id"));
            filtro_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filtro_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Id));
            filtro_searchs.Add(filtro_search);
            // The domain service method takes its searches as a serialized string, so the
            // one-element list goes through SerializationManager instead of being passed as
            // objects.
            string filtro_search_serialized = SerializationManager<List<EntitySearch>>.ObjectToString(filtro_searchs);
            this.Filtro = context.GetFiltroByEntitySearchNoAssociations(filtro_search_serialized, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns this entity followed by each child's own flattened list, caixas before vendas,
        /// in enumeration order. For example, two caixas that each flatten to one item plus one
        /// venda that flattens to three give 1 + 1 + 1 + 3 = 6 entries.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // This entity goes in first, so index 0 of the result is always the root of the walk.
            List<object> result = new List<object>() { this };
            // Because the getter never yields null, this test only skips empty lists. Count()
            // enumerates the sequence once before the foreach enumerates it again.
            if ((this.ConferenciaCaixasLojaList != null) && (this.ConferenciaCaixasLojaList.Count() > 0))
            {
                foreach (ConferenciaCaixasLoja ConferenciaCaixasLojaneighbour in this.ConferenciaCaixasLojaList)
                {
                    result.AddRange(ConferenciaCaixasLojaneighbour.GetFlatEntities());
                }
            }
            if ((this.ConferenciaVendasLojaList != null) && (this.ConferenciaVendasLojaList.Count() > 0))
            {
                foreach (ConferenciaVendasLoja ConferenciaVendasLojaneighbour in this.ConferenciaVendasLojaList)
                {
                    result.AddRange(ConferenciaVendasLojaneighbour.GetFlatEntities());
                }
            }

            return result;
        }
        
        /// <summary>
        /// Clears the child tree bottom-up: each child resets its own details before this list is
        /// set to null. A following FillDetails then sees empty lists and queries again instead of
        /// keeping old rows.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (this.ConferenciaCaixasLojaList != null)
            {
                foreach (ConferenciaCaixasLoja ConferenciaCaixasLojaitem in this.ConferenciaCaixasLojaList)
                {
                    ConferenciaCaixasLojaitem.ResetDetails();
                }
                // Setting through the property raises RaisePropertyChanged for the list, and the
                // next read returns a new empty list.
                this.ConferenciaCaixasLojaList = null;
            }
            if (this.ConferenciaVendasLojaList != null)
            {
                foreach (ConferenciaVendasLoja ConferenciaVendasLojaitem in this.ConferenciaVendasLojaList)
                {
                    ConferenciaVendasLojaitem.ResetDetails();
                }
                this.ConferenciaVendasLojaList = null;
            }
        }

        /// <summary>
        /// Loads the child collections from the domain service and then recurses, so one call on a
        /// root fills the whole tree. viewNames limits which child kinds are loaded, with null
        /// meaning both. A take above zero loads only the first take rows through the paged query
        /// starting at offset 0, while zero or less loads every match.
        /// </summary>
        public virtual void FillDetails(ConsultaIntegracaoCaixaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (viewNames == null || viewNames.Contains("ConferenciaCaixasLoja"))
            {
                // Starts from the caller's own searches, deserialized fresh for this branch, or
                // from an empty list when serializedEntitySearch is null or empty. It then appends
                // the key search IdLoja == IdLoja && ChaveData == ChaveData. A caller list with
                // one search and this entity's IdLoja of 7 thus becomes two searches, the caller's
                // and one for IdLoja 7 with this ChaveData.
                List<EntitySearch> ConferenciaCaixasLoja_searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() { } : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch ConferenciaCaixasLoja_search = new EntitySearch("ConferenciaCaixasLoja");
                ConferenciaCaixasLoja_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdLoja"));
                ConferenciaCaixasLoja_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                ConferenciaCaixasLoja_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
                ConferenciaCaixasLoja_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
                ConferenciaCaixasLoja_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "ChaveData"));
                ConferenciaCaixasLoja_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                ConferenciaCaixasLoja_search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ChaveData));
                ConferenciaCaixasLoja_searchs.Add(ConferenciaCaixasLoja_search); 
                string ConferenciaCaixasLojasearch = SerializationManager<List<EntitySearch>>.ObjectToString(ConferenciaCaixasLoja_searchs);
                // Only an empty list is loaded; a list already filled, for example by an earlier
                // call or by AdjustHierarchyForSaving, is kept and only recursed into. ToArray
                // runs the query once, so the later foreach reads the array instead of calling the
                // service again.
                if ((this.ConferenciaCaixasLojaList == null) || (this.ConferenciaCaixasLojaList.Count() == 0))
                {
                    if (take > 0)
                        this.ConferenciaCaixasLojaList = context.GetPagedConferenciaCaixasLoja(ConferenciaCaixasLojasearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.ConferenciaCaixasLojaList = context.GetConferenciaCaixasLojaByEntitySearchNoAssociations(ConferenciaCaixasLojasearch, jEntitySearch).Select(r => r).ToArray();
                }
                // The recursion passes the caller's original serializedEntitySearch, not the list
                // with this level's key search added. Each child therefore builds its own
                // conditions from the same starting point.
                foreach (var ConferenciaCaixasLojaitem in this.ConferenciaCaixasLojaList)
                {
                    ConferenciaCaixasLojaitem.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
            if (viewNames == null || viewNames.Contains("ConferenciaVendasLoja"))
            {
                // This branch deserializes the caller's searches again and adds no key search of
                // its own, so the vendas query is filtered only by what the caller supplied. With
                // a null or empty serializedEntitySearch, it serializes an empty list.
                List<EntitySearch> ConferenciaVendasLoja_searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() { } : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                string ConferenciaVendasLojasearch = SerializationManager<List<EntitySearch>>.ObjectToString(ConferenciaVendasLoja_searchs);
                if ((this.ConferenciaVendasLojaList == null) || (this.ConferenciaVendasLojaList.Count() == 0))
                {
                    if (take > 0)
                        this.ConferenciaVendasLojaList = context.GetPagedConferenciaVendasLoja(ConferenciaVendasLojasearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.ConferenciaVendasLojaList = context.GetConferenciaVendasLojaByEntitySearchNoAssociations(ConferenciaVendasLojasearch, jEntitySearch).Select(r => r).ToArray();
                }
                // Children are recursed into even when the list was already filled before this
                // call, so their own empty lists still get loaded.
                foreach (var ConferenciaVendasLojaitem in this.ConferenciaVendasLojaList)
                {
                    ConferenciaVendasLojaitem.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
        }
        
        /// <summary>
        /// Rebuilds parent-child links inside an incoming ChangeSet for children that arrived
        /// without them. entity must be this object's own entry in changeSet, because its position
        /// becomes the parent index written into each adopted child. Returns true when at least one
        /// child group was attached.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool changed = false;
			// A caixas entry is adopted only if it has no ConferenciaTotais back-reference, null
			// Associations and null OriginalAssociations, and its IdLoja and ChaveData equal this
			// entity's. Entries already linked are left with their own parent.
			var ConferenciaCaixasLojaItens = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaCaixasLoja && ((ConferenciaCaixasLoja)e.Entity).ConferenciaTotais == null && e.Associations == null && e.OriginalAssociations == null && ((ConferenciaCaixasLoja)e.Entity).IdLoja == IdLoja && ((ConferenciaCaixasLoja)e.Entity).ChaveData == ChaveData).ToList();
            // Adoption happens only while this list is still empty, and adopted children get
            // Associations set. Calling the method again therefore finds no candidates and does
            // not attach them twice.
            if (ConferenciaCaixasLojaItens.Count > 0 && this.ConferenciaCaixasLojaList.Count() == 0)
            {
                 this.ConferenciaCaixasLojaList = ConferenciaCaixasLojaItens.Select(e => (ConferenciaCaixasLoja)e.Entity).ToList();
                var ConferenciaCaixasLojaitemsIndex = new List<int> { };
                // Indexes are positions in ChangeSetEntries. With this entry at 0 and caixas at 2
                // and 5, each caixa gets ConferenciaTotais mapped to [0] and this entry gets
                // ConferenciaCaixasLojaList mapped to [2, 5]. IndexOf gives -1 if entity is not in
                // the set, and that -1 would then be written as every child's parent index.
                var pIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var ConferenciaCaixasLojaitem in ConferenciaCaixasLojaItens)
                {
                    // Child indexes are collected in the same order as the adopted items, which
                    // matches the order of the new list.
                    ConferenciaCaixasLojaitemsIndex.Add(changeSet.ChangeSetEntries.IndexOf(ConferenciaCaixasLojaitem));
                    ((ConferenciaCaixasLoja)ConferenciaCaixasLojaitem.Entity).ConferenciaTotais = this;
                    // A new dictionary replaces the child's Associations, which the filter
                    // guaranteed was null, before the back-link is added. The child then adjusts
                    // its own descendants against the same changeSet.
                    ConferenciaCaixasLojaitem.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)ConferenciaCaixasLojaitem.Associations).Add("ConferenciaTotais", new[] { pIndex });
                    ((ConferenciaCaixasLoja)ConferenciaCaixasLojaitem.Entity).AdjustHierarchyForSaving(ConferenciaCaixasLojaitem, changeSet);
                }
                changed = true;
                // The parent's Associations is created only when missing. If it already holds a
                // ConferenciaCaixasLojaList key, Dictionary.Add throws ArgumentException, and a
                // value of any other dictionary type fails the cast.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("ConferenciaCaixasLojaList", ConferenciaCaixasLojaitemsIndex.ToArray());
            }
			// This filter has no IdLoja or ChaveData test, so every unattached
			// ConferenciaVendasLoja entry in the change set is adopted by whichever
			// ConferenciaTotais runs this step first with an empty list. After that, those entries
			// carry Associations and no longer match for any other parent.
			var ConferenciaVendasLojaItens = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaVendasLoja && ((ConferenciaVendasLoja)e.Entity).ConferenciaTotais == null && e.Associations == null && e.OriginalAssociations == null).ToList();
            if (ConferenciaVendasLojaItens.Count > 0 && this.ConferenciaVendasLojaList.Count() == 0)
            {
                 this.ConferenciaVendasLojaList = ConferenciaVendasLojaItens.Select(e => (ConferenciaVendasLoja)e.Entity).ToList();
                var ConferenciaVendasLojaitemsIndex = new List<int> { };
                // The parent index is looked up again for this branch; the same -1 rule applies if
                // entity is absent from ChangeSetEntries.
                var pIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var ConferenciaVendasLojaitem in ConferenciaVendasLojaItens)
                {
                    ConferenciaVendasLojaitemsIndex.Add(changeSet.ChangeSetEntries.IndexOf(ConferenciaVendasLojaitem));
                    ((ConferenciaVendasLoja)ConferenciaVendasLojaitem.Entity).ConferenciaTotais = this;
                    ConferenciaVendasLojaitem.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)ConferenciaVendasLojaitem.Associations).Add("ConferenciaTotais", new[] { pIndex });
                    ((ConferenciaVendasLoja)ConferenciaVendasLojaitem.Entity).AdjustHierarchyForSaving(ConferenciaVendasLojaitem, changeSet);
                }
                changed = true;
                // The same create-if-missing and duplicate-key rules as the caixas branch apply to
                // the ConferenciaVendasLojaList key.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("ConferenciaVendasLojaList", ConferenciaVendasLojaitemsIndex.ToArray());
            }
			// changed is set separately in each branch, so true means either kind of child, or
			// both, was attached.
			return changed;
        }
    }
}
