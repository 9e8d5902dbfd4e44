/*
 * Holds one store record as an entity: scalar columns in private fields, plus three child
 * collections of terminals, attributes and opening hours. GetFlatEntities, ResetDetails,
 * FillDetails and AdjustHierarchyForSaving all work on those same three collection fields.
 * FillDetails loads children from LojaDomainService by this store's IdLoja.
 * AdjustHierarchyForSaving attaches unlinked child entries in a change set to this parent.
 * FillDetails and AdjustHierarchyForSaving only fill a collection that is null or empty.
 * ResetDetails sets all three to null, so a later FillDetails call queries them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    // The publication attributes make LJV_LOJA.ID_LOJA the key and mark the view updatable. The
    // CompositionHierarchy entry names the same three child types that the methods below traverse,
    // load and link.
    [Serializable]
    [BeltaroPublicationView(
      PrimaryKeys = "LJV_LOJA.ID_LOJA",
      IsUpdatable = true,
      EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoja,LjvLoja.LjvTerminal,LjvLoja.LjvLojaAtributo,LjvLoja.LjvLojaHorario];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[LJV_LOJA_AGRUPAMENTO:IdLojaAgrupamentoSortimento];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvLoja")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja")]
    public partial class LjvLoja : Beltaro.Data.Entity
    {
        #region Local Storage

        #region Class Attributes

        // Nullable fields hold optional columns and start as null. Non-nullable fields start at
        // their type default, such as 0, false or DateTime.MinValue, until something assigns them.
        private System.Nullable<int> _AreaM2;
        private string _Bairro;
        private string _Cep;
        private string _Cidade;
        private string _CodBandeiraRede;
        private string _CodCanalVenda;
        private string _CodDeposito;
        private string _CodigoCondPagto;
        private string _CodigoPfj;
        private string _CodLoja;
        private string _CodRegiaoComercial;
        private string _CodTabelaPreco;
        private string _Complemento;
        private System.Nullable<System.DateTime> _DataAbertura;
        // _DataAtualizacao and _DataCadastro can't be null, so an entity built with setDefaults
        // false keeps DateTime.MinValue in both until a value is assigned.
        private System.DateTime _DataAtualizacao;
        private System.DateTime _DataCadastro;
        private System.Nullable<System.DateTime> _DataFechamento;
        private System.Nullable<System.DateTime> _DataInativacao;
        private System.Nullable<System.DateTime> _DataReativacao;
        private string _Ddd;
        private string _DescBandeiraRede;
        private string _DescCanalVenda;
        private string _DescCondicaoPgto;
        private string _DescDeposito;
        private string _DescGrupoEconomico;
        private string _DescGrupoEconomicoFilial;
        private string _DescLoja;
        private string _DescLojaAgrupamento;
        private string _DescLojaAgrupamentoSortimento;
        private string _DescOperacaoFinalidadePrincipal;
        private string _DescPais;
        private string _DescRegiaoComercial;
        private string _DescTabelaPreco;
        private string _DescUf;
        // The factor fields are nullable bytes, so when set they can only hold 0 to 255.
        private System.Nullable<byte> _FatorE;
        private System.Nullable<byte> _FatorF;
        private System.Nullable<byte> _FatorP;
        private System.Nullable<byte> _FatorQ;
        private System.Nullable<byte> _FatorS;
        private System.Nullable<byte> _FatorW;
        // Plain bool flags default to false, while _IndicaOperacaoLoja is nullable and so also has
        // an unset state.
        private bool _GerarPrecosInclusao;
        private System.Nullable<int> _IdBandeiraRede;
        private System.Nullable<int> _IdCep;
        private System.Nullable<int> _IdCondicaoPagamento;
        private int _IdFilialPfj;
        private System.Nullable<int> _IdFilialPfjDeposito;
        private int _IdGpecon;
        private int _IdGpeconFilial;
        private int _IdLjvCanalVenda;
        private int _IdLoja;
        private System.Nullable<int> _IdLojaAgrupamento;
        private System.Nullable<int> _IdLojaAgrupamentoSortimento;
        private int _IdLojaOrigem;
        private System.Nullable<int> _IdMunicipio;
        private System.Nullable<int> _IdOperacaoFinalidadePrincipal;
        private System.Nullable<short> _IdPais;
        private System.Nullable<int> _IdRegiaoComercial;
        private System.Nullable<short> _IdRegimeTributario;
        private System.Nullable<int> _IdStkDeposito;
        private System.Nullable<int> _IdTabPreco;
        private System.Nullable<short> _IdUf;
        private bool _InativoLoja;
        private bool _IndicaEcommerce;
        private bool _IndicaFranquia;
        private System.Nullable<bool> _IndicaOperacaoLoja;
        private bool _IndicaSomenteCrm;
        private System.Nullable<decimal> _Latitude;
        private string _Logradouro;
        private System.Nullable<decimal> _Longitude;
        private string _NomeFantasiaApelido;
        private string _Numero;
        private string _Telefone;
        private string _TipoLogradouro;
        #endregion
        #region Class Details

        // The child collections are typed as IEnumerable. FillDetails stores arrays here and
        // AdjustHierarchyForSaving stores Lists. Null and empty both count as "not filled" for
        // those two methods.
        private System.Collections.Generic.IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo> _LjvLojaAtributoList;
        private System.Collections.Generic.IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario> _LjvLojaHorarioList;
        private System.Collections.Generic.IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal> _LjvTerminalList;

        #endregion
        #region  Associations with FKP

        #endregion
        #region Fields ExcludedAsFilterFKP

        private string _tipoLogradouroName;

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public LjvLoja(): this(true)
        {
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="setDefaults">Seta os Default values quando true</param>
        public LjvLoja(bool setDefaults)
        {
            // With setDefaults true both dates take the local clock through two separate
            // DateTime.Now calls, so they can differ by a few ticks. With false they stay at
            // DateTime.MinValue.
            if (setDefaults)
            {
                DataAtualizacao = DateTime.Now;
                DataCadastro = DateTime.Now;
            }
        }


        #endregion

        #region Custom code

        #region "Custom member details"

        /// <summary>
        /// Returns a flat list of all entities in graph of this entity, including this entity.
        /// </summary>
        /// <returns>A list with this entity and all children entities.</returns>
        public virtual List<Object> GetFlatEntities()
        {
            // The result starts with this entity, so it always has at least one element. After it
            // come each terminal's subtree, then each attribute's subtree, then each hour's
            // subtree, in depth-first order.
            List<Object> flatEntities = new List<object>() { this };

            // A null or empty collection adds nothing. Count() on an IEnumerable may walk the
            // whole sequence before the foreach walks it again.
            if (this.LjvTerminalList != null && LjvTerminalList.Count() > 0)
            {
                foreach (var item in this.LjvTerminalList)
                {
                    // Each child contributes its own flattened graph, so any grandchildren it
                    // holds are included right after it.
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }

            if (this.LjvLojaAtributoList != null && LjvLojaAtributoList.Count() > 0)
            {
                foreach (var item in this.LjvLojaAtributoList)
                {
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }

            if (this.LjvLojaHorarioList != null && LjvLojaHorarioList.Count() > 0)
            {
                foreach (var item in this.LjvLojaHorarioList)
                {
                    flatEntities.AddRange(item.GetFlatEntities());
                }
            }
            return flatEntities;
        }

        /// <summary>
        /// Remove the object references to the children entities in order to prevent infinite XML loops.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Each child resets its own details before the collection is dropped, so the whole
            // subtree loses its detail references, not only this level.
            if (this.LjvTerminalList != null)
            {
                foreach (LjvTerminal terminal in LjvTerminalList)
                {
                    terminal.ResetDetails();
                }
                // Setting the list to null lets a later FillDetails or AdjustHierarchyForSaving
                // call fill it again, since both treat null as unfilled.
                LjvTerminalList = null;
            }

            if (this.LjvLojaAtributoList != null)
            {
                foreach (LjvLojaAtributo atributo in LjvLojaAtributoList)
                {
                    atributo.ResetDetails();
                }
                LjvLojaAtributoList = null;
            }

            if (this.LjvLojaHorarioList != null)
            {
                foreach (LjvLojaHorario horario in LjvLojaHorarioList)
                {
                    horario.ResetDetails();
                }
                LjvLojaHorarioList = null;
            }

        }
        /// <summary>
        /// Fills the Composition Details of this entity, based on parameters
        /// </summary>
        /// <param name="context">The domain operations instance</param>
        /// <param name="serializedEntitySearch">Serialized EntitySearch List (Filters for the Detail Query)</param>
        /// <param name="jEntitySearch">Json EntitySearch List (Filters for the Detail Query)</param>
        /// <param name="viewNames">Array of strings of detail classes to be filled</param>
        /// <param name="take">quantidade máxima de registros (default = 0, todos os registros)</param>
        public virtual void FillDetails(LojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {

            // A null viewNames loads all three child types. Otherwise only the exact names listed
            // are loaded, and the string comparison is case-sensitive.
            if (viewNames == null || viewNames.Contains("LjvTerminal"))
            {
                // The caller's filter string is deserialized again in each branch. So the IdLoja
                // filter added for terminals is not carried into the attribute or hour searches.
                // Null or empty input starts from an empty filter list.
                List<EntitySearch> _entitySearchToSerializeList2 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                // This adds one search on LjvTerminal alongside the caller's filters. For IdLoja 7
                // its three expressions are attribute IdLoja, operator ==, value 7.
                EntitySearch _entitySearchToSerialize2 = new EntitySearch("LjvTerminal");
                _entitySearchToSerialize2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeName, "IdLoja"));
                _entitySearchToSerialize2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                _entitySearchToSerialize2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLoja));
                _entitySearchToSerializeList2.Add(_entitySearchToSerialize2);

                // The domain service methods take the search as a serialized string, so the
                // combined list is turned back into one.
                var terminalSearch = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchToSerializeList2);

                // A collection that already holds items is kept as it is, and the new filters and
                // take have no effect on it. With take 50 the paged query returns rows from offset
                // 0 up to 50. With take 0 or less the unpaged query returns every match.
                if (this.LjvTerminalList == null || LjvTerminalList.Count() == 0)
                    if (take > 0)
                        this.LjvTerminalList = context.GetPagedLjvTerminal(terminalSearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.LjvTerminalList = context.GetLjvTerminalByEntitySearchNoAssociations(terminalSearch, jEntitySearch).Select(r => r).ToArray();
            }

            // Same steps as the terminal branch, this time filtering LjvLojaAtributo by this
            // IdLoja and filling the attribute collection only when it is unfilled.
            if (viewNames == null || viewNames.Contains("LjvLojaAtributo"))
            {
                List<EntitySearch> _entitySearchToSerializeList3 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch _entitySearchToSerialize3 = new EntitySearch("LjvLojaAtributo");
                _entitySearchToSerialize3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeName, "IdLoja"));
                _entitySearchToSerialize3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                _entitySearchToSerialize3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLoja));
                _entitySearchToSerializeList3.Add(_entitySearchToSerialize3);

                var atributoSearch = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchToSerializeList3);

                // Populated attribute lists are left as they are. Otherwise take picks the paged
                // query (first take rows) or the unpaged one.
                if (this.LjvLojaAtributoList == null || LjvLojaAtributoList.Count() == 0)
                    if (take > 0)
                        this.LjvLojaAtributoList = context.GetPagedLjvLojaAtributo(atributoSearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.LjvLojaAtributoList = context.GetLjvLojaAtributoByEntitySearchNoAssociations(atributoSearch, jEntitySearch).Select(r => r).ToArray();
            }

            // Same steps for LjvLojaHorario, with the hours filter built from a freshly
            // deserialized copy of the caller's filters.
            if (viewNames == null || viewNames.Contains("LjvLojaHorario"))
            {
                List<EntitySearch> _entitySearchToSerializeList4 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch _entitySearchToSerialize4 = new EntitySearch("LjvLojaHorario");
                _entitySearchToSerialize4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeName, "IdLoja"));
                _entitySearchToSerialize4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                _entitySearchToSerialize4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLoja));
                _entitySearchToSerializeList4.Add(_entitySearchToSerialize4);

                var horarioSearch = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchToSerializeList4);

                // Populated hour lists are left as they are. Otherwise take picks between the
                // paged and unpaged hour queries, as in the branches above.
                if (this.LjvLojaHorarioList == null || LjvLojaHorarioList.Count() == 0)
                    if (take > 0)
                        this.LjvLojaHorarioList = context.GetPagedLjvLojaHorario(horarioSearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.LjvLojaHorarioList = context.GetLjvLojaHorarioByEntitySearchNoAssociations(horarioSearch, jEntitySearch).Select(r => r).ToArray();
            }
        }

        /// <summary>
        /// Adjust the hierarchy for saving correctly
        /// </summary>
        /// <param name="entity">The change set entry</param>
        /// <param name="changeSet">The change set</param>
        /// <returns>true if the hierarchy was modified</returns>
        public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // This flag becomes true when at least one of the three child groups below gets linked
            // to this entity.
            bool _IsChangeSetManipulated = false;

            // The filter finds terminal entries that have no parent reference, no association maps
            // in either direction, and this store's IdLoja. These are children that reached the
            // change set unlinked.
            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> _items4 = changeSet.ChangeSetEntries.Where(
                        e => e.Entity is LjvTerminal &&
                             ((LjvTerminal)e.Entity).LjvLoja == null &&
                             e.Associations == null &&
                             e.OriginalAssociations == null &&
                             ((LjvTerminal)e.Entity).IdLoja == this.IdLoja
                    ).ToList();

            // Matches are linked only when the terminal list is unfilled. If it already holds
            // items, the matched entries stay as they are. For example, with this entry at index 0
            // and matches at 3 and 5, each child gets "LjvLoja" → [0] and the parent gets
            // "LjvTerminalList" → [3, 5].
            if (_items4.Count > 0 && (this.LjvTerminalList == null || this.LjvTerminalList.Count() == 0))
            {
                this.LjvTerminalList = _items4.Select(e => (LjvTerminal)e.Entity).ToList();
                List<int> _indexes4 = new List<int>();
                // The parent's position in ChangeSetEntries is what each child's association
                // points back to.
                int _entityIndex4 = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry item in _items4)
                {
                    // Indexes are gathered in the same order as _items4, so the parent's index
                    // array lines up with the list assigned above.
                    _indexes4.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LjvTerminal)item.Entity).LjvLoja = this;
                    // The filter only accepted entries whose Associations was null, so replacing
                    // it with a new dictionary discards nothing.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("LjvLoja", new int[] { _entityIndex4 });
                }
                _IsChangeSetManipulated = true;

                // An existing parent association map is reused and must be a Dictionary<string,
                // int[]>. If it already has the "LjvTerminalList" key, Dictionary.Add throws.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LjvTerminalList", _indexes4.ToArray());
            }

            // Same selection for attribute entries: no parent reference, no association maps, and
            // a matching IdLoja.
            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> _items5 = changeSet.ChangeSetEntries.Where(
                        e => e.Entity is LjvLojaAtributo &&
                             ((LjvLojaAtributo)e.Entity).LjvLoja == null &&
                             e.Associations == null &&
                             e.OriginalAssociations == null &&
                             ((LjvLojaAtributo)e.Entity).IdLoja == this.IdLoja
                    ).ToList();

            // Attribute entries are linked only when the attribute list is unfilled. The parent
            // gets "LjvLojaAtributoList" and each child gets "LjvLoja" pointing to the parent's
            // index.
            if (_items5.Count > 0 && (this.LjvLojaAtributoList == null || this.LjvLojaAtributoList.Count() == 0))
            {
                this.LjvLojaAtributoList = _items5.Select(e => (LjvLojaAtributo)e.Entity).ToList();
                List<int> _indexes5 = new List<int>();
                int _entityIndex5 = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry item in _items5)
                {
                    _indexes5.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LjvLojaAtributo)item.Entity).LjvLoja = this;
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("LjvLoja", new int[] { _entityIndex5 });
                }
                _IsChangeSetManipulated = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LjvLojaAtributoList", _indexes5.ToArray());
            }

            // Same selection for hour entries, checked against this IdLoja.
            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> _items6 = changeSet.ChangeSetEntries.Where(
                        e => e.Entity is LjvLojaHorario &&
                             ((LjvLojaHorario)e.Entity).LjvLoja == null &&
                             e.Associations == null &&
                             e.OriginalAssociations == null &&
                             ((LjvLojaHorario)e.Entity).IdLoja == this.IdLoja
                    ).ToList();

            // Hour entries are linked only when the hour list is unfilled. By this point the
            // parent's association map may already hold the terminal and attribute keys from the
            // blocks above.
            if (_items6.Count > 0 && (this.LjvLojaHorarioList == null || this.LjvLojaHorarioList.Count() == 0))
            {
                this.LjvLojaHorarioList = _items6.Select(e => (LjvLojaHorario)e.Entity).ToList();
                List<int> _indexes6 = new List<int>();
                int _entityIndex6 = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry item in _items6)
                {
                    _indexes6.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LjvLojaHorario)item.Entity).LjvLoja = this;
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("LjvLoja", new int[] { _entityIndex6 });
                }
                _IsChangeSetManipulated = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LjvLojaHorarioList", _indexes6.ToArray());
            }

            // True if any of the three blocks rewired the change set. False when nothing matched
            // or every matching list was already filled.
            return _IsChangeSetManipulated;

        }
        #endregion

        #endregion

        #region Class Attributes

        // An empty constant serves as the Display description for AreaM2.
        private const string _AreaM2Doc = "";

        /// <summary>
        /// AreaM2
        /// </summary>
        [DataMember(Name = "AreaM2", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Área M²", Description = _AreaM2Doc, Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.AREA_M2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.AREA_M2")]
        public System.Nullable<int> AreaM2
        {
            get { return _AreaM2; }
            set
            {
            // Object.Equals compares the nullable values, so setting the current value again
            // (including null over null) skips validation and both notifications.
            if ( !(Object.Equals(_AreaM2, value)) )
                {
                    // Validation runs before the changing notice and before the store.
                    // RaiseDataMemberChanging is called while _AreaM2 still holds the old value,
                    // and RaiseDataMemberChanged only after the new one is stored.
                    this.ValidateProperty("AreaM2", value);
                    this.RaiseDataMemberChanging("AreaM2");
                    _AreaM2 = value;
                    this.RaiseDataMemberChanged("AreaM2");
                }
            }
        }

        #endregion
    }
}
