/*
 * Keeps fiscal item records in step with products: it creates or updates the fiscal item for a
 * SKU, refreshes the items of an article, and deletes items by SKU or by article. The article's
 * LX_CODIGO_ITEM_FISCAL chooses how items map to products: one item per article covering all its
 * SKUs, one per SKU, or one per SKU keyed by its fiscal GTIN barcode. SKU and article data are
 * read through the BeltaroOperacional context the caller passes in. Fiscal items are written
 * through a new BeltaroAdmConfiguracao context, and units of measure and CEST rows go through a
 * new BeltaroAdministrativo context. The delete methods report failures as DomainException, while
 * the create-or-update method reports validation problems through its out parameter.
 */
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Opl.Artigo.BV.Domains;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using PRD_ITEM_FISCAL = Beltaro.Adm.Configuracao.BM.PRD_ITEM_FISCAL;
using PRD_ITEM_FISCAL_SKU = Beltaro.Adm.Configuracao.BM.PRD_ITEM_FISCAL_SKU;
using PRD_ITEM_FISCAL_CEST = Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_CEST;
using PRD_SKU_PRODUTO = Beltaro.Operacional.BM.PRD_SKU_PRODUTO;
using TBC_UNIDADE_MEDIDA = Beltaro.Adm.Configuracao.BM.TBC_UNIDADE_MEDIDA;
using LX_TIPO_ITEM_FISCAL = Beltaro.Administrativo.BM.Domains.LX_TIPO_ITEM_FISCAL;

