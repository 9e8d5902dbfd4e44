/*
 * Turns rows of the administrative entity model into serializable views for a monitor of inbound
 * invoices being received. The views cover the invoice itself, its items and their slip lines, the
 * items that lack a fiscal item, and the emitting party with the invoices it emitted. Each view
 * has static OnSearchingReplacement projections that turn an optional entity-SQL where into an
 * IQueryable of view rows. The root invoice's FillDetails loads each detail list through the
 * domain service, LoadParent walks from a child back to its parent, and GetFlatEntities flattens a
 * loaded tree with each parent ahead of its children. Slip lines and emitters are materialized in
 * memory; slip lines also read SKU codes through a second, operational context.
 */
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// An inbound invoice (LNF_NOTA_FISCAL_ENTRADA) as the receiving monitor lists it, with its log lines, its emitter, its
    /// items without a fiscal item and the CFOP checks. The mapped values follow the screen's excluded filters (GetExcludedFilters).
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Monitor de Recebimento de NF];CompositionHierarchy[LnfNotaFiscalEntrada,LnfNotaFiscalEntrada.LnfNotaFiscalLog,LnfNotaFiscalEntrada.TbcFornecedor,TbcFornecedor.LnfNotaFiscalEntradaPorFornecedor,LnfNotaFiscalEntrada.LnfNotaFiscalItemEntradaSemItemFiscal,LnfNotaFiscalEntrada.CfopNaoRelacionado,LnfNotaFiscalEntrada.LnfNotaFiscalItemEntradaFinalidadeRepetida];IsOlap[false];ReadOnly[false];TemporaryKeyName[IdNotaFiscalEntrada];Entities[LNF_NOTA_FISCAL_ENTRADA:IdNotaFiscalEntrada];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA];EntityRelations[EMISSOR(TBC_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalEntrada")]
    public partial class LnfNotaFiscalEntrada : Beltaro.Data.Entity
    {
        /// <summary>
        /// Primary key of the view. Every detail search in FillDetails passes it as the parent id,
        /// and every invoice-keyed association below pairs on it.
        /// </summary>
        [DataMember] [Key] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR]")]
        public string CnpjEmissor { get; set; }
        /// <summary>
        /// Nullable link to the emitting party. FillDetails loads TbcFornecedorList only when this
        /// has a value, and the TbcFornecedor association pairs it with the party's ID_PFJ.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_PFJ_EMISSOR]")]
        public int? IdPfjEmissor { get; set; }
        /// <summary>
        /// Holds the recipient's CNPJ. Both the filter key and the projection read
        /// CNPJ_DESTINATARIO, not a branch table.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO]")]
        public string CnpjFilial { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO]")]
        public DateTime? DataEmissao { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF]")]
        public short? LxFinalidadeEmissaoNf { get; set; }
        /// <summary>
        /// The only property of this view marked editable. Its values 1, 4 and 8 switch on the full
        /// pending formula for the invoice's items (see LnfNotaFiscalItemEntrada.LxPendencia).
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO]")]
        public byte? LxStatusRecebimento { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE]")]
        public string NfDanfeChave { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO]")]
        public long? NfNumero { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_SERIE]")]
        public string NfSerie { get; set; }
        /// <summary>The number of items of the invoice (its filter data key is the invoice total, as the screen's excluded filters pair it).</summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF]")]
        public int QtdeItens { get; set; }
        /// <summary>
        /// QtdeItens, this property and ValorTotalProdutos all name the same filter data key
        /// VALOR_TOTAL_NF, even though only this one is projected straight from that column.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF]")]
        public decimal? ValorTotalNf { get; set; }
        /// <summary>The sum of the items' values.</summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF]")]
        public decimal? ValorTotalProdutos { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF]")]
        public short? LxOrigemNf { get; set; }
        /// <summary>
        /// Non-nullable, so the projection needs INDICA_NF_INTEGRADA to hold a value on every row
        /// it reads.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA]")]
        public bool IndicaNfIntegrada { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EX_ID_LOJA]")]
        public int? IdLoja { get; set; }
        /// <summary>The operation purpose posts to finance and no financial summary was generated for the invoice.</summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO && LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count = 0]")]
        public bool FinanceiroNaoGerado { get; set; }
        /// <summary>Filter field only (always false on rows).</summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[false]")]
        public bool ExibirFinanceiroNaoGeradoFiltro { get; set; }
        /// <summary>Filter field only (always false on rows).</summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[false]")]
        public bool ExibirSomenteTransferenciasFiltro { get; set; }
        /// <summary>Filter field only (always 0 on rows).</summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[0]")]
        public byte? LxStatusRecebimentoFake { get; set; }

        /// <summary>
        /// Backing fields for the six detail lists. Null means not yet touched; each property
        /// getter replaces null with a new empty List, so readers never receive null. A list that
        /// was loaded but came back empty reads the same as one never loaded.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntrada> _LnfNotaFiscalItemEntradaList;
        private IEnumerable<LnfNotaFiscalLog> _LnfNotaFiscalLogList;
        private IEnumerable<TbcFornecedor> _TbcFornecedorList;
        private IEnumerable<LnfNotaFiscalItemEntradaSemItemFiscal> _LnfNotaFiscalItemEntradaSemItemFiscalList;
        private IEnumerable<CfopNaoRelacionado> _CfopNaoRelacionadoList;
        private IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> _LnfNotaFiscalItemEntradaFinalidadeRepetidaList;

        /// <summary>
        /// The items of the invoice, paired on IdNotaFiscalEntrada. IsForeignKey is false on this
        /// side because the item carries the key. Include and Composition make the list travel with
        /// the invoice as part of its hierarchy.
        /// </summary>
        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntrada", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        public IEnumerable<LnfNotaFiscalItemEntrada> LnfNotaFiscalItemEntradaList { get { return _LnfNotaFiscalItemEntradaList ?? (_LnfNotaFiscalItemEntradaList = new List<LnfNotaFiscalItemEntrada>()); } set { _LnfNotaFiscalItemEntradaList = value; } }

        /// <summary>
        /// Log lines of the invoice, paired on IdNotaFiscalEntrada like the items. They are filled
        /// by FillDetails and added as they are by GetFlatEntities, with no details of their own.
        /// </summary>
        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalLog", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        public IEnumerable<LnfNotaFiscalLog> LnfNotaFiscalLogList { get { return _LnfNotaFiscalLogList ?? (_LnfNotaFiscalLogList = new List<LnfNotaFiscalLog>()); } set { _LnfNotaFiscalLogList = value; } }

        /// <summary>
        /// The parties whose ID_PFJ equals IdPfjEmissor, paired through the emitter id rather than
        /// the invoice key. FillDetails leaves it empty when the invoice has no emitter id.
        /// </summary>
        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_TbcFornecedor", "IdPfjEmissor", "IdPfjEmissor", IsForeignKey = false)]
        public IEnumerable<TbcFornecedor> TbcFornecedorList { get { return _TbcFornecedorList ?? (_TbcFornecedorList = new List<TbcFornecedor>()); } set { _TbcFornecedorList = value; } }

        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaSemItemFiscal", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        public IEnumerable<LnfNotaFiscalItemEntradaSemItemFiscal> LnfNotaFiscalItemEntradaSemItemFiscalList { get { return _LnfNotaFiscalItemEntradaSemItemFiscalList ?? (_LnfNotaFiscalItemEntradaSemItemFiscalList = new List<LnfNotaFiscalItemEntradaSemItemFiscal>()); } set { _LnfNotaFiscalItemEntradaSemItemFiscalList = value; } }

        /// <summary>
        /// Carries no Association attribute, unlike its siblings. It is filled only through
        /// FillDetails, whose search for it is built under the LnfNotaFiscalEntrada entity name.
        /// </summary>
        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore]
        public IEnumerable<CfopNaoRelacionado> CfopNaoRelacionadoList { get { return _CfopNaoRelacionadoList ?? (_CfopNaoRelacionadoList = new List<CfopNaoRelacionado>()); } set { _CfopNaoRelacionadoList = value; } }

        /// <summary>
        /// Items whose purpose is repeated, paired on IdNotaFiscalEntrada. FillDetails loads this
        /// list, but GetFlatEntities does not add it to the flattened output.
        /// </summary>
        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaFinalidadeRepetida", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> LnfNotaFiscalItemEntradaFinalidadeRepetidaList { get { return _LnfNotaFiscalItemEntradaFinalidadeRepetidaList ?? (_LnfNotaFiscalItemEntradaFinalidadeRepetidaList = new List<LnfNotaFiscalItemEntradaFinalidadeRepetida>()); } set { _LnfNotaFiscalItemEntradaFinalidadeRepetidaList = value; } }

        /// <summary>This invoice followed by its log lines, emitters (each with its invoices) and items without a fiscal item.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The invoice goes first, so consumers of the flat list meet the parent before any
            // child.
            var entities = new List<object> { this };
            // Each item expands through its own GetFlatEntities, so it is followed directly by its
            // slip lines. Slip lines appear only if item.FillDetails loaded them beforehand.
            foreach (LnfNotaFiscalItemEntrada item in LnfNotaFiscalItemEntradaList)
                entities.AddRange(item.GetFlatEntities());
            // Log lines are added as they are, without a nested walk.
            entities.AddRange(LnfNotaFiscalLogList);
            // Each emitter expands to itself followed by its invoices. Example: one item with two
            // slip lines, one log line, one emitter with three invoices and no items lacking a
            // fiscal item gives 1 + 3 + 1 + 4 = 9 entries.
            foreach (TbcFornecedor fornecedor in TbcFornecedorList)
                entities.AddRange(fornecedor.GetFlatEntities());
            // Items without a fiscal item close the list. The unrelated-CFOP and repeated-purpose
            // lists are not flattened.
            entities.AddRange(LnfNotaFiscalItemEntradaSemItemFiscalList);
            return entities;
        }

        /// <summary>
        /// Nulls every detail field but does not walk into item or emitter children. The next
        /// getter then returns a fresh empty list, and the next FillDetails queries again.
        /// </summary>
        public virtual void ResetDetails()
        {
            _LnfNotaFiscalItemEntradaList = null;
            _LnfNotaFiscalLogList = null;
            _TbcFornecedorList = null;
            _LnfNotaFiscalItemEntradaSemItemFiscalList = null;
            _CfopNaoRelacionadoList = null;
            _LnfNotaFiscalItemEntradaFinalidadeRepetidaList = null;
        }

        /// <summary>
        /// Loads the details not loaded yet (viewNames null loads every one, otherwise only the named ones): items, log lines,
        /// the emitter with its invoices, items without a fiscal item, unrelated CFOPs and duplicated purposes.
        /// </summary>
        public virtual void FillDetails(MonitorRecebimentoNFDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null)
        {
            // Every block follows the same test: the view is wanted (viewNames null, or it names
            // the view) and its list is still empty. Only the items themselves load here; their
            // slip lines need a separate item.FillDetails call. The search is built by
            // DetailSearch from the import-declaration domain service, taking the view name, the
            // parent key property, this id and the caller's serialized search.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntrada")) && LnfNotaFiscalItemEntradaList.Count() == 0)
                LnfNotaFiscalItemEntradaList = context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemEntrada", "IdNotaFiscalEntrada", IdNotaFiscalEntrada, serializedEntitySearch), jEntitySearch).ToList();
            // Log lines load the same way as items, keyed on this invoice's id, with the caller's
            // JSON search applied alongside.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalLog")) && LnfNotaFiscalLogList.Count() == 0)
                LnfNotaFiscalLogList = context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalLog", "IdNotaFiscalEntrada", IdNotaFiscalEntrada, serializedEntitySearch), jEntitySearch).ToList();
            // The emitter is read straight from the entity model through TbcFornecedor's
            // projection, not through a domain-service search, so serializedEntitySearch and
            // jEntitySearch do not narrow it. That projection also fills each party's invoice
            // list. It is skipped entirely when IdPfjEmissor is null.
            if ((viewNames == null || viewNames.Contains("TbcFornecedor")) && TbcFornecedorList.Count() == 0 && IdPfjEmissor.HasValue)
                TbcFornecedorList = TbcFornecedor.OnSearchingReplacement(context.GetEDM(), "it.ID_PFJ == @idPfjEmissor", new List<ObjectParameter> { new ObjectParameter("idPfjEmissor", IdPfjEmissor.Value) }, null).ToList();
            // Items lacking a fiscal item: their own projection already drops items that have
            // ID_ITEM_FISCAL or EX_ID_ITEM_FISCAL, so the detail search only adds the invoice key.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaSemItemFiscal")) && LnfNotaFiscalItemEntradaSemItemFiscalList.Count() == 0)
                LnfNotaFiscalItemEntradaSemItemFiscalList = context.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemEntradaSemItemFiscal", "IdNotaFiscalEntrada", IdNotaFiscalEntrada, serializedEntitySearch), jEntitySearch).ToList();
            // Unlike the other blocks, the detail search here names LnfNotaFiscalEntrada as the
            // entity, still keyed on IdNotaFiscalEntrada.
            if ((viewNames == null || viewNames.Contains("CfopNaoRelacionado")) && CfopNaoRelacionadoList.Count() == 0)
                CfopNaoRelacionadoList = context.GetCfopNaoRelacionadoByEntitySearchNoAssociations(Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalEntrada", "IdNotaFiscalEntrada", IdNotaFiscalEntrada, serializedEntitySearch), jEntitySearch).ToList();
            // Repeated-purpose items load last. Every ToList in this method runs its query at
            // once, so each list holds materialized rows, not deferred queries.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaFinalidadeRepetida")) && LnfNotaFiscalItemEntradaFinalidadeRepetidaList.Count() == 0)
                LnfNotaFiscalItemEntradaFinalidadeRepetidaList = context.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemEntradaFinalidadeRepetida", "IdNotaFiscalEntrada", IdNotaFiscalEntrada, serializedEntitySearch), jEntitySearch).ToList();
        }

        /// <summary>
        /// The change set carries the invoice alone (its details are read only and the service drops them): nothing to link,
        /// so no association is written (inferred: the service saves only the main invoice of this hierarchy).
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            return false;
        }

        /// <summary>The invoices as rows of this view.</summary>
        public static IQueryable<LnfNotaFiscalEntrada> OnSearchingReplacement(BeltaroAdministrativo context)
        {
            // Passing null for where returns every invoice in LNF_NOTA_FISCAL_ENTRADA, with no
            // filter.
            return OnSearchingReplacement(context, null, null, null);
        }

        /// <summary>The invoices that where (entity SQL over LNF_NOTA_FISCAL_ENTRADA, null for all) selects, as rows of this view.</summary>
        public static IQueryable<LnfNotaFiscalEntrada> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // An empty or null where reads the whole table. Otherwise where is applied as entity
            // SQL, and a null parameter list becomes an empty array.
            IQueryable<LNF_NOTA_FISCAL_ENTRADA> rows = where.IsNullOrEmpty() ? context.LNF_NOTA_FISCAL_ENTRADA : context.LNF_NOTA_FISCAL_ENTRADA.Where(where, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The projection stays inside the entity query, so the counts and sums run in the
            // database. QtdeItens counts the item rows. ValorTotalProdutos sums VALOR_ITEM: items
            // 10.00, null and 5.50 give 15.50, while an invoice without items gives null.
            // FinanceiroNaoGerado is false whenever the invoice has no operation purpose. The
            // three filter-only fields are always constants on rows.
            return rows.Select(n => new LnfNotaFiscalEntrada
            {
                IdNotaFiscalEntrada = n.ID_NOTA_FISCAL_ENTRADA,
                CnpjEmissor = n.CNPJ_EMISSOR,
                IdPfjEmissor = n.ID_PFJ_EMISSOR,
                CnpjFilial = n.CNPJ_DESTINATARIO,
                DataEmissao = n.DATA_EMISSAO,
                LxFinalidadeEmissaoNf = n.LX_FINALIDADE_EMISSAO_NF,
                LxStatusRecebimento = n.LX_STATUS_RECEBIMENTO,
                NfDanfeChave = n.NF_DANFE_CHAVE,
                NfNumero = n.NF_NUMERO,
                NfSerie = n.NF_SERIE,
                QtdeItens = n.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count(),
                ValorTotalNf = n.VALOR_TOTAL_NF,
                ValorTotalProdutos = n.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(i => i.VALOR_ITEM),
                LxOrigemNf = n.LX_ORIGEM_NF,
                IndicaNfIntegrada = n.INDICA_NF_INTEGRADA,
                IdLoja = n.EX_ID_LOJA,
                FinanceiroNaoGerado = n.LCF_OPERACAO_FINALIDADE != null && n.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO && n.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count() == 0,
                ExibirFinanceiroNaoGeradoFiltro = false,
                ExibirSomenteTransferenciasFiltro = false,
                LxStatusRecebimentoFake = 0
            });
        }

        /// <summary>
        /// The invoice rows that the searches on this view (entitySearchList, its "LnfNotaFiscalEntrada" entries) and
        /// filters (entity SQL over LNF_NOTA_FISCAL_ENTRADA) select; rootEntity is a blank row of this view.
        /// </summary>
        public static IQueryable<LNF_NOTA_FISCAL_ENTRADA> RetornaLNF_NOTA_FISCAL_ENTRADA_FILTRO(BeltaroAdministrativo context, string filters, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList, out LnfNotaFiscalEntrada rootEntity)
        {
            // rootEntity is always a new, blank row whatever the filters are; this method never
            // fills it from data.
            rootEntity = new LnfNotaFiscalEntrada();
            // "true" acts as a neutral where, so a search expression can replace it or be appended
            // to it with And.
            string where = filters.IsNullOrEmpty() ? "true" : filters;
            // Keeps only searches aimed at this view or at no view. Searches for the detail views
            // are left out of the root filter.
            var searches = (entitySearchList ?? new List<EntitySearch>()).Where(e => e.EntityName.IsNullOrEmpty() || e.EntityName == "LnfNotaFiscalEntrada").ToList();
            // The conversion runs only when at least one kept search has an expression; otherwise
            // the filters, or "true", stand alone.
            if (searches.Any(s => s.Expressions.Count > 0))
            {
                string searchWhere = string.Empty;
                // The converted searches write their entity-SQL text into searchWhere through the
                // ref argument and receive the same parameters list that the final Where uses.
                EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LnfNotaFiscalEntrada), true).GetEntityQueryExpression(ref searchWhere, parameters);
                // Example: filters "it.LX_STATUS_RECEBIMENTO = 1" and searchWhere "it.NF_SERIE =
                // @p0" combine into "it.LX_STATUS_RECEBIMENTO = 1 And it.NF_SERIE = @p0". With no
                // filters, the result is searchWhere alone.
                if (!searchWhere.IsNullOrEmpty())
                    where = where == "true" ? searchWhere : where + " And " + searchWhere;
            }
            // Unlike the projections, this line does not coalesce parameters, so callers must pass
            // a list, even an empty one. The result is entity rows, not view rows.
            return context.LNF_NOTA_FISCAL_ENTRADA.Where(where, parameters.ToArray());
        }

        /// <summary>The store look-up keeps the rows its service projects (inferred: no part shows a narrowing).</summary>
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }

    /// <summary>An item of an inbound invoice (LNF_NOTA_FISCAL_ITEM_ENTRADA) with its pending state for receiving.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens da Nota Fiscal];CompositionHierarchy[LnfNotaFiscalItemEntrada];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA:IdNotaFiscalItemEntrada];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntrada")]
    public partial class LnfNotaFiscalItemEntrada : Beltaro.Data.Entity
    {
        /// <summary>
        /// Primary key of the item. The slip-line association and the slip-line detail search key
        /// on it.
        /// </summary>
        [DataMember] [Key] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA]")]
        public long IdNotaFiscalItemEntrada { get; set; }
        /// <summary>
        /// The invoice the item belongs to. LoadParent searches by it, and the association back to
        /// LnfNotaFiscalEntrada pairs on it.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL]")]
        public string CodItemFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL]")]
        public string DescItemFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_REF_FORNECEDOR]")]
        public string DescRefFornecedor { get; set; }
        /// <summary>
        /// External fiscal item id. When it is set but ID_ITEM_FISCAL is null, LxPendencia goes on
        /// to compare slip quantities.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL]")]
        public int? ExIdItemFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO]")]
        public string NumeroPedido { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_SERIE]")]
        public string NumeroSerie { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM]")]
        public string ObsNotaFiscalItem { get; set; }
        /// <summary>
        /// Non-nullable item quantity. LxPendencia compares it with the sum of the slip lines'
        /// quantities.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM]")]
        public decimal QtdeItem { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM_TRIB]")]
        public decimal? QtdeItemTrib { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR]")]
        public string RefFornecedor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.UNIDADE_MEDIDA_TRIB]")]
        public string UnidadeMedidaTrib { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM]")]
        public decimal? ValorAcrescimoItem { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM]")]
        public decimal? ValorDescontoItem { get; set; }
        /// <summary>
        /// Nullable item value. The invoice view sums it into ValorTotalProdutos.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM]")]
        public decimal? ValorItem { get; set; }
        /// <summary>
        /// The item's pending state while the invoice is being received (receipt status 1, 4 or 8): 8 without any fiscal
        /// item, 6 with its own fiscal item, 7 when the slip quantities differ from the item's, 3 when a slip line has no
        /// order item, else 6; any other receipt status gives 6 (the formula the screen's excluded filters name).
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LxPendencia]")]
        public short LxPendencia { get; set; }

        /// <summary>
        /// Carries no DataMember, so the parent does not serialize with the item. It is set only by
        /// LoadParent.
        /// </summary>
        [XmlIgnore] [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntrada", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = true)]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada { get; set; }

        /// <summary>
        /// Backing field for the slip lines. The getter turns null into an empty list, and
        /// ResetDetails nulls it.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaRomaneio> _LnfNotaFiscalItemEntradaRomaneioList;

        /// <summary>
        /// Slip lines of this item, paired on IdNotaFiscalItemEntrada. They travel as part of the
        /// item's composition.
        /// </summary>
        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore]
        [Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemEntradaRomaneio", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey = false)]
        public IEnumerable<LnfNotaFiscalItemEntradaRomaneio> LnfNotaFiscalItemEntradaRomaneioList { get { return _LnfNotaFiscalItemEntradaRomaneioList ?? (_LnfNotaFiscalItemEntradaRomaneioList = new List<LnfNotaFiscalItemEntradaRomaneio>()); } set { _LnfNotaFiscalItemEntradaRomaneioList = value; } }

        /// <summary>
        /// The item first, then its slip lines as loaded. The slip lines have no children, so one
        /// level is enough.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var entities = new List<object> { this };
            entities.AddRange(LnfNotaFiscalItemEntradaRomaneioList);
            return entities;
        }

        /// <summary>
        /// Clears only the slip-line list, so the next FillDetails queries it again.
        /// </summary>
        public virtual void ResetDetails()
        {
            _LnfNotaFiscalItemEntradaRomaneioList = null;
        }

        /// <summary>Loads the item's invoice (null when none matches).</summary>
        public void LoadParent(MonitorRecebimentoNFDomainService context)
        {
            // The search names only the parent key and passes an empty JSON search. The parent
            // comes without its own details, and it is null when the id matches no invoice.
            LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalEntrada", "IdNotaFiscalEntrada", IdNotaFiscalEntrada, null), "").FirstOrDefault();
        }

        /// <summary>Loads the item's slip lines not loaded yet (viewNames null or naming them).</summary>
        public virtual void FillDetails(MonitorRecebimentoNFDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null)
        {
            // Loads only when the list is empty and the view is wanted. The serialized and JSON
            // searches from the caller narrow the slip lines.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaRomaneio")) && LnfNotaFiscalItemEntradaRomaneioList.Count() == 0)
                LnfNotaFiscalItemEntradaRomaneioList = context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemEntradaRomaneio", "IdNotaFiscalItemEntrada", IdNotaFiscalItemEntrada, serializedEntitySearch), jEntitySearch).ToList();
        }

        /// <summary>
        /// Passing null for where returns every invoice item as a view row.
        /// </summary>
        public static IQueryable<LnfNotaFiscalItemEntrada> OnSearchingReplacement(BeltaroAdministrativo context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        /// <summary>
        /// LxPendencia is computed per row inside the entity query, by reading the parent invoice
        /// and the slip lines through navigation.
        /// </summary>
        public static IQueryable<LnfNotaFiscalItemEntrada> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // An empty or null where means the whole item table. A null parameter list becomes an
            // empty array.
            IQueryable<LNF_NOTA_FISCAL_ITEM_ENTRADA> rows = where.IsNullOrEmpty() ? context.LNF_NOTA_FISCAL_ITEM_ENTRADA : context.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(where, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Plain columns copy straight across; only LxPendencia is derived.
            return rows.Select(i => new LnfNotaFiscalItemEntrada
            {
                IdNotaFiscalItemEntrada = i.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalEntrada = i.ID_NOTA_FISCAL_ENTRADA,
                CodItemFiscal = i.COD_ITEM_FISCAL,
                DescItemFiscal = i.DESC_ITEM_FISCAL,
                DescRefFornecedor = i.DESC_REF_FORNECEDOR,
                ExIdItemFiscal = i.EX_ID_ITEM_FISCAL,
                NumeroPedido = i.NUMERO_PEDIDO,
                NumeroSerie = i.NUMERO_SERIE,
                ObsNotaFiscalItem = i.OBS_NOTA_FISCAL_ITEM,
                QtdeItem = i.QTDE_ITEM,
                QtdeItemTrib = i.QTDE_ITEM_TRIB,
                RefFornecedor = i.REF_FORNECEDOR,
                UnidadeMedidaTrib = i.UNIDADE_MEDIDA_TRIB,
                ValorAcrescimoItem = i.VALOR_ACRESCIMO_ITEM,
                ValorDescontoItem = i.VALOR_DESCONTO_ITEM,
                ValorItem = i.VALOR_ITEM,
                LxPendencia = (i.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO == 1 || i.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO == 4 || i.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO == 8)
                    ? (i.ID_ITEM_FISCAL == null && i.EX_ID_ITEM_FISCAL == null ? (short)8
                        : i.ID_ITEM_FISCAL != null ? (short)6
                        : (i.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Sum(g => (decimal?)g.QTDE_ITEM) ?? 0) != i.QTDE_ITEM ? (short)7
                        : i.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count(g => g.EX_ID_GALRALIO_PEDIDO_ITEM == null) > 0 ? (short)3 : (short)6)
                    : (short)6
            });
        }
    }

    /// <summary>A slip line of an inbound invoice item (LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO); CodSku is read from the operational SKUs.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Romaneio do Item];CompositionHierarchy[LnfNotaFiscalItemEntradaRomaneio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO:IdNotaFiscalItemEntradaRomaneio];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntradaRomaneio")]
    public partial class LnfNotaFiscalItemEntradaRomaneio : Beltaro.Data.Entity
    {
        /// <summary>
        /// Primary key of the slip line, from ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.
        /// </summary>
        [DataMember] [Key] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO]")]
        public long IdNotaFiscalItemEntradaRomaneio { get; set; }
        /// <summary>
        /// The item the line belongs to. LoadParent and the association pair on it.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA]")]
        public long IdNotaFiscalItemEntrada { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ENTRADA_ROMANEIO]")]
        public long? IdNotaFiscalEntradaRomaneio { get; set; }
        /// <summary>
        /// Editable order item link. A slip line where this is null sets its item's LxPendencia to
        /// 3 when quantities match.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_GALRALIO_PEDIDO_ITEM]")]
        public long? ExIdGalralioPedidoItem { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_BELTARO_PEDIDO_ITEM]")]
        public int? ExIdBeltaroPedidoItem { get; set; }
        /// <summary>
        /// Editable SKU id. The projection looks it up in the operational SKU table to fill CodSku.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_SKU]")]
        public int? ExIdSku { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM]")]
        public long? ExIdStkRomaneioItem { get; set; }
        /// <summary>
        /// Editable quantity. The item's LxPendencia sums these and compares the total with the
        /// item's QTDE_ITEM.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.QTDE_ITEM]")]
        public decimal QtdeItem { get; set; }
        /// <summary>
        /// Not a column. Its filter key is an empty string literal, and the projection fills it
        /// from the operational SKUs.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey['']")]
        public string CodSku { get; set; }
        /// <summary>
        /// Always false on rows read. Neither flag maps to a column.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[false]")]
        public bool IndicaAlterado { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[false]")]
        public bool IndicaAlteradoNumSerie { get; set; }

        /// <summary>
        /// Parent item reference without DataMember, so it is not serialized. It is set only by
        /// LoadParent.
        /// </summary>
        [XmlIgnore] [SoapIgnore]
        [Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemEntradaRomaneio", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey = true)]
        public LnfNotaFiscalItemEntrada LnfNotaFiscalItemEntrada { get; set; }

        /// <summary>Loads the line's invoice item (null when none matches).</summary>
        public void LoadParent(MonitorRecebimentoNFDomainService context)
        {
            // Searches the items by IdNotaFiscalItemEntrada with an empty JSON search, and takes
            // the first match or null.
            LnfNotaFiscalItemEntrada = context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IdNotaFiscalItemEntrada, null), "").FirstOrDefault();
        }

        /// <summary>
        /// A slip line has no details, so it flattens to itself alone.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// Nothing to clear, since a slip line holds no detail lists.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Passing null for where returns every slip line, each with its SKU code looked up.
        /// </summary>
        public static IQueryable<LnfNotaFiscalItemEntradaRomaneio> OnSearchingReplacement(BeltaroAdministrativo context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        /// <summary>The slip lines that where selects; each line's CodSku comes from the operational SKU of its ExIdSku ("" without one).</summary>
        public static IQueryable<LnfNotaFiscalItemEntradaRomaneio> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // An empty or null where means the whole slip table. A null parameter list becomes an
            // empty array.
            IQueryable<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO> rows = where.IsNullOrEmpty() ? context.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO : context.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.Where(where, (parameters ?? new List<ObjectParameter>()).ToArray());
            // ToList runs the query here. The IQueryable returned later wraps this in-memory list,
            // so any further Where or paging by callers runs in memory over every line read.
            var lines = rows.Select(r => new LnfNotaFiscalItemEntradaRomaneio
            {
                IdNotaFiscalItemEntradaRomaneio = r.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO,
                IdNotaFiscalItemEntrada = r.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalEntradaRomaneio = r.ID_NOTA_FISCAL_ENTRADA_ROMANEIO,
                ExIdGalralioPedidoItem = r.EX_ID_GALRALIO_PEDIDO_ITEM,
                ExIdBeltaroPedidoItem = r.EX_ID_BELTARO_PEDIDO_ITEM,
                ExIdSku = r.EX_ID_SKU,
                ExIdStkRomaneioItem = r.EX_ID_STK_ROMANEIO_ITEM,
                QtdeItem = r.QTDE_ITEM,
                CodSku = "",
                IndicaAlterado = false,
                IndicaAlteradoNumSerie = false
            }).ToList();
            // Collects each distinct SKU id once. Lines without ExIdSku keep CodSku "".
            var skuIds = lines.Where(l => l.ExIdSku.HasValue).Select(l => l.ExIdSku.Value).Distinct().ToList();
            // Skips opening the operational context when no line carries a SKU.
            if (skuIds.Count > 0)
            {
                // A separate operational context, disposed when the using block ends. The SKU
                // codes are copied into the lines before that happens.
                using (var operacional = new Beltaro.Operacional.BM.BeltaroOperacional())
                {
                    // One query for all SKU ids, with Contains over the id list, returning only id
                    // and code pairs.
                    var skus = operacional.PRD_SKU_PRODUTO.Where(s => skuIds.Contains(s.ID_SKU)).Select(s => new { s.ID_SKU, s.COD_SKU }).ToList();
                    foreach (var line in lines)
                    {
                        // Matched in memory per line. If several rows share an ID_SKU, the first
                        // one returned supplies the code.
                        var sku = skus.FirstOrDefault(s => s.ID_SKU == line.ExIdSku);
                        // A SKU id with no matching row leaves CodSku as "".
                        if (sku != null) line.CodSku = sku.COD_SKU;
                    }
                }
            }
            // Wraps the materialized list, so the result no longer reaches the database.
            return lines.AsQueryable();
        }

        /// <summary>The slip lines keep the rows the search selected (inferred: no part shows a further narrowing).</summary>
        public static void OnSearching(ref IQueryable<LnfNotaFiscalItemEntradaRomaneio> query, bool noAssociations, List<EntitySearch> entitySearchList = null)
        {
        }

        /// <summary>The SKU look-up keeps the rows its service projects (inferred: no part shows a narrowing).</summary>
        public static void OnLookingUpLookUpPrdItemFiscalSku(ref IQueryable<LookUpPrdItemFiscalSku> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>The order item look-up keeps the rows its service projects (inferred: no part shows a narrowing).</summary>
        public static void OnLookingUpLookUpPedidoItem(ref IQueryable<LookUpPedidoItem> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }

    /// <summary>An item of an inbound invoice with no fiscal item (neither ID_ITEM_FISCAL nor EX_ID_ITEM_FISCAL), pending 1.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens sem Item Fiscal];CompositionHierarchy[LnfNotaFiscalItemEntradaSemItemFiscal];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA:IdNotaFiscalItemEntrada];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntradaSemItemFiscal")]
    public partial class LnfNotaFiscalItemEntradaSemItemFiscal : Beltaro.Data.Entity
    {
        /// <summary>
        /// Primary key of the item, taken from LNF_NOTA_FISCAL_ITEM_ENTRADA like the full item
        /// view.
        /// </summary>
        [DataMember] [Key] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA]")]
        public long IdNotaFiscalItemEntrada { get; set; }
        /// <summary>
        /// The invoice the item belongs to, and the key of the association back to
        /// LnfNotaFiscalEntrada.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada { get; set; }
        /// <summary>
        /// The item's CFOP_SAIDA_RECEBIMENTO column, copied as is.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO]")]
        public string CfopSaidaRecebimento { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL]")]
        public string CodItemFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL]")]
        public string DescItemFiscal { get; set; }
        /// <summary>The emitter's CNPJ/CPF of the item's invoice.</summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR]")]
        public string CnpjCpfFornecedor { get; set; }
        /// <summary>
        /// Constant 1 on every row, and its filter key is the literal 1.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[1]")]
        public short LxPendencia { get; set; }
        /// <summary>
        /// Editable but not a column. It is always "" on rows read.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[true];FilterDataKey['']")]
        public string CodSku { get; set; }
        /// <summary>
        /// Copies COD_ITEM_FISCAL, the same column as CodItemFiscal, and filters on it.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL]")]
        public string RefFornecedor { get; set; }
        /// <summary>
        /// Copies DESC_ITEM_FISCAL, the same column as DescItemFiscal.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL]")]
        public string DescRefFornecedor { get; set; }
        /// <summary>
        /// Editable and not a column. It is always null on rows read, and its filter key is null.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[true];FilterDataKey[null]")]
        public int? ExIdSkuOrigem { get; set; }

        /// <summary>
        /// Parent invoice reference without DataMember, so it does not serialize with the item.
        /// </summary>
        [XmlIgnore] [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaSemItemFiscal", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = true)]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada { get; set; }

        /// <summary>
        /// Unlike the other views, this one has no parameterless overload here.
        /// </summary>
        public static IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // An empty or null where means the whole item table. A null parameter list becomes an
            // empty array.
            IQueryable<LNF_NOTA_FISCAL_ITEM_ENTRADA> rows = where.IsNullOrEmpty() ? context.LNF_NOTA_FISCAL_ITEM_ENTRADA : context.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(where, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Keeps only items where both fiscal ids are null, after the caller's where. The
            // emitter's CNPJ is read through the parent invoice.
            return rows.Where(i => i.ID_ITEM_FISCAL == null && i.EX_ID_ITEM_FISCAL == null).Select(i => new LnfNotaFiscalItemEntradaSemItemFiscal
            {
                IdNotaFiscalItemEntrada = i.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalEntrada = i.ID_NOTA_FISCAL_ENTRADA,
                CfopSaidaRecebimento = i.CFOP_SAIDA_RECEBIMENTO,
                CodItemFiscal = i.COD_ITEM_FISCAL,
                DescItemFiscal = i.DESC_ITEM_FISCAL,
                CnpjCpfFornecedor = i.LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR,
                LxPendencia = 1,
                CodSku = "",
                RefFornecedor = i.COD_ITEM_FISCAL,
                DescRefFornecedor = i.DESC_ITEM_FISCAL,
                ExIdSkuOrigem = null
            });
        }

        /// <summary>The fiscal item look-up keeps the rows its service projects (inferred: no part shows a narrowing).</summary>
        public static void OnLookingUpLookUpPrdItemFiscalEntidadeSemItemFiscal(ref IQueryable<LookUpPrdItemFiscalEntidadeSemItemFiscal> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }

    /// <summary>The emitter (TBC_PFJ) of an inbound invoice, with the other inbound invoices it emitted.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TBC_PFJ.ID_PFJ", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Fornecedor];CompositionHierarchy[TbcFornecedor,TbcFornecedor.LnfNotaFiscalEntradaPorFornecedor];ReadOnly[true];EdmEntityName[TBC_PFJ];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TbcFornecedor")]
    public partial class TbcFornecedor : Beltaro.Data.Entity
    {
        /// <summary>
        /// Key of the party, projected from TBC_PFJ.ID_PFJ but named after the invoice's emitter
        /// id, so invoice lists and associations pair on the same name.
        /// </summary>
        [DataMember] [Key] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfjEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.BAIRRO]")]
        public string Bairro { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.CEP]")]
        public string Cep { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.COMPLEMENTO]")]
        public string Complemento { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.EMAIL]")]
        public string Email { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.INSCR_ESTADUAL]")]
        public string InscrEstadual { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.LOGRADOURO]")]
        public string Logradouro { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.MUNICIPIO]")]
        public string Municipio { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.NUMERO]")]
        public string Numero { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.OBS_ENDERECO]")]
        public string ObsEndereco { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompleto { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.UF]")]
        public string Uf { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get; set; }
        /// <summary>
        /// Copy of CNPJ_CPF; it filters on the same column as CnpjCpf.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfNota { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_PFJ.INDICA_ESTRANGEIRO]")]
        public bool IndicaEstrangeiro { get; set; }

        /// <summary>
        /// Backing field for the party's invoices. The getter turns null into an empty list.
        /// </summary>
        private IEnumerable<LnfNotaFiscalEntradaPorFornecedor> _LnfNotaFiscalEntradaPorFornecedorList;

        /// <summary>
        /// The invoices whose IdPfjEmissor equals this party's key, as a composition under the
        /// party.
        /// </summary>
        [DataMember] [Include] [Composition] [XmlIgnore] [SoapIgnore]
        [Association("FK_TbcFornecedor_LnfNotaFiscalEntradaPorFornecedor", "IdPfjEmissor", "IdPfjEmissor", IsForeignKey = false)]
        public IEnumerable<LnfNotaFiscalEntradaPorFornecedor> LnfNotaFiscalEntradaPorFornecedorList { get { return _LnfNotaFiscalEntradaPorFornecedorList ?? (_LnfNotaFiscalEntradaPorFornecedorList = new List<LnfNotaFiscalEntradaPorFornecedor>()); } set { _LnfNotaFiscalEntradaPorFornecedorList = value; } }

        /// <summary>
        /// The party first, then its invoices. Those invoices have no details of their own, so one
        /// level is enough.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var entities = new List<object> { this };
            entities.AddRange(LnfNotaFiscalEntradaPorFornecedorList);
            return entities;
        }

        /// <summary>Loads the emitter's invoices when not loaded yet (viewNames null or naming them).</summary>
        public virtual void FillDetails(MonitorRecebimentoNFDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null)
        {
            // Composes Where onto the invoice projection, so the filter runs in the database. When
            // OnSearchingReplacement already filled the list, nothing is reloaded here.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalEntradaPorFornecedor")) && LnfNotaFiscalEntradaPorFornecedorList.Count() == 0)
                LnfNotaFiscalEntradaPorFornecedorList = LnfNotaFiscalEntradaPorFornecedor.OnSearchingReplacement(context.GetEDM()).Where(n => n.IdPfjEmissor == IdPfjEmissor).ToList();
        }

        /// <summary>
        /// Passing null for where reads every party, and with it every inbound invoice that has an
        /// emitter id among them.
        /// </summary>
        public static IQueryable<TbcFornecedor> OnSearchingReplacement(BeltaroAdministrativo context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        /// <summary>The parties (TBC_PFJ) that where selects, each with the inbound invoices it emitted.</summary>
        public static IQueryable<TbcFornecedor> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // An empty or null where means all of TBC_PFJ. A null parameter list becomes an empty
            // array.
            IQueryable<TBC_PFJ> rows = where.IsNullOrEmpty() ? context.TBC_PFJ : context.TBC_PFJ.Where(where, (parameters ?? new List<ObjectParameter>()).ToArray());
            // ToList runs the party query at once, so the ids are known before the invoices are
            // read.
            var fornecedores = rows.Select(p => new TbcFornecedor
            {
                IdPfjEmissor = p.ID_PFJ,
                Bairro = p.BAIRRO,
                Cep = p.CEP,
                Complemento = p.COMPLEMENTO,
                Email = p.EMAIL,
                InscrEstadual = p.INSCR_ESTADUAL,
                Logradouro = p.LOGRADOURO,
                Municipio = p.MUNICIPIO,
                NomeFantasiaApelido = p.NOME_FANTASIA_APELIDO,
                Numero = p.NUMERO,
                ObsEndereco = p.OBS_ENDERECO,
                RazaoSocialNomeCompleto = p.RAZAO_SOCIAL_NOME_COMPLETO,
                Uf = p.UF,
                CnpjCpf = p.CNPJ_CPF,
                CnpjCpfNota = p.CNPJ_CPF,
                IndicaEstrangeiro = p.INDICA_ESTRANGEIRO
            }).ToList();
            // Ids of the parties just read, passed to the single invoice query below.
            var ids = fornecedores.Select(f => f.IdPfjEmissor).ToList();
            // One query for the invoices of every party read, with Contains over the ids. Invoices
            // without an emitter id are excluded by the HasValue test.
            var notas = LnfNotaFiscalEntradaPorFornecedor.OnSearchingReplacement(context).Where(n => n.IdPfjEmissor.HasValue && ids.Contains(n.IdPfjEmissor.Value)).ToList();
            foreach (var fornecedor in fornecedores)
            {
                // Assigns each party its own invoices in memory. Example: parties 7 and 9 with
                // invoices A(7), B(9) and C(7) give 7 → A, C and 9 → B.
                fornecedor.LnfNotaFiscalEntradaPorFornecedorList = notas.Where(n => n.IdPfjEmissor == fornecedor.IdPfjEmissor).ToList();
                // Each invoice points back to its party object, which LoadParent would otherwise
                // have to fetch.
                foreach (var nota in fornecedor.LnfNotaFiscalEntradaPorFornecedorList)
                    nota.TbcFornecedor = fornecedor;
            }
            // Wraps the in-memory list, so any further query by callers runs over these objects,
            // not the database.
            return fornecedores.AsQueryable();
        }
    }

    /// <summary>An inbound invoice (LNF_NOTA_FISCAL_ENTRADA) of one emitter.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Notas do Fornecedor];CompositionHierarchy[LnfNotaFiscalEntradaPorFornecedor];ReadOnly[true];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalEntradaPorFornecedor")]
    public partial class LnfNotaFiscalEntradaPorFornecedor : Beltaro.Data.Entity
    {
        /// <summary>
        /// Primary key of the invoice, from ID_NOTA_FISCAL_ENTRADA.
        /// </summary>
        [DataMember] [Key] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada { get; set; }
        /// <summary>
        /// Nullable emitter id. Both the party's invoice list and LoadParent pair on it.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_PFJ_EMISSOR]")]
        public int? IdPfjEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR]")]
        public string CnpjEmissor { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO]")]
        public DateTime? DataEmissao { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO]")]
        public long? NfNumero { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_SERIE]")]
        public string NfSerie { get; set; }

        /// <summary>
        /// Party reference without DataMember, so it does not serialize. It is set by the party's
        /// projection or by LoadParent.
        /// </summary>
        [XmlIgnore] [SoapIgnore]
        [Association("FK_TbcFornecedor_LnfNotaFiscalEntradaPorFornecedor", "IdPfjEmissor", "IdPfjEmissor", IsForeignKey = true)]
        public TbcFornecedor TbcFornecedor { get; set; }

        /// <summary>Loads the invoice's emitter (null without one).</summary>
        public void LoadParent(MonitorRecebimentoNFDomainService context)
        {
            // With an emitter id, the party is loaded through its projection, which also loads all
            // of that party's invoices. Without one, the reference is null.
            TbcFornecedor = IdPfjEmissor.HasValue ? TbcFornecedor.OnSearchingReplacement(context.GetEDM(), "it.ID_PFJ == @idPfjEmissor", new List<ObjectParameter> { new ObjectParameter("idPfjEmissor", IdPfjEmissor.Value) }, null).FirstOrDefault() : null;
        }

        /// <summary>
        /// Only the parameterless form exists here. Callers narrow the result themselves, as
        /// TbcFornecedor does with IdPfjEmissor.
        /// </summary>
        public static IQueryable<LnfNotaFiscalEntradaPorFornecedor> OnSearchingReplacement(BeltaroAdministrativo context)
        {
            // Reads every inbound invoice with no filter. The query stays deferred, so Where calls
            // added by callers run in the database.
            return context.LNF_NOTA_FISCAL_ENTRADA.Select(n => new LnfNotaFiscalEntradaPorFornecedor
            {
                IdNotaFiscalEntrada = n.ID_NOTA_FISCAL_ENTRADA,
                IdPfjEmissor = n.ID_PFJ_EMISSOR,
                CnpjEmissor = n.CNPJ_EMISSOR,
                DataEmissao = n.DATA_EMISSAO,
                NfNumero = n.NF_NUMERO,
                NfSerie = n.NF_SERIE
            });
        }
    }
}
