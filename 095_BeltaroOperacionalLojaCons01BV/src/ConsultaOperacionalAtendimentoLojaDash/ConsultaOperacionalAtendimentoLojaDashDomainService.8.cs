/*
 * Builds a fresh list of filter exclusions for this domain service, one string per entry in the
 * form "Section|Entry", covering fifteen sections in a fixed order. For each section,
 * GetExcludedFilters first appends a fixed set of entries, mostly in pairs: a property name, then
 * the column path or literal that backs it. It then asks GetEDM().GetFilteringDisabledList for the
 * table that section reads. In ten of the sections it adds further pairs when particular qualified
 * columns appear in that answer. Nothing is cached, so the EDM is queried again for every section,
 * even when several sections name the same table.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext{
		/// <summary>
		/// Gets its result by appending to one local list, section by section, and returning it. A
		/// caller gets a new list on every call, and its contents reflect whatever the EDM reports
		/// at that moment. The list may hold repeated strings, because the same text is added more
		/// than once in several sections. Its Count is therefore not the number of distinct
		/// exclusions.
		/// </summary>
		private List<string> GetExcludedFilters()
		{	
			// This local list is the only state the method touches, so no data is shared between
			// calls. Removing an Add shifts every later entry by one, which breaks the
			// name/partner alternation for the rest of the section.
			List<string> excludedFilters = new List<string>();
		// The LojaData section starts here. ContagemDias is paired with the DATA_ATENDIMENTO
		// column path, and that same path returns below if the EDM disables that column.
		excludedFilters.Add("LojaData|ContagemDias");
excludedFilters.Add("LojaData|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
excludedFilters.Add("LojaData|ValorItensValePresente");
excludedFilters.Add("LojaData|LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE");
excludedFilters.Add("LojaData|ValorMercadoriaServico");
excludedFilters.Add("LojaData|LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO");
// Participacao's partner is the literal text 0 rather than a column path. It is appended as is,
// directly after its name, to keep the pair adjacent.
excludedFilters.Add("LojaData|Participacao");
excludedFilters.Add("LojaData|0");
// The sales-channel code and description are reached through LJV_LOJA.LJV_CANAL_VENDA. Most
// sections below exclude this same pair unconditionally; AtendimentoVendedor is the exception and
// adds them only on a column check.
excludedFilters.Add("LojaData|CodCanalVenda");
excludedFilters.Add("LojaData|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("LojaData|DescCanalVenda");
excludedFilters.Add("LojaData|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
// Asks for the disabled-filtering entries of LJV_ATENDIMENTO. Loja, OperacaoVenda, OperadorCaixa,
// Cancelamento, Devolucao, Atendimento and FaixaHora ask for the same table again, each with its
// own call. A null return would throw at the Length read on the next line.
var fromDisabledListLjv_atendimento_LojaData = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
// With an empty answer every column check is skipped, and the section keeps only the fixed entries
// added above.
if (fromDisabledListLjv_atendimento_LojaData.Length > 0)
{if (fromDisabledListLjv_atendimento_LojaData.Contains("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))
{
// Runs only when the qualified name LJV_ATENDIMENTO.DATA_ATENDIMENTO is in the list. The path
// added next is also the partner of ContagemDias, so it then appears twice under the LojaData
// prefix.
excludedFilters.Add("LojaData|DataAtendimento");
// After the LojaData block closes, the Loja section begins on this line with the same leading
// entries as LojaData.
excludedFilters.Add("LojaData|LJV_ATENDIMENTO.DATA_ATENDIMENTO");}}excludedFilters.Add("Loja|ContagemDias");
excludedFilters.Add("Loja|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
excludedFilters.Add("Loja|ValorItensValePresente");
excludedFilters.Add("Loja|LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE");
excludedFilters.Add("Loja|ValorMercadoriaServico");
excludedFilters.Add("Loja|LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO");
excludedFilters.Add("Loja|Participacao");
excludedFilters.Add("Loja|0");
// Loja pairs five names with the literal 0: Participacao, QtdeTickets, ValorBrutoTotal,
// ValorLiquidoTotal and PrecoMedio. So "Loja|0" is appended five times.
excludedFilters.Add("Loja|QtdeTickets");
excludedFilters.Add("Loja|0");
excludedFilters.Add("Loja|ValorBrutoTotal");
excludedFilters.Add("Loja|0");
excludedFilters.Add("Loja|ValorLiquidoTotal");
excludedFilters.Add("Loja|0");
excludedFilters.Add("Loja|PrecoMedio");
excludedFilters.Add("Loja|0");
excludedFilters.Add("Loja|CodCanalVenda");
excludedFilters.Add("Loja|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("Loja|DescCanalVenda");
excludedFilters.Add("Loja|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
// This is a second, separate query for LJV_ATENDIMENTO. Its answer drives only Loja's check, so
// LojaData and Loja could differ if the EDM's answer changed between the two calls.
var fromDisabledListLjv_atendimento_Loja = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
if (fromDisabledListLjv_atendimento_Loja.Length > 0)
{if (fromDisabledListLjv_atendimento_Loja.Contains("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))
{
// This mirrors LojaData: the DataAtendimento pair is added only when DATA_ATENDIMENTO is disabled,
// and that path then appears twice under Loja.
excludedFilters.Add("Loja|DataAtendimento");
// The TipoPagamento section begins after Loja's block closes. Its amount and installment paths are
// on LJV_ATENDIMENTO_PGTO, while DescUf is reached through LJV_ATENDIMENTO.LJV_LOJA.
excludedFilters.Add("Loja|LJV_ATENDIMENTO.DATA_ATENDIMENTO");}}excludedFilters.Add("TipoPagamento|ParcelasCartao");
excludedFilters.Add("TipoPagamento|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
excludedFilters.Add("TipoPagamento|Valor");
excludedFilters.Add("TipoPagamento|LJV_ATENDIMENTO_PGTO.VALOR");
excludedFilters.Add("TipoPagamento|CodCanalVenda");
excludedFilters.Add("TipoPagamento|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("TipoPagamento|DescCanalVenda");
excludedFilters.Add("TipoPagamento|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
excludedFilters.Add("TipoPagamento|DescUf");
excludedFilters.Add("TipoPagamento|LJV_ATENDIMENTO.LJV_LOJA.DESC_UF");
// The list for LJV_ATENDIMENTO_PGTO is fetched and its Length read, but the block that follows is
// empty. TipoPagamento's entries are the same ten whatever the EDM returns.
var fromDisabledListLjv_atendimento_pgto_TipoPagamento = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
if (fromDisabledListLjv_atendimento_pgto_TipoPagamento.Length > 0)
{}excludedFilters.Add("TipoPagamentoDetalhado|ParcelasCartao");
// TipoPagamentoDetalhado repeats TipoPagamento's ten entries under its own prefix. A change to one
// of these three payment sections usually needs the same change in the other two.
excludedFilters.Add("TipoPagamentoDetalhado|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
excludedFilters.Add("TipoPagamentoDetalhado|Valor");
excludedFilters.Add("TipoPagamentoDetalhado|LJV_ATENDIMENTO_PGTO.VALOR");
excludedFilters.Add("TipoPagamentoDetalhado|CodCanalVenda");
excludedFilters.Add("TipoPagamentoDetalhado|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("TipoPagamentoDetalhado|DescCanalVenda");
excludedFilters.Add("TipoPagamentoDetalhado|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
excludedFilters.Add("TipoPagamentoDetalhado|DescUf");
excludedFilters.Add("TipoPagamentoDetalhado|LJV_ATENDIMENTO.LJV_LOJA.DESC_UF");
// As in TipoPagamento, no column check follows this fetch, so this section adds nothing
// conditional.
var fromDisabledListLjv_atendimento_pgto_TipoPagamentoDetalhado = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
if (fromDisabledListLjv_atendimento_pgto_TipoPagamentoDetalhado.Length > 0)
{}excludedFilters.Add("TipoPagamentoTerminal|ParcelasCartao");
// TipoPagamentoTerminal is the third copy of the payment entries under another prefix.
excludedFilters.Add("TipoPagamentoTerminal|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
excludedFilters.Add("TipoPagamentoTerminal|Valor");
excludedFilters.Add("TipoPagamentoTerminal|LJV_ATENDIMENTO_PGTO.VALOR");
excludedFilters.Add("TipoPagamentoTerminal|CodCanalVenda");
excludedFilters.Add("TipoPagamentoTerminal|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("TipoPagamentoTerminal|DescCanalVenda");
excludedFilters.Add("TipoPagamentoTerminal|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
excludedFilters.Add("TipoPagamentoTerminal|DescUf");
excludedFilters.Add("TipoPagamentoTerminal|LJV_ATENDIMENTO.LJV_LOJA.DESC_UF");
// As above, the answer for LJV_ATENDIMENTO_PGTO is read but no entry depends on it.
var fromDisabledListLjv_atendimento_pgto_TipoPagamentoTerminal = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
if (fromDisabledListLjv_atendimento_pgto_TipoPagamentoTerminal.Length > 0)
{}excludedFilters.Add("OperacaoVenda|CodCanalVenda");
// OperacaoVenda fixes only the sales-channel pair, then adds the DataAtendimento pair on the same
// DATA_ATENDIMENTO check as the Loja sections.
excludedFilters.Add("OperacaoVenda|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("OperacaoVenda|DescCanalVenda");
excludedFilters.Add("OperacaoVenda|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
var fromDisabledListLjv_atendimento_OperacaoVenda = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
if (fromDisabledListLjv_atendimento_OperacaoVenda.Length > 0)
{if (fromDisabledListLjv_atendimento_OperacaoVenda.Contains("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))
{
excludedFilters.Add("OperacaoVenda|DataAtendimento");
excludedFilters.Add("OperacaoVenda|LJV_ATENDIMENTO.DATA_ATENDIMENTO");}}excludedFilters.Add("Item|Participacao");
// Item pairs Participacao and PrecoMedio with the literal 0, so "Item|0" is appended twice.
excludedFilters.Add("Item|0");
excludedFilters.Add("Item|PrecoMedio");
excludedFilters.Add("Item|0");
excludedFilters.Add("Item|CodCanalVenda");
excludedFilters.Add("Item|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("Item|DescCanalVenda");
excludedFilters.Add("Item|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
// Item's check uses LJV_ATENDIMENTO_ITEM, but its block is empty, so only the fixed entries above
// remain.
var fromDisabledListLjv_atendimento_item_Item = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ITEM");
if (fromDisabledListLjv_atendimento_item_Item.Length > 0)
{}excludedFilters.Add("ItemMercadologico|CodCanalVenda");
// ItemMercadologico fixes only the sales-channel pair, and its LJV_ATENDIMENTO_ITEM query below
// has no checks either.
excludedFilters.Add("ItemMercadologico|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("ItemMercadologico|DescCanalVenda");
excludedFilters.Add("ItemMercadologico|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
var fromDisabledListLjv_atendimento_item_ItemMercadologico = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ITEM");
if (fromDisabledListLjv_atendimento_item_ItemMercadologico.Length > 0)
{}excludedFilters.Add("OperadorCaixa|ValorItensValePresente");
// OperadorCaixa starts with the gift-voucher and goods/services value pairs, using the same paths
// as LojaData.
excludedFilters.Add("OperadorCaixa|LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE");
excludedFilters.Add("OperadorCaixa|ValorMercadoriaServico");
excludedFilters.Add("OperadorCaixa|LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO");
excludedFilters.Add("OperadorCaixa|CodCanalVenda");
excludedFilters.Add("OperadorCaixa|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("OperadorCaixa|DescCanalVenda");
excludedFilters.Add("OperadorCaixa|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
var fromDisabledListLjv_atendimento_OperadorCaixa = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
if (fromDisabledListLjv_atendimento_OperadorCaixa.Length > 0)
{if (fromDisabledListLjv_atendimento_OperadorCaixa.Contains("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))
{
// Added only when LJV_ATENDIMENTO.DATA_ATENDIMENTO is disabled. OperadorCaixa has no fixed
// DATA_ATENDIMENTO entry, so this path is not repeated here.
excludedFilters.Add("OperadorCaixa|DataAtendimento");
excludedFilters.Add("OperadorCaixa|LJV_ATENDIMENTO.DATA_ATENDIMENTO");}}excludedFilters.Add("Cancelamento|NumeroCupons");
// The Cancelamento section begins with NumeroCupons on the previous line. NumeroCupons, ValorTotal
// and VlrTicketMedio all take LJV_ATENDIMENTO.VALOR_TOTAL as partner, so
// "Cancelamento|LJV_ATENDIMENTO.VALOR_TOTAL" is appended three times.
excludedFilters.Add("Cancelamento|LJV_ATENDIMENTO.VALOR_TOTAL");
excludedFilters.Add("Cancelamento|ValorTotal");
excludedFilters.Add("Cancelamento|LJV_ATENDIMENTO.VALOR_TOTAL");
excludedFilters.Add("Cancelamento|VlrTicketMedio");
excludedFilters.Add("Cancelamento|LJV_ATENDIMENTO.VALOR_TOTAL");
excludedFilters.Add("Cancelamento|CodCanalVenda");
excludedFilters.Add("Cancelamento|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("Cancelamento|DescCanalVenda");
excludedFilters.Add("Cancelamento|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
var fromDisabledListLjv_atendimento_Cancelamento = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
if (fromDisabledListLjv_atendimento_Cancelamento.Length > 0)
{if (fromDisabledListLjv_atendimento_Cancelamento.Contains("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))
{
// This is the same DATA_ATENDIMENTO check as the other LJV_ATENDIMENTO sections, scoped to the
// Cancelamento prefix.
excludedFilters.Add("Cancelamento|DataAtendimento");
excludedFilters.Add("Cancelamento|LJV_ATENDIMENTO.DATA_ATENDIMENTO");}}excludedFilters.Add("Devolucao|IdFilialPfj");
// The Devolucao section begins with IdFilialPfj on the previous line, reached through TBC_FILIAL.
// After that it repeats Cancelamento's entries, including the three VALOR_TOTAL partners.
excludedFilters.Add("Devolucao|LJV_ATENDIMENTO.TBC_FILIAL.ID_FILIAL_PFJ");
excludedFilters.Add("Devolucao|NumeroCupons");
excludedFilters.Add("Devolucao|LJV_ATENDIMENTO.VALOR_TOTAL");
excludedFilters.Add("Devolucao|ValorTotal");
excludedFilters.Add("Devolucao|LJV_ATENDIMENTO.VALOR_TOTAL");
excludedFilters.Add("Devolucao|VlrTicketMedio");
excludedFilters.Add("Devolucao|LJV_ATENDIMENTO.VALOR_TOTAL");
excludedFilters.Add("Devolucao|CodCanalVenda");
excludedFilters.Add("Devolucao|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("Devolucao|DescCanalVenda");
excludedFilters.Add("Devolucao|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
var fromDisabledListLjv_atendimento_Devolucao = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
if (fromDisabledListLjv_atendimento_Devolucao.Length > 0)
{if (fromDisabledListLjv_atendimento_Devolucao.Contains("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))
{
// Devolucao's DataAtendimento pair depends on the same check as Cancelamento's.
excludedFilters.Add("Devolucao|DataAtendimento");
excludedFilters.Add("Devolucao|LJV_ATENDIMENTO.DATA_ATENDIMENTO");}}excludedFilters.Add("AtendimentoVendedor|ContagemDias");
// The AtendimentoVendedor section begins with ContagemDias on the previous line. Its paths are on
// the LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W table, so the checks below use that table's qualified
// names rather than LJV_ATENDIMENTO's.
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO");
excludedFilters.Add("AtendimentoVendedor|NumeroCuponsVenda");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_ATENDIMENTO");
excludedFilters.Add("AtendimentoVendedor|PrecoBrutoItem");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.PRECO_BRUTO_ITEM");
excludedFilters.Add("AtendimentoVendedor|QtdeItem");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM");
excludedFilters.Add("AtendimentoVendedor|Participacao");
// Participacao and PrecoMedio again take the literal 0 as partner, so "AtendimentoVendedor|0" is
// appended twice.
excludedFilters.Add("AtendimentoVendedor|0");
excludedFilters.Add("AtendimentoVendedor|PrecoMedio");
excludedFilters.Add("AtendimentoVendedor|0");
// Cidade and DescUf point at LJV_ATENDIMENTO.LJV_LOJA, not at the vendor table, even though this
// section's query below is for the vendor table.
excludedFilters.Add("AtendimentoVendedor|Cidade");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO.LJV_LOJA.CIDADE");
excludedFilters.Add("AtendimentoVendedor|DescUf");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO.LJV_LOJA.DESC_UF");
// This section checks fifteen columns, each with its own independent if. Every disabled column
// found adds exactly one name/path pair. For example, a list holding COD_LOJA and NOME_VENDEDOR of
// this table adds four entries: CodLoja, its path, NomeVendedor, and its path.
var fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W");
if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Length > 0)
{if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_CANAL_VENDA"))
{
// Unlike the other sections, the sales-channel code is excluded here only when the EDM disables
// it. The path is the vendor table's own COD_CANAL_VENDA, not the LJV_LOJA.LJV_CANAL_VENDA path.
excludedFilters.Add("AtendimentoVendedor|CodCanalVenda");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_CANAL_VENDA");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.CODIGO_FILIAL"))
{
excludedFilters.Add("AtendimentoVendedor|CodigoFilial");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.CODIGO_FILIAL");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_LOJA"))
{
excludedFilters.Add("AtendimentoVendedor|CodLoja");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_LOJA");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_VENDEDOR"))
{
excludedFilters.Add("AtendimentoVendedor|CodVendedor");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.COD_VENDEDOR");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO"))
{
// This path is the same string already paired with ContagemDias above, so disabling
// DATA_ATENDIMENTO leaves it twice under this prefix.
excludedFilters.Add("AtendimentoVendedor|DataAtendimento");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_CANAL_VENDA"))
{
excludedFilters.Add("AtendimentoVendedor|DescCanalVenda");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_CANAL_VENDA");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_LOJA"))
{
excludedFilters.Add("AtendimentoVendedor|DescLoja");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DESC_LOJA");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_BANDEIRA_REDE"))
{
excludedFilters.Add("AtendimentoVendedor|IdBandeiraRede");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_BANDEIRA_REDE");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_FILIAL_PFJ"))
{
excludedFilters.Add("AtendimentoVendedor|IdFilialPfj");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_FILIAL_PFJ");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LJV_CANAL_VENDA"))
{
excludedFilters.Add("AtendimentoVendedor|IdLjvCanalVenda");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LJV_CANAL_VENDA");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LOJA"))
{
excludedFilters.Add("AtendimentoVendedor|IdLoja");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_LOJA");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_VENDEDOR"))
{
excludedFilters.Add("AtendimentoVendedor|IdVendedor");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_VENDEDOR");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_FILIAL"))
{
excludedFilters.Add("AtendimentoVendedor|NomeFilial");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_FILIAL");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_VENDEDOR"))
{
excludedFilters.Add("AtendimentoVendedor|NomeVendedor");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.NOME_VENDEDOR");}if (fromDisabledListLjv_atendimento_operacional_vendedor_w_AtendimentoVendedor.Contains("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ATENDIMENTO_CANCELADO"))
{
// This is the last of the fifteen checks. Its closing braces end both the Contains test and the
// Length guard, so nothing after it depends on the vendor table's list.
excludedFilters.Add("AtendimentoVendedor|AtendimentoCancelado");
excludedFilters.Add("AtendimentoVendedor|LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ATENDIMENTO_CANCELADO");}}excludedFilters.Add("LjvMovimentoTrocaW|PrecoBrutoItem");
// The LjvMovimentoTrocaW section begins with PrecoBrutoItem on the previous line. Price, quantity,
// item value and net-paid value are excluded unconditionally, using this table's own paths.
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.PRECO_BRUTO_ITEM");
excludedFilters.Add("LjvMovimentoTrocaW|QtdeItem");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.QTDE_ITEM");
excludedFilters.Add("LjvMovimentoTrocaW|ValorItem");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.VALOR_ITEM");
excludedFilters.Add("LjvMovimentoTrocaW|ValorLiquidoPago");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.VALOR_LIQUIDO_PAGO");
// Cidade and DescUf come from LJV_ATENDIMENTO.LJV_LOJA rather than from LJV_MOVIMENTO_TROCA_W.
excludedFilters.Add("LjvMovimentoTrocaW|Cidade");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_ATENDIMENTO.LJV_LOJA.CIDADE");
excludedFilters.Add("LjvMovimentoTrocaW|DescUf");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_ATENDIMENTO.LJV_LOJA.DESC_UF");
// Twenty-nine independent column checks follow, in the same name-then-path pattern. The order of
// the checks only decides where each pair lands in the list, not whether it is added.
var fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW = GetEDM().GetFilteringDisabledList("LJV_MOVIMENTO_TROCA_W");
if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Length > 0)
{if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ATENDIMENTO_CANCELADO"))
{
excludedFilters.Add("LjvMovimentoTrocaW|AtendimentoCancelado");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ATENDIMENTO_CANCELADO");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.COD_CANAL_VENDA"))
{
excludedFilters.Add("LjvMovimentoTrocaW|CodCanalVenda");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.COD_CANAL_VENDA");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.COD_LOJA"))
{
excludedFilters.Add("LjvMovimentoTrocaW|CodLoja");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.COD_LOJA");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.COD_MOTIVO_DEVOLUCAO"))
{
excludedFilters.Add("LjvMovimentoTrocaW|CodMotivoDevolucao");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.COD_MOTIVO_DEVOLUCAO");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.COD_OPERADOR"))
{
excludedFilters.Add("LjvMovimentoTrocaW|CodOperador");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.COD_OPERADOR");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.COD_SKU"))
{
excludedFilters.Add("LjvMovimentoTrocaW|CodSku");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.COD_SKU");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.COD_TERMINAL"))
{
excludedFilters.Add("LjvMovimentoTrocaW|CodTerminal");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.COD_TERMINAL");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.COO"))
{
// The name Coo is kept exactly as spelled. Its path is the table-qualified COO column.
excludedFilters.Add("LjvMovimentoTrocaW|Coo");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.COO");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.DATA_ATENDIMENTO"))
{
excludedFilters.Add("LjvMovimentoTrocaW|DataAtendimento");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.DATA_ATENDIMENTO");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.DESC_CANAL_VENDA"))
{
excludedFilters.Add("LjvMovimentoTrocaW|DescCanalVenda");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.DESC_CANAL_VENDA");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.DESC_LOJA"))
{
excludedFilters.Add("LjvMovimentoTrocaW|DescLoja");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.DESC_LOJA");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.DESCONTO_ITEM"))
{
excludedFilters.Add("LjvMovimentoTrocaW|DescontoItem");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.DESCONTO_ITEM");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.DESC_SKU"))
{
excludedFilters.Add("LjvMovimentoTrocaW|DescSku");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.DESC_SKU");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.DESC_TERMINAL"))
{
excludedFilters.Add("LjvMovimentoTrocaW|DescTerminal");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.DESC_TERMINAL");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO"))
{
// ID_ATENDIMENTO and ID_ATENDIMENTO_ITEM are separate checks, each adding its own pair.
excludedFilters.Add("LjvMovimentoTrocaW|IdAtendimento");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO_ITEM"))
{
excludedFilters.Add("LjvMovimentoTrocaW|IdAtendimentoItem");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO_ITEM");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ID_BANDEIRA_REDE"))
{
excludedFilters.Add("LjvMovimentoTrocaW|IdBandeiraRede");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ID_BANDEIRA_REDE");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ID_LJV_CANAL_VENDA"))
{
excludedFilters.Add("LjvMovimentoTrocaW|IdLjvCanalVenda");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ID_LJV_CANAL_VENDA");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ID_LOJA"))
{
excludedFilters.Add("LjvMovimentoTrocaW|IdLoja");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ID_LOJA");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ID_MOTIVO_DEVOLUCAO"))
{
excludedFilters.Add("LjvMovimentoTrocaW|IdMotivoDevolucao");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ID_MOTIVO_DEVOLUCAO");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ID_OPERADOR"))
{
excludedFilters.Add("LjvMovimentoTrocaW|IdOperador");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ID_OPERADOR");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ID_SKU"))
{
excludedFilters.Add("LjvMovimentoTrocaW|IdSku");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ID_SKU");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ID_TERMINAL"))
{
excludedFilters.Add("LjvMovimentoTrocaW|IdTerminal");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ID_TERMINAL");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.ITEM_CANCELADO"))
{
excludedFilters.Add("LjvMovimentoTrocaW|ItemCancelado");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.ITEM_CANCELADO");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.LX_STATUS_ATENDIMENTO"))
{
excludedFilters.Add("LjvMovimentoTrocaW|LxStatusAtendimento");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.LX_STATUS_ATENDIMENTO");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.LX_TIPO_ATENDIMENTO"))
{
excludedFilters.Add("LjvMovimentoTrocaW|LxTipoAtendimento");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.LX_TIPO_ATENDIMENTO");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.LX_TIPO_ITEM"))
{
excludedFilters.Add("LjvMovimentoTrocaW|LxTipoItem");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.LX_TIPO_ITEM");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.NOME_OPERADOR"))
{
excludedFilters.Add("LjvMovimentoTrocaW|NomeOperador");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.NOME_OPERADOR");}if (fromDisabledListLjv_movimento_troca_w_LjvMovimentoTrocaW.Contains("LJV_MOVIMENTO_TROCA_W.VALOR_BRUTO"))
{
// VALOR_BRUTO is excluded only when disabled, whereas the other value columns of this table were
// added unconditionally above.
excludedFilters.Add("LjvMovimentoTrocaW|ValorBruto");
excludedFilters.Add("LjvMovimentoTrocaW|LJV_MOVIMENTO_TROCA_W.VALOR_BRUTO");}}excludedFilters.Add("Atendimento|ContagemDias");
// The Atendimento section begins with ContagemDias on the previous line. It pairs four names with
// the literal 0 (Participacao, QtdeTickets, ValorBrutoTotal, ValorLiquidoTotal), so
// "Atendimento|0" is appended four times.
excludedFilters.Add("Atendimento|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
excludedFilters.Add("Atendimento|Participacao");
excludedFilters.Add("Atendimento|0");
excludedFilters.Add("Atendimento|QtdeTickets");
excludedFilters.Add("Atendimento|0");
excludedFilters.Add("Atendimento|ValorBrutoTotal");
excludedFilters.Add("Atendimento|0");
excludedFilters.Add("Atendimento|ValorItensValePresente");
excludedFilters.Add("Atendimento|LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE");
excludedFilters.Add("Atendimento|ValorLiquidoTotal");
excludedFilters.Add("Atendimento|0");
excludedFilters.Add("Atendimento|ValorMercadoriaServico");
excludedFilters.Add("Atendimento|LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO");
excludedFilters.Add("Atendimento|CodCanalVenda");
excludedFilters.Add("Atendimento|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("Atendimento|DescCanalVenda");
excludedFilters.Add("Atendimento|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
// Unlike the other LJV_ATENDIMENTO sections, Atendimento checks HORA_INICIO, LX_TIPO_ATENDIMENTO
// and NUMERO_ATENDIMENTO. It never checks DATA_ATENDIMENTO.
var fromDisabledListLjv_atendimento_Atendimento = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
if (fromDisabledListLjv_atendimento_Atendimento.Length > 0)
{if (fromDisabledListLjv_atendimento_Atendimento.Contains("LJV_ATENDIMENTO.HORA_INICIO"))
{
// Here the name DataAtendimento is paired with the HORA_INICIO path and depends on the HORA_INICIO
// check. A list that disables only DATA_ATENDIMENTO adds nothing in this section.
excludedFilters.Add("Atendimento|DataAtendimento");
excludedFilters.Add("Atendimento|LJV_ATENDIMENTO.HORA_INICIO");}if (fromDisabledListLjv_atendimento_Atendimento.Contains("LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO"))
{
// Each of the three checks is independent, so any combination of them can add zero to six entries.
excludedFilters.Add("Atendimento|LxTipoAtendimento");
excludedFilters.Add("Atendimento|LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO");}if (fromDisabledListLjv_atendimento_Atendimento.Contains("LJV_ATENDIMENTO.NUMERO_ATENDIMENTO"))
{
excludedFilters.Add("Atendimento|NumeroAtendimento");
excludedFilters.Add("Atendimento|LJV_ATENDIMENTO.NUMERO_ATENDIMENTO");}}excludedFilters.Add("FaixaHora|ValorItensValePresente");
// The FaixaHora section begins with ValorItensValePresente on the previous line. It shares the
// value, Participacao and sales-channel entries with LojaData but has no ContagemDias pair.
excludedFilters.Add("FaixaHora|LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE");
excludedFilters.Add("FaixaHora|ValorMercadoriaServico");
excludedFilters.Add("FaixaHora|LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO");
excludedFilters.Add("FaixaHora|Participacao");
excludedFilters.Add("FaixaHora|0");
// FaixaHorario's partner is the whole expression text on the next line, not a simple column path.
excludedFilters.Add("FaixaHora|FaixaHorario");
// The expression is appended verbatim as part of one string and is not evaluated here. Any change
// in spacing, quoting or wording produces a different entry.
excludedFilters.Add("FaixaHora|LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString().Length = 0 ? '00' + LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString() + ':00' : LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString().Length = 1 ? '0' + LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString() + ':00' :LJV_ATENDIMENTO.HORA_INICIO.Value.Hour.ToString() + ':00'");
excludedFilters.Add("FaixaHora|CodCanalVenda");
excludedFilters.Add("FaixaHora|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA");
excludedFilters.Add("FaixaHora|DescCanalVenda");
excludedFilters.Add("FaixaHora|LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA");
// This is the last query for LJV_ATENDIMENTO. Only DATA_ATENDIMENTO is checked, as in the Loja
// sections.
var fromDisabledListLjv_atendimento_FaixaHora = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
if (fromDisabledListLjv_atendimento_FaixaHora.Length > 0)
{if (fromDisabledListLjv_atendimento_FaixaHora.Contains("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))
{
excludedFilters.Add("FaixaHora|DataAtendimento");
// The list is returned once FaixaHora's conditional pair, if any, has been added. Sections appear
// in the order they were appended, from LojaData through FaixaHora.
excludedFilters.Add("FaixaHora|LJV_ATENDIMENTO.DATA_ATENDIMENTO");}}return excludedFilters;		}
	}
}