namespace Beltaro.Opl.Artigo.BV.Rules
{
    /// <summary>
    /// Holds no fields; each method opens its own data contexts, apart from the BeltaroOperacional
    /// a caller passes in.
    /// </summary>
    public class ItemFiscal
    {
        /// <summary>
        /// Deletes the fiscal item linked to a SKU, together with its integration rows and SKU link
        /// rows, in one database transaction.
        /// </summary>
        public void ExcluiItemFiscalPorSku(int? exIdItemFiscal, byte? lxCodigoItemFiscal, int? IdSku)
        {
            if (IdSku.IsNullOrEmpty())
                return;

            BeltaroOperacional bmOp = new BeltaroOperacional();

            // Finds the item through the SKU link table, taking the first link row whose origin
            // SKU is IdSku.
            int? idItemFiscal = bmOp.Database.SqlQuery<int>(string.Format(@"SELECT ID_ITEM_FISCAL FROM LX_PRD.PRD_ITEM_FISCAL_SKU WHERE EX_ID_SKU_ORIGEM = {0}", 
                                                                IdSku.Value)).FirstOrDefault();

            if (!idItemFiscal.HasValue)
                return;

            try
            {
                // Leaving this using block without reaching Commit rolls the transaction back, so
                // a delete that throws leaves none of the three deletes applied.
                using (var transacao = bmOp.Database.BeginTransaction())
                {
                    // Rows that reference the item are deleted before the item row itself:
                    // integration rows first, then SKU links, then the item.
                    bmOp.Database.ExecuteSqlCommand(string.Format(@"DELETE from LX_PRD.PRD_ITEM_FISCAL_INTEGRACAO_FISCAL where ID_ITEM_FISCAL = {0}", idItemFiscal));
                    bmOp.Database.ExecuteSqlCommand(string.Format(@"DELETE from LX_PRD.PRD_ITEM_FISCAL_SKU where ID_ITEM_FISCAL = {0}", idItemFiscal));
                    bmOp.Database.ExecuteSqlCommand(string.Format(@"DELETE from LX_PRD.PRD_ITEM_FISCAL where ID_ITEM_FISCAL = {0}", idItemFiscal));
                    bmOp.SaveChanges();
                    transacao.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException saying the product was not deleted,
                // with the original message appended.
                throw new DomainException("O Produto não foi excluído pois não conseguiu excluir o item fiscal: " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Removes every fiscal item whose EX_ID_ARTIGO is the given article and saves all the
        /// removals with one SaveChanges call.
        /// </summary>
        public void ExcluiItemFiscalPorArtigo(int idArtigo)
        {
            if (idArtigo.IsNullOrEmpty())
                return;

            var bmConfig = new BeltaroAdmConfiguracao();

            // The SKU link list is loaded with each item, so the context tracks those child rows
            // when their parent is removed.
            var itemFiscalLista = bmConfig.PRD_ITEM_FISCAL.Include("PRD_ITEM_FISCAL_SKU_LISTA").Where(f => f.EX_ID_ARTIGO == idArtigo).ToList();

            try
            {
                foreach (var itemFiscal in itemFiscalLista)
                {
                    bmConfig.PRD_ITEM_FISCAL.Remove(itemFiscal);
                }

                // A single save covers the whole list; an error becomes a DomainException saying
                // the article was not deleted.
                bmConfig.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException("O Artigo não foi excluído pois não conseguiu excluir os Itens Fiscais do Artigo: " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Creates or updates the fiscal item for one SKU and returns it. It returns null with
        /// mensagemErro set when a GTIN-mode SKU has no fiscal GTIN or its GTIN is already taken.
        /// When required SKU fields are missing, it returns the item it found, which may be null,
        /// and puts the missing field names in mensagemErro.
        /// </summary>
        public PRD_ITEM_FISCAL IncluiOuAlteraItemFiscal(BeltaroOperacional bmOp, int idSku, out string mensagemErro , global::Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService context = null)
        {
            mensagemErro = "";

            var bmConfig = new BeltaroAdmConfiguracao();
            // Makes sure that edits to loaded items below are detected when SaveChanges runs.
            bmConfig.Configuration.AutoDetectChangesEnabled = true;

            // Becomes true only when no item is found and no stored row has the same code and
            // article. It decides whether a link list is created and whether the item is added to
            // the context.
            var primeiroCadastro = false;

            // The article, the barcodes and the article's unit are loaded up front because all of
            // them are read below.
            var sku = bmOp.PRD_SKU_PRODUTO
                            .Include("PRD_ARTIGO")
                            .Include("PRD_SKU_CODIGO_BARRA_LISTA")
                            .Include("PRD_ARTIGO.TBC_UNIDADE_MEDIDA")
                            .FirstOrDefault(f => f.ID_SKU == idSku);

            var skuAdicionais = new List<PRD_SKU_PRODUTO>();

            // The barcode flagged as fiscal GTIN; if several are flagged, the first one returned
            // is used.
            var gtin = sku.PRD_SKU_CODIGO_BARRA_LISTA.Where(w => w.INDICA_GTIN_FISCAL).FirstOrDefault();

            // GTIN mode cannot go on without that barcode, because it becomes the item's code.
            if (sku.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.GTIN.Value))
            {
                if(gtin == null)
                {
                    mensagemErro = "O item fiscal não foi cadastrado pois não foi informado um GTIN Fiscal Principal";
                    return null;
                }
            }

            var bmAdm = new BeltaroAdministrativo();
            var repositorio = new RepositorioItemFiscal(bmAdm);

            PRD_ITEM_FISCAL itemFiscal = null;

            // Article mode shares one item across the whole article, so every SKU of the article
            // is gathered to be linked.
            if (sku.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.Artigo.Value))
            {
                itemFiscal = bmConfig.PRD_ITEM_FISCAL.Include("PRD_ITEM_FISCAL_SKU_LISTA").FirstOrDefault(f => f.EX_ID_ARTIGO == sku.ID_ARTIGO);
                skuAdicionais = bmOp.PRD_SKU_PRODUTO.Where(f => f.ID_ARTIGO == sku.ID_ARTIGO).ToList();
            }
            else
            {
                // SKU mode and GTIN mode link only this SKU.
                skuAdicionais.Add(sku);

                if (sku.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.Sku.Value))
                {
                    itemFiscal = bmConfig.PRD_ITEM_FISCAL.Include("PRD_ITEM_FISCAL_SKU_LISTA").FirstOrDefault(f => f.PRD_ITEM_FISCAL_SKU_LISTA
                                                                                                                           .Any(e => e.EX_ID_SKU_ORIGEM == idSku));
                }

                if (sku.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.GTIN.Value))
                {
                    // GTIN mode also requires the item code to equal the trimmed GTIN. If the
                    // SKU's GTIN has changed, no item is found here and a new one is prepared
                    // below.
                    itemFiscal = bmConfig.PRD_ITEM_FISCAL.Include("PRD_ITEM_FISCAL_SKU_LISTA")
                                                         .FirstOrDefault(f => f.PRD_ITEM_FISCAL_SKU_LISTA.Any(e => e.EX_ID_SKU_ORIGEM == idSku) && f.COD_ITEM_FISCAL == gtin.CODIGO_BARRA.Trim());
                }
            }

            if (sku != null)
            {
                // Finalidade, origem da mercadoria and the article's unit are required; otherwise
                // the else branch lists whichever are missing.
                if (sku.ID_FINALIDADE != null && sku.ID_ORIGEM_MERCADORIA != null && sku.PRD_ARTIGO.ID_UNIDADE_MEDIDA != null)
                {
                    int? idItemFiscalValidaCadastro = 0;

                    if (itemFiscal == null)
                    {
                        itemFiscal = new PRD_ITEM_FISCAL();
                        // Checks for a stored row with the SKU's COD_ITEM_FISCAL and the same
                        // article, treating a null code as an empty string. If one is found,
                        // primeiroCadastro stays false, so this new object is neither linked nor
                        // added and SaveChanges writes nothing for it.
                        idItemFiscalValidaCadastro = bmOp.Database.SqlQuery<int>(@"SELECT ID_ITEM_FISCAL FROM LX_PRD.PRD_ITEM_FISCAL WHERE COD_ITEM_FISCAL = @p0 AND EX_ID_ARTIGO = @p1", sku.COD_ITEM_FISCAL ?? "", sku.ID_ARTIGO).FirstOrDefault();

                        if (idItemFiscalValidaCadastro == 0)
                        {
                            primeiroCadastro = true;
                        }
                    }

                    // Code and description depend on the mode: article code and description here,
                    // SKU code and description next, and in the GTIN branch the trimmed GTIN with
                    // the SKU description.
                    if (sku.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.Artigo.Value))
                    {
                        itemFiscal.COD_ITEM_FISCAL = sku.PRD_ARTIGO.COD_ARTIGO;
                        itemFiscal.DESC_ITEM_FISCAL = sku.PRD_ARTIGO.DESC_ARTIGO;
                    }

                    if (sku.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.Sku.Value))
                    {
                        itemFiscal.COD_ITEM_FISCAL = sku.COD_SKU;
                        itemFiscal.DESC_ITEM_FISCAL = sku.DESC_SKU;
                    }


                    if (sku.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.GTIN.Value))
                    {
                        // A GTIN may be reused only within this article, and only if every SKU
                        // already linked to that item has this SKU's code. For example, an item
                        // coded with the GTIN and linked to SKU A01 rejects a call for SKU A02.
                        var mensagemExistenciaGtin = "Já existe um item fiscal com esse gtin (" + gtin.CODIGO_BARRA + ") para outro produto";

                        var itemFiscalJaExistente = bmConfig.PRD_ITEM_FISCAL.Include("PRD_ITEM_FISCAL_SKU_LISTA")
                                                                        .FirstOrDefault(f => f.COD_ITEM_FISCAL == gtin.CODIGO_BARRA.Trim());

                        if (itemFiscalJaExistente != null)
                        {
                            if(itemFiscalJaExistente.EX_ID_ARTIGO != sku.ID_ARTIGO)
                            {
                                mensagemErro = mensagemExistenciaGtin;
                                return null;
                            }
                            else if (itemFiscalJaExistente.PRD_ITEM_FISCAL_SKU_LISTA.Any(w => w.COD_SKU != sku.COD_SKU))
                            {
                                mensagemErro = mensagemExistenciaGtin;
                                return null;
                            }
                        }

                        itemFiscal.COD_ITEM_FISCAL = gtin.CODIGO_BARRA.Trim();
                        itemFiscal.DESC_ITEM_FISCAL = sku.DESC_SKU;
                        itemFiscal.CODIGO_BARRA_GTIN = gtin.CODIGO_BARRA.Trim();
                    }
                    else
                    {
                        // Outside GTIN mode the fiscal GTIN is still copied when present, and set
                        // to an empty string when absent.
                        if(gtin != null)
                            itemFiscal.CODIGO_BARRA_GTIN = gtin.CODIGO_BARRA.Trim();
                        else
                            itemFiscal.CODIGO_BARRA_GTIN = "";
                    }

                    itemFiscal.ID_CEST = sku.ID_CEST;
                    itemFiscal.ID_CLASSIF_FISCAL = sku.ID_CLASSIF_FISCAL;
                    itemFiscal.ID_FINALIDADE = sku.ID_FINALIDADE.Value;
                    itemFiscal.ID_ORIGEM_MERCADORIA = sku.ID_ORIGEM_MERCADORIA.Value;

                    // A unit is built from the article's unit data and passed to the repository;
                    // the item takes the ID of whatever unit the repository returns.
                    var unidades = new TBC_UNIDADE_MEDIDA()
                    {
                        ID_UNIDADE_MEDIDA = sku.PRD_ARTIGO.ID_UNIDADE_MEDIDA.Value,
                        NOME_UNIDADE = sku.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                        NOME_UNIDADE_PLURAL = sku.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL,
                        SIMBOLO_UNIDADE = sku.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE,
                        LX_GRANDEZA_UNIDADE = sku.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE
                    };

                    var unidadeAAdicionar = repositorio.BuscaUnidadeMedida(unidades);

                    itemFiscal.ID_UNIDADE_MEDIDA = unidadeAAdicionar.ID_UNIDADE_MEDIDA;
                    itemFiscal.EX_ID_ARTIGO = sku.ID_ARTIGO;
                    itemFiscal.EX_ID_BELTARO_ORIGEM = sku.ID_BELTARO;
                    // Every item written here is flagged as carrying stock and as fiscal type
                    // Produtivo.
                    itemFiscal.INDICA_ITEM_ESTOQUE = true;
                    itemFiscal.LX_TIPO_ITEM_FISCAL = Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value);
                    itemFiscal.LX_INDICADOR_MERCADORIA = sku.PRD_ARTIGO.LX_INDICADOR_MERCADORIA;


                    // A new item gets an empty link list before the loop below fills it.
                    if (primeiroCadastro)
                    {
                        itemFiscal.PRD_ITEM_FISCAL_SKU_LISTA = new List<PRD_ITEM_FISCAL_SKU>();
                    }

                    // Adds any missing SKU link and refreshes COD_SKU on existing ones, but only
                    // when no other stored row matched. For example, in article mode with SKUs 10,
                    // 11 and 12 and an item already linked to 10 and 11, one link is added for 12.
                    foreach (var skuAdd in skuAdicionais)
                    {
                        if (idItemFiscalValidaCadastro == 0)
                        {
                            var skuAdicional = itemFiscal.PRD_ITEM_FISCAL_SKU_LISTA.FirstOrDefault(f => f.EX_ID_SKU_ORIGEM == skuAdd.ID_SKU);

                            if (skuAdicional == null)
                            {
                                itemFiscal.PRD_ITEM_FISCAL_SKU_LISTA
                                                                            .Add(new PRD_ITEM_FISCAL_SKU()
                                                                            {
                                                                                COD_SKU = skuAdd.COD_SKU,
                                                                                EX_ID_SKU_ORIGEM = skuAdd.ID_SKU,
                                                                                PRD_ITEM_FISCAL = itemFiscal
                                                                            });
                            }
                            else
                            {
                                skuAdicional.COD_SKU = skuAdd.COD_SKU;
                            }
                        }
                    }

                    // Only a new item is added; a loaded item is already tracked, so its edits are
                    // saved as updates.
                    if (primeiroCadastro)
                    {
                        bmConfig.PRD_ITEM_FISCAL.Add(itemFiscal);
                    }

                    // Saving at this point gives a new item the ID_ITEM_FISCAL that the CEST rows
                    // below use.
                    bmConfig.SaveChanges();

                    if (context != null)
                    {
                        // This query runs each time it is enumerated. The foreach marks each row
                        // Deleted, and Count then still counts the stored rows, because nothing
                        // has been saved yet.
                        var listaCest = bmAdm.PRD_ITEM_FISCAL_CEST.Where(p => p.ID_ITEM_FISCAL == itemFiscal.ID_ITEM_FISCAL);

                        foreach (var cest in listaCest)
                        {
                            bmAdm.Entry(cest).State = System.Data.Entity.EntityState.Deleted;
                        }

                        // Rows from the change set are written only inside this check, so an item
                        // with no stored CEST rows gets none written by this method.
                        if (listaCest.Count() > 0)
                        {
                            // Only PrdSkuCest entries that are being inserted or updated are
                            // copied; entries being deleted are not recreated.
                            var cestContext = context.GetChangeSet().ChangeSetEntries.Where(w => w.Entity is global::Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest && (w.Operation == DomainOperation.Update || w.Operation == DomainOperation.Insert)).Select(s => (global::Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest)s.Entity);
                            if (cestContext.Any())
                            {
                                foreach (var cest in cestContext)
                                {
                                    PRD_ITEM_FISCAL_CEST itemCest = new PRD_ITEM_FISCAL_CEST()
                                    {
                                        ID_CEST = cest.IdCest,
                                        ID_UF = cest.IdUf,
                                        ID_FINALIDADE = cest.IdFinalidade,
                                        ID_OPERACAO = cest.IdOperacao,
                                        ID_ITEM_FISCAL = itemFiscal.ID_ITEM_FISCAL
                                    };

                                    bmAdm.PRD_ITEM_FISCAL_CEST.Add(itemCest);
                                }
                            }

                            // One save both removes the old CEST rows and inserts the new ones.
                            bmAdm.SaveChanges();

                        }
                    }

                    return itemFiscal;
                }
                else
                {
                    // Builds a comma-separated list of missing fields. For example, with
                    // Finalidade and the unit missing, the text is "Finalidade, Unidade de
                    // Medida".
                    string mensagem = "";
                    if (sku.ID_FINALIDADE == null)
                        mensagem = "Finalidade";
                    if (sku.ID_ORIGEM_MERCADORIA == null)
                        mensagem = (mensagem == "" ? "" : mensagem + ", ") + "Origem da Mercadoria";
                    if (sku.PRD_ARTIGO.ID_UNIDADE_MEDIDA == null)
                        mensagem = (mensagem == "" ? "" : mensagem + ", ") + "Unidade de Medida";

                    if (mensagem != "")
                        mensagem = "O item fiscal não foi cadastrado pois os campos " + mensagem + " não foram preenchidos.";

                    mensagemErro = mensagem;
                    // The item returned here is unsaved and may be null, so callers need to check
                    // mensagemErro.
                    return itemFiscal;
                }

            }

