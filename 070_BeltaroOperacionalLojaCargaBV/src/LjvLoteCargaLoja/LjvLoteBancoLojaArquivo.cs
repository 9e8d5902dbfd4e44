/*
 * Holds one row of a store load run as a serializable entity: store and terminal ids, codes and
 * descriptions, start and end timestamps, current and requested batch numbers, a status code,
 * free-text step information, and a composed list of LjvLoteBancoLojaArquivoStep children. Each
 * mapped property setter ignores equal values; otherwise it validates, raises changing, stores and
 * raises changed, in that order. The child list is loaded through the domain service by
 * FillDetails and flattened by GetFlatEntities. ResetDetails drops the list, and
 * AdjustHierarchyForSaving links loose steps in a change set to this parent by index.
 * CreateMetaDataMaps maps properties to table columns, and StatusProcessoName turns the status
 * code into display text through the dvStatusProcesso domain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    #region LjvLoteBancoLojaArquivo

    /// <summary>
    /// This class represents the properties and business rules for the 'LjvLoteBancoLojaArquivo' entity.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", IsUpdatable = false, EdmName = "Beltaro.Operacional.Loja.Carga.BM.BeltaroOperacionalLojaCarga")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLojaArquivo,LjvLoteBancoLojaArquivo.LjvLoteBancoLojaArquivoStep];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvLoteBancoLojaArquivo];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA_ARQUIVO:IdLjvLoteBancoLojaArquivo];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA_ARQUIVO];EntityRelations[LJV_LOJA(LJV_LOJA)#LJV_TERMINAL(LJV_TERMINAL)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLojaArquivo")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo")] 
    public class LjvLoteBancoLojaArquivo : Entity
    {
        /// <summary>
        /// Store code, kept separately from _IdLoja and _DescLoja; no setter here keeps the three
        /// in step with each other.
        /// </summary>
        private string _CodLoja;
        private string _CodTerminal;
        /// <summary>
        /// The end time is nullable and the start time is not. OnIntervaloPorMinutoChanged treats a
        /// missing end as a zero-length interval.
        /// </summary>
        private DateTime? _DataHoraFim;
        private DateTime _DataHoraInicio;
        private string _DescLoja;
        private string _DescTerminal;
        /// <summary>
        /// Primary key, marked [Key]. It is also the value that FillDetails filters children on and
        /// that AdjustHierarchyForSaving matches against each step's IdLjvLoteBancoLojaArquivo.
        /// </summary>
        private Guid _IdLjvLoteBancoLojaArquivo;
        private int _IdLoja;
        /// <summary>
        /// Nullable, unlike _IdLoja, so a row can exist without a terminal.
        /// </summary>
        private int? _IdTerminal;
        private bool? _IndicaBancoCompleto;
        /// <summary>
        /// Whole minutes from _DataHoraInicio to _DataHoraFim. It is recomputed only when the
        /// IntervaloPorMinuto setter receives a different value, not when either timestamp changes.
        /// </summary>
        private int _IntervaloPorMinuto;
        /// <summary>
        /// Current and requested batch numbers; neither setter enforces any relation between the
        /// two.
        /// </summary>
        private int _NumeroLoteAtual;
        private int _NumeroLoteSolicitado;
        /// <summary>
        /// Status code; StatusProcessoName resolves it to display text through the dvStatusProcesso
        /// domain.
        /// </summary>
        private int _StatusProcesso;
        private string _StepProcesso;
        /// <summary>
        /// Copied from the key on read while it is still unset; see the
        /// TemporaryIdLjvLoteBancoLojaArquivo getter.
        /// </summary>
        private Guid _TemporaryIdLjvLoteBancoLojaArquivo;
        /// <summary>
        /// Composed child steps. The property getter replaces null with an empty list, so code
        /// reading the property never sees null.
        /// </summary>
        private IEnumerable<LjvLoteBancoLojaArquivoStep> _LjvLoteBancoLojaArquivoStepList;
        /// <summary>
        /// Cache behind StatusProcessoName, rewritten from StatusProcesso on each read.
        /// </summary>
        private string _statusProcessoName;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the LjvLoteBancoLojaArquivo class.
        /// </summary>
        public LjvLoteBancoLojaArquivo() : this(true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the 'LjvLoteBancoLojaArquivo' entity'.
        /// </summary>
        /// <param name="setDefaults">Determines whether defaults should be set.</param>
        public LjvLoteBancoLojaArquivo(bool setDefaults)
        {
            // The parameterless constructor passes true. Passing false leaves every field at its
            // CLR default, for example StatusProcesso at 0.
            if (setDefaults)
            {
                // _IntervaloPorMinuto is already 0 on a new object, so the setter's change check
                // skips its body and no recalculation from the timestamps runs here.
                this.IntervaloPorMinuto = 0;
                // This assignment goes through the setter, so the move from 0 to 10 runs
                // validation and raises the changing and changed notifications. The value 10
                // matches the DefaultValue declared on StatusProcesso.
                this.StatusProcesso = 10;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the list of flat entities composed by from the current entity.
        /// </summary>
        /// <returns>A list of objects or null.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // The parent always comes first, followed by whatever each step's own GetFlatEntities
            // returns, in enumeration order. For example, a parent with two steps that each return
            // only themselves gives [parent, step1, step2].
            List<Object> entities = new List<Object> { this };

            // The getter substitutes an empty list for null, so an unloaded composition falls
            // through and the result is just the single-element list.
            if (this.LjvLoteBancoLojaArquivoStepList != null && this.LjvLoteBancoLojaArquivoStepList.Count() > 0)
            {
                foreach (var entity in this.LjvLoteBancoLojaArquivoStepList)
                {
                    entities.AddRange(entity.GetFlatEntities());
                }
            }
            return entities;
        }

        /// <summary>
        /// Resets the details of the non composed prperties.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Reading the property creates an empty list when the field is null, so this branch is
            // entered even for a composition that was never loaded.
            if (this.LjvLoteBancoLojaArquivoStepList != null)
            {
                foreach (var entity in this.LjvLoteBancoLojaArquivoStepList)
                {
                    // Each child is reset first, so its own details are cleared before it becomes
                    // unreachable from this parent.
                    entity.ResetDetails();
                }
                // Setting null raises PropertyChanged only if a list was held. The next read
                // returns a fresh empty list, and that empty list is what makes FillDetails query
                // again.
                this.LjvLoteBancoLojaArquivoStepList = null;
            }
        }

        /// <summary>
        /// Fills the details on the entity composition.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <param name="jEntitySearch">The string version of the query filter.</param>
        /// <param name="viewNames">The view names which details must be filled.</param>
        /// <param name="take">The count of rows to be returned.</param>
        public virtual void FillDetails(LjvLoteCargaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames fills every composed view; otherwise the step list is filled only
            // when its view name is present.
            if (viewNames == null || viewNames.Contains("LjvLoteBancoLojaArquivoStep"))
            {
                // Caller filters are kept, and the parent-key filter is appended to them, so a
                // child is returned only if it satisfies all of them. A null or empty serialized
                // search starts from an empty list.
                List<EntitySearch> baseSearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The equality filter is built from three expressions in order: property name,
                // comparison operator, then value.
                EntitySearch es = new EntitySearch("LjvLoteBancoLojaArquivoStep");

                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLjvLoteBancoLojaArquivo"));
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                // The key is read at call time, so the filter uses whatever
                // IdLjvLoteBancoLojaArquivo holds when FillDetails runs.
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, IdLjvLoteBancoLojaArquivo));

                baseSearches.Add(es);

                // The combined list is serialized back to a string because both domain service
                // query methods take the filter in that form.
                string childrenSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(baseSearches);

                // Steps that are already loaded are kept as they are; only an empty composition
                // triggers a query. Calling ResetDetails first forces a reload.
                if (this.LjvLoteBancoLojaArquivoStepList == null || this.LjvLoteBancoLojaArquivoStepList.Count() == 0)
                {
                    // A positive take fetches one page starting at offset 0, so take 50 returns at
                    // most 50 steps. Zero or a negative take uses the unpaged query. Both results
                    // are turned into arrays, so the query runs here rather than on later
                    // enumeration.
                    if (take > 0)
                        this.LjvLoteBancoLojaArquivoStepList = context.GetPagedLjvLoteBancoLojaArquivoStep(childrenSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.LjvLoteBancoLojaArquivoStepList = context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(childrenSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }

            }
        }

        /// <summary>
        /// Adjusts the hierarchy for saving.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="changeSet">The change set.</param>
        /// <returns>The result of the adjustment.</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless at least one step is attached to this parent. The filter below
            // selects steps with no parent reference, no current or original associations, and a
            // foreign key equal to this key.
            bool result = false;

            //Find entities pointing to this entity
            List<ChangeSetEntry> foundEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvLoteBancoLojaArquivoStep &&
                ((LjvLoteBancoLojaArquivoStep)e.Entity).LjvLoteBancoLojaArquivo == null && e.Associations == null && e.OriginalAssociations == null &&
                ((LjvLoteBancoLojaArquivoStep)e.Entity).IdLjvLoteBancoLojaArquivo == this.IdLjvLoteBancoLojaArquivo).ToList<ChangeSetEntry>();

            // Linking happens only when matching steps exist and this parent's list is empty. A
            // parent whose list already holds steps is left unchanged, and the method returns
            // false.
            if(foundEntities.Count>0 && this.LjvLoteBancoLojaArquivoStepList.Count() == 0)
            {
                // The composition becomes exactly the matched steps, in change-set order.
                this.LjvLoteBancoLojaArquivoStepList = foundEntities.Select(e => (LjvLoteBancoLojaArquivoStep)e.Entity).ToList();

                List<int> indexList = new List<int>();
                // Associations hold positions in ChangeSetEntries, not references. For example,
                // with the parent at index 0 and matching steps at 1 and 2, each step gets
                // {LjvLoteBancoLojaArquivo: [0]} and the parent gets
                // {LjvLoteBancoLojaArquivoStepList: [1, 2]}.
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach(ChangeSetEntry foundEntity in foundEntities) 
                {
                    // Collects the step's position for the parent-side association.
                    indexList.Add(changeSet.ChangeSetEntries.IndexOf(foundEntity));
                    ((LjvLoteBancoLojaArquivoStep)foundEntity.Entity).LjvLoteBancoLojaArquivo = this;
                    // A new dictionary discards nothing, because the filter selected only entries
                    // whose Associations was null.
                    foundEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)foundEntity.Associations).Add("LjvLoteBancoLojaArquivo", new int[] { entityIndex });
                }

                // Set before the parent-side association is written, so the result is true
                // whenever any step was linked.
                result = true;

                // Existing parent associations for other relations are kept. The cast below
                // requires them to be a Dictionary<string, int[]>, and Add throws if the step-list
                // key is already present.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                ((Dictionary<string, Int32[]>)entity.Associations).Add("LjvLoteBancoLojaArquivoStepList", indexList.ToArray());
            }

            return result;
        }
        #endregion

      #region DataMembers / Properties

        /// <summary>
        /// Gets or sets the value of CodLoja.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description="", Order = 5, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaArq];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLojaArq];LookUpFinalize[finalizeLookUpLjvLojaArq];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\"}];LookUpColumns[{\"IdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLoja#false##20:0##Cod Loja#1#true##::LookUpLjvLojaArq##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja#IQueryable###true#false", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.COD_LOJA")]
    	public string CodLoja
    	{
            // Most getters return the backing field directly; only
            // TemporaryIdLjvLoteBancoLojaArquivo, LjvLoteBancoLojaArquivoStepList and
            // StatusProcessoName compute or fill a value on read.
            get
            {
                return this._CodLoja;
            }
        	// Setter pattern shared by the mapped properties. Assigning an equal value does
        	// nothing. Otherwise ValidateProperty runs before any notification, then the changing
        	// event, the store and the changed event follow in that order, so listeners see the
        	// old value during Changing and the new one during Changed. String comparison is by
        	// value, so a change from null to an empty string counts.
        	set
        	{
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);

                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    // Raised only after the field holds the new value, so handlers reading CodLoja
                    // get the updated code.
                    this.RaiseDataMemberChanged("CodLoja");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of CodTerminal.
        /// </summary>
        [DataMember(Name = "CodTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Terminal", Description="", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminalArq];LookUpTitle[Seleção de (Código do Terminal)];LookUpQuery[executeLookUpLjvTerminalArq];LookUpFinalize[finalizeLookUpLjvTerminalArq];LookUpDisplayColumns[{\"IdTerminal\" : \"Id Terminal\", \"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Descrição da Terminal\"}];LookUpColumns[{\"IdTerminal\" : true, \"CodTerminal\" : true, \"DescTerminal\" : true}];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodTerminal#false##6:0##Código do Terminal#4#true##::LookUpLjvTerminalArq##false#false#LJV_TERMINAL#LJV_TERMINAL#Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja#IQueryable#IdLoja,CodLoja,DescLoja[IdLoja,CodLoja,DescLoja]#IdTerminal[IdLoja=IdLoja,CodLoja=CodLoja,DescLoja=DescLoja];CodTerminal[IdLoja=IdLoja,CodLoja=CodLoja,DescLoja=DescLoja];DescTerminal[IdLoja=IdLoja,CodLoja=CodLoja,DescLoja=DescLoja]#true#false", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.COD_TERMINAL")]
        public string CodTerminal
    	{
            get
            {
                return this._CodTerminal;
            }
        	// The column allows null (IsNull true in its metadata), so null is an ordinary value
        	// here and passes through the same validate-and-notify sequence.
        	set
        	{
                if (this._CodTerminal != value)
                {
                    this.ValidateProperty("CodTerminal", value);

                    this.RaiseDataMemberChanging("CodTerminal");
                    this._CodTerminal = value;
                    this.RaiseDataMemberChanged("CodTerminal");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of DataHoraFim.
        /// </summary>
        [DataMember(Name = "DataHoraFim", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Hora Fim", Description="", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM")]
        public DateTime? DataHoraFim
    	{
            get
            {
                return this._DataHoraFim;
            }
        	set
        	{
            	// Null-aware change test. A change in presence (null versus value) counts, and so
            	// does a different instant when both have values. Null to null and equal times are
            	// ignored.
            	if (this._DataHoraFim.HasValue != value.HasValue || (this._DataHoraFim.HasValue && this._DataHoraFim.GetValueOrDefault() != value.GetValueOrDefault()))
                {
                    this.ValidateProperty("DataHoraFim", value);

                    this.RaiseDataMemberChanging("DataHoraFim");
                    // Changing the end time does not recompute IntervaloPorMinuto; that happens
                    // only through the IntervaloPorMinuto setter.
                    this._DataHoraFim = value;
                    this.RaiseDataMemberChanged("DataHoraFim");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of DataHoraInicio.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataHoraInicio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Hora Início", Description="", Order = 3, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO")]
        public DateTime DataHoraInicio
    	{
            get
            {
                return this._DataHoraInicio;
            }
        	set
        	{
                // DateTime equality compares ticks only, so the same ticks with a different Kind
                // count as no change and raise nothing.
                if (this._DataHoraInicio != value)
                {
                    this.ValidateProperty("DataHoraInicio", value);

                    this.RaiseDataMemberChanging("DataHoraInicio");
                    // Like the end time, a new start time leaves IntervaloPorMinuto as it was
                    // until that property's setter runs.
                    this._DataHoraInicio = value;
                    this.RaiseDataMemberChanged("DataHoraInicio");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of DescLoja.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição da Loja", Description="", Order = 14, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaArq];LookUpTitle[Seleção de (Descrição da Loja)];LookUpQuery[executeLookUpLjvLojaArq];LookUpFinalize[finalizeLookUpLjvLojaArq];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\"}];LookUpColumns[{\"IdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLoja#false##60:0##Desc Loja#2#true##::LookUpLjvLojaArq##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja#IQueryable###true#false", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.DESC_LOJA")]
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
    

        /// <summary>
        /// Gets or sets the value of DescTerminal.
        /// </summary>
        [DataMember(Name = "DescTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição do Terminal", Description="", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminalArq];LookUpTitle[Seleção de (Descrição do Terminal)];LookUpQuery[executeLookUpLjvTerminalArq];LookUpFinalize[finalizeLookUpLjvTerminalArq];LookUpDisplayColumns[{\"IdTerminal\" : \"Id Terminal\", \"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Descrição da Terminal\"}];LookUpColumns[{\"IdTerminal\" : true, \"CodTerminal\" : true, \"DescTerminal\" : true}];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTerminal#false##60:0##Descrição da Terminal#5#true##::LookUpLjvTerminalArq##false#false#LJV_TERMINAL#LJV_TERMINAL#Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja#IQueryable#IdLoja,CodLoja,DescLoja[IdLoja,CodLoja,DescLoja]#IdTerminal[IdLoja=IdLoja,CodLoja=CodLoja,DescLoja=DescLoja];CodTerminal[IdLoja=IdLoja,CodLoja=CodLoja,DescLoja=DescLoja];DescTerminal[IdLoja=IdLoja,CodLoja=CodLoja,DescLoja=DescLoja]#true#false", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.DESC_TERMINAL")]
        public string DescTerminal
    	{
            get
            {
                return this._DescTerminal;
            }
        	set
        	{
                // Terminal description is stored independently of IdTerminal and CodTerminal;
                // nothing here clears it when the terminal changes.
                if (this._DescTerminal != value)
                {
                    this.ValidateProperty("DescTerminal", value);

                    this.RaiseDataMemberChanging("DescTerminal");
                    this._DescTerminal = value;
                    this.RaiseDataMemberChanged("DescTerminal");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of IdLjvLoteBancoLojaArquivo.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLjvLoteBancoLojaArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Ljv Lote Banco Loja Arquivo", Description="", Order = 4, AutoGenerateField = false, GroupName="", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO")]
        public Guid IdLjvLoteBancoLojaArquivo
    	{
            get
            {
                return this._IdLjvLoteBancoLojaArquivo;
            }
        	set
        	{
                // Changing the key does not update steps already loaded or linked; they keep the
                // foreign key they were matched on. A temporary id already copied from the old key
                // is also kept.
                if (this._IdLjvLoteBancoLojaArquivo != value)
                {
                    this.ValidateProperty("IdLjvLoteBancoLojaArquivo", value);

                    this.RaiseDataMemberChanging("IdLjvLoteBancoLojaArquivo");
                    this._IdLjvLoteBancoLojaArquivo = value;
                    this.RaiseDataMemberChanged("IdLjvLoteBancoLojaArquivo");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of IdLoja.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description="", Order = 24, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaArq];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaArq];LookUpFinalize[finalizeLookUpLjvLojaArq];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\"}];LookUpColumns[{\"IdLoja\" : true, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdLoja#true##10:0##Id Loja#0#true##::LookUpLjvLojaArq##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja#IQueryable###true#false", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.ID_LOJA")]
        public int IdLoja
    	{
            get
            {
                return this._IdLoja;
            }
        	set
        	{
                // Only the store id changes here; CodLoja and DescLoja keep their values until
                // assigned separately.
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
        /// Gets or sets the value of IdTerminal.
        /// </summary>
        [DataMember(Name = "IdTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Terminal", Description="", Order = 7, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminalArq];LookUpTitle[Seleção de (Id Terminal)];LookUpQuery[executeLookUpLjvTerminalArq];LookUpFinalize[finalizeLookUpLjvTerminalArq];LookUpDisplayColumns[{\"IdTerminal\" : \"Id Terminal\", \"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Descrição da Terminal\"}];LookUpColumns[{\"IdTerminal\" : true, \"CodTerminal\" : true, \"DescTerminal\" : true}];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdTerminal#true##10:0##Id Terminal#3#true##::LookUpLjvTerminalArq##false#false#LJV_TERMINAL#LJV_TERMINAL#Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja#IQueryable#IdLoja,CodLoja,DescLoja[IdLoja,CodLoja,DescLoja]#IdTerminal[IdLoja=IdLoja,CodLoja=CodLoja,DescLoja=DescLoja];CodTerminal[IdLoja=IdLoja,CodLoja=CodLoja,DescLoja=DescLoja];DescTerminal[IdLoja=IdLoja,CodLoja=CodLoja,DescLoja=DescLoja]#true#false", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.ID_TERMINAL")]
        public int? IdTerminal
    	{
            get
            {
                return this._IdTerminal;
            }
        	set
        	{
            	// The same null-aware test as DataHoraFim, written in the other order. Null and 0
            	// differ in HasValue, so going from null to 0 is still a change.
            	if (this._IdTerminal.GetValueOrDefault() != value.GetValueOrDefault() || this._IdTerminal.HasValue != value.HasValue)
                {
                    this.ValidateProperty("IdTerminal", value);

                    this.RaiseDataMemberChanging("IdTerminal");
                    this._IdTerminal = value;
                    this.RaiseDataMemberChanged("IdTerminal");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of IndicaBancoCompleto.
        /// </summary>
        [DataMember(Name = "IndicaBancoCompleto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Banco Completo", Description="", Order = 5, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO")]
        public bool? IndicaBancoCompleto
    	{
            get
            {
                return this._IndicaBancoCompleto;
            }
        	set
        	{
            	// Three states are kept apart: null, false and true. Going from null to false
            	// counts as a change because HasValue differs, even though GetValueOrDefault gives
            	// false for both.
            	if (this._IndicaBancoCompleto.GetValueOrDefault() != value.GetValueOrDefault() || this._IndicaBancoCompleto.HasValue != value.HasValue)
                {
                    this.ValidateProperty("IndicaBancoCompleto", value);

                    this.RaiseDataMemberChanging("IndicaBancoCompleto");
                    this._IndicaBancoCompleto = value;
                    this.RaiseDataMemberChanged("IndicaBancoCompleto");
                }
        	}
    	}
    
        /// <summary>
        /// Recomputes _IntervaloPorMinuto as whole minutes from _DataHoraInicio to _DataHoraFim. It
        /// writes the field directly, so no validation or notification runs for the derived value.
        /// </summary>
        private void OnIntervaloPorMinutoChanged()
        {
            /* 
             * Property calculed from two attributes.
             */

            TimeSpan interval = new TimeSpan(this._DataHoraFim.IsNullOrEmpty() ? 0 : this._DataHoraFim.Value.Subtract(this._DataHoraInicio).Ticks);

            // Truncation drops partial minutes toward zero. Start 10:00:00 and end 11:30:45 give
            // 90.75 minutes, stored as 90. An end 2.5 minutes before the start gives -2, and no
            // end time gives 0. Spans beyond int.MaxValue minutes make Convert.ToInt32 throw
            // OverflowException.
            this._IntervaloPorMinuto = Convert.ToInt32(Math.Truncate(interval.TotalMinutes));
        }

        /// <summary>
        /// Gets or sets the value of IntervaloPorMinuto.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IntervaloPorMinuto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tempo (Minutos)", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SqlServer.DATEPART('minute', LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO)];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "@Minutes(LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO)")]
        public int IntervaloPorMinuto
    	{
            get
            {
                return this._IntervaloPorMinuto;
            }
        	set
        	{
                // The assigned value is transient. After the changed notification reports it,
                // OnIntervaloPorMinutoChanged overwrites the field with the minutes derived from
                // the timestamps and raises no second notification. For example, assigning 5 with
                // a 90-minute span leaves 90. Assigning the value already held skips the
                // recalculation entirely.
                if (this._IntervaloPorMinuto != value)
                {
                    this.ValidateProperty("IntervaloPorMinuto", value);

                    this.RaiseDataMemberChanging("IntervaloPorMinuto");
                    this._IntervaloPorMinuto = value;
                    this.RaiseDataMemberChanged("IntervaloPorMinuto");
                    // Runs after RaiseDataMemberChanged, so listeners saw the assigned value, not
                    // the derived one that the getter returns afterwards.
                    this.OnIntervaloPorMinutoChanged();
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of NumeroLoteAtual.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroLoteAtual", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Número Lote Atual", Description="", Order = 6, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL")]
        public int NumeroLoteAtual
    	{
            get
            {
                return this._NumeroLoteAtual;
            }
        	set
        	{
                // Any int is accepted here; bounds come only from whatever ValidateProperty
                // applies.
                if (this._NumeroLoteAtual != value)
                {
                    this.ValidateProperty("NumeroLoteAtual", value);

                    this.RaiseDataMemberChanging("NumeroLoteAtual");
                    this._NumeroLoteAtual = value;
                    this.RaiseDataMemberChanged("NumeroLoteAtual");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of NumeroLoteSolicitado.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroLoteSolicitado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Número Lote Solicitado", Description="", Order = 7, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_SOLICITADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_SOLICITADO")]
        public int NumeroLoteSolicitado
    	{
            get
            {
                return this._NumeroLoteSolicitado;
            }
        	set
        	{
                // Set independently of NumeroLoteAtual; nothing compares the requested number with
                // the current one.
                if (this._NumeroLoteSolicitado != value)
                {
                    this.ValidateProperty("NumeroLoteSolicitado", value);

                    this.RaiseDataMemberChanging("NumeroLoteSolicitado");
                    this._NumeroLoteSolicitado = value;
                    this.RaiseDataMemberChanged("NumeroLoteSolicitado");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of StatusProcesso.
        /// </summary>
        [DataMember(IsRequired = true, Name = "StatusProcesso", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Status Processo", Description="", Order = 6, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dvStatusProcesso];KpiName[];KpiRelatedAttribute[];DefaultValue[10];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO + 10];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO + 10")]
        public int StatusProcesso
    	{
            get
            {
                return this._StatusProcesso;
            }
        	set
        	{
                // StatusProcessoName is not notified when this changes; it picks up the new code
                // the next time it is read.
                if (this._StatusProcesso != value)
                {
                    this.ValidateProperty("StatusProcesso", value);

                    this.RaiseDataMemberChanging("StatusProcesso");
                    this._StatusProcesso = value;
                    this.RaiseDataMemberChanged("StatusProcesso");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of StepProcesso.
        /// </summary>
        [DataMember(Name = "StepProcesso", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Step Processo", Description="", Order = 8, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [BeltaroStringLength(4000)]
        [FunctionalPoint("Precision[4000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.STEP_PROCESSO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.STEP_PROCESSO")]
        public string StepProcesso
    	{
            get
            {
                return this._StepProcesso;
            }
        	set
        	{
                // Free text that may be null. It has no link to the composed step list and is not
                // touched by FillDetails or AdjustHierarchyForSaving.
                if (this._StepProcesso != value)
                {
                    this.ValidateProperty("StepProcesso", value);

                    this.RaiseDataMemberChanging("StepProcesso");
                    this._StepProcesso = value;
                    this.RaiseDataMemberChanged("StepProcesso");
                }
        	}
    	}
    

        /// <summary>
        /// Gets or sets the value of TemporaryIdLjvLoteBancoLojaArquivo.
        /// </summary>
        [DataMember(Name = "TemporaryIdLjvLoteBancoLojaArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Ljv Lote Banco Loja Arquivo (Tmp)", Description="Temporary Key", Order = 4, AutoGenerateField = false, GroupName="", ResourceType = null)]
        public Guid TemporaryIdLjvLoteBancoLojaArquivo
    	{
            get
            {
                // While IsNullOrEmpty reports the temporary id as unset, a read copies the current
                // key into it. A key already set to some Guid G makes the first read return G and
                // keep it even if the key later changes. While the key is still empty, the read
                // returns it and tries again next time.
                if (this._TemporaryIdLjvLoteBancoLojaArquivo.IsNullOrEmpty())
                    this._TemporaryIdLjvLoteBancoLojaArquivo = this._IdLjvLoteBancoLojaArquivo;
                return this._TemporaryIdLjvLoteBancoLojaArquivo;
            }
        	set
        	{
                // Unlike the mapped properties, this setter neither validates nor raises
                // notifications.
                if (this._TemporaryIdLjvLoteBancoLojaArquivo != value)
                    this._TemporaryIdLjvLoteBancoLojaArquivo = value;
        	}
    	}
    

        /// <summary>
        /// Gets or sets the LjvLoteBancoLojaArquivoStepList of LjvLoteBancoLojaArquivo.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [Association("FK_LjvLoteBancoLojaArquivo_LjvLoteBancoLojaArquivoStep", "IdLjvLoteBancoLojaArquivo", "IdLjvLoteBancoLojaArquivo", IsForeignKey = false)]
        [DataMember(Name = "LjvLoteBancoLojaArquivoStepList", EmitDefaultValue = true)]
        public IEnumerable<LjvLoteBancoLojaArquivoStep> LjvLoteBancoLojaArquivoStepList
    	{
            get
            {
                // Lazy creation means the getter always returns a collection. GetFlatEntities,
                // ResetDetails, FillDetails and AdjustHierarchyForSaving rely on this when they
                // call Count() or enumerate. Creating the list this way raises no notification.
                if (this._LjvLoteBancoLojaArquivoStepList == null)
                    this._LjvLoteBancoLojaArquivoStepList = new List<LjvLoteBancoLojaArquivoStep>();
                return this._LjvLoteBancoLojaArquivoStepList;
            }
        	set
        	{
                // Reference comparison, so a different list holding the same steps still counts as
                // a change. No validation runs, and the notification is RaisePropertyChanged
                // rather than the data-member pair.
                if (this._LjvLoteBancoLojaArquivoStepList != value)
                {
                    this._LjvLoteBancoLojaArquivoStepList = value;
                    this.RaisePropertyChanged("LjvLoteBancoLojaArquivoStepList");
                }
        	}
        }
        #endregion
    
        #region Create Metadata Maps method

        /// <summary>
        /// Creates the meta data maps.
        /// </summary>
        /// <returns>A list of <see cref="EdmEntityMetaData" /> objects.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from whatever the base entity contributes, and reuses its entry for this
            // entity set if one exists, so the set is not listed twice.
            var edmMetaDataList = base.CreateMetaDataMaps();
            var edmMetaData = edmMetaDataList
                .Where(e => e.QualifiedEntitySetName == "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_ARQUIVO")
                .FirstOrDefault();

            if (edmMetaData == null)
            {
                // Built only when the base list lacks this set; the entry ties the set name to the
                // BM.LJV_LOTE_BANCO_LOJA_ARQUIVO type.
                edmMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(BM.LJV_LOTE_BANCO_LOJA_ARQUIVO),
                    QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_ARQUIVO"
                };

                // Added to the returned list so the property maps below travel with it.
                edmMetaDataList.Add(edmMetaData);
            }

            // Nine column maps follow, each pairing a property (Source) with a column (Target).
            // StatusProcesso, IntervaloPorMinuto, the Cod and Desc lookup properties,
            // TemporaryIdLjvLoteBancoLojaArquivo and StatusProcessoName get no map.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM", Source = "DataHoraFim", Target = "DATA_HORA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO", });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.STEP_PROCESSO", Source = "StepProcesso", Target = "STEP_PROCESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO", });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO", Source = "DataHoraInicio", Target = "DATA_HORA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO", });
            // IdLoja and IdTerminal are flagged IsFK, and their QualifiedEntitySetName and
            // RelationPropertyName point at the LJV_LOJA and LJV_TERMINAL sets instead of this
            // table.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOJA", RelationPropertyName = "LJV_LOJA", });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL", Source = "NumeroLoteAtual", Target = "NUMERO_LOTE_ATUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO", });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO", Source = "IndicaBancoCompleto", Target = "INDICA_BANCO_COMPLETO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO", });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_SOLICITADO", Source = "NumeroLoteSolicitado", Target = "NUMERO_LOTE_SOLICITADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO", });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL", });
            // The only map with IsKey true, matching the [Key] attribute and the PrimaryKeys of
            // the publication view.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", Source = "IdLjvLoteBancoLojaArquivo", Target = "ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO", });

            return edmMetaDataList;
        }

        /// <summary>
        /// Return all options loaded in the domain dvStatusProcesso.
        /// </summary>
        /// <returns>A dictionary containing values and DisplayNames of the domain.</returns>
        public Dictionary<string, String> GetStatusProcessoValues()
        {
            // Delegates to the dvStatusProcesso domain. Keys are status codes as strings and
            // values are display names, which is why StatusProcessoName looks up
            // StatusProcesso.ToString().
            return dvStatusProcesso.GetValues();
        }
        #endregion

        #region Custom Properties
        /// <summary>
        /// Value of the Domain Entry StatusProcessoName based on the property StatusProcesso and the method GetStatusProcessoValues.
        /// </summary>
        [DataMember(IsRequired = false, Name = "StatusProcessoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Status Processo", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string StatusProcessoName
        {
            get
            {
                // When IsNull reports no status, the name is reset to an empty string.
                if (this.StatusProcesso.IsNull())
                {
                    this._statusProcessoName = string.Empty;
                }
                else
                {
                    // StatusProcesso 10 looks up the key "10". A code missing from the domain
                    // yields an empty name rather than an exception.
                    string value = this.StatusProcesso.ToString();
                    Dictionary<string, String> dictionaryValues = this.GetStatusProcessoValues();
                    string domainInfoValue = (dictionaryValues.ContainsKey(value) ? dictionaryValues[value] : string.Empty);
                    // The cache is overwritten whenever the lookup result differs, so a value
                    // given to the setter survives only until the next read.
                    if (domainInfoValue != this._statusProcessoName)
                        this._statusProcessoName = domainInfoValue;
                }

                return this._statusProcessoName;
            }
            set 
            {
                // Stores without validation or notification. The getter replaces this value on the
                // next read unless it equals the domain text for the current code.
                this._statusProcessoName = value;
            }
        }
        #endregion
    }

#endregion
   
}
