/*
 * Holds, on the dashboard's filter record, one list of rows per dashboard view and fills those
 * lists on demand. FillDetails runs each selected view's search on the domain service with the
 * same two search strings, then hands the rows to Link, which caps them, materializes them and
 * points each row back at this record. The lists are kept out of data-contract and XML
 * serialization, so a serialized copy of the record carries none of them. The views are queried
 * one after another, in the order the lines are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// The detail rows of the filter record that the report's data source loads under each record (FillDetails), one
    /// list per view of the dashboard, written like the OLAP screen's LjvAtendimentoFiltros.
    /// </summary>
    public partial class LjvAtendimentoDash
    {
        /// <summary>
        /// Rows of the LojaData view. Like every list below, it stays null until FillDetails names
        /// its view, and it keeps its last value when a later call leaves that view out.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<LojaData> LojaDataList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<Loja> LojaList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<TipoPagamento> TipoPagamentoList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<TipoPagamentoDetalhado> TipoPagamentoDetalhadoList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<TipoPagamentoTerminal> TipoPagamentoTerminalList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<OperacaoVenda> OperacaoVendaList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<Item> ItemList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<ItemMercadologico> ItemMercadologicoList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<OperadorCaixa> OperadorCaixaList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<Cancelamento> CancelamentoList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<Devolucao> DevolucaoList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<AtendimentoVendedor> AtendimentoVendedorList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<LjvMovimentoTrocaW> LjvMovimentoTrocaWList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<Atendimento> AtendimentoList { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public List<FaixaHora> FaixaHoraList { get; set; }

        /// <summary>Loads the detail rows of the named views (all when viewNames is null) by the same criteria, each linked to this record.</summary>
        public virtual void FillDetails(ConsultaOperacionalAtendimentoLojaDashDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // The view name is matched with Enumerable.Contains on the string array, so the match
            // is exact and case-sensitive. A name that fits no view is ignored, and the lines run
            // in this fixed order whatever order viewNames uses.
            if (viewNames == null || viewNames.Contains("LojaData")) LojaDataList = Link(context.GetLojaDataByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            // Each view gets its own query call with the same two search strings. Rows are tied to
            // this record through their LjvAtendimentoDash setter. For Loja, that setter stores
            // the reference and raises PropertyChanged but leaves EntityParentUniqueKey as it was.
            if (viewNames == null || viewNames.Contains("Loja")) LojaList = Link(context.GetLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("TipoPagamento")) TipoPagamentoList = Link(context.GetTipoPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("TipoPagamentoDetalhado")) TipoPagamentoDetalhadoList = Link(context.GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("TipoPagamentoTerminal")) TipoPagamentoTerminalList = Link(context.GetTipoPagamentoTerminalByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("OperacaoVenda")) OperacaoVendaList = Link(context.GetOperacaoVendaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("Item")) ItemList = Link(context.GetItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("ItemMercadologico")) ItemMercadologicoList = Link(context.GetItemMercadologicoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("OperadorCaixa")) OperadorCaixaList = Link(context.GetOperadorCaixaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("Cancelamento")) CancelamentoList = Link(context.GetCancelamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("Devolucao")) DevolucaoList = Link(context.GetDevolucaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("AtendimentoVendedor")) AtendimentoVendedorList = Link(context.GetAtendimentoVendedorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("LjvMovimentoTrocaW")) LjvMovimentoTrocaWList = Link(context.GetLjvMovimentoTrocaWByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            if (viewNames == null || viewNames.Contains("Atendimento")) AtendimentoList = Link(context.GetAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
            // This is the last view. Every view named by viewNames now holds a new list, and a
            // query that returns an empty sequence yields an empty list, not null.
            if (viewNames == null || viewNames.Contains("FaixaHora")) FaixaHoraList = Link(context.GetFaixaHoraByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch), d => d.LjvAtendimentoDash = this, take);
        }

        /// <summary>
        /// Shared by every view. take caps the rows, link ties each row to its parent, and the
        /// returned list is a new List built from the rows.
        /// </summary>
        private static List<T> Link<T>(IEnumerable<T> rows, Action<T> link, int take)
        {
            // Take is applied before ToList, so with take > 0 only the first take rows are pulled
            // from the sequence, and a take of 0 or less reads them all. Example: take = 50 over
            // 200 rows gives a list of 50, and take = 0 gives all 200.
            var list = (take > 0 ? rows.Take(take) : rows).ToList();
            // The link runs on the materialized list, so each returned row is linked once and rows
            // beyond the cap are never touched.
            list.ForEach(link);
            return list;
        }
    }
}
