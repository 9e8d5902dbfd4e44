/*
 * Represents one stock romaneio header (table STK_ROMANEIO) together with its composed
 * StkRomaneioItem children, as an entity served by RomaneioMovEstoqueDomainService. Scalar
 * properties are written through setters that skip equal values and otherwise call
 * ValidateProperty, raise a changing notification, store the value and raise a changed
 * notification. The child list is loaded by FillDetails, cleared recursively by ResetDetails,
 * flattened parent-first by GetFlatEntities, and rebuilt from a RIA Services ChangeSet by
 * AdjustHierarchyForSaving when child entries arrive without links. FillDetails only loads into an
 * empty list, so a reload needs ResetDetails first. CreateMetaDataMaps maps properties to EF
 * columns, and LxStatusRomaneioName turns the numeric status into its display text.
 */
using Beltaro.Operacional.Estoque.BV.Domains;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque
{
    /// <summary>
    /// STK ROMANEIO
    /// </summary>
    ///
    /// <remarks>
    /// ATENÇÃO: Esta classe foi gerada automaticamente.
    /// </remarks>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[false];Entities[STK_ROMANEIO:IdStkRomaneio|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference = false, Name = "StkRomaneio")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio")]
    public class StkRomaneio : Entity
    {
        #region Variables

        #region Properties Variables

        // Backing fields for the public properties; each one except _TemporaryIdStkRomaneio is
        // written through a setter that validates and raises change notifications, so assigning
        // these fields directly inside the class bypasses both.
        private string _CodigoPfj;
        private DateTime _DataRomaneio;
        private DateTime _DataStkMov;
        private string _DescGrupoEconomico;
        private string _DescOperacaoFinalidade;
        // Foreign key to TBC_FILIAL; CreateMetaDataMaps maps it with IsFK set, while CodigoPfj and
        // NomeFantasiaApelido only carry the branch's descriptive values and are not mapped there.
        private int _IdFilialPfj;
        private int _IdGpecon;
        private int _IdOperacaoFinalidade;
        // Primary key of the romaneio; FillDetails filters children by it and
        // AdjustHierarchyForSaving matches change-set children against it.
        private long _IdStkRomaneio;
        // Numeric status code whose display text is resolved through LX_STATUS_ROMANEIO by
        // LxStatusRomaneioName.
        private int _LxStatusRomaneio;
        private string _NomeFantasiaApelido;
        private int _NumeroRomaneio;
        // Temporary key that the TemporaryIdStkRomaneio getter seeds from _IdStkRomaneio the first
        // time it is read while the extension still reports it as empty.
        private long _TemporaryIdStkRomaneio;

        #endregion Properties Variables

        #region Relationship Variables

        /// <summary>
        /// Lista de composições com <see cref="StkRomaneioItem" />
        /// </summary>
        private IEnumerable<StkRomaneioItem> _StkRomaneioItemList;

        #endregion Relationship Variables

        #region Transient Variables

        /// <summary>
        /// Propriedade transiente do campo <see cref="LxStatusRomaneio" />
        /// </summary>
        private string _lxStatusRomaneioName;

        #endregion Transient Variables

        #endregion Variables

        #region Included Methods

        /// <summary>
        /// Método que busca a lista de entidades que são composição da pai
        /// e itera sobre elas, inserindo-as em uma lista de entidades. Isto permite que de forma simples e
        /// fortemente tipada, através do uso de interfaces, que as regras de validações e autorelacionamentos
        /// possam ser implementados para funcionar com os métodos <see cref="BeltaroDomainService"/>
        /// </summary>
        /// <returns>Uma lista plana de Entidades, usando informações de herança e identificadas por um domínio</returns>
        public virtual List<object> GetFlatEntities()
        {
            // The parent is placed first, so callers walking the result always meet the romaneio
            // before any of its items.
            List<object> entityList = new List<object> { this };
            // The StkRomaneioItemList getter never returns null because it creates an empty list
            // on demand, so in practice only the count test decides whether children are walked.
            if (this.StkRomaneioItemList != null && this.StkRomaneioItemList.Count() > 0)
            {
                foreach (var entityItem in this.StkRomaneioItemList)
                {
                    // Each item contributes whatever its own GetFlatEntities returns, appended in
                    // item order; with a romaneio holding items A and B the list starts with the
                    // romaneio, then A's entries, then B's entries.
                    entityList.AddRange(entityItem.GetFlatEntities());
                }
            }
            return entityList;
        }

        /// <summary>
        /// Método que reseta todos os detalhes desse objeto
        /// </summary>
        public virtual void ResetDetails()
        {
            // Reading StkRomaneioItemList here goes through the lazy getter, which never yields
            // null, so this branch always runs and always ends by clearing the list.
            if (this.StkRomaneioItemList != null)
            {
                foreach (var child in this.StkRomaneioItemList)
                {
                    // Children are reset before the reference to them is dropped so that their own
                    // detail lists are cleared too, not just detached from this parent.
                    child.ResetDetails();
                }

                // Assigning null goes through the setter and raises a property change, since the
                // previous value was a list; the next read of the property then returns a new
                // empty list instead of null.
                this.StkRomaneioItemList = null;
            }
        }

        /// <summary>
        /// Método que carrega os detalhes desse objeto
        /// </summary>
        /// <param name="context">Service da Entidade</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado, apenas se necessitar de algum filtro</param>
        /// <param name="jEntitySearch">EntitySearch serializado em JSON, apenas se necessitar de algum filtro</param>
        /// <param name="viewNames">ViewNames dos detalhes que devem ser retornados</param>
        /// <param name="take">Número máximo de registros de cada detalhe que será retornado</param>
        public virtual void FillDetails(RomaneioMovEstoqueDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames array means every detail is wanted; otherwise the item list is
            // loaded only when "StkRomaneioItem" is among the requested names.
            if (viewNames == null || viewNames.Contains("StkRomaneioItem"))
            {
                // Filters supplied by the caller are deserialized and kept, and the parent-key
                // filter is appended to them, so the children query combines both; with no
                // serialized search the list starts empty and only the key filter applies.
                var entityCollection = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();

                // Builds the expression IdStkRomaneio == this.IdStkRomaneio as three parts, left
                // member, operator and right member, which restricts the query to items of this
                // romaneio.
                var entitySearchStkRomaneioItem = new EntitySearch("StkRomaneioItem");
                entitySearchStkRomaneioItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LeftMember, "IdStkRomaneio"));
                entitySearchStkRomaneioItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearchStkRomaneioItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightMember, IdStkRomaneio));
                entityCollection.Add(entitySearchStkRomaneioItem);

                // The service methods take the search as a string, so the combined filter list is
                // serialized again before the call.
                string entityCollectionStkRomaneioItem = entityCollection.ObjectToString();

                // Loading happens only when the list is empty; an already populated list is left
                // untouched and the freshly built filter is discarded, so callers who want new
                // data must call ResetDetails first.
                if (this.StkRomaneioItemList == null || this.StkRomaneioItemList.Count() == 0)
                {
                    // A positive take uses the paged query with 0 and take as its paging
                    // arguments; zero or a negative take falls through to the unpaged query
                    // without associations.
                    if (take > 0)
                        this.StkRomaneioItemList = context.GetPagedStkRomaneioItem(entityCollectionStkRomaneioItem, 0, take, jEntitySearch).ToArray();
                    else
                        this.StkRomaneioItemList = context.GetStkRomaneioItemByEntitySearchNoAssociations(entityCollectionStkRomaneioItem, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }

        /// <summary>
        /// Método que ajusta os autorelacionamentos da alteração
        /// </summary>
        /// <param name="entity">Entidade que foi modificada</param>
        /// <param name="changeSet">ChangeSet que contém as alterações</param>
        /// <returns>True para indicar que foi feito algum ajuste nas relações</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless child entries are found and linked below, so the caller can tell
            // whether the change set was modified.
            bool hasAdjustedSomething = false;

            // Selects StkRomaneioItem entries that carry no parent object, no Associations and no
            // OriginalAssociations, and whose IdStkRomaneio equals this romaneio's key; entries
            // already linked by an earlier pass have Associations set and are therefore not picked
            // up again.
            var stkRomaneioItemListEntries = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is StkRomaneioItem &&
                ((StkRomaneioItem)e.Entity).StkRomaneio == null &&
                e.Associations == null &&
                e.OriginalAssociations == null &&
                ((StkRomaneioItem)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();

            // Linking only happens when this parent's list is still empty, so a parent that
            // already holds items keeps them and unlinked children in the change set are left as
            // they are.
            if (stkRomaneioItemListEntries.Count > 0 && this.StkRomaneioItemList.Count() == 0)
            {
                // The parent's list is replaced with the matched item entities in change-set
                // order.
                this.StkRomaneioItemList = stkRomaneioItemListEntries.Select(e => (StkRomaneioItem)e.Entity).ToList();

                List<int> stkRomaneioItemListIdx = new List<int>();
                int thisIdx = changeSet.ChangeSetEntries.IndexOf(entity);

                // For each matched child this records its position, sets its StkRomaneio
                // back-reference to this object and gives it a fresh association pointing at the
                // parent entry.
                foreach (var e in stkRomaneioItemListEntries)
                {
                    stkRomaneioItemListIdx.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((StkRomaneioItem)e.Entity).StkRomaneio = this;
                    // A new dictionary is safe here because the filter above only let through
                    // entries whose Associations was null.
                    e.Associations = new Dictionary<string, int[]>();
                    // Worked example: with the parent at index 0 and two matching items at indexes
                    // 3 and 5, each item gets StkRomaneio mapped to [0] and the parent later gets
                    // StkRomaneioItemList mapped to [3, 5].
                    e.Associations.Add("StkRomaneio", new int[] { thisIdx });
                }

                hasAdjustedSomething = true;

                // The parent entry may already carry associations of its own, so the dictionary is
                // created only when missing and existing keys are kept.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // Dictionary.Add throws if a StkRomaneioItemList key is already present on the
                // parent entry, so this method expects that key not to have been set before.
                entity.Associations.Add("StkRomaneioItemList", stkRomaneioItemListIdx.ToArray());
            }

            // Returns true only when the list was filled and both sides of the relationship were
            // linked in this call.
            return hasAdjustedSomething;
        }

        #endregion Included Methods

        #region Public Fields

        /// <summary>
        /// Propriedade que representa o campo <see cref="CodigoPfj"/>
        /// </summary>
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoPfj"" : ""Código da Filial"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""NomeFantasiaApelido"" : ""Nome da Filial""}];LookUpColumns[{""CodigoPfj"" : true, ""IdFilialPfj"" : true, ""NomeFantasiaApelido"" : true}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodigoPfj#false##18:0##Código da Filial#0#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable#CodigoPfj,NomeFantasiaApelido[CodigoPfj,IdFilialPfj,NomeFantasiaApelido]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ")]
        public string CodigoPfj
        {
            // Returns the stored branch code; this value is not listed in CreateMetaDataMaps, so
            // only IdFilialPfj reaches the column mapping.
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                // Assigning an equal value does nothing at all, so no validation runs and no
                // notification is raised; this guard is repeated in every data property setter
                // below.
                if (this._CodigoPfj != value)
                {
                    // Validation runs with the incoming value before the changing notification and
                    // before the field is written, so the stored value stays unchanged until
                    // validation has been called.
                    this.ValidateProperty("CodigoPfj", value);
                    // Changing is raised before the assignment and Changed after it, so listeners
                    // see the old value first and the new value afterwards; keep this order when
                    // editing the setters.
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="DataRomaneio"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Data Romaneio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
         
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO.DATA_ROMANEIO")]
        public DateTime DataRomaneio
        {
            get
            {
                return this._DataRomaneio;
            }
            set
            {
                // DateTime values are compared with the != operator, which compares ticks only, so
                // two dates equal in ticks but with a different Kind count as the same and do not
                // trigger validation or notifications.
                if (this._DataRomaneio != value)
                {
                    // Same validate, changing, assign, changed sequence as the other setters,
                    // keyed by the property name string, which must match the member name exactly.
                    this.ValidateProperty("DataRomaneio", value);
                    this.RaiseDataMemberChanging("DataRomaneio");
                    this._DataRomaneio = value;
                    this.RaiseDataMemberChanged("DataRomaneio");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="DataStkMov"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Data Movimento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
         
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime DataStkMov
        {
            get
            {
                return this._DataStkMov;
            }
            set
            {
                // Equal dates are ignored here as well, so setting the movement date to its
                // current value raises nothing.
                if (this._DataStkMov != value)
                {
                    this.ValidateProperty("DataStkMov", value);
                    this.RaiseDataMemberChanging("DataStkMov");
                    this._DataStkMov = value;
                    this.RaiseDataMemberChanged("DataStkMov");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="DescGrupoEconomico"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""DescGrupoEconomico"" : ""Descrição do Grupo Econômico"", ""IdGpecon"" : ""Código do Grupo Econômico""}];LookUpColumns[{""DescGrupoEconomico"" : true, ""IdGpecon"" : true}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescGrupoEconomico#false##60:0##Descrição do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Strings are compared by value with !=, so assigning an equal string held in a
                // different instance raises nothing, while changing between null and an empty
                // string does count as a change.
                if (this._DescGrupoEconomico != value)
                {
                    // Although the FunctionalPoint metadata marks this field as not editable, the
                    // setter itself still accepts new values and validates them like any other
                    // property.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="DescOperacaoFinalidade"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Descrição da Operação Finalidade"", ""IdOperacaoFinalidade"" : ""Código da Operação Finalidade""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacaoFinalidade"" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescOperacaoFinalidade#false##60:0##Descrição da Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                // The same guarded pattern applies; this descriptive text is not mapped by
                // CreateMetaDataMaps, only IdOperacaoFinalidade is.
                if (this._DescOperacaoFinalidade != value)
                {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="IdFilialPfj"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoPfj"" : ""Código da Filial"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""NomeFantasiaApelido"" : ""Nome da Filial""}];LookUpColumns[{""CodigoPfj"" : true, ""IdFilialPfj"" : true, ""NomeFantasiaApelido"" : true}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdFilialPfj#true##12:0##Id Filial Pfj#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable#CodigoPfj,NomeFantasiaApelido[CodigoPfj,IdFilialPfj,NomeFantasiaApelido]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // The branch key is an int, so the comparison is numeric; only a different value
                // passes on to validation and notification.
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
        /// Propriedade que representa o campo <see cref="IdGpecon"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""DescGrupoEconomico"" : ""Descrição do Grupo Econômico"", ""IdGpecon"" : ""Código do Grupo Econômico""}];LookUpColumns[{""DescGrupoEconomico"" : true, ""IdGpecon"" : true}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdGpecon#true##12:0##Código do Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // The economic group key follows the same guarded pattern and is mapped in
                // CreateMetaDataMaps as a foreign key into TBC_GRUPO_ECONOMICO.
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
        /// Propriedade que representa o campo <see cref="IdOperacaoFinalidade"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Códgo da Operação Finalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Códgo da Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Descrição da Operação Finalidade"", ""IdOperacaoFinalidade"" : ""Código da Operação Finalidade""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacaoFinalidade"" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdOperacaoFinalidade#true##12:0##Código da Operação Finalidade#1#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                // The operation purpose key follows the same guarded pattern and is mapped in
                // CreateMetaDataMaps as a foreign key into LCF_OPERACAO_FINALIDADE.
                if (this._IdOperacaoFinalidade != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="IdStkRomaneio"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO")]
        public long IdStkRomaneio
        {
            get
            {
                return this._IdStkRomaneio;
            }
            set
            {
                // Changing the key after TemporaryIdStkRomaneio has been seeded does not update
                // the temporary key, because that getter copies the key only while its own field
                // is still reported as empty.
                if (this._IdStkRomaneio != value)
                {
                    this.ValidateProperty("IdStkRomaneio", value);
                    this.RaiseDataMemberChanging("IdStkRomaneio");
                    // FillDetails and AdjustHierarchyForSaving read this value, so children loaded
                    // or linked before a key change keep the association made under the old key.
                    this._IdStkRomaneio = value;
                    this.RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="LxStatusRomaneio"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Status", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
         
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio
        {
            get
            {
                return this._LxStatusRomaneio;
            }
            set
            {
                // The status is stored as its numeric code; LxStatusRomaneioName recomputes its
                // text from this value on every read, so no extra notification is needed for the
                // name.
                if (this._LxStatusRomaneio != value)
                {
                    this.ValidateProperty("LxStatusRomaneio", value);
                    this.RaiseDataMemberChanging("LxStatusRomaneio");
                    this._LxStatusRomaneio = value;
                    this.RaiseDataMemberChanged("LxStatusRomaneio");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="NomeFantasiaApelido"/>
        /// </summary>
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Filial", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoPfj"" : ""Código da Filial"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""NomeFantasiaApelido"" : ""Nome da Filial""}];LookUpColumns[{""CodigoPfj"" : true, ""IdFilialPfj"" : true, ""NomeFantasiaApelido"" : true}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeFantasiaApelido#false##60:0##Nome da Filial#2#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#IQueryable#CodigoPfj,NomeFantasiaApelido[CodigoPfj,IdFilialPfj,NomeFantasiaApelido]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                // The branch name follows the same guarded pattern and, like CodigoPfj, is not
                // part of the column mapping.
                if (this._NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="NumeroRomaneio"/>
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Nº do Romaneio", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio
        {
            get
            {
                return this._NumeroRomaneio;
            }
            set
            {
                // The romaneio number is mapped to NUMERO_ROMANEIO and follows the same guarded
                // pattern.
                if (this._NumeroRomaneio != value)
                {
                    this.ValidateProperty("NumeroRomaneio", value);
                    this.RaiseDataMemberChanging("NumeroRomaneio");
                    this._NumeroRomaneio = value;
                    this.RaiseDataMemberChanged("NumeroRomaneio");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="TemporaryIdStkRomaneio"/>
        /// </summary>
        [DataMember(Name = "TemporaryIdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Stk Romaneio (Tmp)", Description = "Temporary Key", Order = 10, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public long TemporaryIdStkRomaneio
        {
            get
            {
                // The first read while the extension reports the field as empty copies the current
                // primary key into it, so from then on the temporary key stays fixed even if
                // IdStkRomaneio changes.
                if (this._TemporaryIdStkRomaneio.IsNullOrEmpty()) this._TemporaryIdStkRomaneio = this._IdStkRomaneio;
                return this._TemporaryIdStkRomaneio;
            }
            set
            {
                // Unlike the data properties, this setter neither validates nor raises change
                // notifications; it only stores a differing value.
                if (this._TemporaryIdStkRomaneio != value) this._TemporaryIdStkRomaneio = value;
            }
        }

        #endregion Public Fields

        #region Public Relationship Fields

        /// <summary>
        /// Propriedade que representa o campo de relacionamento <see cref="StkRomaneioItemList"/>
        /// </summary>
        [XmlIgnore, XmlAttribute, Include, Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
        [DataMember(Name = "StkRomaneioItemList", EmitDefaultValue = true)]
        public IEnumerable<StkRomaneioItem> StkRomaneioItemList
        {
            get
            {
                // Lazy creation means readers never see null; a null assigned through the setter
                // is replaced by a new empty list on the next read.
                if (this._StkRomaneioItemList == null)
                    this._StkRomaneioItemList = new List<StkRomaneioItem>();
                return this._StkRomaneioItemList;
            }
            set
            {
                // The comparison is by reference, so assigning the same collection instance raises
                // nothing, while assigning a different collection with the same items still raises
                // a change.
                if (this._StkRomaneioItemList != value)
                {
                    this._StkRomaneioItemList = value;
                    // This relationship raises a plain property change rather than the data-member
                    // changing and changed pair, and it runs no validation.
                    this.RaisePropertyChanged("StkRomaneioItemList");
                }
            }
        }

        #endregion Public Relationship Fields

        #region EDM

        /// <summary>
        /// Método que criar o mapeamento de <see cref="EdmEntityMetaData" />
        /// com os nomes dos campos que serão usados pelo EF
        /// para acesso às propriedades de determinadas entidades
        /// </summary>
        /// <returns>Lista de <see cref="EdmEntityMetaData" /> com os EntitySetNames e os
        /// EntityPropertyNames de todas as entidades relacionadas</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps produced by the base class and then adds this entity's column
            // mappings to them.
            List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();

            EdmEntityMetaData mapStkRomaneio;
            // Looks for an existing map of the STK_ROMANEIO entity set so that properties are
            // added to it rather than to a second map of the same set.
            mapStkRomaneio = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
            if (mapStkRomaneio == null)
            {
                // A map is created only when the base list had none for this set, with
                // CheckExistence turned off and the EF type STK_ROMANEIO as its target.
                mapStkRomaneio = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO"
                };
                mapList.Add(mapStkRomaneio);
            }

            // Eight properties are mapped here: five own columns of STK_ROMANEIO, with
            // IdStkRomaneio flagged as the key, and three foreign keys that name the related
            // entity set; the descriptive lookup fields, the temporary key and the status name are
            // not mapped.
            mapStkRomaneio.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_STK_MOV", Source = "DataStkMov", Target = "DATA_STK_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            mapStkRomaneio.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_ROMANEIO", Source = "DataRomaneio", Target = "DATA_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            mapStkRomaneio.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            mapStkRomaneio.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO", Source = "NumeroRomaneio", Target = "NUMERO_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            mapStkRomaneio.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO", Source = "LxStatusRomaneio", Target = "LX_STATUS_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            // Foreign key entries carry the related set's qualified name and relation property
            // name, so IdFilialPfj resolves through TBC_FILIAL rather than through STK_ROMANEIO.
            mapStkRomaneio.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            mapStkRomaneio.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            mapStkRomaneio.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            // Returns the same list the base produced, now extended with this entity's mappings.
            return mapList;
        }

        #endregion EDM

        #region Transient Properties

        /// <summary>
        /// Método que retorna os valores possíveis para a propriedade LxStatusRomaneio.
        /// </summary>
        /// <returns>Os valores possíveis para a propriedade LxStatusRomaneio.</returns>
        public Dictionary<string, string> GetLxStatusRomaneioValues()
        {
            // Returns the status dictionary exposed by LX_STATUS_ROMANEIO; LxStatusRomaneioName
            // looks up the status code as a string key in it.
            return LX_STATUS_ROMANEIO.GetValues();
        }

        /// <summary>
        /// Propriedade que representa o campo <see cref="LxStatusRomaneio"/>
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "")]
        public string LxStatusRomaneioName
        {
            get
            {
                // The IsNull extension is applied to the int status; when it reports true the name
                // becomes an empty string.
                if (LxStatusRomaneio.IsNull())
                    this._lxStatusRomaneioName = string.Empty;
                else
                {
                    // The code is looked up as a string, so the dictionary keys must match
                    // int.ToString output; for example a status of 3 is looked up under the key
                    // "3".
                    string value = LxStatusRomaneio.ToString();
                    var values = this.GetLxStatusRomaneioValues();
                    // An unknown code yields an empty string rather than throwing, so a status
                    // missing from the dictionary shows as blank.
                    var name = values.ContainsKey(value) ? values[value] : string.Empty;
                    // Both branches overwrite the backing field on every read, so text assigned
                    // through the setter below does not survive the next read of this property.
                    if (name != this._lxStatusRomaneioName) this._lxStatusRomaneioName = name;
                }
                return this._lxStatusRomaneioName;
            }
            set
            {
                // Stores the value without validation or notification; the getter replaces it with
                // the looked-up name when it is next read.
                this._lxStatusRomaneioName = value;
            }
        }



        #endregion Transient Properties

        #region Constructors

        /// <summary>
        /// Construtor Default da entidade StkRomaneio
        /// </summary>
        public StkRomaneio()
            : base()
        {
        }

        #endregion Constructors
    }
}
