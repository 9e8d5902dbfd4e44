/*
 * Loads this entity's summary view arrays from the domain service, on demand. FillDetails walks a
 * fixed sequence of twenty named views. For each view the caller selects (all of them when no
 * selection is given), it normalizes the shared serialized search filter. If that view's array on
 * this entity is still null or empty, it then asks the context for either a first page of rows or
 * every matching row, and stores the result as an array. The only state involved is the view array
 * properties of this partial class, so an array filled earlier is kept, while an empty one is
 * queried again on a later call.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	public partial class VResumoVendasFiltro : Entity
	{
		/// <summary>
		/// Fills the requested view arrays on this entity, using context as the data source, and
		/// returns nothing. serializedEntitySearch is one serialized list of EntitySearch filters
		/// shared by every view, and jEntitySearch is passed unchanged to each query. viewNames
		/// selects views by exact, case-sensitive full name: null means all twenty, while an empty
		/// array means none and makes no context calls. A take greater than zero limits each
		/// selected view to its first take rows at offset 0. A take of zero or any negative value
		/// loads every matching row.
		/// </summary>
		public virtual void FillDetails(ConsResumoVendasUpsellDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {

            // Selection test repeated by every block. With viewNames = null the test passes at
            // once. With { "VResumoVendas_Sku" } only the Sku block passes. A name that differs
            // only in case, such as "vresumovendas_loja", matches no block, because
            // string[].Contains uses ordinal string equality.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Loja"))
            {

	            // Builds the filter list for this view. When the helper reports the incoming
	            // string as empty, a new empty list is used instead of deserializing, so a null
	            // filter still yields a usable list.
	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            // Re-serializes the list, so a null or empty input reaches the service as the
	            // serialized form of an empty list rather than as null. The parse and re-serialize
	            // are done inside each block, so they repeat once for every selected view.
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            // Fill-once guard, checked before any service call. The query runs only when the
	            // array is null or has zero elements. A filled array is therefore never refreshed,
	            // even if this call passes a different filter. A view that came back empty earlier
	            // is queried again next time.
	            if (this.VResumoVendas_LojaList == null || this.VResumoVendas_LojaList.Count() == 0)
	            {
		            // Chooses between paged and full loading. Example: take = 25 sends (filter, 0,
		            // 25, jEntitySearch) to the paged query. take = 0 or take = -5 falls through
		            // to the else branch and loads everything.
		            if (take > 0)
		            {
			            // Paged read with the offset fixed at 0, so this method can only ever
			            // fetch a first page. ToArray enumerates the returned sequence into the
			            // array stored on the property.
			            this.VResumoVendas_LojaList = context.GetPagedVResumoVendas_Loja(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            // Unpaged read through the NoAssociations query. The Select passes each
			            // row through unchanged, and ToArray enumerates the whole result into the
			            // stored array.
			            this.VResumoVendas_LojaList = context.GetVResumoVendas_LojaByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Data block, independent of the Loja block. Selecting both runs two separate
            // parse-and-query passes, each with the same filter, jEntitySearch and take.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Data"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            // A Data array that already has rows is left as it is. Only a null or empty one
	            // reaches the service call below.
	            if (this.VResumoVendas_DataList == null || this.VResumoVendas_DataList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // With take > 0, Data gets at most its first take rows. This is the same
			            // page size every other selected view receives in this call.
			            this.VResumoVendas_DataList = context.GetPagedVResumoVendas_Data(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_DataList = context.GetVResumoVendas_DataByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // FaixaHoraria block. Blocks run strictly in source order. An exception from an
            // earlier view's query therefore stops this view and all later views from loading,
            // while arrays already assigned before the throw stay set.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_FaixaHoraria"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            // Same fill-once rule. A second FillDetails call after a successful load makes no
	            // context call for FaixaHoraria.
	            if (this.VResumoVendas_FaixaHorariaList == null || this.VResumoVendas_FaixaHorariaList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            this.VResumoVendas_FaixaHorariaList = context.GetPagedVResumoVendas_FaixaHoraria(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_FaixaHorariaList = context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Atributo01 block. The view name must match exactly as written, digits included.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Atributo01"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            // The guard runs before any service call. A call that selects only an already
	            // filled Atributo01 view still parses and re-serializes the filter, but makes no
	            // query.
	            if (this.VResumoVendas_Atributo01List == null || this.VResumoVendas_Atributo01List.Count() == 0)
	            {
		            if (take > 0)
		            {
			            this.VResumoVendas_Atributo01List = context.GetPagedVResumoVendas_Atributo01(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_Atributo01List = context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Vendedor block, with the same selection test, filter normalization and fill-once
            // rule as the blocks above.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Vendedor"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_VendedorList == null || this.VResumoVendas_VendedorList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // Paged Vendedor read. Only the first take rows are stored, so any rows
			            // past that count are not reachable through this method.
			            this.VResumoVendas_VendedorList = context.GetPagedVResumoVendas_Vendedor(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_VendedorList = context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Sku block. Selecting "VResumoVendas_Sku" does not load KitSku further down, because
            // the match is on the whole string.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Sku"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            // An empty Sku array from an earlier call counts as not loaded, so it is queried
	            // again here.
	            if (this.VResumoVendas_SkuList == null || this.VResumoVendas_SkuList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            this.VResumoVendas_SkuList = context.GetPagedVResumoVendas_Sku(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_SkuList = context.GetVResumoVendas_SkuByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Operador block. It is independent of DevolucaoPorOperador later on, and each one
            // must be named separately in viewNames.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Operador"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_OperadorList == null || this.VResumoVendas_OperadorList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // The paged call receives the normalized filter string, not the caller's
			            // raw serializedEntitySearch.
			            this.VResumoVendas_OperadorList = context.GetPagedVResumoVendas_Operador(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_OperadorList = context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Venda block, with the same selection, normalization and fill-once steps.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Venda"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_VendaList == null || this.VResumoVendas_VendaList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // Paged Venda read from offset 0, limited to take rows.
			            this.VResumoVendas_VendaList = context.GetPagedVResumoVendas_Venda(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            // Full Venda read when take is zero or negative. Every row matching the
			            // filter is placed in the array.
			            this.VResumoVendas_VendaList = context.GetVResumoVendas_VendaByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Cancelamento block. It is skipped entirely, including the filter parsing, when
            // viewNames is non-null and lacks this exact name.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Cancelamento"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            // The null check comes first, so Count() is only evaluated on a non-null array.
	            if (this.VResumoVendas_CancelamentoList == null || this.VResumoVendas_CancelamentoList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            this.VResumoVendas_CancelamentoList = context.GetPagedVResumoVendas_Cancelamento(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_CancelamentoList = context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Devolucao is a view of its own, separate from DevolucaoPorDia, DevolucaoPorTerminal
            // and DevolucaoPorOperador below. Selecting it loads none of those.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Devolucao"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            // Fill-once guard for Devolucao. Existing rows are kept regardless of the filter
	            // passed in this call.
	            if (this.VResumoVendas_DevolucaoList == null || this.VResumoVendas_DevolucaoList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            this.VResumoVendas_DevolucaoList = context.GetPagedVResumoVendas_Devolucao(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_DevolucaoList = context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // OperacaoVenda block, with the same steps as the blocks above.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_OperacaoVenda"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_OperacaoVendaList == null || this.VResumoVendas_OperacaoVendaList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // Paged OperacaoVenda read, limited to the first take rows.
			            this.VResumoVendas_OperacaoVendaList = context.GetPagedVResumoVendas_OperacaoVenda(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_OperacaoVendaList = context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Selecting "VResumoVendas_TipoPagamento" loads only this view.
            // TipoPagamentoPorTerminal and TipoPagamentoDetalhado need their own exact names,
            // since the match is not by prefix.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_TipoPagamento"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_TipoPagamentoList == null || this.VResumoVendas_TipoPagamentoList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // With take > 0, TipoPagamento is capped at take rows like the other
			            // views.
			            this.VResumoVendas_TipoPagamentoList = context.GetPagedVResumoVendas_TipoPagamento(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_TipoPagamentoList = context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // TipoPagamentoPorTerminal block. It runs whether or not the TipoPagamento block above
            // ran, because each block tests viewNames on its own.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_TipoPagamentoPorTerminal"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            // Its own fill-once guard. A filled TipoPagamentoPorTerminal array stays as it is,
	            // even if TipoPagamento was just reloaded.
	            if (this.VResumoVendas_TipoPagamentoPorTerminalList == null || this.VResumoVendas_TipoPagamentoPorTerminalList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            this.VResumoVendas_TipoPagamentoPorTerminalList = context.GetPagedVResumoVendas_TipoPagamentoPorTerminal(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_TipoPagamentoPorTerminalList = context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // TipoPagamentoDetalhado block, with the same selection, normalization and fill-once
            // rule.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_TipoPagamentoDetalhado"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_TipoPagamentoDetalhadoList == null || this.VResumoVendas_TipoPagamentoDetalhadoList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // Paged read from offset 0, limited to take rows.
			            this.VResumoVendas_TipoPagamentoDetalhadoList = context.GetPagedVResumoVendas_TipoPagamentoDetalhado(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_TipoPagamentoDetalhadoList = context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // DevolucaoPorDia block, loaded independently of the Devolucao view above.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_DevolucaoPorDia"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_DevolucaoPorDiaList == null || this.VResumoVendas_DevolucaoPorDiaList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // Paged DevolucaoPorDia read, limited to take rows.
			            this.VResumoVendas_DevolucaoPorDiaList = context.GetPagedVResumoVendas_DevolucaoPorDia(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_DevolucaoPorDiaList = context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // DevolucaoPorTerminal block, with the same steps as the other views.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_DevolucaoPorTerminal"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            // Query only when the array is null or empty. A prior empty result is fetched
	            // again here.
	            if (this.VResumoVendas_DevolucaoPorTerminalList == null || this.VResumoVendas_DevolucaoPorTerminalList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            this.VResumoVendas_DevolucaoPorTerminalList = context.GetPagedVResumoVendas_DevolucaoPorTerminal(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_DevolucaoPorTerminalList = context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // DevolucaoPorOperador block. It is distinct from the Operador view and selected only
            // by its full exact name.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_DevolucaoPorOperador"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_DevolucaoPorOperadorList == null || this.VResumoVendas_DevolucaoPorOperadorList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            this.VResumoVendas_DevolucaoPorOperadorList = context.GetPagedVResumoVendas_DevolucaoPorOperador(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            // Full read when take is not positive. Every matching row is stored.
			            this.VResumoVendas_DevolucaoPorOperadorList = context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // MesAno block, with the same selection, normalization and fill-once rule.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_MesAno"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_MesAnoList == null || this.VResumoVendas_MesAnoList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // Paged MesAno read, limited to the first take rows at offset 0.
			            this.VResumoVendas_MesAnoList = context.GetPagedVResumoVendas_MesAno(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_MesAnoList = context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Kit block. Selecting it does not load KitSku, which is matched by its own full name
            // in the next block.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_Kit"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_KitList == null || this.VResumoVendas_KitList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // Paged Kit read, limited to take rows.
			            this.VResumoVendas_KitList = context.GetPagedVResumoVendas_Kit(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            this.VResumoVendas_KitList = context.GetVResumoVendas_KitByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

            // Last block. After it, every selected view holds its earlier rows if it already had
            // some; otherwise it holds whatever the context returned, which may be empty.
            if (viewNames == null || viewNames.Contains(@"VResumoVendas_KitSku"))
            {

	            List<Beltaro.Tools.EntitySearch> myESearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	            string myESearchSerialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(myESearch);
	            if (this.VResumoVendas_KitSkuList == null || this.VResumoVendas_KitSkuList.Count() == 0)
	            {
		            if (take > 0)
		            {
			            // Paged KitSku read. The offset is 0 and at most take rows are stored.
			            this.VResumoVendas_KitSkuList = context.GetPagedVResumoVendas_KitSku(myESearchSerialized, 0, take, jEntitySearch).ToArray();
		            }
		            else
		            {
			            // Full KitSku read when take is zero or negative. This is the final
			            // service call this method can make.
			            this.VResumoVendas_KitSkuList = context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(myESearchSerialized, jEntitySearch).Select(r =>  r).ToArray();
		            }
	            }

            }

        }
    }
}
