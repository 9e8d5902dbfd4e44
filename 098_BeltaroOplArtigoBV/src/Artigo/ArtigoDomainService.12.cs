/*
 * Builds a flat list of strings, with every entry prefixed by an entity name and a pipe, and
 * returns it from a private method of the partial ArtigoDomainService. Entries are always appended
 * two at a time, so they form adjacent pairs: a property entry followed by a companion entry. Part
 * of the list is fixed and is added on every call: property names for PrdArtigo, the four
 * PrdArtigoVarianteValor aliases, PrdSkuProduto, PrdGrade, PrdArtigoVarianteValorGrade and
 * PrdSkuCodigoBarra, each followed by a literal companion such as '', 0, 1, false or true. The
 * rest depends on configuration: for each table name, GetEDM().GetFilteringDisabledList returns
 * TABLE.COLUMN strings, and each column the code recognises adds its property name followed by
 * that same TABLE.COLUMN text. The method writes no fields, so every call rebuilds the list from
 * whatever the lookups return at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ServiceModel.Configuration;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Operacional;
using Beltaro.LinqExtensions;
using Beltaro.Administrativo.BM;
using System.Linq.Expressions;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region Overrides

        /// <summary>
        /// List of filters to be excluded from filtering by Column
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A new list is created on each call and handed to the caller. A List keeps insertion
            // order and allows duplicates, and the pairing depends on both. Each block below adds
            // exactly two strings, so the property entries sit at indexes 0, 2, 4 and so on, and
            // each companion sits at the next index.
            var excl = new List<string>();

            // This is the first fixed pair, added without consulting any configuration. After
            // these two calls, index 0 holds "PrdArtigo|CodAgrupadorRegra" and index 1 holds
            // "PrdArtigo|''". Every later block keeps the same shape: a property entry, then its
            // companion under the same prefix.
            excl.Add("PrdArtigo|CodAgrupadorRegra");
            // The companion holds two single-quote characters inside the C# string; it is not an
            // empty C# string. The identical text "PrdArtigo|''" is added again after several
            // other properties, so the list holds many copies of it. Removing duplicates, or
            // otherwise collapsing repeated values, would shift every later entry and break the
            // pair alignment.
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|CodCest");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|CodClassifFiscal");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|CodOrigemMercadoria");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|CodSku");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|CodTabelaPreco");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|DescAgrupadorRegra");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|DescCest");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|DescClassifFiscal");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|DescFinalidade");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|DescOrigemMercadoria");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|DescSku");
            excl.Add("PrdArtigo|''");

            // The companions change from '' to false here, for the three Desmembra properties.
            // Each companion is written next to its own property, with no lookup by type. Anyone
            // adding a property has to choose its companion text explicitly and add both lines
            // together.
            excl.Add("PrdArtigo|DesmembraItemEstoque");
            excl.Add("PrdArtigo|false");

            excl.Add("PrdArtigo|DesmembraItemFiscal");
            excl.Add("PrdArtigo|false");

            excl.Add("PrdArtigo|DesmembraItemVenda");
            excl.Add("PrdArtigo|false");

            // The Id-named PrdArtigo properties, from here through IdSku, all get the companion 0.
            excl.Add("PrdArtigo|IdAgrupadorRegra");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|IdCest");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|IdClassifFiscal");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|IdFinalidadeSKU");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|IdOrigemMercadoria");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|IdSku");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|InativoSku");
            excl.Add("PrdArtigo|false");

            excl.Add("PrdArtigo|IndicaNumeroSerie");
            excl.Add("PrdArtigo|false");

            excl.Add("PrdArtigo|IndicaSkuCompra");
            excl.Add("PrdArtigo|false");

            excl.Add("PrdArtigo|IndicaSkuVenda");
            excl.Add("PrdArtigo|false");

            // LxEmbalagem is paired with 1, unlike the 0 used for most numeric-looking neighbours.
            // Keep this value as it is when reordering or copying the block.
            excl.Add("PrdArtigo|LxEmbalagem");
            excl.Add("PrdArtigo|1");

            excl.Add("PrdArtigo|MultiploUnidade");
            excl.Add("PrdArtigo|0");

            // Nivel1Atributo takes 1, while Nivel2Atributo, Nivel3Atributo and Nivel4Atributo
            // below take 0. The companion differs between entries that otherwise look alike.
            excl.Add("PrdArtigo|Nivel1Atributo");
            excl.Add("PrdArtigo|1");

            excl.Add("PrdArtigo|Nivel2Atributo");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|Nivel3Atributo");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|Nivel4Atributo");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|PesoBruto");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|PesoLiquido");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|QtdeLoteEconomicoCompra");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|QtdeMinCompra");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|QtdeMultiploCompra");
            excl.Add("PrdArtigo|0");

            // ObsSku and the entries after it are placed outside the alphabetical run used above.
            // Their position only affects the order of the final list, not which entries it
            // contains.
            excl.Add("PrdArtigo|ObsSku");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|GeraCBSku");
            excl.Add("PrdArtigo|false");

            // The three Copia entries take companions in the same way as the earlier groups: ''
            // for the Cod and Desc names, and 0 for the Id name.
            excl.Add("PrdArtigo|CodArtigoCopia");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|DescArtigoCopia");
            excl.Add("PrdArtigo|''");

            excl.Add("PrdArtigo|IdArtigoCopia");
            excl.Add("PrdArtigo|0");

            // PermiteEditar is the only fixed PrdArtigo entry whose companion is true. Any code
            // that compares companion text will see "PrdArtigo|true" here, not "PrdArtigo|false".
            excl.Add("PrdArtigo|PermiteEditar");
            excl.Add("PrdArtigo|true");

            // These four dimension properties are always added for PrdArtigo. The PrdSkuProduto
            // properties with the same names (Altura, Espessura, Comprimento, Largura) are added
            // further down only when configuration lists their PRD_SKU_PRODUTO columns. The
            // different prefixes keep the two sets apart.
            excl.Add("PrdArtigo|Altura");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|Espessura");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|Comprimento");
            excl.Add("PrdArtigo|0");

            excl.Add("PrdArtigo|Largura");
            excl.Add("PrdArtigo|0");

            // The configuration-driven part starts here. The lookup takes a table name and returns
            // an array that the checks below search for TABLE.COLUMN strings. Enumerable.Any
            // throws ArgumentNullException on a null source, so the lookup must return an array,
            // which may be empty, for the method to finish.
            string[] nosFiltraveisPrdArtigo = GetEDM().GetFilteringDisabledList("PRD_ARTIGO");

            // If the array is empty, none of the Contains checks below could match, so skipping
            // them gives the same result: no PrdArtigo configured pairs. Names in the array that
            // this code does not test for, such as an unknown column, are ignored.
            if (nosFiltraveisPrdArtigo.Any())
            {
                // Contains here is LINQ Enumerable.Contains with the default string comparer,
                // which compares ordinally and is case-sensitive. "PRD_ARTIGO.COD_ARTIGO" matches,
                // but "prd_artigo.cod_artigo" or a value with trailing spaces does not, and then
                // no pair is added.
                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.COD_ARTIGO"))
                {
                    // A configured pair puts the property name first and the full TABLE.COLUMN
                    // text second. This differs from the fixed pairs, whose companion is a literal
                    // value. Both halves keep the PrdArtigo prefix.
                    excl.Add("PrdArtigo|CodArtigo");
                    excl.Add("PrdArtigo|PRD_ARTIGO.COD_ARTIGO");
                }

                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.CTRL_ESTOQUE"))
                {
                    excl.Add("PrdArtigo|CtrlEstoque");
                    excl.Add("PrdArtigo|PRD_ARTIGO.CTRL_ESTOQUE");
                }

                // Each column is tested on its own, so any subset can be listed. For example, if
                // the lookup returns DATA_ATUALIZACAO and DATA_CADASTRO, exactly two pairs are
                // appended, in the order the checks appear here.
                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.DATA_ATUALIZACAO"))
                {
                    excl.Add("PrdArtigo|DataAtualizacao");
                    excl.Add("PrdArtigo|PRD_ARTIGO.DATA_ATUALIZACAO");
                }

                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.DATA_CADASTRO"))
                {
                    excl.Add("PrdArtigo|DataCadastro");
                    excl.Add("PrdArtigo|PRD_ARTIGO.DATA_CADASTRO");
                }

                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.DESC_ARTIGO"))
                {
                    excl.Add("PrdArtigo|DescArtigo");
                    excl.Add("PrdArtigo|PRD_ARTIGO.DESC_ARTIGO");
                }

                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.ID_ARTIGO"))
                {
                    excl.Add("PrdArtigo|IdArtigo");
                    excl.Add("PrdArtigo|PRD_ARTIGO.ID_ARTIGO");
                }

                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.INATIVO"))
                {
                    excl.Add("PrdArtigo|Inativo");
                    excl.Add("PrdArtigo|PRD_ARTIGO.INATIVO");
                }

                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL"))
                {
                    excl.Add("PrdArtigo|LxCodigoItemFiscal");
                    excl.Add("PrdArtigo|PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL");
                }

                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.LX_INDICADOR_MERCADORIA"))
                {
                    excl.Add("PrdArtigo|LxIndicadorMercadoria");
                    excl.Add("PrdArtigo|PRD_ARTIGO.LX_INDICADOR_MERCADORIA");
                }

                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.NUMERO_DECIMAIS"))
                {
                    excl.Add("PrdArtigo|NumeroDecimais");
                    excl.Add("PrdArtigo|PRD_ARTIGO.NUMERO_DECIMAIS");
                }

                // Worked example: if the lookup returns only "PRD_ARTIGO.PESO", this block appends
                // "PrdArtigo|Peso" and then "PrdArtigo|PRD_ARTIGO.PESO", and every other check in
                // the PRD_ARTIGO block adds nothing.
                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.PESO"))
                {
                    excl.Add("PrdArtigo|Peso");
                    excl.Add("PrdArtigo|PRD_ARTIGO.PESO");
                }

                if (nosFiltraveisPrdArtigo.Contains("PRD_ARTIGO.VARIA_PRECO_SKU"))
                {
                    excl.Add("PrdArtigo|VariaPrecoSku");
                    excl.Add("PrdArtigo|PRD_ARTIGO.VARIA_PRECO_SKU");
                }
            }

            // Only one column is recognised for PRD_ARTIGO_BANDEIRA. Any other names returned for
            // that table have no effect.
            string[] nosFiltraveisPrdArtigoBandeira = GetEDM().GetFilteringDisabledList("PRD_ARTIGO_BANDEIRA");

            if (nosFiltraveisPrdArtigoBandeira.Any())
            {
                if (nosFiltraveisPrdArtigoBandeira.Contains("PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA"))
                {
                    excl.Add("PrdArtigoBandeira|IdPrdArtigoBandeira");
                    excl.Add("PrdArtigoBandeira|PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA");
                }
            }

            // The canal-venda table also has a single recognised column. Its property name repeats
            // the entity name with an Id prefix.
            string[] nosFiltraveisPrdArtigoCanalVenda = GetEDM().GetFilteringDisabledList("PRD_ARTIGO_CANAL_VENDA");

            if (nosFiltraveisPrdArtigoCanalVenda.Any())
            {
                if (nosFiltraveisPrdArtigoCanalVenda.Contains("PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA"))
                {
                    excl.Add("PrdArtigoCanalVenda|IdPrdArtigoCanalVenda");
                    excl.Add("PrdArtigoCanalVenda|PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA");
                }
            }

            // Three attribute columns are recognised for PRD_ARTIGO_ATRIBUTO, and each one is
            // tested independently of the others.
            string[] nosFiltraveisPrdArtigoAtributo = GetEDM().GetFilteringDisabledList("PRD_ARTIGO_ATRIBUTO");

            if (nosFiltraveisPrdArtigoAtributo.Any())
            {
                if (nosFiltraveisPrdArtigoAtributo.Contains("PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO"))
                {
                    excl.Add("PrdArtigoAtributo|IdArtigoAtributo");
                    excl.Add("PrdArtigoAtributo|PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO");
                }

                if (nosFiltraveisPrdArtigoAtributo.Contains("PRD_ARTIGO_ATRIBUTO.INDICA_ATRIBUTO_SISTEMA"))
                {
                    excl.Add("PrdArtigoAtributo|IndicaAtributoSistema");
                    excl.Add("PrdArtigoAtributo|PRD_ARTIGO_ATRIBUTO.INDICA_ATRIBUTO_SISTEMA");
                }

                if (nosFiltraveisPrdArtigoAtributo.Contains("PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO"))
                {
                    excl.Add("PrdArtigoAtributo|ValorInformado");
                    excl.Add("PrdArtigoAtributo|PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO");
                }
            }

            // For each numbered variant alias, the fixed IndicaIncluido pair comes before that
            // alias's configured pairs. The alias's entries therefore stay grouped together.
            excl.Add("PrdArtigoVarianteValor1|IndicaIncluido");
            excl.Add("PrdArtigoVarianteValor1|false");

            // The same table name is queried here for PrdArtigoVarianteValor1, and again below for
            // aliases 2, 3 and 4 and for PrdArtigoVarianteValorGrade. Each alias writes its own
            // prefix. If the lookup lists "PRD_ARTIGO_VARIANTE_VALOR.LABEL", five Label pairs
            // result, which is ten strings, one pair per prefix.
            string[] nosFiltraveisPrdArtigoVarianteValor = GetEDM().GetFilteringDisabledList("PRD_ARTIGO_VARIANTE_VALOR");

            if (nosFiltraveisPrdArtigoVarianteValor.Any())
            {
                if (nosFiltraveisPrdArtigoVarianteValor.Contains("PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR"))
                {
                    // The column text in the companion stays "PRD_ARTIGO_VARIANTE_VALOR..." for
                    // every alias. Only the part before the pipe tells the aliases apart.
                    excl.Add("PrdArtigoVarianteValor1|IdPrdVarianteValor");
                    excl.Add("PrdArtigoVarianteValor1|PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR");
                }

                if (nosFiltraveisPrdArtigoVarianteValor.Contains("PRD_ARTIGO_VARIANTE_VALOR.LABEL"))
                {
                    excl.Add("PrdArtigoVarianteValor1|Label");
                    excl.Add("PrdArtigoVarianteValor1|PRD_ARTIGO_VARIANTE_VALOR.LABEL");
                }
            }

            excl.Add("PrdArtigoVarianteValor2|IndicaIncluido");
            excl.Add("PrdArtigoVarianteValor2|false");

            // This is a separate lookup result for the second alias, tested the same way as the
            // first. If the lookup returns the same list on each call, aliases 1 to 4 get matching
            // configured pairs.
            string[] nosFiltraveisPrdArtigoVarianteValor2 = GetEDM().GetFilteringDisabledList("PRD_ARTIGO_VARIANTE_VALOR");

            if (nosFiltraveisPrdArtigoVarianteValor2.Any())
            {
                if (nosFiltraveisPrdArtigoVarianteValor2.Contains("PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR"))
                {
                    excl.Add("PrdArtigoVarianteValor2|IdPrdVarianteValor");
                    excl.Add("PrdArtigoVarianteValor2|PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR");
                }

                if (nosFiltraveisPrdArtigoVarianteValor2.Contains("PRD_ARTIGO_VARIANTE_VALOR.LABEL"))
                {
                    excl.Add("PrdArtigoVarianteValor2|Label");
                    excl.Add("PrdArtigoVarianteValor2|PRD_ARTIGO_VARIANTE_VALOR.LABEL");
                }
            }

            excl.Add("PrdArtigoVarianteValor3|IndicaIncluido");
            excl.Add("PrdArtigoVarianteValor3|false");

            // Third alias: the same fixed pair and the same two checks, written under the
            // PrdArtigoVarianteValor3 prefix.
            string[] nosFiltraveisPrdArtigoVarianteValor3 = GetEDM().GetFilteringDisabledList("PRD_ARTIGO_VARIANTE_VALOR");

            if (nosFiltraveisPrdArtigoVarianteValor3.Any())
            {
                if (nosFiltraveisPrdArtigoVarianteValor3.Contains("PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR"))
                {
                    excl.Add("PrdArtigoVarianteValor3|IdPrdVarianteValor");
                    excl.Add("PrdArtigoVarianteValor3|PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR");
                }

                if (nosFiltraveisPrdArtigoVarianteValor3.Contains("PRD_ARTIGO_VARIANTE_VALOR.LABEL"))
                {
                    excl.Add("PrdArtigoVarianteValor3|Label");
                    excl.Add("PrdArtigoVarianteValor3|PRD_ARTIGO_VARIANTE_VALOR.LABEL");
                }
            }

            excl.Add("PrdArtigoVarianteValor4|IndicaIncluido");
            excl.Add("PrdArtigoVarianteValor4|false");

            // Fourth alias: the same pattern, under the PrdArtigoVarianteValor4 prefix.
            string[] nosFiltraveisPrdArtigoVarianteValor4 = GetEDM().GetFilteringDisabledList("PRD_ARTIGO_VARIANTE_VALOR");

            if (nosFiltraveisPrdArtigoVarianteValor4.Any())
            {
                if (nosFiltraveisPrdArtigoVarianteValor4.Contains("PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR"))
                {
                    excl.Add("PrdArtigoVarianteValor4|IdPrdVarianteValor");
                    excl.Add("PrdArtigoVarianteValor4|PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR");
                }

                if (nosFiltraveisPrdArtigoVarianteValor4.Contains("PRD_ARTIGO_VARIANTE_VALOR.LABEL"))
                {
                    excl.Add("PrdArtigoVarianteValor4|Label");
                    excl.Add("PrdArtigoVarianteValor4|PRD_ARTIGO_VARIANTE_VALOR.LABEL");
                }
            }

            // PrdSkuProduto has a single fixed entry, PermiteExcluir, paired with true. All its
            // other entries below depend on configuration.
            excl.Add("PrdSkuProduto|PermiteExcluir");
            excl.Add("PrdSkuProduto|true");

            // PRD_SKU_PRODUTO has the longest list of recognised columns in this method. Many of
            // the resulting property names also appear as fixed PrdArtigo entries above, but the
            // PrdSkuProduto prefix makes them separate strings, so a match here never duplicates
            // those entries.
            string[] nosFiltraveisPrdSkuProduto = GetEDM().GetFilteringDisabledList("PRD_SKU_PRODUTO");

            if (nosFiltraveisPrdSkuProduto.Any())
            {
                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.ALTURA"))
                {
                    excl.Add("PrdSkuProduto|Altura");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ALTURA");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.COD_ITEM_FISCAL"))
                {
                    excl.Add("PrdSkuProduto|CodItemFiscal");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.COD_ITEM_FISCAL");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.COD_SKU"))
                {
                    excl.Add("PrdSkuProduto|CodSku");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.COD_SKU");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.COMPRIMENTO"))
                {
                    excl.Add("PrdSkuProduto|Comprimento");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.COMPRIMENTO");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.DESC_ITEM_FISCAL"))
                {
                    excl.Add("PrdSkuProduto|DescItemFiscal");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESC_ITEM_FISCAL");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.DESC_SKU"))
                {
                    excl.Add("PrdSkuProduto|DescSku");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESC_SKU");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE"))
                {
                    excl.Add("PrdSkuProduto|DesmembraItemEstoque");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL"))
                {
                    excl.Add("PrdSkuProduto|DesmembraItemFiscal");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA"))
                {
                    excl.Add("PrdSkuProduto|DesmembraItemVenda");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.ESPESSURA"))
                {
                    excl.Add("PrdSkuProduto|Espessura");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ESPESSURA");
                }

                // The property name is derived by converting the column name to PascalCase:
                // EX_ID_ITEM_FISCAL becomes ExIdItemFiscal. New checks added here should keep both
                // halves of the pair consistent with each other.
                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL"))
                {
                    excl.Add("PrdSkuProduto|ExIdItemFiscal");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.ID_SKU"))
                {
                    excl.Add("PrdSkuProduto|IdSku");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ID_SKU");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.INATIVO"))
                {
                    excl.Add("PrdSkuProduto|Inativo");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.INATIVO");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE"))
                {
                    excl.Add("PrdSkuProduto|IndicaNumeroSerie");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.INDICA_SKU_COMPRA"))
                {
                    excl.Add("PrdSkuProduto|IndicaSkuCompra");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.INDICA_SKU_COMPRA");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.INDICA_SKU_VENDA"))
                {
                    excl.Add("PrdSkuProduto|IndicaSkuVenda");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.INDICA_SKU_VENDA");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.LARGURA"))
                {
                    excl.Add("PrdSkuProduto|Largura");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.LARGURA");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.LX_EMBALAGEM"))
                {
                    excl.Add("PrdSkuProduto|LxEmbalagem");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.LX_EMBALAGEM");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.MULTIPLO_UNIDADE"))
                {
                    excl.Add("PrdSkuProduto|MultiploUnidade");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.MULTIPLO_UNIDADE");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.OBS_SKU"))
                {
                    excl.Add("PrdSkuProduto|ObsSku");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.OBS_SKU");
                }

                // OrdemVisualizacao has no counterpart among the fixed PrdArtigo entries. It can
                // only enter the list through this configured check.
                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO"))
                {
                    excl.Add("PrdSkuProduto|OrdemVisualizacao");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.PESO_BRUTO"))
                {
                    excl.Add("PrdSkuProduto|PesoBruto");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.PESO_BRUTO");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.PESO_LIQUIDO"))
                {
                    excl.Add("PrdSkuProduto|PesoLiquido");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.PESO_LIQUIDO");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.QTDE_LOTE_ECONOMICO_COMPRA"))
                {
                    excl.Add("PrdSkuProduto|QtdeLoteEconomicoCompra");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.QTDE_LOTE_ECONOMICO_COMPRA");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.QTDE_MIN_COMPRA"))
                {
                    excl.Add("PrdSkuProduto|QtdeMinCompra");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.QTDE_MIN_COMPRA");
                }

                if (nosFiltraveisPrdSkuProduto.Contains("PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA"))
                {
                    excl.Add("PrdSkuProduto|QtdeMultiploCompra");
                    excl.Add("PrdSkuProduto|PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA");
                }
            }

            // PRD_ARTIGO is queried a second time, this time for the PrdArtigoSearch prefix, and
            // only COD_ARTIGO and ID_ARTIGO are tested. For example, with the lookup returning
            // only "PRD_ARTIGO.PESO", the first PRD_ARTIGO block adds the Peso pair and this block
            // adds nothing.
            string[] nosFiltraveisPrdArtigoSearch = GetEDM().GetFilteringDisabledList("PRD_ARTIGO");

            if (nosFiltraveisPrdArtigoSearch.Any())
            {
                if (nosFiltraveisPrdArtigoSearch.Contains("PRD_ARTIGO.COD_ARTIGO"))
                {
                    // When COD_ARTIGO is listed, both the PrdArtigo and PrdArtigoSearch prefixes
                    // get a CodArtigo pair, one from each block.
                    excl.Add("PrdArtigoSearch|CodArtigo");
                    excl.Add("PrdArtigoSearch|PRD_ARTIGO.COD_ARTIGO");
                }

                if (nosFiltraveisPrdArtigoSearch.Contains("PRD_ARTIGO.ID_ARTIGO"))
                {
                    excl.Add("PrdArtigoSearch|IdArtigo");
                    excl.Add("PrdArtigoSearch|PRD_ARTIGO.ID_ARTIGO");
                }
            }

            // This table's checks cover codes, descriptions, the four numbered description and
            // value-id columns, the grade id and the position. All of them are written under the
            // WPrdArtigoGrade prefix.
            string[] nosFiltraveisWPrdArtigoGrade = GetEDM().GetFilteringDisabledList("W_PRD_ARTIGO_GRADE");

            if (nosFiltraveisWPrdArtigoGrade.Any())
            {
                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.COD_ATRIBUTO"))
                {
                    excl.Add("WPrdArtigoGrade|CodAtributo");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.COD_ATRIBUTO");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO"))
                {
                    excl.Add("WPrdArtigoGrade|DescAtributo");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO_RESUMIDO"))
                {
                    excl.Add("WPrdArtigoGrade|DescAtributoResumido");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO_RESUMIDO");
                }

                // The numbered columns from 1 to 4 are tested one by one, with no loop. Listing
                // only DESC_RESUMIDA_ATRIBUTO_2, for instance, adds one pair for index 2 and
                // nothing for 1, 3 or 4.
                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_1"))
                {
                    excl.Add("WPrdArtigoGrade|DescResumidaAtributo1");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_1");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_2"))
                {
                    excl.Add("WPrdArtigoGrade|DescResumidaAtributo2");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_2");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_3"))
                {
                    excl.Add("WPrdArtigoGrade|DescResumidaAtributo3");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_3");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_4"))
                {
                    excl.Add("WPrdArtigoGrade|DescResumidaAtributo4");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_4");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.ID_ARTIGO"))
                {
                    excl.Add("WPrdArtigoGrade|IdArtigo");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.ID_ARTIGO");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.ID_ATRIBUTO"))
                {
                    excl.Add("WPrdArtigoGrade|IdAtributo");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.ID_ATRIBUTO");
                }

                // These four value-id checks follow the same one-per-number pattern, ending in the
                // digit of the column name.
                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_1"))
                {
                    excl.Add("WPrdArtigoGrade|IdAtributoDefinicaoValor1");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_1");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_2"))
                {
                    excl.Add("WPrdArtigoGrade|IdAtributoDefinicaoValor2");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_2");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_3"))
                {
                    excl.Add("WPrdArtigoGrade|IdAtributoDefinicaoValor3");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_3");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_4"))
                {
                    excl.Add("WPrdArtigoGrade|IdAtributoDefinicaoValor4");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_4");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.ID_GRADE"))
                {
                    excl.Add("WPrdArtigoGrade|IdGrade");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.ID_GRADE");
                }

                if (nosFiltraveisWPrdArtigoGrade.Contains("W_PRD_ARTIGO_GRADE.POSICAO"))
                {
                    excl.Add("WPrdArtigoGrade|Posicao");
                    excl.Add("WPrdArtigoGrade|W_PRD_ARTIGO_GRADE.POSICAO");
                }
            }

            // PrdGrade begins with fixed pairs, independent of configuration. Code and
            // short-description properties are paired with '', and the Id properties after them
            // with 0.
            excl.Add("PrdGrade|CodAtributo1");
            excl.Add("PrdGrade|''");

            excl.Add("PrdGrade|CodAtributo2");
            excl.Add("PrdGrade|''");

            excl.Add("PrdGrade|CodAtributo3");
            excl.Add("PrdGrade|''");

            excl.Add("PrdGrade|CodAtributo4");
            excl.Add("PrdGrade|''");

            excl.Add("PrdGrade|DescResumidaAtributo1");
            excl.Add("PrdGrade|''");

            excl.Add("PrdGrade|DescResumidaAtributo2");
            excl.Add("PrdGrade|''");

            excl.Add("PrdGrade|DescResumidaAtributo3");
            excl.Add("PrdGrade|''");

            excl.Add("PrdGrade|DescResumidaAtributo4");
            excl.Add("PrdGrade|''");

            excl.Add("PrdGrade|IdArtigo");
            excl.Add("PrdGrade|0");

            excl.Add("PrdGrade|IdPrdVarianteValor1");
            excl.Add("PrdGrade|0");

            excl.Add("PrdGrade|IdPrdVarianteValor2");
            excl.Add("PrdGrade|0");

            excl.Add("PrdGrade|IdPrdVarianteValor3");
            excl.Add("PrdGrade|0");

            excl.Add("PrdGrade|IdPrdVarianteValor4");
            excl.Add("PrdGrade|0");

            // IdPrdVarianteValorHorizontal is the last Id-style fixed entry for PrdGrade and is
            // paired with 0, like the four numbered entries before it.
            excl.Add("PrdGrade|IdPrdVarianteValorHorizontal");
            excl.Add("PrdGrade|0");

            // Tam01 through Tam50 follow: fifty fixed pairs, which is one hundred strings, each
            // paired with false. The numbers are zero-padded to two digits, so an added entry must
            // use the same spelling, for example Tam51 rather than Tam051.
            excl.Add("PrdGrade|Tam01");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam02");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam03");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam04");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam05");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam06");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam07");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam08");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam09");
            excl.Add("PrdGrade|false");

            // There is no gap in the sequence. Every number from 01 to 50 has exactly one pair.
            excl.Add("PrdGrade|Tam10");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam11");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam12");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam13");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam14");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam15");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam16");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam17");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam18");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam19");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam20");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam21");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam22");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam23");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam24");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam25");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam26");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam27");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam28");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam29");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam30");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam31");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam32");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam33");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam34");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam35");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam36");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam37");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam38");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam39");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam40");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam41");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam42");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam43");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam44");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam45");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam46");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam47");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam48");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam49");
            excl.Add("PrdGrade|false");

            excl.Add("PrdGrade|Tam50");
            excl.Add("PrdGrade|false");

            // PRD_GRADE's configured checks come after all of its fixed pairs. Only DESC_GRADE and
            // ID_GRADE are recognised here.
            string[] nosFiltraveisPrdGrade = GetEDM().GetFilteringDisabledList("PRD_GRADE");

            if (nosFiltraveisPrdGrade.Any())
            {
                if (nosFiltraveisPrdGrade.Contains("PRD_GRADE.DESC_GRADE"))
                {
                    excl.Add("PrdGrade|DescGrade");
                    excl.Add("PrdGrade|PRD_GRADE.DESC_GRADE");
                }

                if (nosFiltraveisPrdGrade.Contains("PRD_GRADE.ID_GRADE"))
                {
                    excl.Add("PrdGrade|IdGrade");
                    excl.Add("PrdGrade|PRD_GRADE.ID_GRADE");
                }
            }

            // PrdArtigoVarianteValorGrade gets two fixed pairs, IndicaIncluido with false and
            // Posicao with 0, before its own lookup of the shared variant-value table.
            excl.Add("PrdArtigoVarianteValorGrade|IndicaIncluido");
            excl.Add("PrdArtigoVarianteValorGrade|false");

            excl.Add("PrdArtigoVarianteValorGrade|Posicao");
            excl.Add("PrdArtigoVarianteValorGrade|0");

            // This is the fifth lookup of PRD_ARTIGO_VARIANTE_VALOR. Its matches are written under
            // the PrdArtigoVarianteValorGrade prefix, as the fifth copy counted in the LABEL
            // example above.
            string[] nosFiltraveisPrdArtigoVarianteValorGrade = GetEDM().GetFilteringDisabledList("PRD_ARTIGO_VARIANTE_VALOR");

            if (nosFiltraveisPrdArtigoVarianteValorGrade.Any())
            {
                if (nosFiltraveisPrdArtigoVarianteValorGrade.Contains("PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR"))
                {
                    excl.Add("PrdArtigoVarianteValorGrade|IdPrdVarianteValor");
                    excl.Add("PrdArtigoVarianteValorGrade|PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR");
                }

                if (nosFiltraveisPrdArtigoVarianteValorGrade.Contains("PRD_ARTIGO_VARIANTE_VALOR.LABEL"))
                {
                    excl.Add("PrdArtigoVarianteValorGrade|Label");
                    excl.Add("PrdArtigoVarianteValorGrade|PRD_ARTIGO_VARIANTE_VALOR.LABEL");
                }
            }

            // The companion for DescSequencialCodigoBarra is the quoted text '-1', a minus one
            // wrapped in single quotes. It is the only fixed companion in this method in that
            // form.
            excl.Add("PrdSkuCodigoBarra|DescSequencialCodigoBarra");
            excl.Add("PrdSkuCodigoBarra|'-1'");

            // Six bar-code columns are recognised, each tested independently with the same
            // case-sensitive match.
            string[] nosFiltraveisPrdSkuCodigoBarra = GetEDM().GetFilteringDisabledList("PRD_SKU_CODIGO_BARRA");

            if (nosFiltraveisPrdSkuCodigoBarra.Any())
            {
                if (nosFiltraveisPrdSkuCodigoBarra.Contains("PRD_SKU_CODIGO_BARRA.CODIGO_BARRA"))
                {
                    excl.Add("PrdSkuCodigoBarra|CodigoBarra");
                    excl.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.CODIGO_BARRA");
                }

                if (nosFiltraveisPrdSkuCodigoBarra.Contains("PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA"))
                {
                    excl.Add("PrdSkuCodigoBarra|IdSkuCodigoBarra");
                    excl.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA");
                }

                if (nosFiltraveisPrdSkuCodigoBarra.Contains("PRD_SKU_CODIGO_BARRA.INATIVO"))
                {
                    excl.Add("PrdSkuCodigoBarra|Inativo");
                    excl.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.INATIVO");
                }

                if (nosFiltraveisPrdSkuCodigoBarra.Contains("PRD_SKU_CODIGO_BARRA.INDICA_ALTERNATIVO"))
                {
                    excl.Add("PrdSkuCodigoBarra|IndicaAlternativo");
                    excl.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.INDICA_ALTERNATIVO");
                }

                if (nosFiltraveisPrdSkuCodigoBarra.Contains("PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL"))
                {
                    excl.Add("PrdSkuCodigoBarra|IndicaGtinFiscal");
                    excl.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL");
                }

                if (nosFiltraveisPrdSkuCodigoBarra.Contains("PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA"))
                {
                    excl.Add("PrdSkuCodigoBarra|LxTipoCodigoBarra");
                    excl.Add("PrdSkuCodigoBarra|PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA");
                }
            }

            // PrdSkuFornecedor has no fixed entries. If its lookup returns nothing recognised, the
            // list contains no string with the PrdSkuFornecedor prefix at all.
            string[] nosFiltraveisPrdSkuFornecedor = GetEDM().GetFilteringDisabledList("PRD_SKU_FORNECEDOR");

            if (nosFiltraveisPrdSkuFornecedor.Any())
            {
                if (nosFiltraveisPrdSkuFornecedor.Contains("PRD_SKU_FORNECEDOR.DESC_FORNECEDOR"))
                {
                    excl.Add("PrdSkuFornecedor|DescFornecedor");
                    excl.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.DESC_FORNECEDOR");
                }

                if (nosFiltraveisPrdSkuFornecedor.Contains("PRD_SKU_FORNECEDOR.DIAS_ENTREGA"))
                {
                    excl.Add("PrdSkuFornecedor|DiasEntrega");
                    excl.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.DIAS_ENTREGA");
                }

                if (nosFiltraveisPrdSkuFornecedor.Contains("PRD_SKU_FORNECEDOR.FATOR_CONVERSAO_FORNECEDOR"))
                {
                    excl.Add("PrdSkuFornecedor|FatorConversaoFornecedor");
                    excl.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.FATOR_CONVERSAO_FORNECEDOR");
                }

                if (nosFiltraveisPrdSkuFornecedor.Contains("PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR"))
                {
                    excl.Add("PrdSkuFornecedor|IdSkuFornecedor");
                    excl.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR");
                }

                // The two supplier flags, INDICA_FABRICANTE and INDICA_FORNECEDOR_PRINCIPAL, are
                // checked separately, so either one can be listed without the other.
                if (nosFiltraveisPrdSkuFornecedor.Contains("PRD_SKU_FORNECEDOR.INDICA_FABRICANTE"))
                {
                    excl.Add("PrdSkuFornecedor|IndicaFabricante");
                    excl.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.INDICA_FABRICANTE");
                }

                if (nosFiltraveisPrdSkuFornecedor.Contains("PRD_SKU_FORNECEDOR.INDICA_FORNECEDOR_PRINCIPAL"))
                {
                    excl.Add("PrdSkuFornecedor|IndicaFornecedorPrincipal");
                    excl.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.INDICA_FORNECEDOR_PRINCIPAL");
                }

                if (nosFiltraveisPrdSkuFornecedor.Contains("PRD_SKU_FORNECEDOR.OBS_FORNECEDOR"))
                {
                    excl.Add("PrdSkuFornecedor|ObsFornecedor");
                    excl.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.OBS_FORNECEDOR");
                }

                if (nosFiltraveisPrdSkuFornecedor.Contains("PRD_SKU_FORNECEDOR.REF_FORNECEDOR"))
                {
                    excl.Add("PrdSkuFornecedor|RefFornecedor");
                    excl.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.REF_FORNECEDOR");
                }
            }

            // The last lookup. PRD_SKU_CEST has a single recognised column, and, like the supplier
            // table, no fixed entries.
            string[] nosFiltraveisPrdSkuCest = GetEDM().GetFilteringDisabledList("PRD_SKU_CEST");

            if (nosFiltraveisPrdSkuCest.Any())
            {
                if (nosFiltraveisPrdSkuCest.Contains("PRD_SKU_CEST.ID_SKU_CEST"))
                {
                    excl.Add("PrdSkuCest|IdSkuCest");
                    excl.Add("PrdSkuCest|PRD_SKU_CEST.ID_SKU_CEST");
                }
            }

            // The returned list always has an even length. The fixed pairs are present on every
            // call, and each recognised configured column adds exactly two more strings. For
            // example, if every lookup is empty except one that returns
            // "PRD_SKU_CEST.ID_SKU_CEST", the result is the fixed pairs plus
            // "PrdSkuCest|IdSkuCest" and "PrdSkuCest|PRD_SKU_CEST.ID_SKU_CEST" at the end.
            return excl;
        }
        #endregion
    }
}
