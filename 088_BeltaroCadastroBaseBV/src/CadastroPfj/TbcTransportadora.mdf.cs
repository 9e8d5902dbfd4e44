/*
 * Transport-company view entity, built on TbcPfj, that owns two child collections: electronic
 * addresses and telephones. The hierarchy methods first call the base class and then repeat the
 * same step for each child list. GetFlatEntities flattens the tree, ResetDetails drops it, and
 * ResetChangeState resets every node. FillDetails loads the children by IdPfj through the domain
 * service. AdjustHierarchyForSaving rebuilds parent–child links inside a ChangeSet when children
 * arrive without associations. CreateMetaDataMaps maps the scalar properties onto TBC_PFJ and
 * TBC_TRANSPORTADORA columns. Every scalar setter does nothing on an equal value; otherwise it
 * validates, raises changing, stores and raises changed, in that order.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Data.Common;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using Beltaro.Business.Tools;
    using Beltaro.CadastroBase.BV.Domains;
    
	// MdfEntityProcessor(GenerateCardViewAttribute:True, IsAbstractClass:False, SecurityAllowNew:, SecurityAllowEdit:, SecurityAllowDelete:, SilverlightAssociatedToView:Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora, OlapCubeName:, OlapIncludePrimaryKeysOnDimensions:False, LocalSettingType:, LocalGridConfigurationType:, OlapHierarchySingleSelect:False, FunctionalPointAdditionalFields:, AssociatedDomainServiceFilePath:Beltaro.CadastroBase.BV/CadastroPfj/CadastroPfjDomainService.cs, AssociatedSilverlightHostServiceFilePath:Beltaro.CadastroBase.BV/CadastroPfj/CadastroPfjDomainService.cs, RemovePersistence:, PublicationKeys:TBC_PFJ.ID_PFJ, IsPublicationUpdatable:False, PublicationEdmName:Beltaro.CadastroBase.BM.BeltaroCadastroBase)
    [BeltaroPublicationView(PrimaryKeys="TBC_PFJ.ID_PFJ",IsUpdatable=false,EdmName="Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [DataContract(IsReference=false, Name="TbcTransportadora")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcTransportadora,TbcTransportadora.TbcPfjEndEletronicoTransportadora,TbcTransportadora.TbcPfjTelefoneTransportadora];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[TBC_PFJ:IdPfj|TBC_TRANSPORTADORA:IdTransportadora|TBC_GRUPO_ECONOMICO:IdGpeconFiltro|LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegra|GEO_CEP:IdCep|GEO_MUNICIPIO:IdMunicipio];SubQueryInfo[];EdmEntityName[TBC_PFJ];EntityRelations[GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora")]
    public partial class TbcTransportadora : TbcPfj
    {
#pragma warning disable 1591

        #region Construtores

        /// <summary>
        /// Construtor da classe. Este construtor já seta os valores definidos no Modelador como DefaultValue.
        /// </summary>
        public TbcTransportadora() 
            : this(true)
        {
        }

        /// <summary>
        /// Construtor da classe. Permite a escolha de setar ou não os defaults.
        /// </summary>
        /// <param name="setDefaults">Determina se os métodos SetDefaultValues e SetInstanceDefaults serão ou não chamados.</param>
        public TbcTransportadora(bool setDefaults) 
            : base(setDefaults)
        {
        }

        #endregion

        #region Métodos da classe base

        /// <summary>
        /// Retorna a lista de objetos com todas as entidades no escopo do agregado/composição (com todos os níveis),
        /// inclusive o atual.
        /// </summary>
        /// <returns>Lista de objetos com todas as entidades no escopo do agregado.</returns>
        public override List<object> GetFlatEntities()
        {
            // The base result comes first, then every descendant of each child in list order. For
            // a record with 2 addresses and 1 phone, the base entities are followed by the address
            // subtrees and then the phone subtree.
            List<object> result = base.GetFlatEntities();

            if (this.TbcPfjEndEletronicoTransportadoraList != null && this.TbcPfjEndEletronicoTransportadoraList.Count() > 0)
            {
                foreach (TbcPfjEndEletronicoTransportadora x in this.TbcPfjEndEletronicoTransportadoraList)
                {
                    // This recurses into each child so any deeper levels are flattened too, not
                    // just the direct children.
                    result.AddRange(x.GetFlatEntities());
                }
            }

            if (this.TbcPfjTelefoneTransportadoraList != null && this.TbcPfjTelefoneTransportadoraList.Count() > 0)
            {
                foreach (TbcPfjTelefoneTransportadora x in this.TbcPfjTelefoneTransportadoraList)
                {
                    result.AddRange(x.GetFlatEntities());
                }
            }

            return result;
        }

        /// <summary>
        /// Remove as composições do TbcTransportadora.
        /// </summary>
        public override void ResetDetails()
        {
            // The base details are cleared first, then each child clears its own details before
            // the list reference is dropped.
            base.ResetDetails();

            if (this.TbcPfjEndEletronicoTransportadoraList != null)
            {
                foreach (TbcPfjEndEletronicoTransportadora x in this.TbcPfjEndEletronicoTransportadoraList)
                {
                    x.ResetDetails();
                }

                // Setting the list to null does not leave it null for readers, because the getter
                // creates a new empty list on the next read.
                this.TbcPfjEndEletronicoTransportadoraList = null;
            }

            if (this.TbcPfjTelefoneTransportadoraList != null)
            {
                foreach (TbcPfjTelefoneTransportadora x in this.TbcPfjTelefoneTransportadoraList)
                {
                    x.ResetDetails();
                }

                this.TbcPfjTelefoneTransportadoraList = null;
            }
        }

        /// <summary>
        /// Reseta o status do objeto para New.
        /// </summary>
        public override void ResetChangeState()
        {
            // The base state is reset first, then each child resets its own state.
            base.ResetChangeState();

            if (this.TbcPfjEndEletronicoTransportadoraList != null)
            {
                // The loop runs over a ToArray snapshot, so replacing or changing the list while
                // children reset cannot break enumeration.
                foreach (TbcPfjEndEletronicoTransportadora x in this.TbcPfjEndEletronicoTransportadoraList.ToArray())
                {
                    x.ResetChangeState();
                }
            }

            if (this.TbcPfjTelefoneTransportadoraList != null)
            {
                foreach (TbcPfjTelefoneTransportadora x in this.TbcPfjTelefoneTransportadoraList.ToArray())
                {
                    x.ResetChangeState();
                }
            }
        }

        /// <summary>
        /// Preenche as composições do objeto atual.
        /// </summary>
        /// <param name="context">Contexto do serviço de domínio.</param>
        /// <param name="serializedEntitySearch">Busca Serializada</param>
        /// <param name="jEntitySearch">Busca do JSON.</param>
        /// <param name="viewNames">Lista de Views.</param>
        /// <param name="take">Quantidade de itens.</param>
        public override void FillDetails(CadastroPfjDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // The base class always gets null viewNames and take 0, so it loads all its own
            // details unpaged whatever the caller asked for here.
            base.FillDetails(context, serializedEntitySearch, jEntitySearch, null, 0);

            // Null viewNames loads both child lists. Otherwise a list loads only when its type
            // name is in the array.
            if (viewNames == null || viewNames.Contains("TbcPfjEndEletronicoTransportadora")) 
            {
                // The caller's search is deserialized again for each child block, so the IdPfj
                // filter added for addresses never ends up in the telephone query.
                List<EntitySearch> entitySearchDTO = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                // The appended filter reads as IdPfj == this.IdPfj, limiting the children to this
                // record on top of any caller conditions.
                EntitySearch filter = new EntitySearch("TbcPfjEndEletronicoTransportadora");
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPfj"));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPfj));   
                entitySearchDTO.Add(filter);

                string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDTO);                

                // Children already loaded are kept. A query runs only when the list is empty, so a
                // second call does not reload or merge.
                if (this.TbcPfjEndEletronicoTransportadoraList == null || this.TbcPfjEndEletronicoTransportadoraList.Count() == 0)
                {
                    // With a positive take the paged query starts at row 0, so take = 10 loads at
                    // most the first 10 addresses. Zero or a negative take loads every match.
                    if (take > 0)
                        this.TbcPfjEndEletronicoTransportadoraList = context.GetPagedTbcPfjEndEletronicoTransportadora(serializedSearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.TbcPfjEndEletronicoTransportadoraList = context.GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(serializedSearch, jEntitySearch).Select(r => r).ToArray();
                }
            }

            if (viewNames == null || viewNames.Contains("TbcPfjTelefoneTransportadora")) 
            {
                // A fresh copy of the caller's search is used here, independent of the address
                // block above.
                List<EntitySearch> entitySearchDTO = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch filter = new EntitySearch("TbcPfjTelefoneTransportadora");
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPfj"));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPfj));   
                entitySearchDTO.Add(filter);

                string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDTO);                

                // Same rule as for addresses: only an empty phone list is filled.
                if (this.TbcPfjTelefoneTransportadoraList == null || this.TbcPfjTelefoneTransportadoraList.Count() == 0)
                {
                    // take applies the same way here: take = 5 loads at most the first 5 phones.
                    if (take > 0)
                        this.TbcPfjTelefoneTransportadoraList = context.GetPagedTbcPfjTelefoneTransportadora(serializedSearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.TbcPfjTelefoneTransportadoraList = context.GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations(serializedSearch, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }

        /// <summary>
        /// Este método tem o objetivo de ajustar os vínculos da entidade atual antes do processo de persistência.
        /// </summary>
        /// <param name="entity">Registro atual do ChangeSet</param>
        /// <param name="changeSet">Lista atual de entidades em persistência</param>
        public override bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool result = false;

            // Starts from the base class's answer, so the method returns true if either the base
            // or one of the blocks below linked anything.
            result = base.AdjustHierarchyForSaving(entity, changeSet);

		    // Picks address entries in the change set that have no parent reference, no
		    // Associations, no OriginalAssociations, and the same IdPfj as this record.
		    List<ChangeSetEntry> entityTbcPfjEndEletronicoTransportadoraList = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjEndEletronicoTransportadora && ((TbcPfjEndEletronicoTransportadora)e.Entity).TbcTransportadora == null && e.Associations == null && e.OriginalAssociations == null && ((TbcPfjEndEletronicoTransportadora)e.Entity).IdPfj == this.IdPfj).ToList();
		    if (entityTbcPfjEndEletronicoTransportadoraList.Count > 0) //We are in Publish Mode
		    {
			    // Links are rebuilt only when this entity has no addresses yet. If it already
			    // holds some, the matching entries are left untouched.
			    if (TbcPfjEndEletronicoTransportadoraList.Count() == 0) //We may not have been in publish mode for this details, if the domainservice only received the top entity and we parsed the rest of the entities
			    {
		    	    TbcPfjEndEletronicoTransportadoraList = entityTbcPfjEndEletronicoTransportadoraList.Select(e => (TbcPfjEndEletronicoTransportadora)e.Entity).ToList();

		            List<int> index = new List<int>();

		            // thisIndex is the parent's position in ChangeSetEntries. Each child stores it
		            // as its association back to the parent.
		            int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				    // Example: the parent at index 0 with addresses at indexes 3 and 4. Each
				    // address gets Associations["TbcTransportadora"] = [0], and index ends up as
				    // [3, 4].
				    foreach (ChangeSetEntry revis in entityTbcPfjEndEletronicoTransportadoraList)
                    {
 					    index.Add(changeSet.ChangeSetEntries.IndexOf(revis));
 					    ((TbcPfjEndEletronicoTransportadora)revis.Entity).TbcTransportadora = this;
                		revis.Associations = new Dictionary<string, int[]>();
                		revis.Associations.Add("TbcTransportadora", new int[] { thisIndex });
                    }

                    result = true;

                    // The parent's dictionary is created only if missing. Dictionary.Add throws if
                    // the key is already present.
                    if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    entity.Associations.Add("TbcPfjEndEletronicoTransportadoraList", index.ToArray());
			    }
            }

			// Same search as for addresses, for telephone entries with no parent link and this
			// IdPfj.
			List<ChangeSetEntry> entityTbcPfjTelefoneTransportadoraList = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjTelefoneTransportadora && ((TbcPfjTelefoneTransportadora)e.Entity).TbcTransportadora == null && e.Associations == null && e.OriginalAssociations == null && ((TbcPfjTelefoneTransportadora)e.Entity).IdPfj == this.IdPfj).ToList();
		    if (entityTbcPfjTelefoneTransportadoraList.Count > 0) //We are in Publish Mode
		    {
			    // Only an empty phone list on this entity triggers the rebuild.
			    if (TbcPfjTelefoneTransportadoraList.Count() == 0) //We may not have been in publish mode for this details, if the domainservice only received the top entity and we parsed the rest of the entities
			    {
		    	    TbcPfjTelefoneTransportadoraList = entityTbcPfjTelefoneTransportadoraList.Select(e => (TbcPfjTelefoneTransportadora)e.Entity).ToList();

		            List<int> index = new List<int>();

		            int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				    // Example: the parent at index 2 and phones at indexes 5 and 7. Each phone
				    // gets ["TbcTransportadora"] = [2], and the parent gets
				    // ["TbcPfjTelefoneTransportadoraList"] = [5, 7].
				    foreach (ChangeSetEntry revis in entityTbcPfjTelefoneTransportadoraList)
                    {
 					    index.Add(changeSet.ChangeSetEntries.IndexOf(revis));
 					    ((TbcPfjTelefoneTransportadora)revis.Entity).TbcTransportadora = this;
                		revis.Associations = new Dictionary<string, int[]>();
                		revis.Associations.Add("TbcTransportadora", new int[] { thisIndex });
                    }

                    result = true;

                    // The address block may already have created the parent's dictionary. The
                    // phone list key is then added to that same dictionary.
                    if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    entity.Associations.Add("TbcPfjTelefoneTransportadoraList", index.ToArray());
			    }
            }

            // True when the base class or either block linked child entries.
            return result; 
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Codigo da Transportadora.
        /// </summary>
        [DataMember(Name = "CodigoTransportadora", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Codigo Transportadora", Description = "", GroupName = "", Order = 1, AutoGenerateField = false, ResourceType = null)]
        [FunctionalPointAttribute("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_TRANSPORTADORA_LISTA.CODIGO_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_PFJ.TBC_TRANSPORTADORA_LISTA.CODIGO_TRANSPORTADORA")]
        [BeltaroStringLengthAttribute(18)]
        public string CodigoTransportadora
        {
            get
            {
                return this._CodigoTransportadora;
            }

            set
            {
                // Assigning an equal value skips validation and both change events. The same guard
                // is used in every scalar setter below.
                if ((this._CodigoTransportadora != value))
                {
                    // Validation runs before the changing event and before storing, so a rejected
                    // value never reaches the field or the changed event.
                    this.ValidateProperty("CodigoTransportadora", value);
                    this.RaiseDataMemberChanging("CodigoTransportadora");
                    this._CodigoTransportadora = value;
                    this.RaiseDataMemberChanged("CodigoTransportadora");
                }
            }
        }
        private string _CodigoTransportadora;

        /// <summary>
        /// Id da Transportadora.
        /// </summary>
        [DataMember(Name = "IdTransportadora", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Id Transportadora", Description = "", GroupName = "", Order = 3, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TBC_PFJ.TBC_TRANSPORTADORA_LISTA.ID_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_PFJ.TBC_TRANSPORTADORA_LISTA.ID_TRANSPORTADORA")]
        public Nullable<int> IdTransportadora
        {
            get
            {
                return this._IdTransportadora;
            }

            set
            {
                // IdTransportadora is mapped in CreateMetaDataMaps twice: as a foreign key on
                // TBC_PFJ and as the key of TBC_TRANSPORTADORA.
                if ((this._IdTransportadora != value))
                {
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    this._IdTransportadora = value;
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }
        private Nullable<int> _IdTransportadora;

        /// <summary>
        /// Inativo.
        /// </summary>
        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Inativo", Description = "", GroupName = "", Order = 3, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[IndicaEstrangeiro];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_TRANSPORTADORA_LISTA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_PFJ.TBC_TRANSPORTADORA_LISTA.INATIVO")]
        public Nullable<bool> Inativo
        {
            get
            {
                return this._Inativo;
            }

            set
            {
                // OnSavingChanges passes this value through GetValueOrDefault, so a null here
                // reaches the validation routine as false.
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        private Nullable<bool> _Inativo;

        /// <summary>
        /// LxViaTransporte.
        /// </summary>
        [DataMember(Name = "LxViaTransporte", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Via de Transporte", Description = "", GroupName = "", Order = 5, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPointAttribute("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_VIA_TRANSPORTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_TRANSPORTADORA_LISTA.LX_VIA_TRANSPORTE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_PFJ.TBC_TRANSPORTADORA_LISTA.LX_VIA_TRANSPORTE")]
        public Nullable<byte> LxViaTransporte
        {
            get
            {
                return this._LxViaTransporte;
            }

            set
            {
                // A null here reaches the validation routine as 0, and LxViaTransporteName turns
                // it into an empty name.
                if ((this._LxViaTransporte != value))
                {
                    this.ValidateProperty("LxViaTransporte", value);
                    this.RaiseDataMemberChanging("LxViaTransporte");
                    this._LxViaTransporte = value;
                    this.RaiseDataMemberChanged("LxViaTransporte");
                }
            }
        }
        private Nullable<byte> _LxViaTransporte;

        /// <summary>
        /// NomeTransportadora.
        /// </summary>
        [DataMember(Name = "NomeTransportadora", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Nome Transportadora", Description = "", GroupName = "", Order = 6, AutoGenerateField = false, ResourceType = null)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_TRANSPORTADORA_LISTA.NOME_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_PFJ.TBC_TRANSPORTADORA_LISTA.NOME_TRANSPORTADORA")]
        [BeltaroStringLengthAttribute(60)]
        public string NomeTransportadora
        {
            get
            {
                return this._NomeTransportadora;
            }

            set
            {
                // OnSavingChanges overwrites this with NomeFantasiaApelido before every save, so
                // any value set directly does not survive a save.
                if ((this._NomeTransportadora != value))
                {
                    this.ValidateProperty("NomeTransportadora", value);
                    this.RaiseDataMemberChanging("NomeTransportadora");
                    this._NomeTransportadora = value;
                    this.RaiseDataMemberChanged("NomeTransportadora");
                }
            }
        }
        private string _NomeTransportadora;

        /// <summary>
        /// Rntc.
        /// </summary>
        [DataMember(Name = "RntcTransportadora", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "RNTC", Description = "", GroupName = "", Order = 6, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPointAttribute("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_TRANSPORTADORA_LISTA.RNTC_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_PFJ.TBC_TRANSPORTADORA_LISTA.RNTC_TRANSPORTADORA")]
        [BeltaroStringLengthAttribute(20)]
        public string RntcTransportadora
        {
            get
            {
                return this._RntcTransportadora;
            }

            set
            {
                // This value is passed unchanged to the insert validation routine in
                // OnSavingChanges.
                if ((this._RntcTransportadora != value))
                {
                    this.ValidateProperty("RntcTransportadora", value);
                    this.RaiseDataMemberChanging("RntcTransportadora");
                    this._RntcTransportadora = value;
                    this.RaiseDataMemberChanged("RntcTransportadora");
                }
            }
        }
        private string _RntcTransportadora;

        /// <summary>
        /// IdGpeconFiltro.
        /// </summary>
        [DataMember(Name = "IdGpeconFiltro", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Código Grupo Econômico", Description = "", GroupName = "", Order = 3, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoTransportadora];LookUpTitle[Seleção de (Código Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomicoTransportadora];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoTransportadora];LookUpDisplayColumns[{\"IdGpecon\" : \"Código\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_PFJ.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdGpecon#true##12:0##Código#0#true##::LookUpTbcGrupoEconomicoTransportadora##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public Nullable<int> IdGpeconFiltro
        {
            get
            {
                return this._IdGpeconFiltro;
            }

            set
            {
                // Set during save from the current economic group, or left null. OnSearching
                // filters on it, so changing it changes which groups see the record.
                if ((this._IdGpeconFiltro != value))
                {
                    this.ValidateProperty("IdGpeconFiltro", value);
                    this.RaiseDataMemberChanging("IdGpeconFiltro");
                    this._IdGpeconFiltro = value;
                    this.RaiseDataMemberChanged("IdGpeconFiltro");
                }
            }
        }
        private Nullable<int> _IdGpeconFiltro;

        /// <summary>
        /// DescGrupoEconomicoFiltro.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomicoFiltro", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Grupo Econômico", Description = "", GroupName = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoTransportadora];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomicoTransportadora];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoTransportadora];LookUpDisplayColumns[{\"IdGpecon\" : \"Código\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_PFJ.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomico#false##600##Descrição#1#true##::LookUpTbcGrupoEconomicoTransportadora##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [BeltaroStringLengthAttribute(60)]
        public string DescGrupoEconomicoFiltro
        {
            get
            {
                return this._DescGrupoEconomicoFiltro;
            }

            set
            {
                // Same pattern as the other scalar setters; per its attribute it shares the group
                // lookup used by IdGpeconFiltro.
                if ((this._DescGrupoEconomicoFiltro != value))
                {
                    this.ValidateProperty("DescGrupoEconomicoFiltro", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomicoFiltro");
                    this._DescGrupoEconomicoFiltro = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomicoFiltro");
                }
            }
        }
        private string _DescGrupoEconomicoFiltro;

        /// <summary>
        /// Detalhe TBC_PFJ_END_ELETRONICO_TRANSPORTADORA
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [Composition()]
        [Include()]
        [XmlAttribute()]
        [Association("FK_TbcTransportadora_TbcPfjEndEletronicoTransportadora", "IdPfj", "IdPfj", IsForeignKey=false)]
        [DataMember(Name = "TbcPfjEndEletronicoTransportadoraList", EmitDefaultValue = true)]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public IEnumerable<TbcPfjEndEletronicoTransportadora> TbcPfjEndEletronicoTransportadoraList
        {
            get
            {
                // The getter never returns null: an unset list is replaced by a new empty list on
                // first read.
                if ((this._TbcPfjEndEletronicoTransportadoraList == null))
                {
                    this._TbcPfjEndEletronicoTransportadoraList = new List<TbcPfjEndEletronicoTransportadora>();
                }

                return this._TbcPfjEndEletronicoTransportadoraList;
            }

            set
            {
                // Equality here means reference identity, so a different list with the same items
                // still replaces the field and raises the notification.
                if ((object.ReferenceEquals(this._TbcPfjEndEletronicoTransportadoraList, value) == false))
                {
                    this._TbcPfjEndEletronicoTransportadoraList = value;
                    // Uses RaisePropertyChanged only, without the validate and changing calls that
                    // the scalar setters make.
                    this.RaisePropertyChanged("TbcPfjEndEletronicoTransportadoraList");
                }
            }
        }
        private IEnumerable<TbcPfjEndEletronicoTransportadora> _TbcPfjEndEletronicoTransportadoraList;

        /// <summary>
        /// Detalhe TBC_PFJ_TELEFONE_TRANSPORTADORA
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [Composition()]
        [Include()]
        [XmlAttribute()]
        [Association("FK_TbcTransportadora_TbcPfjTelefoneTransportadora", "IdPfj", "IdPfj", IsForeignKey=false)]
        [DataMember(Name = "TbcPfjTelefoneTransportadoraList", EmitDefaultValue = true)]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public IEnumerable<TbcPfjTelefoneTransportadora> TbcPfjTelefoneTransportadoraList
        {
            get
            {
                // Same lazy creation as the address list, so null checks on this property always
                // see a list.
                if ((this._TbcPfjTelefoneTransportadoraList == null))
                {
                    this._TbcPfjTelefoneTransportadoraList = new List<TbcPfjTelefoneTransportadora>();
                }

                return this._TbcPfjTelefoneTransportadoraList;
            }

            set
            {
                // A new instance always replaces the stored one and notifies. Assigning the same
                // instance does nothing.
                if ((object.ReferenceEquals(this._TbcPfjTelefoneTransportadoraList, value) == false))
                {
                    this._TbcPfjTelefoneTransportadoraList = value;
                    this.RaisePropertyChanged("TbcPfjTelefoneTransportadoraList");
                }
            }
        }
        private IEnumerable<TbcPfjTelefoneTransportadora> _TbcPfjTelefoneTransportadoraList;

        #endregion

        #region Métodos

        /// <summary>
        /// Representação das informações de uma entidade TBC_TRANSPORTADORA para o repositório de gerenciamento de dados de visões.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base maps come first. The entries for TBC_PFJ and TBC_TRANSPORTADORA are reused
            // if the base already added them, otherwise created here.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

            // TBC_PFJ.
            EdmEntityMetaData tbc_pfjMetadata = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_PFJ").FirstOrDefault();
            // A missing TBC_PFJ entry is created with CheckExistence false and appended to the
            // list.
            if (tbc_pfjMetadata == null)
            {
                tbc_pfjMetadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_PFJ), QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ" };
                metaDataMaps.Add(tbc_pfjMetadata);
            }

            // On the PFJ row IdGpeconFiltro is a foreign key to TBC_GRUPO_ECONOMICO, and
            // IdTransportadora a foreign key to TBC_TRANSPORTADORA through
            // TBC_TRANSPORTADORA_LISTA.
            tbc_pfjMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_PFJ.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpeconFiltro", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
			tbc_pfjMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey= "TBC_PFJ.TBC_TRANSPORTADORA_LISTA.ID_TRANSPORTADORA", Source= "IdTransportadora", Target="ID_TRANSPORTADORA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName= "BeltaroCadastroBase.TBC_TRANSPORTADORA", RelationPropertyName= "TBC_TRANSPORTADORA_LISTA" });
			
            // TBC_TRANSPORTADORA.
            EdmEntityMetaData tbc_transportadoraMetadata = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_TRANSPORTADORA").FirstOrDefault();
            // A missing TBC_TRANSPORTADORA entry is created the same way.
            if (tbc_transportadoraMetadata == null)
            {
                tbc_transportadoraMetadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_TRANSPORTADORA), QualifiedEntitySetName = "BeltaroCadastroBase.TBC_TRANSPORTADORA" };
                metaDataMaps.Add(tbc_transportadoraMetadata);
            }

            tbc_transportadoraMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey= "TBC_PFJ.TBC_TRANSPORTADORA_LISTA.INATIVO", Source= "Inativo", Target="INATIVO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName= "BeltaroCadastroBase.TBC_TRANSPORTADORA", RelationPropertyName= "TBC_TRANSPORTADORA_LISTA" });
			// Here IdTransportadora is the key (IsKey true) of the transport row, unlike its
			// foreign-key mapping on TBC_PFJ above.
			tbc_transportadoraMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey= "TBC_PFJ.TBC_TRANSPORTADORA_LISTA.ID_TRANSPORTADORA", Source= "IdTransportadora", Target="ID_TRANSPORTADORA", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName= "BeltaroCadastroBase.TBC_TRANSPORTADORA", RelationPropertyName= "TBC_TRANSPORTADORA_LISTA" });
			tbc_transportadoraMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey= "TBC_PFJ.TBC_TRANSPORTADORA_LISTA.LX_VIA_TRANSPORTE", Source= "LxViaTransporte", Target="LX_VIA_TRANSPORTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName= "BeltaroCadastroBase.TBC_TRANSPORTADORA", RelationPropertyName= "TBC_TRANSPORTADORA_LISTA" });
			tbc_transportadoraMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey= "TBC_PFJ.TBC_TRANSPORTADORA_LISTA.NOME_TRANSPORTADORA", Source= "NomeTransportadora", Target="NOME_TRANSPORTADORA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName= "BeltaroCadastroBase.TBC_TRANSPORTADORA", RelationPropertyName= "TBC_TRANSPORTADORA_LISTA" });
			tbc_transportadoraMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey= "TBC_PFJ.TBC_TRANSPORTADORA_LISTA.RNTC_TRANSPORTADORA", Source= "RntcTransportadora", Target="RNTC_TRANSPORTADORA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName= "BeltaroCadastroBase.TBC_TRANSPORTADORA", RelationPropertyName= "TBC_TRANSPORTADORA_LISTA" });
			tbc_transportadoraMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey= "TBC_PFJ.TBC_TRANSPORTADORA_LISTA.CODIGO_TRANSPORTADORA", Source= "CodigoTransportadora", Target="CODIGO_TRANSPORTADORA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName= "BeltaroCadastroBase.TBC_TRANSPORTADORA", RelationPropertyName= "TBC_TRANSPORTADORA_LISTA" });
			// Reverse works in place on the whole list. If the base returned [TBC_PFJ] and
			// TBC_TRANSPORTADORA was appended, the result is [TBC_TRANSPORTADORA, TBC_PFJ].
			metaDataMaps.Reverse();
            return metaDataMaps;
        }
		#endregion     	

		#region	Criação dos Managers das Associações

	
		/// <summary>
		/// Campo com o nome dos itens que pertencem ao Domain LxViaTransporte.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired=false, Name = "LxViaTransporteName")]
		[Editable(false)]
		[XmlAttribute()]
		[Display(Name = "Via de Transporte", GroupName = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[FunctionalPointAttribute("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]

		 public string LxViaTransporteName
		{
			 get
			{
				// When IsNull reports no value, the name becomes empty without consulting the
				// domain values.
				if (LxViaTransporte.IsNull())
				{
					this._lxViaTransporteName = String.Empty;
				}
				else
				{
					// The byte becomes its decimal text, so 3 becomes "3", which is then used as
					// the dictionary key.
					string value = LxViaTransporte.ToString();

					Dictionary<string, string> values = this.GetLxViaTransporteValues();

					// A code with no entry in the domain values gives an empty name instead of
					// throwing.
					string newName = values.ContainsKey(value) ? values[value] : String.Empty;
					if (newName != this._lxViaTransporteName)
						this._lxViaTransporteName = newName;
				}
				// The getter recomputes from LxViaTransporte on every read, so a value stored
				// through the setter is replaced by the next read.
				return this._lxViaTransporteName;
			}			
			set
			{ 
				this._lxViaTransporteName = value;
			}
		}

		private string _lxViaTransporteName;

		/// <summary>
		/// Retorna os itens do domain LxViaTransporte.
		/// </summary>
		public Dictionary<string, string> GetLxViaTransporteValues()
		{
			// Returns the code-to-name pairs of the LX_VIA_TRANSPORTE domain that
			// LxViaTransporteName uses for its lookup.
			return LX_VIA_TRANSPORTE.GetValues();
		}

		#endregion
#pragma warning restore 1591
	}
}
