/*
 * Holds one currency or indicator record mapped to the TCS_MOEDA_INDICADOR set, together with its
 * child quote records (TcsMoedaIndicadorCotacao) linked by IdMoedaIndicador. Each scalar setter
 * skips equal values, and otherwise validates and raises changing and changed notifications around
 * the write. FillDetails loads the children through CadastroMoedaDomainService by appending a key
 * filter to the caller's serialized searches, and it only loads when no children are present, so
 * ResetDetails must run first for a reload. When saving, AdjustHierarchyForSaving links loose
 * child entries in a ChangeSet to this parent by index, and OnSavingChanges rejects inserts whose
 * sigla is already in use. CreateMetaDataMaps maps each scalar property to its column.
 */
#pragma warning disable 1591

namespace Beltaro.CadastroBase.BV.CadastroMoeda
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using CadastroBase.BM;
    using Beltaro.LGPD.BM;

    /// <summary>
    /// The attributes give the view's key column and the composition hierarchy with the quote child
    /// type, and export the class through MEF as object under the ImplementationName metadata
    /// string.
    /// </summary>
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR", IsUpdatable = false, EdmName = "Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsMoedaIndicador,TcsMoedaIndicador.TcsMoedaIndicadorCotacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TCS_MOEDA_INDICADOR];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TcsMoedaIndicador")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador")]
    public class TcsMoedaIndicador : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the properties below; each setter compares against the field before
        /// it writes.
        /// </summary>
        private short _IdMoedaIndicador;
        private bool _IndicaIndice;
        private string _NomeFracaoMoeda;
        private string _NomeFracaoMoedaPlural;
        private string _NomeMoeda;
        private string _NomeMoedaPlural;
        private string _SiglaMoedaIndicador;
        /// <summary>
        /// Stays null until the first read of TcsMoedaIndicadorCotacaoList, whose getter replaces
        /// null with an empty list.
        /// </summary>
        private IEnumerable<TcsMoedaIndicadorCotacao> _TcsMoedaIndicadorCotacaoList;

        public TcsMoedaIndicador()
        {
        }

        /// <summary>
        /// Método responsável por retornar a lista de entidades de detalhe ou, se não tiver, a própria entidade.
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // The entity itself comes first, so the result always has at least one element and the
            // parent precedes its descendants.
            List<object> flatEntities = new List<object> { this };

           
            // The getter never returns null, so in practice the Count() test decides; with an
            // empty child list the loop is skipped and only this entity is returned.
            if (this.TcsMoedaIndicadorCotacaoList != null && this.TcsMoedaIndicadorCotacaoList.Count() > 0)
            {
                foreach (var child in this.TcsMoedaIndicadorCotacaoList)
                {
                    // Each child adds whatever its own GetFlatEntities returns, in child order;
                    // for example, two children that each return only themselves give [this,
                    // child1, child2].
                    flatEntities.AddRange(child.GetFlatEntities());
                }  
            }

            return flatEntities;
        }

        /// <summary>
        /// Método responsável por zerar os observable collections da instância com cada entidade de detalhe retornada pela consulta principal.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Because the getter never yields null, this block always runs, and the children reset
            // their own details before the list is dropped.
            if (this.TcsMoedaIndicadorCotacaoList != null)
            {
                foreach (TcsMoedaIndicadorCotacao reset in this.TcsMoedaIndicadorCotacaoList)
                {
                    reset.ResetDetails();
                }
                // Dropping the list raises PropertyChanged, and the next read returns a fresh
                // empty list, which lets FillDetails pass its emptiness check and query again.
                this.TcsMoedaIndicadorCotacaoList = null;
            }
        }

        /// <summary>
        /// Método responsável por preencher todas os itens de detalhe de cada entidade.
        /// </summary>
        public virtual void FillDetails(CadastroMoedaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // TcsMoedaIndicadorCotacao
            if (viewNames == null || viewNames.Contains("TcsMoedaIndicadorCotacao"))
            {
                // Starts from the caller's serialized search criteria, or from an empty list when
                // none are given, so the key filter below is added to them and does not replace
                // them.
                List<EntitySearch> listLocal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                                                                                   SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

               	// Builds the filter IdMoedaIndicador == this.IdMoedaIndicador from three
               	// expressions; for key 3 these are NAME "IdMoedaIndicador", OPERATOR "==" and
               	// VALUE 3.
               	EntitySearch eSearchLocal = new EntitySearch("TcsMoedaIndicadorCotacao");
                
            	eSearchLocal.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.NAME, "IdMoedaIndicador"));
                
            	eSearchLocal.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
                
            	eSearchLocal.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALUE, this.IdMoedaIndicador));
                
                // The key filter is appended after any caller criteria, and the service receives
                // the whole list at once.
                listLocal.Add(eSearchLocal);
    
                // Serialized back into one string because the domain service methods take the
                // search as a string.
                string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(listLocal);
                
                // Children that are already present are kept, and no query runs; to force a
                // reload, call ResetDetails before FillDetails.
                if (this.TcsMoedaIndicadorCotacaoList == null || this.TcsMoedaIndicadorCotacaoList.Count() == 0)
                {
                    // With take > 0, the first page is fetched from offset 0 with take rows, so
                    // take = 10 calls GetPagedTcsMoedaIndicadorCotacao(search, 0, 10,
                    // jEntitySearch). With the default 0, or any negative value, the unpaged query
                    // runs instead. ToArray stores a materialized array in both cases.
                    if (take > 0)
                        this.TcsMoedaIndicadorCotacaoList = context.GetPagedTcsMoedaIndicadorCotacao(serializedSearch, 0, take, jEntitySearch).ToArray<TcsMoedaIndicadorCotacao>();
                    else
                        this.TcsMoedaIndicadorCotacaoList = context.GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations(serializedSearch, jEntitySearch).Select(a=>a).ToArray<TcsMoedaIndicadorCotacao>();

                   
                }
            }
        }

        /// <summary>
        /// Método responsável por ajustar a hierarquia das entidades que compõem a entidade em questão.
        /// Esse método serve para ajustar os casos em que ocorre a criação do objeto-pai em cascata com os detalhes.
        /// A alteração é aplicada apenas quando o pai, que chama o método, é o último a ser adicionado na changeSet e
        /// quando existirem outros detalhes na changeSet cujos associations não tenha chegado.
        /// O ajuste de hierarquia realiza a amarração correta para esses detalhes, já que os associations das entidades
        /// estão ausentes.
        /// </summary>
        /// <param name="entity">Entidade</param>
        /// <param name="changeSet">Conjunto de alterações a serem aplicadas no servidor.</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Returned as is; it becomes true only when the entries below are linked to this
            // parent.
            bool adjusting = false;

            // Picks quote entries that have no parent reference, no Associations, no
            // OriginalAssociations, and a foreign key equal to this key; with parent key 5, an
            // orphan entry with IdMoedaIndicador 5 matches, while one with 6 or with associations
            // already set does not.
            List<ChangeSetEntry> changeSetEntrylistTcsMoedaIndicadorCotacao = changeSet.ChangeSetEntries.Where(e => 
            
            e.Entity is TcsMoedaIndicadorCotacao
             && 

            ((TcsMoedaIndicadorCotacao)e.Entity).TcsMoedaIndicador == null && e.Associations == null && e.OriginalAssociations == null

             &&

            ((TcsMoedaIndicadorCotacao)e.Entity).IdMoedaIndicador == this.IdMoedaIndicador

             ).ToList();

            // The adjustment happens only when matching orphans exist and this parent carries no
            // children; otherwise nothing is changed and false is returned.
            if  (changeSetEntrylistTcsMoedaIndicadorCotacao.Count > 0 && this.TcsMoedaIndicadorCotacaoList.Count() == 0)
            {
                // The matched entities become this parent's child list, so they are reachable
                // through the composition.
                this.TcsMoedaIndicadorCotacaoList = changeSetEntrylistTcsMoedaIndicadorCotacao.Select(e => (TcsMoedaIndicadorCotacao)e.Entity).ToList();

                // Associations are expressed as positions in ChangeSetEntries; this list collects
                // the children's positions for the parent's side of the link.
                List<int> associations = new List<int>();
                // The parent's own position, written into every child's association; if entity is
                // not among the entries, IndexOf yields -1.
                int thisEntityIdx = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (ChangeSetEntry e in changeSetEntrylistTcsMoedaIndicadorCotacao)
                {
                    // Example: with the parent at index 0 and children at 1 and 2, each child gets
                    // {"TcsMoedaIndicador": [0]}, and the parent later gets
                    // {"TcsMoedaIndicadorCotacaoList": [1, 2]}.
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(e));

                    // atualizando o objeto mestre
                    ((TcsMoedaIndicadorCotacao)e.Entity).TcsMoedaIndicador = this;

                    // Associando a entidade ao mestre na changeset.
                    e.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)e.Associations).Add("TcsMoedaIndicador", new int[] { thisEntityIdx });
                }

                // Next, the parent's Associations is created if absent and given the children's
                // indexes; Dictionary.Add throws if the key "TcsMoedaIndicadorCotacaoList" is
                // already present, and the cast throws if Associations holds another dictionary
                // type.
                adjusting = true;

                // Associando os detalhes ao mestre.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                ((Dictionary<string, int[]>)entity.Associations).Add("TcsMoedaIndicadorCotacaoList", associations.ToArray());
            }




            return adjusting;
        }

        /// <summary>
        /// The key; the same value filters children in FillDetails and matches orphan entries in
        /// AdjustHierarchyForSaving, and the metadata marks it as automatically sequenced and not
        /// editable.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdMoedaIndicador", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Moeda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[#####];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR")]
        public short IdMoedaIndicador
        {
            get
            {
                return _IdMoedaIndicador;
            }
            set
            {
                // An equal value returns at once with no validation and no events.
                // ValidateProperty runs before the field is written, so the old value is still
                // stored while it checks. RaiseDataMemberChanging and RaiseDataMemberChanged
                // bracket the assignment, and the other setters follow the same order.
                if (_IdMoedaIndicador != value)
                {
                    ValidateProperty("IdMoedaIndicador", value);
                    RaiseDataMemberChanging("IdMoedaIndicador");
                    _IdMoedaIndicador = value;
                    RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }

        /// <summary>
        /// Boolean flag shown as a checkbox; as a value type it has no null case, and the default
        /// false is emitted on serialization.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaIndice", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Índice", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.INDICA_INDICE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MOEDA_INDICADOR.INDICA_INDICE")]
        public bool IndicaIndice
        {
            get
            {
                return _IndicaIndice;
            }
            set
            {
                if (_IndicaIndice != value)
                {
                    ValidateProperty("IndicaIndice", value);
                    RaiseDataMemberChanging("IndicaIndice");
                    _IndicaIndice = value;
                    RaiseDataMemberChanged("IndicaIndice");
                }
            }
        }

        /// <summary>
        /// Limited to 25 characters by BeltaroStringLength, which matches Precision[25:0] in its
        /// metadata.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeFracaoMoeda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fração da Moeda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA")]
        public string NomeFracaoMoeda
        {
            get
            {
                return _NomeFracaoMoeda;
            }
            set
            {
                // For strings, != compares text and not references, so assigning an equal string
                // raises nothing.
                if (_NomeFracaoMoeda != value)
                {
                    ValidateProperty("NomeFracaoMoeda", value);
                    RaiseDataMemberChanging("NomeFracaoMoeda");
                    _NomeFracaoMoeda = value;
                    RaiseDataMemberChanged("NomeFracaoMoeda");
                }
            }
        }

        /// <summary>
        /// Plural form of NomeFracaoMoeda, linked to it through ConnectedField; the limit is also
        /// 25 characters.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeFracaoMoedaPlural", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fração da Moeda no Plural", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NomeFracaoMoeda];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL")]
        public string NomeFracaoMoedaPlural
        {
            get
            {
                return _NomeFracaoMoedaPlural;
            }
            set
            {
                if (_NomeFracaoMoedaPlural != value)
                {
                    ValidateProperty("NomeFracaoMoedaPlural", value);
                    RaiseDataMemberChanging("NomeFracaoMoedaPlural");
                    _NomeFracaoMoedaPlural = value;
                    RaiseDataMemberChanged("NomeFracaoMoedaPlural");
                }
            }
        }

        /// <summary>
        /// Limited to 25 characters; it is the singular name that NomeMoedaPlural refers to through
        /// ConnectedField.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeMoeda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Moeda", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MOEDA_INDICADOR.NOME_MOEDA")]
        public string NomeMoeda
        {
            get
            {
                return _NomeMoeda;
            }
            set
            {
                if (_NomeMoeda != value)
                {
                    ValidateProperty("NomeMoeda", value);
                    RaiseDataMemberChanging("NomeMoeda");
                    _NomeMoeda = value;
                    RaiseDataMemberChanged("NomeMoeda");
                }
            }
        }

        /// <summary>
        /// Plural of NomeMoeda, limited to 25 characters.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeMoedaPlural", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Moeda no Plural", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NomeMoeda];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL")]
        public string NomeMoedaPlural
        {
            get
            {
                return _NomeMoedaPlural;
            }
            set
            {
                if (_NomeMoedaPlural != value)
                {
                    ValidateProperty("NomeMoedaPlural", value);
                    RaiseDataMemberChanging("NomeMoedaPlural");
                    _NomeMoedaPlural = value;
                    RaiseDataMemberChanged("NomeMoedaPlural");
                }
            }
        }

        /// <summary>
        /// Limited to 8 characters; OnSavingChanges requires it to be unused by existing records
        /// when inserting.
        /// </summary>
        [DataMember(IsRequired = true, Name = "SiglaMoedaIndicador", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla da Moeda", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdMoedaIndicador];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR")]
        public string SiglaMoedaIndicador
        {
            get
            {
                return _SiglaMoedaIndicador;
            }
            set
            {
                if (_SiglaMoedaIndicador != value)
                {
                    ValidateProperty("SiglaMoedaIndicador", value);
                    RaiseDataMemberChanging("SiglaMoedaIndicador");
                    _SiglaMoedaIndicador = value;
                    RaiseDataMemberChanged("SiglaMoedaIndicador");
                }
            }
        }

        /// <summary>
        /// Navigation to the child quotes, paired on IdMoedaIndicador on both sides; it is declared
        /// as a composition and is excluded from XML and SOAP serialization.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_TcsMoedaIndicador_TcsMoedaIndicadorCotacao", "IdMoedaIndicador", "IdMoedaIndicador", IsForeignKey = false)]
        [DataMember(Name = "TcsMoedaIndicadorCotacaoList", EmitDefaultValue = true)]
        public IEnumerable<TcsMoedaIndicadorCotacao> TcsMoedaIndicadorCotacaoList
        {
            get
            {
                // Lazy creation guarantees callers a non-null sequence, which FillDetails,
                // GetFlatEntities and AdjustHierarchyForSaving rely on when they call Count().
                if (_TcsMoedaIndicadorCotacaoList == null)
                    _TcsMoedaIndicadorCotacaoList = new List<TcsMoedaIndicadorCotacao>();
                return _TcsMoedaIndicadorCotacaoList;
            }
            set
            {
                // This is a reference comparison, so a different list with the same items still
                // raises PropertyChanged, while reassigning the same instance does not; unlike the
                // scalar setters, this one calls no validation.
                if (!object.ReferenceEquals(_TcsMoedaIndicadorCotacaoList, value))
                {
                    _TcsMoedaIndicadorCotacaoList = value;
                    RaisePropertyChanged("TcsMoedaIndicadorCotacaoList");
                }
            }
        }

        /// <summary>
        /// Extends the base maps with this entity's column mappings; the entry for the qualified
        /// set name is looked up first so that it is not duplicated.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData = maps.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TCS_MOEDA_INDICADOR").FirstOrDefault();

            if (metaData == null)
            {
                // A new entry is created only when the base maps lack one, bound to the
                // TCS_MOEDA_INDICADOR type, with CheckExistence disabled.
                metaData = new EdmEntityMetaData();
                metaData.CheckExistence = false;
                metaData.EdmEntityType = typeof(TCS_MOEDA_INDICADOR);
                metaData.QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR";
                maps.Add(metaData);
            }

            // Seven mappings follow, one per scalar property, from Source property to Target
            // column; the child collection has no column mapping.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TCS_MOEDA_INDICADOR.NOME_MOEDA", Source = "NomeMoeda", Target = "NOME_MOEDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName = "TCS_MOEDA_INDICADOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TCS_MOEDA_INDICADOR.INDICA_INDICE", Source = "IndicaIndice", Target = "INDICA_INDICE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName = "TCS_MOEDA_INDICADOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA", Source = "NomeFracaoMoeda", Target = "NOME_FRACAO_MOEDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName = "TCS_MOEDA_INDICADOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL", Source = "NomeMoedaPlural", Target = "NOME_MOEDA_PLURAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName = "TCS_MOEDA_INDICADOR" });
            // This is the only mapping marked IsKey, and the only one that sets TargetKeyName,
            // here to an empty string.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName = "TCS_MOEDA_INDICADOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR", Source = "SiglaMoedaIndicador", Target = "SIGLA_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName = "TCS_MOEDA_INDICADOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL", Source = "NomeFracaoMoedaPlural", Target = "NOME_FRACAO_MOEDA_PLURAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName = "TCS_MOEDA_INDICADOR" });

            return maps;
        }

        public void OnSavingChanges(CadastroMoedaDomainService context, ChangeOperation changeOperation)
        {
            // Only inserts are checked; updates and deletes pass through even if the sigla
            // changes.
            if (changeOperation == ChangeOperation.Insert)
        	{
        		// Any match on the sigla among existing records aborts the save with a
        		// DomainException; inserting "USD" when a record already has "USD" throws with
        		// that sigla appended to the message.
        		if(context.GetTcsMoedaIndicador().Any(m=>m.SiglaMoedaIndicador==this.SiglaMoedaIndicador))
        			throw new DomainException("Já existe uma moeda usando a sigla " + this.SiglaMoedaIndicador);
        	}
        }
    }
}
