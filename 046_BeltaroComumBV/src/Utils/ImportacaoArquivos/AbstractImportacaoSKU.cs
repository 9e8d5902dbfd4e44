/*
 * Resolves lists of SKU or article codes read from an import file into small Sku and Artigo
 * records, querying the operational context held in _bm. Both lookups start from active rows. When
 * the matching _filtra flags are set, they narrow the rows by banner and sales channel, and SKUs
 * also by the sale-SKU flag, using the _id fields as the values, so those fields must be set
 * before a lookup. The three record lists hold inclusion, change and deletion rows and are handed
 * out by reference through the getters.
 */
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public abstract class AbstractImportacaoSKU
    {
        /// <summary>
        /// Numeric values are explicit and jump from 5 to 12, so a new member or a reordering must
        /// keep each existing number.
        /// </summary>
        public enum ArquivoProdutos
        {
            DefinicaoInventario = 1,
            ColetaInventario = 2,
            RemarcacaoPreco = 3,
            ItensRomaneio = 4,
            RemarcacaoPrecoArtigo = 5,
            SKUFornecedor = 12,
            RegraLocalPrd = 13,
            SKULoja = 14,
            SkuEtiqueta = 15,
            GalralioPedido = 16,
            RomaneioConferencia = 17
        };
        public ArquivoProdutos _tipoArquivo;
        public bool _efetuaValidacaoSKUsNaoExistentes = true;
        /// <summary>
        /// When true, BuscaSkus and BuscaArtigos keep only articles linked to _idBandeiraRede;
        /// _filtraCanalVenda does the same with _idCanalVenda.
        /// </summary>
        public bool _filtraBandeiraRede = false;
        public bool _filtraCanalVenda = false;
        /// <summary>
        /// Used only by BuscaSkus, to keep SKUs whose INDICA_SKU_VENDA is true.
        /// </summary>
        public bool _filtraSomenteSkuVenda = false;
        public int _idBandeiraRede;
        public int _idCanalVenda;
        /// <summary>
        /// Context created with each instance; every query in this class runs through it.
        /// </summary>
        public BeltaroOperacional _bm = new BeltaroOperacional();


        /// <summary>
        /// The getters below return these same list objects, not copies, so anything added through
        /// a returned list lands here.
        /// </summary>
        public List<object> _registrosIncluir = new List<object>();
        public List<object> _registrosAlterar = new List<object>();
        public List<object> _registrosExcluir = new List<object>();

        public List<object> GetRegistrosInclusao()
        {
            return _registrosIncluir;
        }

        public List<object> GetRegistrosAlteracao()
        {
            return _registrosAlterar;
        }

        public List<object> GetRegistrosExclusao()
        {
            return _registrosExcluir;
        }

        List<Sku> artigosAImportarSkus;
        /// <summary>
        /// Matches each code first against SKU codes and then against barcodes, and returns one Sku
        /// per distinct trimmed code found. Codes with no match are left out of the result. A
        /// barcode match carries the barcode as CodSku and has no IdUnidadeMedida. Any failure is
        /// rethrown as BeltaroComumBVException carrying only the inner message.
        /// </summary>
        public List<Sku> BuscaSkus(List<string> codigosSkus)
        {
            try
            {
                List<Sku> listSku = new List<Sku>();
                List<Sku> listSkuAux = new List<Sku>();
                List<Sku> result = new List<Sku>();
                List<Sku> auxiliar = new List<Sku>();

                // Only active SKUs of active articles are candidates; the optional filters are
                // appended before anything runs, so they become part of the SQL.
                var queryPrdSku = _bm.PRD_SKU_PRODUTO.Where(f => f.INATIVO == false && f.PRD_ARTIGO.INATIVO == false);
                
                if (_filtraBandeiraRede)
                    queryPrdSku = queryPrdSku.Where(f => f.PRD_ARTIGO.PRD_ARTIGO_BANDEIRA_LISTA.Any(b => b.ID_BANDEIRA_REDE == _idBandeiraRede));

                if (_filtraCanalVenda)
                    queryPrdSku = queryPrdSku.Where(f => f.PRD_ARTIGO.PRD_ARTIGO_CANAL_VENDA_LISTA.Any(b => b.ID_LJV_CANAL_VENDA == _idCanalVenda));

                if (_filtraSomenteSkuVenda)
                    queryPrdSku = queryPrdSku.Where(f => f.INDICA_SKU_VENDA == true);

                // The barcode query repeats the same activity and filter rules through the
                // barcode's SKU and its article.
                var queryPrdSkuCodBarra = _bm.PRD_SKU_CODIGO_BARRA.Include("PRD_SKU_PRODUTO").Where(f => f.INATIVO == false && f.PRD_SKU_PRODUTO.INATIVO == false && f.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO == false);
                if (_filtraBandeiraRede)
                    queryPrdSkuCodBarra = queryPrdSkuCodBarra.Where(f => f.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_ARTIGO_BANDEIRA_LISTA.Any(b => b.ID_BANDEIRA_REDE == _idBandeiraRede));

                if (_filtraCanalVenda)
                    queryPrdSkuCodBarra = queryPrdSkuCodBarra.Where(f => f.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_ARTIGO_CANAL_VENDA_LISTA.Any(b => b.ID_LJV_CANAL_VENDA == _idCanalVenda));

                if (_filtraSomenteSkuVenda)
                    queryPrdSkuCodBarra = queryPrdSkuCodBarra.Where(f => f.PRD_SKU_PRODUTO.INDICA_SKU_VENDA == true);

                // Above 5000 codes, the list is not sent in the query: all candidate SKUs are
                // loaded and matched in memory instead.
                if (codigosSkus.Count > 5000)
                {
                    listSku = ( from f in queryPrdSku
                                select new Sku
                                {
                                    IdArtigo = f.ID_ARTIGO,
                                    IdSku = f.ID_SKU,
                                    CodSku = f.COD_SKU,
                                    DescSku = f.DESC_SKU,
                                    IdUnidadeMedida = f.PRD_ARTIGO.ID_UNIDADE_MEDIDA
                                }).ToList();


                    // Except yields the distinct codes absent from the SKU codes, so only these
                    // are looked up as barcodes.
                    var listaSkusNaoEncontradosPorSKU = codigosSkus.Except(listSku.Select(r => r.CodSku)).ToList();
                    if (listaSkusNaoEncontradosPorSKU.Count > 0)
                    {
                        // More than 5000 leftover codes likewise loads every candidate barcode
                        // rather than filtering by the list.
                        if (listaSkusNaoEncontradosPorSKU.Count > 5000)
                        {
                            listSkuAux = (from r in queryPrdSkuCodBarra
                                          select new Sku
                                          {
                                              IdArtigo = r.PRD_SKU_PRODUTO.ID_ARTIGO,
                                              IdSku = r.ID_SKU,
                                              CodSku = r.CODIGO_BARRA,
                                              DescSku = r.PRD_SKU_PRODUTO.DESC_SKU
                                          }).ToList();
                        }
                        else
                        {
                            listSkuAux = queryPrdSkuCodBarra.Where(f => listaSkusNaoEncontradosPorSKU.Contains(f.CODIGO_BARRA)).Select(r =>
                                         new Sku
                                         {
                                             IdArtigo = r.PRD_SKU_PRODUTO.ID_ARTIGO,
                                             IdSku = r.ID_SKU,
                                             CodSku = r.CODIGO_BARRA,
                                             DescSku = r.PRD_SKU_PRODUTO.DESC_SKU
                                         }
                                         ).ToList();
                        }
                    }

                    // The in-memory join keeps only rows whose code equals a requested code
                    // exactly, and SKU-code rows come before barcode rows.
                    result = listSku.ToList().Join(codigosSkus,
                             r => r.CodSku,
                             p => p,
                             (r, p) => r).ToList().Union(
                             listSkuAux.Join(codigosSkus,
                             r => r.CodSku,
                             p => p,
                             (r, p) => r).ToList()).ToList();
                }
                else
                {
                    // Up to 5000 codes, both queries filter by the list in the database with
                    // Contains.
                    listSku = queryPrdSku.Where(f => codigosSkus.Contains(f.COD_SKU)).Select(r =>
                                        new Sku
                                        {
                                            IdArtigo = r.ID_ARTIGO,
                                            IdSku = r.ID_SKU,
                                            CodSku = r.COD_SKU,
                                            DescSku = r.DESC_SKU,
                                            IdUnidadeMedida = r.PRD_ARTIGO.ID_UNIDADE_MEDIDA
                                        }).ToList();

                    listSkuAux = queryPrdSkuCodBarra.Where(f => codigosSkus.Contains(f.CODIGO_BARRA)).Select(r =>
                                        new Sku
                                        {
                                            IdArtigo = r.PRD_SKU_PRODUTO.ID_ARTIGO,
                                            IdSku = r.ID_SKU,
                                            CodSku = r.CODIGO_BARRA,
                                            DescSku = r.PRD_SKU_PRODUTO.DESC_SKU
                                        }).ToList();

                    // Union keeps SKU-code matches ahead of barcode matches, which decides which
                    // row the grouping below keeps.
                    result = listSku.Union(listSkuAux).ToList();
                }

                // Grouping by trimmed code keeps the first row for each code, so a code found both
                // as a SKU code and as a barcode resolves to the SKU. Example: codes 100 and 7891,
                // where 7891 is a barcode of SKU 100, give two entries with the same IdSku.
                IEnumerable<Sku> setItem = result.GroupBy(x => x.CodSku.Trim())
                                                           .Select(d => d.First()).ToList();

                // Rebuilds each entry with a trimmed code and description; IdUnidadeMedida stays
                // null for barcode matches.
                result = setItem.Select(f =>
                                      new Sku
                                      {
                                          IdArtigo = f.IdArtigo,
                                          IdSku = f.IdSku,
                                          CodSku = f.CodSku.Trim(),
                                          DescSku = f.DescSku.Trim(),
                                          IdUnidadeMedida = f.IdUnidadeMedida
                                      }
                                      ).ToList();

                return result;
            }
            catch (Exception e)
            {
                throw new BeltaroComumBVException("Ocorreu um erro ao buscar os SKUs: " + e.Message.ToString());
            }

        }

        /// <summary>
        /// Loads every active article that passes the banner and channel filters, then keeps those
        /// whose trimmed code equals a trimmed requested code. The join yields one row per matching
        /// request, so a code listed twice returns its article twice. Unknown codes are dropped,
        /// and CodArtigo comes back untrimmed.
        /// </summary>
        public List<Artigo> BuscaArtigos(List<string> codigosArtigos)
        {
            try
            {
                List<Artigo> listArtigo = new List<Artigo>();

                var queryPrdArtigo = _bm.PRD_ARTIGO.Where(f => f.INATIVO == false);

                if (_filtraBandeiraRede)
                    queryPrdArtigo = queryPrdArtigo.Where(f => f.PRD_ARTIGO_BANDEIRA_LISTA.Any(b => b.ID_BANDEIRA_REDE == _idBandeiraRede));

                if (_filtraCanalVenda)
                    queryPrdArtigo = queryPrdArtigo.Where(f => f.PRD_ARTIGO_CANAL_VENDA_LISTA.Any(b => b.ID_LJV_CANAL_VENDA == _idCanalVenda));

                listArtigo = queryPrdArtigo.Select(f =>
                                                        new Artigo
                                                        {
                                                            IdArtigo = f.ID_ARTIGO,
                                                            CodArtigo = f.COD_ARTIGO,
                                                            DescArtigo = f.DESC_ARTIGO
                                                        }
                                                        ).ToList();

                listArtigo = listArtigo.Join(codigosArtigos,
                            r => r.CodArtigo.Trim(),
                            p => p.Trim(),
                            (r, p) => r).ToList();

                return listArtigo;
            }
            catch (Exception e)
            {
                throw new BeltaroComumBVException("Ocorreu um erro ao buscar os Artigos: " + e.Message.ToString());
            }
        }
    }
}
