/*
 * Lists slips whose goods are still out with third parties or held from them, built in memory from
 * the Entity Framework context as read-only views. OnSearchingReplacement runs three queries: slip
 * headers, the items of the slips it keeps, and the item ties from returning slips. It then
 * stitches them together per slip, working out issuer, recipient, days out, due date and balance.
 * Each child row holds a reference back to its slip, and LoadParent and FillDetails go back to the
 * service's GetStkRomaneioByKey. ResetDetails and the list getters work as a pair: nulled lists
 * come back empty, so the next FillDetails loads them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro
{
    // The views of the third-party stock screen (missing from the first commit; its service, report data source and controllers
    // name them). The slip view carries its items and the slips that returned them: the service reads the children from the
    // first slip its search finds. The columns are those the service's filter lists name; the flags (Check...) are search
    // options, excluded from the SQL by the service and applied here on the slips.

    /// <summary>
    /// One row per finalized slip of an operation whose invoice relates as "to return" (LX_TIPO_NF_RELACAO 91): goods of ours
    /// with third parties (the slip took them out) or of third parties with us (it brought them in), with the balance still
    /// out and the return term.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkRomaneio")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkRomaneio];SizeGridConfigurations[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioItem,StkRomaneio.StkRomaneioReferenciado];IsOlap[false];IsAggregationView[false];ReadOnly[true];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#TBC_FILIAL(TBC_FILIAL)];EdmParentEntityName[];IsIQueryable[true]")]
    public class StkRomaneio : Beltaro.Data.Entity
    {
        /// <summary>"À Retornar", the relation kind of the slips the screen lists (inferred from the screen's purpose).</summary>
        public const byte TipoNfRelacaoRetornar = 91;

        /// <summary>Finalized slip status (the status the module's related-slip query asks for).</summary>
        public const int StatusRomaneioFinalizado = 3;

        /// <summary>
        /// Null until set or first read; the getters below swap null for an empty list, so
        /// GetFlatEntities and FillDetails never meet null.
        /// </summary>
        private IEnumerable<StkRomaneioItem> _stkRomaneioItemList;
        private IEnumerable<StkRomaneioReferenciado> _stkRomaneioReferenciadoList;

        /// <summary>
        /// Used by the object initializer in OnSearchingReplacement; the lists start unset and are
        /// assigned after the row's columns.
        /// </summary>
        public StkRomaneio() { }

        /// <summary>A blank slip (the service's Clear): nothing is loaded for it.</summary>
        public StkRomaneio(bool loadDetails) { }

        /// <summary>
        /// Flat shape the header query projects into with member initializers. The columns that
        /// depend on the slip's direction (issuer, recipient, type) are chosen later in memory from
        /// this shape.
        /// </summary>
        private class Header
        {
            /// <summary>
            /// Copied one to one into the view; only IdStkRomaneio, DataRomaneio and
            /// LxFatorStkMovQtde also feed the later filters and computations.
            /// </summary>
            public long IdStkRomaneio; public int NumeroRomaneio; public DateTime DataRomaneio; public int IdOperacaoFinalidade; public string DescOperacaoFinalidade;
            /// <summary>
            /// The invoice columns are nullable because they are read through
            /// STK_ROMANEIO_NF_LISTA, which a slip may lack.
            /// </summary>
            public short LxFatorStkMovQtde; public byte LxPropriedadeStk; public byte LxTipoNfRelacao; public long? NfNumero; public string NfSerie; public DateTime? DataEmissao;
            /// <summary>
            /// The branch columns come from the slip's own branch; the third-party ones come from
            /// the invoice list, taken from TBC_PFJ when ID_PFJ is set and from CRM_PFJ otherwise.
            /// </summary>
            public short? LxStatusNfe; public int IdFilial; public string CodigoFilial; public string NomeFilial; public int? IdTerceiro; public string CodigoTerceiro; public string NomeTerceiro;
            /// <summary>
            /// Null when no return-term row matches; the view turns that into 0.
            /// </summary>
            public int? PrazoRetorno;
        }

        /// <summary>
        /// The finalized "to return" slips the Entity SQL condition keeps, with their items and returning slips, the days out and
        /// the search options (CheckPoderTerceiro: slips that took goods out; CheckEmNossoPoder: slips that brought them in; both
        /// or neither: all; CheckExibirFechados: also the slips whose balance is back to zero).
        /// </summary>
        public static IQueryable<StkRomaneio> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // With no usable condition every slip in the context goes on to the fixed status and
            // relation filters.
            IQueryable<STK_ROMANEIO> source = context.STK_ROMANEIO;
            // An empty condition or the literal "true" adds no Where. Null parameters are passed
            // as an empty array, so a condition without placeholders still runs.
            if (!dynQuery.IsNullOrEmpty() && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Read inside the projection below as a correlated subquery, so the term comes back in
            // the same SQL as the header and needs no extra round trip.
            IQueryable<LCF_OPERACAO_PRAZO_RETORNO> prazos = context.Set<LCF_OPERACAO_PRAZO_RETORNO>();
            // Only finalized slips of "to return" operations remain. Ordering by id fixes the
            // order of the result rows, and ToList runs the query here so the search flags can be
            // applied in memory. FirstOrDefault leaves the term null when the operation has no row
            // for the origin state.
            var headers = source
                .Where(r => r.LX_STATUS_ROMANEIO == StatusRomaneioFinalizado && r.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO == TipoNfRelacaoRetornar)
                .Select(r => new Header
                {
                    IdStkRomaneio = r.ID_STK_ROMANEIO,
                    NumeroRomaneio = r.NUMERO_ROMANEIO,
                    DataRomaneio = r.DATA_ROMANEIO,
                    IdOperacaoFinalidade = r.ID_OPERACAO_FINALIDADE,
                    DescOperacaoFinalidade = r.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    LxFatorStkMovQtde = r.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE,
                    LxPropriedadeStk = r.LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK,
                    LxTipoNfRelacao = r.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO,
                    NfNumero = r.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                    NfSerie = r.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                    DataEmissao = r.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO,
                    LxStatusNfe = r.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE,
                    IdFilial = r.ID_FILIAL_PFJ,
                    CodigoFilial = r.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
                    NomeFilial = r.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
                    IdTerceiro = r.STK_ROMANEIO_NF_LISTA.ID_PFJ,
                    CodigoTerceiro = r.STK_ROMANEIO_NF_LISTA.ID_PFJ != null ? r.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ : r.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ,
                    NomeTerceiro = r.STK_ROMANEIO_NF_LISTA.ID_PFJ != null ? r.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO : r.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NOME_CLIENTE,
                    // The return term of the operation for the state the goods left: the branch's when the slip took them out, the
                    // third party's otherwise.
                    PrazoRetorno = prazos.Where(f => f.ID_OPERACAO_FINALIDADE == r.ID_OPERACAO_FINALIDADE && f.ID_UF_ORIGEM == (r.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE < 0 ? r.TBC_FILIAL.TBC_PFJ.ID_UF : r.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_UF)).Select(f => f.PRAZO_RETORNO).FirstOrDefault()
                })
                .OrderBy(h => h.IdStkRomaneio)
                .ToList();

            // Each flag is null when the search does not name it, and is then read as false below.
            bool? poderTerceiro = SearchOption(entitySearchList, "CheckPoderTerceiro"), emNossoPoder = SearchOption(entitySearchList, "CheckEmNossoPoder"), exibirFechados = SearchOption(entitySearchList, "CheckExibirFechados");
            // Filters only when exactly one direction flag is set. Example: CheckPoderTerceiro
            // true and CheckEmNossoPoder unset gives true != false, so only slips with a negative
            // factor (goods taken out) remain. Both set, or neither set, keeps every slip. With
            // one flag set, a factor of 0 passes neither test.
            if ((poderTerceiro ?? false) != (emNossoPoder ?? false))
                headers = headers.Where(h => (poderTerceiro ?? false) ? h.LxFatorStkMovQtde < 0 : h.LxFatorStkMovQtde > 0).ToList();

            // Taken after the direction filter, so children are loaded only for slips still in
            // play. Contains over the list becomes an IN list in the SQL.
            var ids = headers.Select(h => h.IdStkRomaneio).ToList();
            // Balance is worked out in the query: quantity less returned, with a null return
            // counted as 0. Example: 10 sent and 4 back gives 6; 10 sent and null back gives 10. A
            // single load serves all slips and is split per slip in the loop.
            var items = context.STK_ROMANEIO_ITEM.Where(i => ids.Contains(i.ID_STK_ROMANEIO)).Select(i => new StkRomaneioItem
            {
                IdStkRomaneioItem = i.ID_STK_ROMANEIO_ITEM,
                IdStkRomaneio = i.ID_STK_ROMANEIO,
                IdSku = i.ID_SKU,
                CodSku = i.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = i.PRD_SKU_PRODUTO.DESC_SKU,
                QtdeRomaneioItem = i.QTDE_ROMANEIO_ITEM,
                QtdeRomaneioItemRetornado = i.QTDE_ROMANEIO_ITEM_RETORNADO,
                Saldo = i.QTDE_ROMANEIO_ITEM - (i.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0),
                ValorRomaneioItem = i.VALOR_ROMANEIO_ITEM
            }).ToList();
            // The finalized slips whose items are tied to items of these slips (returns), one row per pair with the quantity tied.
            var referenciados = context.STK_ROMANEIO_ITEM_RELACAO
                .Where(rel => rel.ID_STK_ROMANEIO_ITEM_RELACIONADO != null && ids.Contains(rel.NTS_ROMANEIO_ITEM_RELACIONADO.ID_STK_ROMANEIO) && rel.STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO == StatusRomaneioFinalizado)
                .Select(rel => new
                {
                    IdOrigem = rel.NTS_ROMANEIO_ITEM_RELACIONADO.ID_STK_ROMANEIO,
                    IdStkRomaneio = rel.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO,
                    NumeroRomaneio = rel.STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO,
                    DataRomaneio = rel.STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_ROMANEIO,
                    NfNumero = rel.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                    NfSerie = rel.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                    DescOperacaoFinalidade = rel.STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    Qtde = rel.QTDE_ROMANEIO_ITEM ?? 0
                }).ToList();

            // Rows are built in the id order of the headers; slips with a zero balance may be
            // skipped at the end of each pass.
            var result = new List<StkRomaneio>();
            // Read once so every row of one search counts its days against the same day.
            DateTime hoje = DateTime.Today;
            foreach (var h in headers)
            {
                // A negative factor means the slip took goods out. Then the branch is issuer and
                // the third party recipient, with TipoNF 2; otherwise the roles swap and TipoNF is
                // 1. CheckPoderTerceiro and CheckEmNossoPoder report this direction, not the
                // search. CheckExibirFechados echoes the search, and CheckRegistrosFiscais is set
                // when an invoice number exists. Both dates sit at midnight, so the days out are
                // whole: a slip of the 1st seen on the 11th gives 10.
                bool saida = h.LxFatorStkMovQtde < 0;
                var romaneio = new StkRomaneio
                {
                    IdStkRomaneio = h.IdStkRomaneio, NumeroRomaneio = h.NumeroRomaneio, DataRomaneio = h.DataRomaneio, IdOperacaoFinalidade = h.IdOperacaoFinalidade,
                    DescOperacaoFinalidade = h.DescOperacaoFinalidade, LxFatorStkMovQtde = h.LxFatorStkMovQtde, LxPropriedadeStk = h.LxPropriedadeStk, LxTipoNfRelacao = h.LxTipoNfRelacao,
                    NfNumero = h.NfNumero, NfSerie = h.NfSerie, DataEmissao = h.DataEmissao, LxStatusNfe = h.LxStatusNfe, TipoNF = saida ? 2 : 1,
                    IdEmissor = saida ? h.IdFilial : h.IdTerceiro, CodigoEmissor = saida ? h.CodigoFilial : h.CodigoTerceiro, NomeEmissor = saida ? h.NomeFilial : h.NomeTerceiro,
                    IdDestinatario = saida ? h.IdTerceiro : h.IdFilial, CodigoDestinatario = saida ? h.CodigoTerceiro : h.CodigoFilial, NomeDestinatario = saida ? h.NomeTerceiro : h.NomeFilial,
                    CheckPoderTerceiro = saida, CheckEmNossoPoder = !saida, CheckExibirFechados = exibirFechados ?? false, CheckRegistrosFiscais = h.NfNumero != null,
                    PrazoRetorno = h.PrazoRetorno ?? 0,
                    DiasPoderTerceiro = (int)(hoje - h.DataRomaneio.Date).TotalDays
                };
                // A due date exists only for a positive term. Example: slip of the 1st with term
                // 30 gives the 31st; term 0 (no term row) leaves it null.
                romaneio.DataRetorno = romaneio.PrazoRetorno > 0 ? h.DataRomaneio.Date.AddDays(romaneio.PrazoRetorno) : (DateTime?)null;
                // Days left before the term ends. Term 30 and 10 days out gives 20; 35 days out
                // gives -5. With term 0 it is simply minus the days out.
                romaneio.PrazoVencer = romaneio.PrazoRetorno - romaneio.DiasPoderTerceiro;
                // A row due today (PrazoVencer 0) still counts as not yet due; a slip without a
                // term never does.
                romaneio.RomaneiroAVencer = romaneio.PrazoRetorno > 0 && romaneio.PrazoVencer >= 0;
                // Split in memory from the single item load; ToList gives each slip its own list.
                romaneio.StkRomaneioItemList = items.Where(i => i.IdStkRomaneio == h.IdStkRomaneio).ToList();
                // Ties each item back to this row so it reaches its slip without calling
                // LoadParent.
                foreach (var item in romaneio.StkRomaneioItemList) item.StkRomaneio = romaneio;
                // Total still out over the slip's items; a slip with no items sums to 0.
                romaneio.SaldoProdutos = romaneio.StkRomaneioItemList.Sum(i => i.Saldo);
                // One row per returning slip, even when several of its items are tied to items of
                // this slip. Example: a return slip tying 3 units to one item and 2 to another
                // yields a single row with Saldo 5, and a null quantity counts as 0.
                romaneio.StkRomaneioReferenciadoList = referenciados.Where(r => r.IdOrigem == h.IdStkRomaneio)
                    .GroupBy(r => new { r.IdStkRomaneio, r.NumeroRomaneio, r.DataRomaneio, r.NfNumero, r.NfSerie, r.DescOperacaoFinalidade })
                    .Select(g => new StkRomaneioReferenciado
                    {
                        IdStkRomaneio = g.Key.IdStkRomaneio, IdStkRomaneioOrigem = h.IdStkRomaneio, NumeroRomaneio = g.Key.NumeroRomaneio, DataRomaneio = g.Key.DataRomaneio,
                        NfNumero = g.Key.NfNumero, NfSerie = g.Key.NfSerie, DescOperacaoFinalidade = g.Key.DescOperacaoFinalidade, Saldo = g.Sum(r => r.Qtde), StkRomaneio = romaneio
                    }).ToList();
                // Runs after the children are built, because the balance comes from them. A slip
                // whose items are all back, or that has no items, is kept only when
                // CheckExibirFechados was asked for.
                if (romaneio.SaldoProdutos == 0 && !romaneio.CheckExibirFechados)
                    continue;
                result.Add(romaneio);
            }
            // The rows are already in memory, so any further operators the caller adds run as LINQ
            // to Objects, not SQL.
            return result.AsQueryable();
        }

        /// <summary>The value a search gives a flag of the slip view (null when it names none).</summary>
        private static bool? SearchOption(List<EntitySearch> entitySearchList, string field)
        {
            // Only searches on the StkRomaneio entity are read, and the first condition naming the
            // field with a non-null value wins. A string counts as true when it is "1" or "true"
            // in any case, and as false otherwise. Other values go through Convert.ToBoolean, so a
            // bool passes as is and a nonzero number reads true. A value Convert.ToBoolean cannot
            // convert throws.
            foreach (var search in (entitySearchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "StkRomaneio"))
                foreach (var condition in search.GetConditions(true).Where(c => c.Field == field && c.Value != null))
                    return Convert.ToBoolean(condition.Value is string ? (object)((string)condition.Value == "1" || ((string)condition.Value).ToLowerInvariant() == "true") : condition.Value);
            // Also reached when the search list is null or empty.
            return null;
        }

        /// <summary>The operation look-up hook of the service: the screen narrows the operations no further.</summary>
        public static void OnLookingUpLookUpLcfOperacaoFinalidade(ref IQueryable<LookUpLcfOperacaoFinalidade> query, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// The slip first, then its items, then its returning slips; reading through the properties
        /// means unset lists add nothing.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var flat = new List<object>() { this };
            flat.AddRange(StkRomaneioItemList);
            flat.AddRange(StkRomaneioReferenciadoList);
            return flat;
        }

        /// <summary>
        /// After this the getters hand back fresh empty lists, so the next FillDetails loads both
        /// lists again.
        /// </summary>
        public virtual void ResetDetails()
        {
            StkRomaneioItemList = null;
            StkRomaneioReferenciadoList = null;
        }

        /// <summary>Loads the lists viewNames names (all when null) that are still empty, from the slip as the service finds it.</summary>
        public virtual void FillDetails(ConsultaEstoquePoderTerceiroDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A list is loaded only when it is asked for and still empty; a filled list is kept as
            // it is. A list that stays empty after loading is fetched again on every call.
            bool itens = (viewNames == null || viewNames.Contains("StkRomaneioItem")) && !StkRomaneioItemList.Any();
            bool referenciados = (viewNames == null || viewNames.Contains("StkRomaneioReferenciado")) && !StkRomaneioReferenciadoList.Any();
            // Nothing to load, so the service is not called.
            if (!itens && !referenciados) return;
            // The lists are taken from the slip the service returns for this id, not queried here.
            var loaded = context.GetStkRomaneioByKey(IdStkRomaneio);
            // When the service finds no slip, both lists stay as they were.
            if (loaded == null) return;
            // A positive take keeps the first items in loaded order, for example 5 of 12; 0 or
            // less keeps all of them. The copied items keep their StkRomaneio reference to the
            // slip the service returned.
            if (itens) StkRomaneioItemList = (take > 0 ? loaded.StkRomaneioItemList.Take(take) : loaded.StkRomaneioItemList).ToList();
            // Same rule as the items: take caps the count only when positive.
            if (referenciados) StkRomaneioReferenciadoList = (take > 0 ? loaded.StkRomaneioReferenciadoList.Take(take) : loaded.StkRomaneioReferenciadoList).ToList();
        }

        /// <summary>The slip rows never save (the view is read-only): no change-set entry is re-tied to it.</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            return false;
        }

        /// <summary>
        /// Key of the row; GetStkRomaneioByKey, the child split and the returning-slip match all go
        /// by it.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Romaneio", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Número Romaneio", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Data", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO]")]
        public DateTime DataRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Operação", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];LookUpName[LookUpLcfOperacaoFinalidade];FilterDataKey[STK_ROMANEIO.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Operação", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// Its sign sets the direction: below 0 the slip took goods out, above 0 it brought them
        /// in. The direction filter, the issuer and recipient choice and the two direction flags
        /// all read it.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Fator", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE]")]
        public short LxFatorStkMovQtde { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Propriedade do Estoque", Order = 6, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK]")]
        public byte LxPropriedadeStk { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Tipo Relação NF", Order = 7, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO]")]
        public byte LxTipoNfRelacao { get; set; }

        /// <summary>
        /// Null when the slip has no invoice list row; CheckRegistrosFiscais follows it.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Nota Fiscal", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];LookUpName[LookUpStkRomaneioNfLista];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO]")]
        public Nullable<long> NfNumero { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Série", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE]")]
        public string NfSerie { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Emissão", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO]")]
        public Nullable<DateTime> DataEmissao { get; set; }

        /// <summary>
        /// Read straight from the invoice list and shown as stored.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Status NF-e", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE]")]
        public Nullable<short> LxStatusNfe { get; set; }

        // Computed columns and search options: no column holds them (the service excludes them from the SQL).
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Tipo NF", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int TipoNF { get; set; }

        /// <summary>
        /// The branch for outgoing slips and the third party for incoming ones. It can be null for
        /// incoming slips whose invoice list has no ID_PFJ.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Emissor", Order = 13, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];LookUpName[LookUpTbcPfjEmissor];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<int> IdEmissor { get; set; }

        /// <summary>
        /// For a third party this comes from TBC_PFJ when ID_PFJ is set and from CRM_PFJ otherwise.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Código Emissor", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string CodigoEmissor { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Emissor", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string NomeEmissor { get; set; }

        /// <summary>
        /// Mirror of the issuer: the third party for outgoing slips and the branch for incoming
        /// ones.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Destinatário", Order = 16, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];LookUpName[LookUpTbcPfjDestinatario];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<int> IdDestinatario { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Código Destinatário", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string CodigoDestinatario { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Destinatário", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string NomeDestinatario { get; set; }

        /// <summary>
        /// 0 when no term row matches the operation and origin state; 0 turns off DataRetorno and
        /// the not-yet-due flag.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Prazo Retorno", Order = 19)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int PrazoRetorno { get; set; }

        /// <summary>
        /// Slip date plus the term; null when the term is 0.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Data Retorno", Order = 20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];ExcludedAsFilter[true];FilterDataKey[]")]
        public Nullable<DateTime> DataRetorno { get; set; }

        /// <summary>
        /// Counted the same way for both directions, from the slip date to the day of the search.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Dias em Poder de Terceiro", Order = 21)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int DiasPoderTerceiro { get; set; }

        /// <summary>
        /// Negative once the term has passed.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Prazo a Vencer", Order = 22)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int PrazoVencer { get; set; }

        /// <summary>
        /// True only with a positive term and PrazoVencer of 0 or more.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "A Vencer", Order = 23)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public bool RomaneiroAVencer { get; set; }

        /// <summary>
        /// Sum of the items' balances. Rows with 0 appear only when the search asked for closed
        /// slips.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Saldo", Order = 24)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public decimal SaldoProdutos { get; set; }

        /// <summary>
        /// As a column it shows the row's direction. As a search option it is read by SearchOption,
        /// not by the SQL.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Em Poder de Terceiro", Order = 25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public bool CheckPoderTerceiro { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Em Nosso Poder", Order = 26)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public bool CheckEmNossoPoder { get; set; }

        /// <summary>
        /// Carries the search's choice, so every row of one search holds the same value.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Exibir Fechados", Order = 27)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public bool CheckExibirFechados { get; set; }

        /// <summary>
        /// True when the slip has an invoice number.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Registros Fiscais", Order = 28)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public bool CheckRegistrosFiscais { get; set; }

        /// <summary>
        /// Filled by OnSearchingReplacement or FillDetails; left out of XML.
        /// </summary>
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public IEnumerable<StkRomaneioItem> StkRomaneioItemList
        {
            // Null becomes a new empty list, which is stored so later reads share it.
            get { return _stkRomaneioItemList ?? (_stkRomaneioItemList = new List<StkRomaneioItem>()); }
            set { _stkRomaneioItemList = value; }
        }

        /// <summary>
        /// Filled alongside the items; each entry points back to this slip through StkRomaneio.
        /// </summary>
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public IEnumerable<StkRomaneioReferenciado> StkRomaneioReferenciadoList
        {
            // Same lazy empty list as the items.
            get { return _stkRomaneioReferenciadoList ?? (_stkRomaneioReferenciadoList = new List<StkRomaneioReferenciado>()); }
            set { _stkRomaneioReferenciadoList = value; }
        }
    }

    /// <summary>The items of a slip with what is still out (the quantity less what came back).</summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Lista de Produtos dos Romaneios];SizeGridConfigurations[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioItem];IsOlap[false];IsAggregationView[false];ReadOnly[true];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    public class StkRomaneioItem : Beltaro.Data.Entity
    {
        /// <summary>Loads the slip of this item.</summary>
        public void LoadParent(ConsultaEstoquePoderTerceiroDomainService context)
        {
            // Replaces the back-reference set during the search with whatever the service returns
            // for the slip id, null included.
            StkRomaneio = context.GetStkRomaneioByKey(IdStkRomaneio);
        }

        /// <summary>
        /// An item has no children, so its flat list is just itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Nothing to reset: an item holds no lists.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Back-reference to the slip; left out of XML and not a data member, so it does not travel
        /// with the row.
        /// </summary>
        [XmlIgnore]
        public StkRomaneio StkRomaneio { get; set; }

        /// <summary>
        /// Key of the item row.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Item", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        public long IdStkRomaneioItem { get; set; }

        /// <summary>
        /// Matches the parent's IdStkRomaneio; the split per slip and LoadParent both use it.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Romaneio", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Sku", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_SKU]")]
        public int IdSku { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Produto (SKU)", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Descrição", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Quantidade", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        public decimal QtdeRomaneioItem { get; set; }

        /// <summary>
        /// Null is read as 0 when the balance is worked out.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Quantidade Retornada", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO]")]
        public Nullable<decimal> QtdeRomaneioItemRetornado { get; set; }

        /// <summary>
        /// Quantity less returned, computed in the query. Example: 10 and 4 gives 6; nothing in the
        /// database holds it.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Saldo", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public decimal Saldo { get; set; }

        /// <summary>
        /// Shown with two decimals, unlike the quantities.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Valor", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N2];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM]")]
        public Nullable<decimal> ValorRomaneioItem { get; set; }
    }

    /// <summary>A finalized slip that brought back items of the slip (its items are tied to them), with the quantity it returned.</summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkRomaneioReferenciado")]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkRomaneioReferenciado];SizeGridConfigurations[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioReferenciado];IsOlap[false];IsAggregationView[false];ReadOnly[true];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    public class StkRomaneioReferenciado : Beltaro.Data.Entity
    {
        /// <summary>Loads the slip whose items this one returned.</summary>
        public void LoadParent(ConsultaEstoquePoderTerceiroDomainService context)
        {
            // Goes by IdStkRomaneioOrigem, the slip whose items were returned, not by this row's
            // own id.
            StkRomaneio = context.GetStkRomaneioByKey(IdStkRomaneioOrigem);
        }

        /// <summary>
        /// A returning slip carries no children here, so its flat list is itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Nothing to reset: the row holds no lists.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Set to the origin slip during the search; left out of XML.
        /// </summary>
        [XmlIgnore]
        public StkRomaneio StkRomaneio { get; set; }

        /// <summary>
        /// Id of the returning slip. The same returning slip can appear under several origin slips,
        /// so the key repeats across parents.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Romaneio", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// The slip whose items this one returned; equals the parent's IdStkRomaneio.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Romaneio de Origem", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public long IdStkRomaneioOrigem { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Número Romaneio", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Data", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DatePicker];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO]")]
        public DateTime DataRomaneio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Nota Fiscal", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO]")]
        public Nullable<long> NfNumero { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Série", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE]")]
        public string NfSerie { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Operação", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// Total quantity this slip returned to the origin slip, summed over its tied items; not a
        /// balance still out.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Quantidade Retornada", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];DataFormatString[N0];ExcludedAsFilter[true];FilterDataKey[]")]
        public decimal Saldo { get; set; }
    }
}