            return null;
        }

        /// <summary>
        /// Copies article-level changes onto all fiscal items of the article. In article mode that
        /// includes code and description; in every mode it includes the unit of measure and
        /// LX_INDICADOR_MERCADORIA. It returns true when it finishes, and failures surface as
        /// exceptions.
        /// </summary>
        public bool AlteraItensFiscaisDoArtigo(BeltaroOperacional bmOp, int idArtigo)
        {
            var bmConfig = new BeltaroAdmConfiguracao();
            bmConfig.Configuration.AutoDetectChangesEnabled = true;


            var artigo = bmOp.PRD_ARTIGO
                       .Include("TBC_UNIDADE_MEDIDA")
                       .FirstOrDefault(f => f.ID_ARTIGO == idArtigo);

            var bmAdm = new BeltaroAdministrativo();
            var repositorio = new RepositorioItemFiscal(bmAdm);

            // Items are loaded without their SKU links, because only item columns change here.
            var itensFiscais = bmConfig.PRD_ITEM_FISCAL.Where(f => f.EX_ID_ARTIGO == idArtigo).ToList();

            foreach (var itemFiscal in itensFiscais)
            {
                // Items in SKU mode and GTIN mode keep their own codes and descriptions.
                if (artigo.LX_CODIGO_ITEM_FISCAL == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.Artigo.Value))
                {
                    itemFiscal.COD_ITEM_FISCAL = artigo.COD_ARTIGO;
                    itemFiscal.DESC_ITEM_FISCAL = artigo.DESC_ARTIGO;
                }

                var unidades = new TBC_UNIDADE_MEDIDA()
                {
                    ID_UNIDADE_MEDIDA = artigo.ID_UNIDADE_MEDIDA.Value,
                    NOME_UNIDADE = artigo.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                    NOME_UNIDADE_PLURAL = artigo.TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL,
                    SIMBOLO_UNIDADE = artigo.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE,
                    LX_GRANDEZA_UNIDADE = artigo.TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE
                };

                // The unit is resolved the same way as in IncluiOuAlteraItemFiscal: the item takes
                // the ID of the unit the repository returns.
                var unidadeAAdicionar = repositorio.BuscaUnidadeMedida(unidades);

                itemFiscal.ID_UNIDADE_MEDIDA = unidadeAAdicionar.ID_UNIDADE_MEDIDA;
                itemFiscal.LX_INDICADOR_MERCADORIA = artigo.LX_INDICADOR_MERCADORIA;

                // Each item is saved right after it is updated, so a failure part way through
                // leaves the earlier items already saved.
                bmConfig.SaveChanges();
            }

            return true;
        }
    }
}
