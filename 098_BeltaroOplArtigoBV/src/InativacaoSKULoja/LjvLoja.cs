/*
 * Defines a store entity that owns a composed collection of SKU-store children and restricts its
 * own searches and lookups to active stores of the current user's economic group. FillDetails
 * loads the children through the domain service, filtered on this store's IdLoja. GetFlatEntities
 * and ResetDetails walk the loaded children recursively, and AdjustHierarchyForSaving links child
 * entries that arrive in a save without a parent. CreateMetaDataMaps tells the data layer how each
 * property maps onto the LJV_LOJA storage entity and its foreign-key targets. All of these share
 * the _PrdSkuLojaList field, whose property getter never returns null.
 */
namespace Beltaro.Opl.Artigo.BV.InativacaoSKULoja
{
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.ServiceModel.DomainServices.Server;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Representa a loja que utilizará o SKU.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOJA.ID_LOJA", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoja,LjvLoja.PrdSkuLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="LjvLoja")]
    [Export(typeof(object))]
    [ExportMetadataAttribute("ImplementationName", "Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja")]
    public class LjvLoja : Entity
    {
        // Backing fields for the data-member properties below; each setter writes its field only
        // when the new value differs from the stored one.
        private string _CodLoja;
        private string _DescLoja;
        private Nullable<int> _IdBandeiraRede;
        private int _IdGpecon;
        private int _IdLoja;
        private bool _Inativo;
        // May hold null internally, for example after ResetDetails, but the PrdSkuLojaList getter
        // swaps null for a new empty list before returning it.
        private IEnumerable<PrdSkuLoja> _PrdSkuLojaList;
        
        /// <summary>
        /// Retorna a lista de entidades utilizadas na entidade corrente.
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // The store itself is placed first, so the result is never empty; for a store with two
            // children the result is the store followed by whatever each child's GetFlatEntities
            // returns, in enumeration order.
            var list = new List<object>() {
                this
            };

            // The getter never yields null, so the Count() test is what decides; Count()
            // enumerates the sequence, which may run a deferred query if the collection was
            // assigned one.
            if (PrdSkuLojaList != null && PrdSkuLojaList.Count() > 0)
            {
                foreach (var item in PrdSkuLojaList)
                {
                    // Recursion goes through PrdSkuLoja.GetFlatEntities, so deeper levels of the
                    // hierarchy are included as far as that method reaches.
                    list.AddRange(item.GetFlatEntities());
                }
            }

            return list;
        }

