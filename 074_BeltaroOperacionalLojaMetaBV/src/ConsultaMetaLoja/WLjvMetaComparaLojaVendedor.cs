/*
 * Models a read-only row of the W_LJV_META_COMPARA_LOJA_VENDEDOR view, with identification columns
 * and planned (Meta), pending and realized figures. OnSearchingReplacement turns a list of
 * EntitySearch items into an Entity SQL filter on scenario, store and DataMeta. It then sorts the
 * rows, projects them into this class, computes PercAtingimentoReceita and keeps only rows with a
 * positive realized total. The column properties share one setter order: skip equal values,
 * validate, raise changing, store, raise changed. CreateMetaDataMaps binds the stored column
 * properties to view columns, and LoadParent fetches the matching WLjvMetaComparaLoja row by this
 * row's scenario, store and date.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Xml.Serialization;

    using System.Data;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// The contract name equals the class name, and IsReference=false has the data contract
    /// serializer write this object by value, without object reference ids.
    /// </summary>
    [DataContract(Name="WLjvMetaComparaLojaVendedor", IsReference=false)]
    [Serializable()]
	[BeltaroPublicationView(PrimaryKeys="W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Vendedores x Loja];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdVendedor];ReadOnly[false];Entities[W_LJV_META_COMPARA_LOJA_VENDEDOR:IdVendedor];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[W_LJV_META_COMPARA_LOJA_VENDEDOR];EntityRelations[];EdmParentEntityName[W_LJV_META_COMPARA_LOJA];IsIQueryable[true]")]
    public class WLjvMetaComparaLojaVendedor : Entity
    {

        #region Campos

        /// <summary>
        /// Backing fields hold the raw values. The public properties guard every write with an
        /// equality check and change events, so any code in this class that assigns a field
        /// directly skips validation and notification. The TemporaryIdVendedor getter does exactly
        /// that with its own field.
        /// </summary>
        private String _CodigoFilial;
        private String _CodLoja;
        private String _CodVendedor;
        private String _Cpf;
        /// <summary>
        /// DataMeta is a non-nullable DateTime, so an entity that has not been filled holds
        /// DateTime.MinValue, and LoadParent would search the parent with that value.
        /// </summary>
        private DateTime _DataMeta;
        private String _DescCenario;
        private String _DescLoja;
        private String _DescMetaPeriodo;
        private Int32 _IdFilialPfj;
        private Int32 _IdGpecon;
        private Int32 _IdLoja;
        private Int32 _IdMetaCenario;
        private Int32 _IdMetaPeriodo;
        /// <summary>
        /// The key value. The TemporaryIdVendedor getter copies it into _TemporaryIdVendedor while
        /// that field counts as empty.
        /// </summary>
        private Int32 _IdVendedor;
        private String _NomeFilial;
        private String _NomeVendedor;
        /// <summary>
        /// The planned figures for participation, loyalty percentages, items per ticket and average
        /// ticket are non-nullable and start at 0. The pending and realized figures are Decimal?,
        /// so a null from the view stays null instead of turning into 0.
        /// </summary>
        private Decimal _PorcParticipacao;
        private Decimal _PorcReceitaFidelidadeMeta;
        private Decimal? _PorcReceitaFidelidadePendente;
        private Decimal? _PorcReceitaFidelidadeRealizado;
        private Decimal _PorcResgateFidelidadeMeta;
        private Decimal? _PorcResgateFidelidadePendente;
        private Decimal? _PorcResgateFidelidadeRealizado;
        private Decimal _QtdeItemTicketMeta;
        private Decimal? _QtdeItemTicketPendente;
        private Decimal? _QtdeItemTicketRealizado;
        /// <summary>
        /// QtdeTicketMeta, unlike QtdeItemTicketMeta, is nullable, as are every ValorTotal and
        /// Volume field below.
        /// </summary>
        private Decimal? _QtdeTicketMeta;
        private Decimal? _QtdeTicketPendente;
        private Decimal? _QtdeTicketRealizado;
        private Decimal _ValorMedioTicketMeta;
        private Decimal? _ValorMedioTicketPendente;
        private Decimal? _ValorMedioTicketRealizado;
        private Decimal? _ValorTotalMeta;
        private Decimal? _ValorTotalPendente;
        private Decimal? _ValorTotalRealizado;
        private Decimal? _VolumeMeta;
        private Decimal? _VolumeTotalPendente;
        private Decimal? _VolumeTotalRealizado;
        /// <summary>
        /// Has no view column of its own. OnSearchingReplacement fills it with a value computed
        /// from ValorTotalRealizado and ValorTotalMeta.
        /// </summary>
        private Decimal? _PercAtingimentoReceita;
        /// <summary>
        /// Starts at 0 and is written only by the TemporaryIdVendedor property, never through the
        /// validated setter path.
        /// </summary>
        private Int32 _TemporaryIdVendedor;
        /// <summary>
        /// Parent reference. It stays null until LoadParent or a caller assigns it, and the
        /// projection in OnSearchingReplacement does not fill it.
        /// </summary>
        private WLjvMetaComparaLoja _WLjvMetaComparaLoja;

        #endregion

        #region Métodos Internos / Overrides

        /// <summary>
        /// Fills the WLjvMetaComparaLoja navigation property by asking the domain service for the
        /// parent row whose IdMetaCenario, IdLoja and DataMeta equal this row's values. Those three
        /// properties must already hold their loaded values. On a fresh entity they are 0, 0 and
        /// DateTime.MinValue, and the search uses exactly those. The context must be a live
        /// ConsultaMetaLojaDomainService, because its lookup method is called directly.
        /// </summary>
        public void LoadParent(ConsultaMetaLojaDomainService context)
        {

            // The service takes a list of searches. Only one EntitySearch is built here, addressed
            // to the WLjvMetaComparaLoja entity name.
            var search = new List<EntitySearch>();
            var activeRecord = new EntitySearch("WLjvMetaComparaLoja");
            // Expressions go in as Column, Comparer, Value triples, with an Aggregator between
            // triples. The list therefore reads IdMetaCenario == x && IdLoja == y && DataMeta ==
            // z. For a row with scenario 5 and store 12 it reads IdMetaCenario == 5 && IdLoja ==
            // 12 && DataMeta == the row's date.
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Column, "IdMetaCenario"));
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdMetaCenario));
            // Each && sits between two complete triples and the last triple has none after it. A
            // further condition needs an Aggregator first and then its own Column, Comparer and
            // Value entries.
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Aggregator, "&&"));
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Column, "IdLoja"));
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Aggregator, "&&"));
            // The value is the full DateTime, time part included, so the condition asks for
            // equality with that exact value and not only the same day.
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Column, "DataMeta"));
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            activeRecord.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, DataMeta));
            search.Add(activeRecord);

            // The service method takes the search as a string, so the list is serialized with
            // SerializationManager before the call. The second argument is passed as an empty
            // string.
            var searchString = SerializationManager<List<EntitySearch>>.ObjectToString(search);

            // FirstOrDefault leaves the property null when no parent matches and keeps only the
            // first one returned when several match. Assigning through the property instead of the
            // field means a changed reference raises PropertyChanged for WLjvMetaComparaLoja.
            this.WLjvMetaComparaLoja = context.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(searchString, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list holding only this entity, because the class has no child collections
        /// to flatten. It is virtual so a subclass can add more objects.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var list = new List<object> { this };

            return list;
        }
        

        /// <summary>
        /// Does nothing, because this entity keeps no detail collections to clear. It is virtual so
        /// a subclass with details can reset them.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Propriedades de Colunas da Tabela
        
        /// <summary>
        /// Optional column of up to 18 characters: BeltaroStringLength and Precision both say 18,
        /// and IsNull[true] allows null. It is shown third in generated layouts and copied
        /// unchanged from CODIGO_FILIAL by the projection.
        /// </summary>
        [DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Codigo Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL")]
        public String CodigoFilial
        { 
            // Every column getter returns its backing field as stored, with no computation or lazy
            // loading. Only TemporaryIdVendedor's getter changes state on read.
            get 
            { 
                return this._CodigoFilial; 
            }
            set 
            {
                // String != compares text by value and is case-sensitive, so "ABC" over "abc"
                // counts as a change, while assigning the same text again raises nothing. Null and
                // the empty string differ, so replacing null with "" runs the whole sequence
                // below.
                if (this._CodigoFilial != value)
                {
					// Validation comes first. If ValidateProperty throws, the field keeps its old
					// value and neither change event fires.
					this.ValidateProperty("CodigoFilial", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the store. Listeners read the old value in the first event and
                    // the new one in the second.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial"); 			
                }
            }
        }
        
        /// <summary>
        /// Required column (DataMember IsRequired and IsNull[false]) of up to 20 characters, shown
        /// first in generated layouts with Order=1. Its FunctionalPoint metadata marks it
        /// IsEditable[false] and displays it as a LookUpTextBox.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Código da Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA")]
        public String CodLoja
        { 
            get 
            { 
                return this._CodLoja; 
            }
            set 
            {
                if (this._CodLoja != value)
                {
					this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja"); 			
                }
            }
        }
        
        /// <summary>
        /// Optional column of up to 20 characters. Its OrderBySequence[1] matches the first sort
        /// key of OnSearchingReplacement, which orders rows by COD_VENDEDOR before NOME_VENDEDOR
        /// and DATA_META.
        /// </summary>
        [DataMember(Name="CodVendedor", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Código do Vendedor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR")]
        public String CodVendedor
        { 
            get 
            { 
                return this._CodVendedor; 
            }
            set 
            {
                if (this._CodVendedor != value)
                {
					this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor"); 			
                }
            }
        }
        
        /// <summary>
        /// Optional text column of up to 20 characters, mapped to CPF in CreateMetaDataMaps and
        /// copied unchanged by the projection. No search or sort in this class uses it.
        /// </summary>
        [DataMember(Name="Cpf", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Cpf", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF")]
        public String Cpf
        { 
            get 
            { 
                return this._Cpf; 
            }
            set 
            {
                if (this._Cpf != value)
                {
					this.ValidateProperty("Cpf", value);
                    this.RaiseDataMemberChanging("Cpf");
                    this._Cpf = value;
                    this.RaiseDataMemberChanged("Cpf"); 			
                }
            }
        }
        
        /// <summary>
        /// Required date column shown with the short date format d. Its OrderBySequence[2] matches
        /// the third sort key. It is the only column OnSearchingReplacement bounds by range,
        /// through parameters P02 to P04, and LoadParent uses it as the third equality condition.
        /// </summary>
        [DataMember(IsRequired=true, Name="DataMeta", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Data", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META")]
        public DateTime DataMeta
        { 
            get 
            { 
                return this._DataMeta; 
            }
            set 
            {
                // DateTime != compares ticks, so two values on the same day but with different
                // times count as a change and raise both events.
                if (this._DataMeta != value)
                {
					this.ValidateProperty("DataMeta", value);
                    this.RaiseDataMemberChanging("DataMeta");
                    this._DataMeta = value;
                    this.RaiseDataMemberChanged("DataMeta"); 			
                }
            }
        }
        
        /// <summary>
        /// Required description of up to 60 characters. Like CodLoja and DescLoja, it is marked
        /// IsEditable[false] and displayed as a lookup box.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescCenario", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Cenario", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO")]
        public String DescCenario
        { 
            get 
            { 
                return this._DescCenario; 
            }
            set 
            {
                if (this._DescCenario != value)
                {
					this.ValidateProperty("DescCenario", value);
                    this.RaiseDataMemberChanging("DescCenario");
                    this._DescCenario = value;
                    this.RaiseDataMemberChanged("DescCenario"); 			
                }
            }
        }
        
        /// <summary>
        /// Same shape as DescCenario: required, up to 60 characters, lookup box, IsEditable[false],
        /// shown with Order=7.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Loja", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA")]
        public String DescLoja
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
        
        /// <summary>
        /// Optional text of up to 60 characters. No condition, sort or computation in this class
        /// reads it.
        /// </summary>
        [DataMember(Name="DescMetaPeriodo", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Desc Meta Periodo", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO")]
        public String DescMetaPeriodo
        { 
            get 
            { 
                return this._DescMetaPeriodo; 
            }
            set 
            {
                if (this._DescMetaPeriodo != value)
                {
					this.ValidateProperty("DescMetaPeriodo", value);
                    this.RaiseDataMemberChanging("DescMetaPeriodo");
                    this._DescMetaPeriodo = value;
                    this.RaiseDataMemberChanged("DescMetaPeriodo"); 			
                }
            }
        }
        
        /// <summary>
        /// Required Int32 column. A new entity holds 0, and assigning 0 to it raises no events
        /// because the guard sees no change.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Id Filial Pfj", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ")]
        public Int32 IdFilialPfj
        { 
            get 
            { 
                return this._IdFilialPfj; 
            }
            set 
            {
                // Int32 != is a plain value comparison, so only a different number reaches
                // validation and the change events.
                if (this._IdFilialPfj != value)
                {
					this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj"); 			
                }
            }
        }
        
        /// <summary>
        /// Required Int32 mapped to ID_GPECON and copied straight by the projection. No search or
        /// sort here uses it.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Id Gpecon", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON")]
        public Int32 IdGpecon
        { 
            get 
            { 
                return this._IdGpecon; 
            }
            set 
            {
                if (this._IdGpecon != value)
                {
					this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon"); 			
                }
            }
        }
        
        /// <summary>
        /// Feeds store conditions in two places: LoadParent compares it with the parent, and
        /// OnSearchingReplacement binds the searched store id to P01 after parsing it from text
        /// with Int32.Parse.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Id Loja", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA")]
        public Int32 IdLoja
        { 
            get 
            { 
                return this._IdLoja; 
            }
            set 
            {
                if (this._IdLoja != value)
                {
					this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja"); 			
                }
            }
        }
        
        /// <summary>
        /// Required scenario id, marked IsEditable[false] as a lookup box. OnSearchingReplacement
        /// binds the searched value to P00, and LoadParent uses this property as its first equality
        /// condition.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdMetaCenario", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Código do Cenário", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO")]
        public Int32 IdMetaCenario
        { 
            get 
            { 
                return this._IdMetaCenario; 
            }
            set 
            {
                if (this._IdMetaCenario != value)
                {
					this.ValidateProperty("IdMetaCenario", value);
                    this.RaiseDataMemberChanging("IdMetaCenario");
                    this._IdMetaCenario = value;
                    this.RaiseDataMemberChanged("IdMetaCenario"); 			
                }
            }
        }
        
        /// <summary>
        /// Required Int32 mapped to ID_META_PERIODO. No condition or sort in this class reads it.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdMetaPeriodo", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Id Meta Periodo", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO")]
        public Int32 IdMetaPeriodo
        { 
            get 
            { 
                return this._IdMetaPeriodo; 
            }
            set 
            {
                if (this._IdMetaPeriodo != value)
                {
					this.ValidateProperty("IdMetaPeriodo", value);
                    this.RaiseDataMemberChanging("IdMetaPeriodo");
                    this._IdMetaPeriodo = value;
                    this.RaiseDataMemberChanged("IdMetaPeriodo"); 			
                }
            }
        }
        
        /// <summary>
        /// The entity key: [Key] here, ID_VENDEDOR in the view attribute's PrimaryKeys, and the
        /// only PropertiesMap entry with IsKey = true. Its metadata carries
        /// IsAutomaticSequency[true], and TemporaryIdVendedor seeds itself from this value on first
        /// read.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdVendedor", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Id Vendedor", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR")]
        public Int32 IdVendedor
        { 
            get 
            { 
                return this._IdVendedor; 
            }
            set 
            {
                if (this._IdVendedor != value)
                {
					this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor"); 			
                }
            }
        }
        
        /// <summary>
        /// Optional text of up to 60 characters, copied straight from NOME_FILIAL.
        /// </summary>
        [DataMember(Name="NomeFilial", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Nome Filial", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL")]
        public String NomeFilial
        { 
            get 
            { 
                return this._NomeFilial; 
            }
            set 
            {
                if (this._NomeFilial != value)
                {
					this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial"); 			
                }
            }
        }
        
        /// <summary>
        /// Optional text of up to 120 characters, the longest string column here. It is the second
        /// sort key in OnSearchingReplacement, so rows sharing a COD_VENDEDOR are ordered by this
        /// value before DATA_META.
        /// </summary>
        [DataMember(Name="NomeVendedor", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Vendedor", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR")]
        public String NomeVendedor
        { 
            get 
            { 
                return this._NomeVendedor; 
            }
            set 
            {
                if (this._NomeVendedor != value)
                {
					this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor"); 			
                }
            }
        }
        
        /// <summary>
        /// Non-nullable percentage with Precision[5:2], so the column holds at most 999.99. It is
        /// shown with N2, two decimals, so 12.5 displays as 12.50. The projection casts its source
        /// to System.Decimal to fit this non-nullable type.
        /// </summary>
        [DataMember(IsRequired=true, Name="PorcParticipacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="% de Participação", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO")]
        public Decimal PorcParticipacao
        { 
            get 
            { 
                return this._PorcParticipacao; 
            }
            set 
            {
                // Decimal != compares numeric value, not scale. Assigning 12.50 over 12.5 raises
                // nothing, and the stored value keeps its old scale.
                if (this._PorcParticipacao != value)
                {
					this.ValidateProperty("PorcParticipacao", value);
                    this.RaiseDataMemberChanging("PorcParticipacao");
                    this._PorcParticipacao = value;
                    this.RaiseDataMemberChanged("PorcParticipacao"); 			
                }
            }
        }
        
        /// <summary>
        /// Planned loyalty percentage: non-nullable, Precision[5:2], N2. Like every non-nullable
        /// Meta figure, it is cast to System.Decimal in the projection.
        /// </summary>
        [DataMember(IsRequired=true, Name="PorcReceitaFidelidadeMeta", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="% Receita Fidelidade Planejado", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META")]
        public Decimal PorcReceitaFidelidadeMeta
        { 
            get 
            { 
                return this._PorcReceitaFidelidadeMeta; 
            }
            set 
            {
                if (this._PorcReceitaFidelidadeMeta != value)
                {
					this.ValidateProperty("PorcReceitaFidelidadeMeta", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidadeMeta");
                    this._PorcReceitaFidelidadeMeta = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidadeMeta"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable pending counterpart with the same 5:2 precision and N2 format, copied without a
        /// cast so a null passes through.
        /// </summary>
        [DataMember(Name="PorcReceitaFidelidadePendente", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="% Receita Fidelidade Pendente", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE")]
        public Decimal? PorcReceitaFidelidadePendente
        { 
            get 
            { 
                return this._PorcReceitaFidelidadePendente; 
            }
            set 
            {
                // For Decimal? the lifted != treats two nulls as equal and null against 0 as
                // different, so clearing a 0 to null raises the events.
                if (this._PorcReceitaFidelidadePendente != value)
                {
					this.ValidateProperty("PorcReceitaFidelidadePendente", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidadePendente");
                    this._PorcReceitaFidelidadePendente = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidadePendente"); 			
                }
            }
        }
        
        /// <summary>
        /// Realized percentage with a wider Precision[19:6] and N6, six decimals, unlike the 5:2
        /// planned and pending values.
        /// </summary>
        [DataMember(Name="PorcReceitaFidelidadeRealizado", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Porc Receita Fidelidade Realizado", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO")]
        public Decimal? PorcReceitaFidelidadeRealizado
        { 
            get 
            { 
                return this._PorcReceitaFidelidadeRealizado; 
            }
            set 
            {
                if (this._PorcReceitaFidelidadeRealizado != value)
                {
					this.ValidateProperty("PorcReceitaFidelidadeRealizado", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidadeRealizado");
                    this._PorcReceitaFidelidadeRealizado = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidadeRealizado"); 			
                }
            }
        }
        
        /// <summary>
        /// Same layout as PorcReceitaFidelidadeMeta: non-nullable, Precision[5:2], N2, cast to
        /// System.Decimal in the projection.
        /// </summary>
        [DataMember(IsRequired=true, Name="PorcResgateFidelidadeMeta", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="% Resgate Fidelidade Planejado", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META")]
        public Decimal PorcResgateFidelidadeMeta
        { 
            get 
            { 
                return this._PorcResgateFidelidadeMeta; 
            }
            set 
            {
                if (this._PorcResgateFidelidadeMeta != value)
                {
					this.ValidateProperty("PorcResgateFidelidadeMeta", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidadeMeta");
                    this._PorcResgateFidelidadeMeta = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidadeMeta"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable, Precision[5:2], N2, copied from PORC_RESGATE_FIDELIDADE_PENDENTE without a
        /// cast.
        /// </summary>
        [DataMember(Name="PorcResgateFidelidadePendente", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="% Resgate Fidelidade Pendente", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE")]
        public Decimal? PorcResgateFidelidadePendente
        { 
            get 
            { 
                return this._PorcResgateFidelidadePendente; 
            }
            set 
            {
                if (this._PorcResgateFidelidadePendente != value)
                {
					this.ValidateProperty("PorcResgateFidelidadePendente", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidadePendente");
                    this._PorcResgateFidelidadePendente = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidadePendente"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable realized value with Precision[19:6] and N6, matching its receita counterpart.
        /// </summary>
        [DataMember(Name="PorcResgateFidelidadeRealizado", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Porc Resgate Fidelidade Realizado", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO")]
        public Decimal? PorcResgateFidelidadeRealizado
        { 
            get 
            { 
                return this._PorcResgateFidelidadeRealizado; 
            }
            set 
            {
                if (this._PorcResgateFidelidadeRealizado != value)
                {
					this.ValidateProperty("PorcResgateFidelidadeRealizado", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidadeRealizado");
                    this._PorcResgateFidelidadeRealizado = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidadeRealizado"); 			
                }
            }
        }
        
        /// <summary>
        /// Non-nullable planned quantity with Precision[15:5], shown with six decimals (N6). The
        /// projection casts its source to System.Decimal.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeItemTicketMeta", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Qtde. Itens Ticket Planejada", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META")]
        public Decimal QtdeItemTicketMeta
        { 
            get 
            { 
                return this._QtdeItemTicketMeta; 
            }
            set 
            {
                if (this._QtdeItemTicketMeta != value)
                {
					this.ValidateProperty("QtdeItemTicketMeta", value);
                    this.RaiseDataMemberChanging("QtdeItemTicketMeta");
                    this._QtdeItemTicketMeta = value;
                    this.RaiseDataMemberChanged("QtdeItemTicketMeta"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable pending quantity with Precision[19:6] and N6, wider than the planned value. It
        /// is copied without a cast, so null passes through.
        /// </summary>
        [DataMember(Name="QtdeItemTicketPendente", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Qtde. Itens Ticket Pendente", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE")]
        public Decimal? QtdeItemTicketPendente
        { 
            get 
            { 
                return this._QtdeItemTicketPendente; 
            }
            set 
            {
                if (this._QtdeItemTicketPendente != value)
                {
					this.ValidateProperty("QtdeItemTicketPendente", value);
                    this.RaiseDataMemberChanging("QtdeItemTicketPendente");
                    this._QtdeItemTicketPendente = value;
                    this.RaiseDataMemberChanged("QtdeItemTicketPendente"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable realized quantity, Precision[19:6], N6, copied straight from
        /// QTDE_ITEM_TICKET_REALIZADO.
        /// </summary>
        [DataMember(Name="QtdeItemTicketRealizado", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Qtde Item Ticket Realizado", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO")]
        public Decimal? QtdeItemTicketRealizado
        { 
            get 
            { 
                return this._QtdeItemTicketRealizado; 
            }
            set 
            {
                if (this._QtdeItemTicketRealizado != value)
                {
					this.ValidateProperty("QtdeItemTicketRealizado", value);
                    this.RaiseDataMemberChanging("QtdeItemTicketRealizado");
                    this._QtdeItemTicketRealizado = value;
                    this.RaiseDataMemberChanged("QtdeItemTicketRealizado"); 			
                }
            }
        }
        
        /// <summary>
        /// Unlike QtdeItemTicketMeta, this planned quantity is nullable and copied without a cast.
        /// It has Precision[15:5] and N6.
        /// </summary>
        [DataMember(Name="QtdeTicketMeta", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Qtde. Tickets Planejada", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META")]
        public Decimal? QtdeTicketMeta
        { 
            get 
            { 
                return this._QtdeTicketMeta; 
            }
            set 
            {
                if (this._QtdeTicketMeta != value)
                {
					this.ValidateProperty("QtdeTicketMeta", value);
                    this.RaiseDataMemberChanging("QtdeTicketMeta");
                    this._QtdeTicketMeta = value;
                    this.RaiseDataMemberChanged("QtdeTicketMeta"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable pending quantity with Precision[19:6] and N6.
        /// </summary>
        [DataMember(Name="QtdeTicketPendente", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Qtde. Tickets Pendente", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE")]
        public Decimal? QtdeTicketPendente
        { 
            get 
            { 
                return this._QtdeTicketPendente; 
            }
            set 
            {
                if (this._QtdeTicketPendente != value)
                {
					this.ValidateProperty("QtdeTicketPendente", value);
                    this.RaiseDataMemberChanging("QtdeTicketPendente");
                    this._QtdeTicketPendente = value;
                    this.RaiseDataMemberChanged("QtdeTicketPendente"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable realized quantity with Precision[19:6] and N6, mapped to QTDE_TICKET_REALIZADO.
        /// </summary>
        [DataMember(Name="QtdeTicketRealizado", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Qtde Ticket Realizado", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO")]
        public Decimal? QtdeTicketRealizado
        { 
            get 
            { 
                return this._QtdeTicketRealizado; 
            }
            set 
            {
                if (this._QtdeTicketRealizado != value)
                {
					this.ValidateProperty("QtdeTicketRealizado", value);
                    this.RaiseDataMemberChanging("QtdeTicketRealizado");
                    this._QtdeTicketRealizado = value;
                    this.RaiseDataMemberChanged("QtdeTicketRealizado"); 			
                }
            }
        }
        
        /// <summary>
        /// Non-nullable planned average ticket value, Precision[15:2], N2, cast to System.Decimal
        /// in the projection.
        /// </summary>
        [DataMember(IsRequired=true, Name="ValorMedioTicketMeta", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Valor Médio Ticket Planejado", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META")]
        public Decimal ValorMedioTicketMeta
        { 
            get 
            { 
                return this._ValorMedioTicketMeta; 
            }
            set 
            {
                if (this._ValorMedioTicketMeta != value)
                {
					this.ValidateProperty("ValorMedioTicketMeta", value);
                    this.RaiseDataMemberChanging("ValorMedioTicketMeta");
                    this._ValorMedioTicketMeta = value;
                    this.RaiseDataMemberChanged("ValorMedioTicketMeta"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable pending average with Precision[15:2] and N2, copied without a cast.
        /// </summary>
        [DataMember(Name="ValorMedioTicketPendente", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Valor Médio Ticket Pendente", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE")]
        public Decimal? ValorMedioTicketPendente
        { 
            get 
            { 
                return this._ValorMedioTicketPendente; 
            }
            set 
            {
                if (this._ValorMedioTicketPendente != value)
                {
					this.ValidateProperty("ValorMedioTicketPendente", value);
                    this.RaiseDataMemberChanging("ValorMedioTicketPendente");
                    this._ValorMedioTicketPendente = value;
                    this.RaiseDataMemberChanged("ValorMedioTicketPendente"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable realized average with the wider Precision[19:6] and N6.
        /// </summary>
        [DataMember(Name="ValorMedioTicketRealizado", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Valor Medio Ticket Realizado", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO")]
        public Decimal? ValorMedioTicketRealizado
        { 
            get 
            { 
                return this._ValorMedioTicketRealizado; 
            }
            set 
            {
                if (this._ValorMedioTicketRealizado != value)
                {
					this.ValidateProperty("ValorMedioTicketRealizado", value);
                    this.RaiseDataMemberChanging("ValorMedioTicketRealizado");
                    this._ValorMedioTicketRealizado = value;
                    this.RaiseDataMemberChanged("ValorMedioTicketRealizado"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable planned total with Precision[15:2]. It is the divisor of
        /// PercAtingimentoReceita, where a value of 0 is replaced by 1 before dividing.
        /// </summary>
        [DataMember(Name="ValorTotalMeta", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Valor Total de Receita Planejado", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META")]
        public Decimal? ValorTotalMeta
        { 
            get 
            { 
                return this._ValorTotalMeta; 
            }
            set 
            {
                if (this._ValorTotalMeta != value)
                {
					this.ValidateProperty("ValorTotalMeta", value);
                    this.RaiseDataMemberChanging("ValorTotalMeta");
                    this._ValorTotalMeta = value;
                    this.RaiseDataMemberChanged("ValorTotalMeta"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable pending total with Precision[15:2] and N2. No computation or filter here reads
        /// it.
        /// </summary>
        [DataMember(Name="ValorTotalPendente", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Valor Total de Receita Pendente", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE")]
        public Decimal? ValorTotalPendente
        { 
            get 
            { 
                return this._ValorTotalPendente; 
            }
            set 
            {
                if (this._ValorTotalPendente != value)
                {
					this.ValidateProperty("ValorTotalPendente", value);
                    this.RaiseDataMemberChanging("ValorTotalPendente");
                    this._ValorTotalPendente = value;
                    this.RaiseDataMemberChanged("ValorTotalPendente"); 			
                }
            }
        }
        
        /// <summary>
        /// Realized total and numerator of PercAtingimentoReceita. OnSearchingReplacement drops
        /// every row where it is not greater than 0, so search results never carry null, 0 or a
        /// negative value here.
        /// </summary>
        [DataMember(Name="ValorTotalRealizado", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Valor Total de Receita Realizado", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO")]
        public Decimal? ValorTotalRealizado
        { 
            get 
            { 
                return this._ValorTotalRealizado; 
            }
            set 
            {
                if (this._ValorTotalRealizado != value)
                {
					this.ValidateProperty("ValorTotalRealizado", value);
                    this.RaiseDataMemberChanging("ValorTotalRealizado");
                    this._ValorTotalRealizado = value;
                    this.RaiseDataMemberChanged("ValorTotalRealizado"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable with Precision[12:0], so the column holds only whole numbers although the
        /// property is Decimal. It is shown with N6.
        /// </summary>
        [DataMember(Name="VolumeMeta", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Volume Total Planejado", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META")]
        public Decimal? VolumeMeta
        { 
            get 
            { 
                return this._VolumeMeta; 
            }
            set 
            {
                if (this._VolumeMeta != value)
                {
					this.ValidateProperty("VolumeMeta", value);
                    this.RaiseDataMemberChanging("VolumeMeta");
                    this._VolumeMeta = value;
                    this.RaiseDataMemberChanged("VolumeMeta"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable pending volume with Precision[19:2], shown with N6.
        /// </summary>
        [DataMember(Name="VolumeTotalPendente", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Volume Total Pendente", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE")]
        public Decimal? VolumeTotalPendente
        { 
            get 
            { 
                return this._VolumeTotalPendente; 
            }
            set 
            {
                if (this._VolumeTotalPendente != value)
                {
					this.ValidateProperty("VolumeTotalPendente", value);
                    this.RaiseDataMemberChanging("VolumeTotalPendente");
                    this._VolumeTotalPendente = value;
                    this.RaiseDataMemberChanged("VolumeTotalPendente"); 			
                }
            }
        }
        
        /// <summary>
        /// Nullable realized volume with Precision[19:6] and N6.
        /// </summary>
        [DataMember(Name="VolumeTotalRealizado", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Volume Total Realizado", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO")]
        public Decimal? VolumeTotalRealizado
        { 
            get 
            { 
                return this._VolumeTotalRealizado; 
            }
            set 
            {
                if (this._VolumeTotalRealizado != value)
                {
					this.ValidateProperty("VolumeTotalRealizado", value);
                    this.RaiseDataMemberChanging("VolumeTotalRealizado");
                    this._VolumeTotalRealizado = value;
                    this.RaiseDataMemberChanged("VolumeTotalRealizado"); 			
                }
            }
        }

        /// <summary>
        /// Computed column: realized total divided by planned total, times 100, with a planned
        /// total of 0 replaced by 1. Realized 1500 and planned 2000 give 1500 / 2000 * 100 = 75.
        /// Planned 0 gives 1500 / 1 * 100 = 150000. Its EdmKey and FilterDataKey hold that
        /// expression instead of a column, it is the only property marked ExcludedAsFilter[true],
        /// and CreateMetaDataMaps has no entry for it.
        /// </summary>
        [DataMember(Name="PercAtingimentoReceita", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="% Atingimento Receita", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META == 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)")]
        public Decimal? PercAtingimentoReceita
        { 
            get 
            { 
                return this._PercAtingimentoReceita; 
            }
            set 
            {
                // The setter stores whatever it receives. Later changes to ValorTotalRealizado or
                // ValorTotalMeta do not recompute this value, which only the projection derives.
                if (this._PercAtingimentoReceita != value)
                {
                    this.ValidateProperty("PercAtingimentoReceita", value);
                    this.RaiseDataMemberChanging("PercAtingimentoReceita");
                    this._PercAtingimentoReceita = value;
                    this.RaiseDataMemberChanged("PercAtingimentoReceita"); 			
                }
            }
        }

        /// <summary>
        /// Auto-property with no validation or events. The Association on WLjvMetaComparaLoja names
        /// it as this side's key, matched against EntityUniqueKey on the parent. No method in this
        /// class assigns it.
        /// </summary>
        [DataMember(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Hidden from generated layouts (AutoGenerateField=false) and named by the class metadata
        /// TemporaryKeyName[IdVendedor]. Unlike the column properties, it runs no validation and
        /// raises no change events.
        /// </summary>
        [DataMember(Name="TemporaryIdVendedor", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name="Id Vendedor (Tmp)", Description="Temporary Key", Order=14, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public Int32 TemporaryIdVendedor
        {
            get
            {
                // The getter writes on read. While ObjectExtension.IsNullOrEmpty reports the field
                // empty, it copies _IdVendedor into it, so the first read after loading returns
                // the key. Once the field holds a value the helper does not treat as empty, later
                // changes to IdVendedor no longer reach it.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdVendedor))
                    this._TemporaryIdVendedor = this._IdVendedor;
                return this._TemporaryIdVendedor;
            }
            set
            {
                // Equal values are skipped and others stored with no events. A value the helper
                // treats as empty is replaced by IdVendedor on the next read.
                if (this._TemporaryIdVendedor != value)
                    this._TemporaryIdVendedor = value;
            }
        }

        /// <summary>
        /// Navigation property to the parent row. [Include] asks the domain service layer to send
        /// the parent along with this entity, and XmlIgnore and SoapIgnore leave it out of XML and
        /// SOAP serialization. The Association links EntityParentUniqueKey here to EntityUniqueKey
        /// on the parent, with this side holding the foreign key.
        /// </summary>
        [DataMember(Name="WLjvMetaComparaLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField=false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_WLjvMetaComparaLoja_WLjvMetaComparaLojaVendedor", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
        public WLjvMetaComparaLoja WLjvMetaComparaLoja
        {
            get
            {
                return this._WLjvMetaComparaLoja;
            }
            set
            {
                // Compares references, not contents, so assigning an equal but distinct parent
                // object still counts as a change.
                if (!object.ReferenceEquals(this._WLjvMetaComparaLoja, value))
                {
                    this._WLjvMetaComparaLoja = value;
                    // Unlike the column setters, there is no ValidateProperty and no data-member
                    // changing or changed event. Only PropertyChanged is raised, after the store.
                    this.RaisePropertyChanged("WLjvMetaComparaLoja");
                }
            }
        }
        #endregion
        
        #region Métodos Internos / Overrides

        /// <summary>
        /// Cria os mapeamentos do EntityMetaData para o .edmx
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps so their entries stay in the returned list. This
            // override only adds or completes the entry for this view.
            var maps = base.CreateMetaDataMaps();

            // Looks up an existing entry by qualified set name. The string must match the one used
            // when creating the entry below, or a second entry for the same view would be added.
            EdmEntityMetaData map = 
                maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR")
                    .FirstOrDefault();

            // When base already supplies the entry, the property maps below are appended to its
            // existing PropertiesMap without checking for an entry with the same EdmKey.
            if (map == null)
            {
                // A new entry sets CheckExistence to false and names the model class for the view
                // as EdmEntityType.
                map = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR),
                    QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR"
                };

                // The entry is added to the list before its PropertiesMap is filled. The list
                // holds a reference to the same object, so the entries added below still appear in
                // the returned list.
                maps.Add(map);
            }

            // Each entry ties an EdmKey to a property of this class (Source) and to a column
            // (Target). Source must spell the property name exactly. EdmKey must match the EdmKey
            // in that property's BeltaroPublicationField attribute. The order of entries does not
            // follow the order of the properties.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF", Source = "Cpf", Target = "CPF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            // Every entry repeats the map's QualifiedEntitySetName and the same
            // RelationPropertyName, sets NoUpdatable=false and IsFK=false, and differs only in
            // EdmKey, Source and Target plus the key flags.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META", Source = "DataMeta", Target = "DATA_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            // The only entry with IsKey = true and the only one that sets TargetKeyName. It
            // matches the [Key] on IdVendedor and the PrimaryKeys of the view attribute.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL", Source = "NomeFilial", Target = "NOME_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META", Source = "VolumeMeta", Target = "VOLUME_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO", Source = "DescCenario", Target = "DESC_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL", Source = "CodigoFilial", Target = "CODIGO_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO", Source = "IdMetaCenario", Target = "ID_META_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO", Source = "IdMetaPeriodo", Target = "ID_META_PERIODO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META", Source = "QtdeTicketMeta", Target = "QTDE_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            // There are 38 entries, one for each column property except PercAtingimentoReceita.
            // That property is derived from ValorTotalRealizado and ValorTotalMeta, which are
            // mapped here as ordinary columns.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META", Source = "ValorTotalMeta", Target = "VALOR_TOTAL_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO", Source = "DescMetaPeriodo", Target = "DESC_META_PERIODO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO", Source = "PorcParticipacao", Target = "PORC_PARTICIPACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE", Source = "QtdeTicketPendente", Target = "QTDE_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE", Source = "ValorTotalPendente", Target = "VALOR_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META", Source = "QtdeItemTicketMeta", Target = "QTDE_ITEM_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO", Source = "QtdeTicketRealizado", Target = "QTDE_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO", Source = "ValorTotalRealizado", Target = "VALOR_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE", Source = "VolumeTotalPendente", Target = "VOLUME_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO", Source = "VolumeTotalRealizado", Target = "VOLUME_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META", Source = "ValorMedioTicketMeta", Target = "VALOR_MEDIO_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE", Source = "QtdeItemTicketPendente", Target = "QTDE_ITEM_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO", Source = "QtdeItemTicketRealizado", Target = "QTDE_ITEM_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE", Source = "ValorMedioTicketPendente", Target = "VALOR_MEDIO_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META", Source = "PorcReceitaFidelidadeMeta", Target = "PORC_RECEITA_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META", Source = "PorcResgateFidelidadeMeta", Target = "PORC_RESGATE_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO", Source = "ValorMedioTicketRealizado", Target = "VALOR_MEDIO_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE", Source = "PorcReceitaFidelidadePendente", Target = "PORC_RECEITA_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE", Source = "PorcResgateFidelidadePendente", Target = "PORC_RESGATE_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO", Source = "PorcReceitaFidelidadeRealizado", Target = "PORC_RECEITA_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO", Source = "PorcResgateFidelidadeRealizado", Target = "PORC_RESGATE_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName="W_LJV_META_COMPARA_LOJA_VENDEDOR" });

            // Returns the base list with this view's entry, which now holds the 38 property maps
            // added above.
            return maps;
        }
        
        #endregion

        /// <summary>
        /// Builds the query for listing rows. It applies an Entity SQL filter on scenario, store
        /// and optional DataMeta bounds from entitySearchList to the view set of the model context,
        /// then sorts, projects into this class with PercAtingimentoReceita computed, and keeps
        /// rows with a positive realized total. Parsing of search values happens here. The database
        /// is read only when the caller enumerates the result.
        /// </summary>
        public static IQueryable<WLjvMetaComparaLojaVendedor> OnSearchingReplacement(
            Beltaro.Operacional.BM.BeltaroOperacional context,
            string dynQuery,
            List<ObjectParameter> parameters,
            List<EntitySearch> entitySearchList)
        {
            // query accumulates the Entity SQL text and queryParameters the values for its @
            // names. Both must stay in step, since every @ name in the text needs a parameter of
            // that name.
            var query = new StringBuilder();
            var queryParameters = new List<ObjectParameter>();
            // Both ids start at 0, the value bound to P00 and P01 when the search does not supply
            // them.
            var idLoja = 0;
            var idMetaCenario = 0;
            // The two dates only carry parsed DataMeta bounds into their parameters. Nothing reads
            // them after the loop.
            DateTime? dtInicio = null;
            DateTime? dtFim = null;

            // This parenthesis and the one appended after the loop wrap the whole condition, so
            // the text reads ( scenario And store And date bounds ).
            query.Append(" (");
            // This is an Entity SQL condition that uses the default "it" alias that
            // ObjectQuery.Where gives to the row. The scenario and store conditions are always
            // part of the text. Their values, P00 and P01, are bound in the loop from the
            // IdMetaCenario and IdLoja expressions, or after it with the defaults above when the search omits them (a
            // plain list has no search). The text carries names with "@", while the
            // matching ObjectParameter names are given without it.
            query.Append(" it.ID_META_CENARIO = @pjvMetaComparaLojaVendedor_P00 And it.ID_LOJA = @pjvMetaComparaLojaVendedor_P01 ");

            // Every item is checked for all three columns. An item that supplies a column adds its
            // own parameter, and the last item to supply IdMetaCenario or IdLoja leaves its value
            // in the local variable.
            foreach (var item in entitySearchList)
            {
                // Position 1 of the named column is requested. A null result means the item does
                // not supply that column, so the fallback binding after the loop applies.
                if (item.GetExpressionValue("IdMetaCenario", 1) != null)
                {
                    // The value is turned into text and parsed. Text that is not an integer throws
                    // FormatException, and one beyond the Int32 range throws OverflowException,
                    // ending the search. A value of 7 binds P00 to 7, so only rows with
                    // ID_META_CENARIO = 7 pass.
                    idMetaCenario = Int32.Parse(item.GetExpressionValue("IdMetaCenario", 1).ToString());
                    queryParameters.Add(new ObjectParameter("pjvMetaComparaLojaVendedor_P00", idMetaCenario));
                }

                // Same handling for the store id: a supplied value such as 12 binds P01 to 12 and
                // restricts rows to ID_LOJA = 12.
                if (item.GetExpressionValue("IdLoja", 1) != null)
                {
                    idLoja = Int32.Parse(item.GetExpressionValue("IdLoja", 1).ToString());
                    queryParameters.Add(new ObjectParameter("pjvMetaComparaLojaVendedor_P01", idLoja));
                }

                // A DataMeta value at position 1 always adds a lower bound. A value at position 2
                // adds an upper bound; without one, the first value serves as both bounds.
                if (item.GetExpressionValue("DataMeta", 1) != null)
                {
                    // DateTime.Parse reads the text with the current culture. Text that culture
                    // cannot read throws FormatException and ends the search.
                    dtInicio = DateTime.Parse(item.GetExpressionValue("DataMeta", 1).ToString());

                    // The scenario and store condition is already in the text, so the length is
                    // far above 3 and this check always adds the And that joins the bound.
                    if (query.Length > 3)
                    {
                        query.Append(" And ");
                    }

                    // The lower bound is inclusive and uses P02.
                    query.Append(" it.DATA_META >= @pjvMetaComparaLojaVendedor_P02 ");
                    queryParameters.Add(new ObjectParameter("pjvMetaComparaLojaVendedor_P02", dtInicio));

                    // With values D1 and D2 the text gains it.DATA_META >= D1 And it.DATA_META <=
                    // D2 through P02 and P03, keeping rows dated D1 through D2 inclusive.
                    if (item.GetExpressionValue("DataMeta", 2) != null)
                    {
                        dtFim = DateTime.Parse(item.GetExpressionValue("DataMeta", 2).ToString());

                        if (query.Length > 3)
                        {
                            query.Append(" And ");
                        }

                        query.Append(" it.DATA_META <= @pjvMetaComparaLojaVendedor_P03 ");
                        queryParameters.Add(new ObjectParameter("pjvMetaComparaLojaVendedor_P03", dtFim));
                    }
                    else
                    {
                        // With no second value, the first is parsed again and bound to P04 as the
                        // upper bound. The text becomes DATA_META >= D And DATA_META <= D, which
                        // keeps only rows whose DataMeta equals D exactly, time part included.
                        dtInicio = DateTime.Parse(item.GetExpressionValue("DataMeta", 1).ToString());
                        if (query.Length > 3)
                        {
                            query.Append(" And ");
                        }

                        query.Append(" it.DATA_META <= @pjvMetaComparaLojaVendedor_P04 ");
                        queryParameters.Add(new ObjectParameter("pjvMetaComparaLojaVendedor_P04", dtInicio));
                    }
                }
            }

            // For an empty entitySearchList the condition becomes ( it.ID_META_CENARIO = 0 And
            // it.ID_LOJA = 0 ), since both fallbacks bind the initial zeros.
            if (!queryParameters.Any(p => p.Name == "pjvMetaComparaLojaVendedor_P00")) queryParameters.Add(new ObjectParameter("pjvMetaComparaLojaVendedor_P00", idMetaCenario));
            if (!queryParameters.Any(p => p.Name == "pjvMetaComparaLojaVendedor_P01")) queryParameters.Add(new ObjectParameter("pjvMetaComparaLojaVendedor_P01", idLoja));

            // A full range search ends as ( it.ID_META_CENARIO = @..._P00 And it.ID_LOJA =
            // @..._P01 And it.DATA_META >= @..._P02 And it.DATA_META <= @..._P03 ), with four
            // parameters bound.
            query.Append(" ) ");

            // ObjectQuery.Where takes the Entity SQL text with the parameter array. The LINQ
            // operators after it compose onto that query, so filtering, sorting and projection run
            // as one database query when the result is enumerated. The order is COD_VENDEDOR, then
            // NOME_VENDEDOR, then DATA_META, and non-nullable Meta figures are cast to
            // System.Decimal during projection.
            var result = context.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(query.ToString(), queryParameters.ToArray())
                .OrderBy(entity0 => entity0.COD_VENDEDOR)
                    .ThenBy(entity0 => entity0.NOME_VENDEDOR)
                        .ThenBy(entity0 => entity0.DATA_META)
                            .Select(entity0 =>
                         new WLjvMetaComparaLojaVendedor
                         {


                             CodigoFilial = entity0.CODIGO_FILIAL
                             ,

                             CodLoja = entity0.COD_LOJA
                             ,

                             CodVendedor = entity0.COD_VENDEDOR
                             ,

                             Cpf = entity0.CPF
                             ,

                             DataMeta = entity0.DATA_META
                             ,

                             DescCenario = entity0.DESC_CENARIO
                             ,

                             DescLoja = entity0.DESC_LOJA
                             ,

                             DescMetaPeriodo = entity0.DESC_META_PERIODO
                             ,

                             IdFilialPfj = entity0.ID_FILIAL_PFJ
                             ,

                             IdGpecon = entity0.ID_GPECON
                             ,

                             IdLoja = entity0.ID_LOJA
                             ,

                             IdMetaCenario = entity0.ID_META_CENARIO
                             ,

                             IdMetaPeriodo = entity0.ID_META_PERIODO
                             ,

                             IdVendedor = entity0.ID_VENDEDOR
                             ,

                             NomeFilial = entity0.NOME_FILIAL
                             ,

                             NomeVendedor = entity0.NOME_VENDEDOR
                             ,

                             PorcParticipacao = (System.Decimal)entity0.PORC_PARTICIPACAO
                             ,

                             PorcReceitaFidelidadeMeta = (System.Decimal)entity0.PORC_RECEITA_FIDELIDADE_META
                             ,

                             PorcReceitaFidelidadePendente = entity0.PORC_RECEITA_FIDELIDADE_PENDENTE
                             ,

                             PorcReceitaFidelidadeRealizado = entity0.PORC_RECEITA_FIDELIDADE_REALIZADO
                             ,

                             PorcResgateFidelidadeMeta = (System.Decimal)entity0.PORC_RESGATE_FIDELIDADE_META
                             ,

                             PorcResgateFidelidadePendente = entity0.PORC_RESGATE_FIDELIDADE_PENDENTE
                             ,

                             PorcResgateFidelidadeRealizado = entity0.PORC_RESGATE_FIDELIDADE_REALIZADO
                             ,

                             QtdeItemTicketMeta = (System.Decimal)entity0.QTDE_ITEM_TICKET_META
                             ,

                             QtdeItemTicketPendente = entity0.QTDE_ITEM_TICKET_PENDENTE
                             ,

                             QtdeItemTicketRealizado = entity0.QTDE_ITEM_TICKET_REALIZADO
                             ,

                             QtdeTicketMeta = entity0.QTDE_TICKET_META
                             ,

                             QtdeTicketPendente = entity0.QTDE_TICKET_PENDENTE
                             ,

                             QtdeTicketRealizado = entity0.QTDE_TICKET_REALIZADO
                             ,

                             ValorMedioTicketMeta = (System.Decimal)entity0.VALOR_MEDIO_TICKET_META
                             ,

                             ValorMedioTicketPendente = entity0.VALOR_MEDIO_TICKET_PENDENTE
                             ,

                             ValorMedioTicketRealizado = entity0.VALOR_MEDIO_TICKET_REALIZADO
                             ,

                             ValorTotalMeta = entity0.VALOR_TOTAL_META
                             ,

                             ValorTotalPendente = entity0.VALOR_TOTAL_PENDENTE
                             ,

                             ValorTotalRealizado = entity0.VALOR_TOTAL_REALIZADO
                             ,

                             VolumeMeta = entity0.VOLUME_META
                             ,

                             VolumeTotalPendente = entity0.VOLUME_TOTAL_PENDENTE
                             ,

                             VolumeTotalRealizado = entity0.VOLUME_TOTAL_REALIZADO

                             , 
                             
                             PercAtingimentoReceita = entity0.VALOR_TOTAL_REALIZADO / (entity0.VALOR_TOTAL_META == 0 ? 1 : entity0.VALOR_TOTAL_META) * 100
                             , 
                         });

            // Filters on the projected ValorTotalRealizado and still composes into the same query.
            // Null fails the > 0 test, so rows without a realized total drop out along with 0 and
            // negatives. A row with realized 0 and planned 500 is not returned even though its
            // PercAtingimentoReceita would be 0.
            result = result.Where(w => w.ValorTotalRealizado > 0);

            // Returned unexecuted. Each enumeration by the caller runs the query again against the
            // current data.
            return result;
        }
    }
}
