/*
 * Composes a list of excluded filter keys and offers search entry points keyed by a Guid. Each key
 * is an entity name and either a property name or a TABLE.COLUMN path, joined by a pipe. Some keys
 * are always added, others only when GetEDM().GetFilteringDisabledList for the matching table
 * lists that column. The search methods share a web cache: AddEntitySearchId stores a definition
 * under the Guid's string form, each Get...ByEntitySearchId reads it back for the matching entity
 * search, and RemoveEntitySearchId deletes it, so an id must be added before it is read. The alias
 * binds StkSaldo to the SkuEstoque type.
 */
using StkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo;
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;



namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {    
        #region Variables

		/// <summary>
		/// Builds the list table by table in a fixed order, mixing unconditional pairs with
		/// per-table conditional blocks. Every exclusion is added twice, once with the property
		/// name and once with the TABLE.COLUMN path, so both forms of a key are present. Example:
		/// if the PRD_SKU_PRODUTO disabled list holds only PRD_SKU_PRODUTO.PESO_BRUTO, the
		/// PrdSkuProduto part of the result is the twelve fixed origin and variant keys plus
		/// PrdSkuProduto|PesoBruto and PrdSkuProduto|PRD_SKU_PRODUTO.PESO_BRUTO.
		/// </summary>
		private System.Collections.Generic.List < string> GetExcludedFilters ()
		{
			// A new list is created on each call, so a caller may change the returned list without
			// affecting later calls.
			List<string> lstExcludedFilters = new List<string>();
			// These origin and variant-value pairs are added whatever GetFilteringDisabledList
			// returns, so configuration cannot bring them back.
			lstExcludedFilters.Add("PrdSkuProduto|IdOrigemMercadoria");
			lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA");
			lstExcludedFilters.Add("PrdSkuProduto|IdPrdVarianteValor01");
			lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01");
			lstExcludedFilters.Add("PrdSkuProduto|IdPrdVarianteValor02");
			lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02");
			lstExcludedFilters.Add("PrdSkuProduto|IdPrdVarianteValor03");
			lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03");
			lstExcludedFilters.Add("PrdSkuProduto|IdPrdVarianteValor04");
			lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04");
			lstExcludedFilters.Add("PrdSkuProduto|IdPrdVarianteValorHorizontal");
			lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL");
			// Each table's disabled list is read once and must not be null, because its Length is
			// read directly. Entries are matched with Enumerable.Contains, an exact and
			// case-sensitive string comparison, so they must arrive in the full TABLE.COLUMN form
			// tested here.
			string[] prdSkuProdutoDisabled = GetEDM().GetFilteringDisabledList("PRD_SKU_PRODUTO");
			// An empty array skips the block; every Contains check would be false anyway, so the
			// guard changes no result.
			if (prdSkuProdutoDisabled.Length != 0)
			{
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.COD_ITEM_FISCAL"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|CodItemFiscal");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.COD_ITEM_FISCAL");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.COD_SKU"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|CodSku");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.COD_SKU");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.DESC_ITEM_FISCAL"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|DescItemFiscal");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESC_ITEM_FISCAL");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.DESC_SKU"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|DescSku");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESC_SKU");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|DesmembraItemEstoque");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|DesmembraItemFiscal");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|DesmembraItemVenda");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.ID_SKU"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|IdSku");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_SKU");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.ID_SKU_EX"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|IdSkuEx");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_SKU_EX");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.INATIVO"))
				{
					// For this entity the INATIVO column maps to the property key InativoSku,
					// while the PrdSkuPreco and CatRegraFiscal blocks use Inativo for their
					// INATIVO columns.
					lstExcludedFilters.Add("PrdSkuProduto|InativoSku");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.INATIVO");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|IndicaNumeroSerie");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.INDICA_SKU_VENDA"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|IndicaSkuVenda");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.INDICA_SKU_VENDA");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.LX_EMBALAGEM"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|LxEmbalagem");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.LX_EMBALAGEM");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.MULTIPLO_UNIDADE"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|MultiploUnidade");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.MULTIPLO_UNIDADE");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|OrdemVisualizacao");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.PESO_BRUTO"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|PesoBruto");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.PESO_BRUTO");
				}
				if (prdSkuProdutoDisabled.Contains("PRD_SKU_PRODUTO.PESO_LIQUIDO"))
				{
					lstExcludedFilters.Add("PrdSkuProduto|PesoLiquido");
					lstExcludedFilters.Add("PrdSkuProduto|PRD_SKU_PRODUTO.PESO_LIQUIDO");
				}
			}
			// Only ID_LOJA is tested for LJV_LOJA; any other LJV_LOJA column in the disabled list
			// adds nothing.
			string[] ljvLojaDisabled = GetEDM().GetFilteringDisabledList("LJV_LOJA");
			if (ljvLojaDisabled.Length != 0)
			{
				if (ljvLojaDisabled.Contains("LJV_LOJA.ID_LOJA"))
				{
					lstExcludedFilters.Add("LjvLoja|IdLoja");
					lstExcludedFilters.Add("LjvLoja|LJV_LOJA.ID_LOJA");
				}
			}
			// Stock quantity keys are always excluded and no disabled list is read for StkSaldo;
			// the column path names the table STK_SALDO_SKU rather than the entity.
			lstExcludedFilters.Add("StkSaldo|QtdeEstoque");
			lstExcludedFilters.Add("StkSaldo|STK_SALDO_SKU.QTDE_ESTOQUE");
			// Barcode columns follow the same pattern: each listed column adds its property key
			// and its TABLE.COLUMN key under the PrdSkuCodigoBarra prefix.
			string[] codigoBarraDisabled = GetEDM().GetFilteringDisabledList("PRD_SKU_CODIGO_BARRA");
			if (codigoBarraDisabled.Length != 0)
			{
				if (codigoBarraDisabled.Contains("PRD_SKU_CODIGO_BARRA.CODIGO_BARRA"))
				{
					lstExcludedFilters.Add("PrdSkuCodigoBarra|CodigoBarra");
					lstExcludedFilters.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.CODIGO_BARRA");
				}
				if (codigoBarraDisabled.Contains("PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA"))
				{
					lstExcludedFilters.Add("PrdSkuCodigoBarra|IdSkuCodigoBarra");
					lstExcludedFilters.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA");
				}
				if (codigoBarraDisabled.Contains("PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL"))
				{
					lstExcludedFilters.Add("PrdSkuCodigoBarra|IndicaGtinFiscal");
					lstExcludedFilters.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL");
				}
				if (codigoBarraDisabled.Contains("PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA"))
				{
					lstExcludedFilters.Add("PrdSkuCodigoBarra|LxTipoCodigoBarra");
					lstExcludedFilters.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA");
				}
			}
			// Packaging keys use the PrdSkuEmbalagem prefix, and only the three columns tested
			// below are honoured.
			string[] embalagemDisabled = GetEDM().GetFilteringDisabledList("PRD_SKU_EMBALAGEM");
			if (embalagemDisabled.Length != 0)
			{
				if (embalagemDisabled.Contains("PRD_SKU_EMBALAGEM.ID_SKU"))
				{
					lstExcludedFilters.Add("PrdSkuEmbalagem|IdSku");
					lstExcludedFilters.Add("PrdSkuEmbalagem|PRD_SKU_EMBALAGEM.ID_SKU");
				}
				if (embalagemDisabled.Contains("PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR"))
				{
					lstExcludedFilters.Add("PrdSkuEmbalagem|IdSkuUnidadeMenor");
					lstExcludedFilters.Add("PrdSkuEmbalagem|PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR");
				}
				if (embalagemDisabled.Contains("PRD_SKU_EMBALAGEM.QTDE"))
				{
					lstExcludedFilters.Add("PrdSkuEmbalagem|Qtde");
					lstExcludedFilters.Add("PrdSkuEmbalagem|PRD_SKU_EMBALAGEM.QTDE");
				}
			}
			// Columns of PRD_SKU_VENDA_SUGESTAO are reported under the entity prefix
			// PrdSkuLookComposicao, so the table name and the key prefix differ here; renaming
			// either side means keeping each string pair in step.
			string[] vendaSugestaoDisabled = GetEDM().GetFilteringDisabledList("PRD_SKU_VENDA_SUGESTAO");
			if (vendaSugestaoDisabled.Length != 0)
			{
				if (vendaSugestaoDisabled.Contains("PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO"))
				{
					lstExcludedFilters.Add("PrdSkuLookComposicao|IdSkuVendaSugestao");
					lstExcludedFilters.Add("PrdSkuLookComposicao|PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO");
				}
				if (vendaSugestaoDisabled.Contains("PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_01"))
				{
					lstExcludedFilters.Add("PrdSkuLookComposicao|IndicaVarianteFixa01");
					lstExcludedFilters.Add("PrdSkuLookComposicao|PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_01");
				}
				if (vendaSugestaoDisabled.Contains("PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_02"))
				{
					lstExcludedFilters.Add("PrdSkuLookComposicao|IndicaVarianteFixa02");
					lstExcludedFilters.Add("PrdSkuLookComposicao|PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_02");
				}
				if (vendaSugestaoDisabled.Contains("PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_03"))
				{
					lstExcludedFilters.Add("PrdSkuLookComposicao|IndicaVarianteFixa03");
					lstExcludedFilters.Add("PrdSkuLookComposicao|PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_03");
				}
				if (vendaSugestaoDisabled.Contains("PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_04"))
				{
					lstExcludedFilters.Add("PrdSkuLookComposicao|IndicaVarianteFixa04");
					lstExcludedFilters.Add("PrdSkuLookComposicao|PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_04");
				}
				if (vendaSugestaoDisabled.Contains("PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_05"))
				{
					lstExcludedFilters.Add("PrdSkuLookComposicao|IndicaVarianteFixa05");
					lstExcludedFilters.Add("PrdSkuLookComposicao|PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_05");
				}
				if (vendaSugestaoDisabled.Contains("PRD_SKU_VENDA_SUGESTAO.ORDEM_SKU"))
				{
					lstExcludedFilters.Add("PrdSkuLookComposicao|OrdemSku");
					lstExcludedFilters.Add("PrdSkuLookComposicao|PRD_SKU_VENDA_SUGESTAO.ORDEM_SKU");
				}
			}
			// CatSku exclusions are fixed and point at columns of PRD_ARTIGO_BANDEIRA and
			// PRD_ARTIGO_CANAL_VENDA rather than a CatSku table, so no disabled list is consulted
			// for them.
			lstExcludedFilters.Add("CatSku|IdBandeiraRede");           
			lstExcludedFilters.Add("CatSku|PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE");
			lstExcludedFilters.Add("CatSku|IdLjvCanalVenda"); 
			lstExcludedFilters.Add("CatSku|PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA");
			// Fiscal rule columns go under CatRegraFiscal. Example: a disabled list holding only
			// LJV_REGRA_FISCAL.INATIVO adds CatRegraFiscal|Inativo and
			// CatRegraFiscal|LJV_REGRA_FISCAL.INATIVO and nothing else from this block.
			string[] regraFiscalDisabled = GetEDM().GetFilteringDisabledList("LJV_REGRA_FISCAL");
			if (regraFiscalDisabled.Length != 0)
			{
				if (regraFiscalDisabled.Contains("LJV_REGRA_FISCAL.HASH_REGRA_FISCAL"))
				{
					lstExcludedFilters.Add("CatRegraFiscal|HashRegraFiscal");
					lstExcludedFilters.Add("CatRegraFiscal|LJV_REGRA_FISCAL.HASH_REGRA_FISCAL");
				}
				if (regraFiscalDisabled.Contains("LJV_REGRA_FISCAL.ID_REGRA_FISCAL"))
				{
					lstExcludedFilters.Add("CatRegraFiscal|IdRegraFiscal");
					lstExcludedFilters.Add("CatRegraFiscal|LJV_REGRA_FISCAL.ID_REGRA_FISCAL");
				}
				if (regraFiscalDisabled.Contains("LJV_REGRA_FISCAL.INATIVO"))
				{
					lstExcludedFilters.Add("CatRegraFiscal|Inativo");
					lstExcludedFilters.Add("CatRegraFiscal|LJV_REGRA_FISCAL.INATIVO");
				}
			}
			// Only the key column of LJV_REGRA_FISCAL_IMPOSTO is tested.
			string[] regraFiscalImpostoDisabled = GetEDM().GetFilteringDisabledList("LJV_REGRA_FISCAL_IMPOSTO");
			if (regraFiscalImpostoDisabled.Length != 0)
			{
				if (regraFiscalImpostoDisabled.Contains("LJV_REGRA_FISCAL_IMPOSTO.ID_REGRA_FISCAL_IMPOSTO"))
				{
					lstExcludedFilters.Add("CatRegraFiscalImposto|IdRegraFiscalImposto");
					lstExcludedFilters.Add("CatRegraFiscalImposto|LJV_REGRA_FISCAL_IMPOSTO.ID_REGRA_FISCAL_IMPOSTO");
				}
			}
			// This is the largest conditional block, eleven columns each tested on its own, so any
			// subset of them may end up in the list.
			string[] loteBancoLojaDisabled = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
			if (loteBancoLojaDisabled.Length != 0)
			{
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
				}
				if (loteBancoLojaDisabled.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
				{
					lstExcludedFilters.Add("LjvLoteBancoLoja|Tabela");
					lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
				}
			}
			// Eight PrdSkuPreco pairs are always excluded. Several paths reach through related
			// tables, such as PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL, and the IdGpecon
			// key points at ID_GPECON_FILTRO, so property and column names do not always line up.
			lstExcludedFilters.Add("PrdSkuPreco|IdClassifFiscal");
			lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL");
			lstExcludedFilters.Add("PrdSkuPreco|IdFinalidade");
			lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_FINALIDADE");
			lstExcludedFilters.Add("PrdSkuPreco|IdGpecon");
			lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.PRD_ARTIGO.ID_GPECON_FILTRO");
			lstExcludedFilters.Add("PrdSkuPreco|IdLoja");
			lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.ID_LOJA");
			lstExcludedFilters.Add("PrdSkuPreco|IdRemarcacao");
			lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.PRD_SKU_REMARCACAO.ID_REMARCACAO");
			lstExcludedFilters.Add("PrdSkuPreco|IdSkuMenor");
			lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.ID_SKU_MENOR");
			lstExcludedFilters.Add("PrdSkuPreco|IdStatus");
			lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.PRD_ARTIGO.ID_STATUS");
			lstExcludedFilters.Add("PrdSkuPreco|IdTabPreco");
			lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.ID_TAB_PRECO");
			// The remaining price columns, such as PRECO and the validity dates, are added only
			// when the PRD_SKU_PRECO disabled list names them.
			string[] skuPrecoDisabled = GetEDM().GetFilteringDisabledList("PRD_SKU_PRECO");
			if (skuPrecoDisabled.Length != 0)
			{
				if (skuPrecoDisabled.Contains("PRD_SKU_PRECO.DATA_FIM_VIGENCIA"))
				{
					lstExcludedFilters.Add("PrdSkuPreco|DataFimVigencia");
					lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.DATA_FIM_VIGENCIA");
				}
				if (skuPrecoDisabled.Contains("PRD_SKU_PRECO.DATA_INI_VIGENCIA"))
				{
					lstExcludedFilters.Add("PrdSkuPreco|DataIniVigencia");
					lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.DATA_INI_VIGENCIA");
				}
				if (skuPrecoDisabled.Contains("PRD_SKU_PRECO.ID_SKU_PRECO"))
				{
					lstExcludedFilters.Add("PrdSkuPreco|IdSkuPreco");
					lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.ID_SKU_PRECO");
				}
				if (skuPrecoDisabled.Contains("PRD_SKU_PRECO.INATIVO"))
				{
					lstExcludedFilters.Add("PrdSkuPreco|Inativo");
					lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.INATIVO");
				}
				if (skuPrecoDisabled.Contains("PRD_SKU_PRECO.LIMITE_DESCONTO"))
				{
					lstExcludedFilters.Add("PrdSkuPreco|LimiteDesconto");
					lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.LIMITE_DESCONTO");
				}
				if (skuPrecoDisabled.Contains("PRD_SKU_PRECO.LX_TIPO_REMARCACAO"))
				{
					lstExcludedFilters.Add("PrdSkuPreco|LxTipoRemarcacao");
					lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.LX_TIPO_REMARCACAO");
				}
				if (skuPrecoDisabled.Contains("PRD_SKU_PRECO.PRECO"))
				{
					lstExcludedFilters.Add("PrdSkuPreco|Preco");
					lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.PRECO");
				}
				if (skuPrecoDisabled.Contains("PRD_SKU_PRECO.PRECO_ORIGINAL"))
				{
					lstExcludedFilters.Add("PrdSkuPreco|PrecoOriginal");
					lstExcludedFilters.Add("PrdSkuPreco|PRD_SKU_PRECO.PRECO_ORIGINAL");
				}
			}
			// LJV_OPERACAO_VENDA is the last table read, and only DATA_DESATIVAR and
			// ID_OPERACAO_VENDA are tested.
			string[] operacaoVendaDisabled = GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA");
			if (operacaoVendaDisabled.Length != 0)
			{
				if (operacaoVendaDisabled.Contains("LJV_OPERACAO_VENDA.DATA_DESATIVAR"))
				{
					lstExcludedFilters.Add("LjvOperacaoVenda|DataDesativar");
					lstExcludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DATA_DESATIVAR");
				}
				if (operacaoVendaDisabled.Contains("LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA"))
				{
					lstExcludedFilters.Add("LjvOperacaoVenda|IdOperacaoVenda");
					lstExcludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA");
				}
			}
			// The list is neither sorted nor deduplicated; keys are unique only because each
			// literal appears in exactly one Add, so a new pair must not repeat an existing
			// string.
			return lstExcludedFilters;
		}

		#endregion

		#region Search Methods
        /// <summary>
        /// [Ignore] keeps the method out of the operations WCF RIA Services exposes to clients, so
        /// only server code calls it. It caches searchDefinition so that a later
        /// Get...ByEntitySearchId call with the same Guid can read it back.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
	    {
            // The key is entitySearchId.ToString() in the default Guid format, and every reader
            // below builds the key the same way.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
		}

        /// <summary>
        /// Uses the same Guid-string key as AddEntitySearchId, so both must keep formatting the
        /// Guid identically or removal misses the entry.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
		}

        [Ignore]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchId(Guid entitySearchId)
		{
            // `as string` yields null when the cache returns nothing or a non-string value, and
            // that null is passed on unchanged to the search method.
            string search = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			// The empty second argument is passed by every search-id method in this file.
			return GetPrdSkuProdutoByEntitySearch(search, "");
		}
		
        /// <summary>
        /// Same cache lookup as above, but it delegates to the NoAssociations variant of the
        /// PrdSkuProduto search.
        /// </summary>
        [Ignore]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
            string search = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetPrdSkuProdutoByEntitySearchNoAssociations(search, "");
		}
        
        /// <summary>
        /// Each remaining pair repeats this pattern for one entity: read the cached definition by
        /// Guid, then delegate to that entity's ByEntitySearch method or its NoAssociations
        /// variant.
        /// </summary>
        [Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByEntitySearchId(Guid entitySearchId)
		{
            string search = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetLjvLojaByEntitySearch(search, "");
		}
		
        [Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
            string search = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetLjvLojaByEntitySearchNoAssociations(search, "");
		}
        
        /// <summary>
        /// The return type is the StkSaldo bound by the alias at the top of the file.
        /// </summary>
        [Ignore]
		public IQueryable<StkSaldo> GetStkSaldoByEntitySearchId(Guid entitySearchId)
		{
            string search = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetStkSaldoByEntitySearch(search, "");
		}
		
        [Ignore]
		public IQueryable<StkSaldo> GetStkSaldoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
            string search = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetStkSaldoByEntitySearchNoAssociations(search, "");
		}

        /// <summary>
        /// Barcode searches take the same read-then-delegate steps; a missing or non-string cache
        /// entry again reaches the search method as null.
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearchId(Guid entitySearchId)
        {
            string search = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetPrdSkuCodigoBarraByEntitySearch(search, "");
        }
        
        [Ignore]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string search = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetPrdSkuCodigoBarraByEntitySearchNoAssociations(search, "");
        }

        /// <summary>
        /// For PrdSkuEmbalagem this file declares only the variant that delegates to
        /// GetPrdSkuEmbalagemByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemByEntitySearchId(Guid entitySearchId)
        {
            string search = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetPrdSkuEmbalagemByEntitySearch(search, "");
        }
        #endregion
    }
}