        /// <summary>
        /// Reseta o conteúdo dos objetos de relacionamento da entidade corrente e de seus dependentes.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Reading through the getter means this test always passes and the loop runs on the
            // lazily created list when nothing was loaded.
            if (PrdSkuLojaList != null)
            {
                foreach (var item in PrdSkuLojaList)
                {
                    // Children are reset before the list is dropped so their own relation objects
                    // are cleared too.
                    item.ResetDetails();
                }

                // Assigning null raises PropertyChanged; the next read returns a new empty list,
                // so a later FillDetails sees an empty collection and loads again.
                PrdSkuLojaList = null;
            }
        }
        
        /// <summary>
        /// Preenche o(s) objeto(s) de relacionamento da entidade corrente e seus dependentes.
        /// </summary>
        /// <param name="context">Domain Service em uso, para preenchimento dos serviços.</param>
        /// <param name="serializedEntitySearch">Entidade relacionada que filtrará a associação.</param>
        /// <param name="jEntitySearch">Objeto JSON que filtrará a associação.</param>
        public virtual void FillDetails(InativacaoSKULojaDomainService context, String serializedEntitySearch = null, String jEntitySearch = null, String[] viewNames = null, Int32 take= 0)
        {
            // A null viewNames means every relation is loaded; otherwise the children are loaded
            // only when "PrdSkuLoja" is named.
            if (viewNames == null || viewNames.Contains("PrdSkuLoja"))
            {
                // Filters the caller passed in serialized form are kept, and the store's own
                // filter is appended to them; with no serialized input the list starts empty.
                var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The search is built as a field, operator, value triple on PrdSkuLoja, so for
                // IdLoja 42 it reads IdLoja == 42 and restricts the children to this store.
                var es = new EntitySearch("PrdSkuLoja");
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FIELD, "IdLoja"));
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RELATIONAL, "=="));
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALUE, IdLoja));
                entitySearch.Add(es);

                // The domain service methods take the search list as a string, so the combined
                // list is serialized again.
                var serializedES = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

                // Children are fetched only when none are present, so an already filled list is
                // kept and repeated calls do not query again. With take above zero only the first
                // page, starting at row 0 with take rows, is requested; otherwise the full list is
                // read without associations. ToArray runs the query at once instead of leaving it
                // deferred.
                if (PrdSkuLojaList == null || PrdSkuLojaList.Count() == 0)
                    if (take > 0)
                        PrdSkuLojaList = context.GetPagedPrdSkuLoja(serializedES, 0, take, jEntitySearch).ToArray();
                    else
                        PrdSkuLojaList = context.GetPrdSkuLojaByEntitySearchNoAssociations(serializedES, jEntitySearch).Select(r => r).ToArray();
            }
        }

        // Called during a save to attach PrdSkuLoja entries that arrived in the change set with no
        // parent link. Returns true only when it linked at least one entry and rewired the
        // association indexes.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var retorno = false;

            // An entry qualifies only when its entity is a PrdSkuLoja, its LjvLoja reference is
            // null, it has neither current nor original associations, and its IdLoja equals this
            // store's IdLoja.
            var newCSEList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuLoja && ((PrdSkuLoja)e.Entity).LjvLoja == null && e.Associations == null && e.OriginalAssociations == null && ((PrdSkuLoja)e.Entity).IdLoja == this.IdLoja).ToList();

            // Linking happens only when this store has no children yet; a store whose list is
            // already filled is left as it came.
            if (newCSEList.Count > 0 && PrdSkuLojaList.Count() == 0)
            {
                // The store's collection becomes the matched child entities, in change set order.
                PrdSkuLojaList = newCSEList.Select(e => ((PrdSkuLoja)e.Entity)).ToList();

                var newIndexes = new List<int>();

                // Associations refer to change set entries by their position, so this store's
                // position and the children's positions are all read from the same
                // ChangeSetEntries list.
                var myIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var item in newCSEList)
                {
                    // Example: with the store at position 0 and children at positions 3 and 5,
                    // each child gets "LjvLoja" mapped to [0] and the store gets "PrdSkuLojaList"
                    // mapped to [3, 5].
                    newIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));

                    ((PrdSkuLoja)item.Entity).LjvLoja = this;

                    // The match criteria guarantee the child had no Associations, so a new
                    // dictionary is created for it rather than merged into an existing one.
                    item.Associations = new Dictionary<String, int[]>();
                    item.Associations.Add("LjvLoja", new int[] { myIndex });
                }

                retorno = true;

                // The store's entry may already carry associations for other relations, so a
                // dictionary is created only when none exists.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<String, int[]>();

                // Dictionary.Add throws if the store's entry already has a "PrdSkuLojaList" key.
                entity.Associations.Add("PrdSkuLojaList", newIndexes.ToArray());
            }

            return retorno;
        }

        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\", \"IdGpecon\" : \"Id Gpecon\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true, \"IdGpecon\" : true}];FilterDataKey[LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLoja#false##200##Cod Loja#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable#IdGpecon[IdGpecon]#CodLoja[IdGpecon=IdGpecon];DescLoja[IdGpecon=IdGpecon];IdLoja[IdGpecon=IdGpecon]#true#false", EdmKey = "LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // Each setter follows the same order: skip when unchanged, call ValidateProperty
                // with the proposed value, raise the changing notification, assign, then raise the
                // changed notification, so listeners see the old value during changing and the new
                // one after.
                if (_CodLoja != value)
                {
                    ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\", \"IdGpecon\" : \"Id Gpecon\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true, \"IdGpecon\" : true}];FilterDataKey[LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLoja#false##600##Desc Loja#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable#IdGpecon[IdGpecon]#CodLoja[IdGpecon=IdGpecon];DescLoja[IdGpecon=IdGpecon];IdLoja[IdGpecon=IdGpecon]#true#false", EdmKey = "LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                // Same guarded sequence as CodLoja; the comparison is an ordinal string
                // comparison, so a change of letter case counts as a change.
                if (_DescLoja != value)
                {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"IdBandeiraRede\" : true}];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdBandeiraRede#true##10:0##Id Bandeira Rede#0#true##::LookUpTbcBandeiraRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable###true#false", EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // The lifted comparison on Nullable<int> treats null as a distinct value: going
                // from null to 5 counts as a change, while null to null does not.
                if (_IdBandeiraRede != value)
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\", \"IdGpecon\" : \"Id Gpecon\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true, \"IdGpecon\" : true}];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdGpecon#true##10:0##Id Gpecon#3#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable#IdGpecon[IdGpecon]#CodLoja[IdGpecon=IdGpecon];DescLoja[IdGpecon=IdGpecon];IdLoja[IdGpecon=IdGpecon]#true#false", EdmKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // This value is what OnSearching and OnLookingUpLookUpLjvLoja compare against the
                // current user's economic group.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\", \"IdGpecon\" : \"Id Gpecon\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true, \"IdGpecon\" : true}];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdLoja#true##0##Id Loja#2#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable#IdGpecon[IdGpecon]#CodLoja[IdGpecon=IdGpecon];DescLoja[IdGpecon=IdGpecon];IdLoja[IdGpecon=IdGpecon]#true#false", EdmKey = "LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // IdLoja is the entity key and the value both sides of the PrdSkuLoja association
                // match on; changing it does not reload children already present, because
                // FillDetails only fetches into an empty list.
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 25, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.INATIVO")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Searches and lookups defined at the end of this class exclude stores whose
                // Inativo is true.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LjvLoja_PrdSkuLoja", "IdLoja", "IdLoja", IsForeignKey = false)]
        [DataMember(Name = "PrdSkuLojaList", EmitDefaultValue = true)]
        public IEnumerable<PrdSkuLoja> PrdSkuLojaList
        {
            // The association pairs IdLoja on the store with IdLoja on each PrdSkuLoja, the same
            // key FillDetails filters on and AdjustHierarchyForSaving matches.
            get
            {
                // Lazy creation guarantees callers never receive null, which is why the null tests
                // elsewhere in the class always pass.
                if (_PrdSkuLojaList == null)
                    _PrdSkuLojaList = new List<PrdSkuLoja>();

                return _PrdSkuLojaList;
            }
            set
            {
                // The comparison is by reference, and unlike the scalar properties no validation
                // or changing notification is raised; only PropertyChanged fires.
                if (_PrdSkuLojaList != value)
                {
                    _PrdSkuLojaList = value;
                    RaisePropertyChanged("PrdSkuLojaList");
                }
            }
        }
        
        /// <summary>
        /// Criação dos relacionamentos.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base class maps are taken first, and the entry for the LJV_LOJA entity set is
            // reused when one already exists so the store's properties join it instead of a second
            // entry.
            var list = base.CreateMetaDataMaps();
            EdmEntityMetaData entityMetaData = list.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA").FirstOrDefault();

            // Entidade "pai"
            if (entityMetaData == null)
            {
                // When no entry exists, one is created for the LJV_LOJA storage type with
                // CheckExistence set to false.
                entityMetaData = new EdmEntityMetaData
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA),
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA"
                    };

                list.Add(entityMetaData);
            }

            // Itens do DTO
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // Inativo, CodLoja and DescLoja map to plain columns of the same LJV_LOJA set, none of
            // them key or foreign key.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // The two foreign-key maps point at other entity sets: IdGpecon to the economic group
            // set and IdBandeiraRede to the banner network set, each with its own relation
            // property name.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
            
            // The returned list includes every map the base class produced, plus the store entry
            // if it had to be created.
            return list;
        }
        
        #region LookUps

        /// <summary>
        /// Parcial para filtrar o LookUp comum.
        /// </summary>
        /// <param name="searchDefinition">LINQ que será filtrado e enviado para a consulta.</param>
        /// <param name="propertyName">Nome da propriedade que originou o filtro.</param>
        /// <param name="entitySearch">Pesquisa das entidades para recuperar chaves em relacionamentos recursivos.</param>
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // When the current economic group cannot be determined the filter uses 0, so the
            // lookup then shows only stores whose IdGpecon is 0.
            var idGpEcon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            // The query is passed by ref and narrowed in place, so the caller's lookup returns
            // only active stores of the user's economic group; propertyName and entitySearch do
            // not affect the filter.
            searchDefinition = searchDefinition.Where(f => (f.IdGpecon == idGpEcon)
                && f.Inativo == false);
        }

        #endregion

        #region Searches

        /// <summary>
        /// Parcial usada quando há pesquisas na entidade.
        /// Em consultas paginadas é recomendado aplicar aqui as restrições do usuário menos restritivas 
        /// para evitar o travamento da aplicação.
        /// </summary>
        /// <param name="searchDefinition">LINQ que será filtrado para montagem da consulta.</param>
        /// <param name="noAssociations">Indica que nenhuma associação foi informada, desta forma a consulta é livremente projetada.</param>
        /// <param name="searchList">Lista de pesquisas que permitem inspecionar e utilizar os argumentos utilizados na geração da consulta.</param>
        public static void OnSearching(ref IQueryable<LjvLoja> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The same group and active-store restriction applies to every search, whatever the
            // values of noAssociations and searchList, with 0 standing in when no current group is
            // returned.
            var idGpEcon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            // Where composes onto the incoming query, so filters already present in
            // searchDefinition stay in effect and these two conditions are added to them.
            searchDefinition = searchDefinition.Where(f => (f.IdGpecon == idGpEcon)
                && f.Inativo == false);
        }

        #endregion
    }
}
