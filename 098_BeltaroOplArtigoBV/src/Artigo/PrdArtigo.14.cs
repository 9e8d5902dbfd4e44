/*
 * Validates a PrdArtigo and applies its side effects while the ArtigoDomainService saves it,
 * branching on the change operation. It fills a default fiscal-item generation type from a company
 * parameter, copies class-variant level ids on insert, and, on update, blocks a fiscal-type change
 * once SKUs have fiscal items and turns zero level ids into null. It then enforces a unique
 * article code and at least one bandeira on insert, queues grade deletions through
 * context.AddCustomChanges, cascades deletions of SKUs, barcodes and fiscal items on delete, and
 * refreshes fiscal items when unit, code or description change. The barcode checks run last, and
 * any thrown exception aborts the save.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Opl.Artigo.BV.Rules;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// PrdArtigo Class
    /// </summary>
    public partial class PrdArtigo : Entity
    {
        /// <summary>
        /// Valida informações do DAO ao atualizar a Entity no banco de dados
        /// </summary>
        public void OnSavingChanges(ArtigoDomainService context, ChangeOperation changeOperation)
        {
            #region Gerar tipo de geração de item fiscal default

            // Only an empty value is filled, so a type already supplied by the client is kept as
            // sent.
            if (LxCodigoItemFiscal.IsNullOrEmpty())
            {
                int? lxCodigoItemFiscal;
                try
                {
                    Dictionary<string, string> paraGpecon = new Dictionary<string, string>();
                    // When the current group id comes back null or empty, 0 is used, so the
                    // parameter lookup still receives a TBC_GRUPO_ECONOMICO key.
                    var idGpecon = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", (byte) Beltaro.Tools.Enums.Module.OPERACIONAL, null);
                    if (idGpecon.IsNullOrEmpty())
                        idGpecon = 0;

                    paraGpecon.Add("TBC_GRUPO_ECONOMICO", idGpecon.ToString());
                    // The parameter is read per economic group, for example
                    // {"TBC_GRUPO_ECONOMICO": "0"} when no group is found.
                    lxCodigoItemFiscal = BeltaroParameters.GetParameter<int>("TIPO_DEFAULT_GERACAO_ITEM_FISCAL", paraGpecon, (byte)Beltaro.Tools.Enums.Module.OPERACIONAL);
                }
                catch
                {
                    // Any lookup failure is treated like a missing value and ends in the
                    // DomainException below.
                    lxCodigoItemFiscal = null;
                }
                if (!lxCodigoItemFiscal.HasValue)
                {
                    throw new DomainException("O parâmetro TIPO_DEFAULT_GERACAO_ITEM_FISCAL não possui valor para a Empresa.");
                }
                // The parameter's int value is narrowed to byte before it is stored on the entity.
                LxCodigoItemFiscal = (byte)lxCodigoItemFiscal.Value;
            }

            #endregion

            #region Preencher níveis da classe variante

            if (changeOperation == ChangeOperation.Insert)
            {
                // Loads every level row of the article's class variant, so each level id can be
                // copied onto the article.
                List<PRD_CLASSE_VARIANTE_NIVEL> prdClasseVarianteNivel =
                    context.GetEDM().PRD_CLASSE_VARIANTE_NIVEL.Where(w => w.ID_CLASSE_VARIANTE == this.IdClasseVariante)
                        .ToList();

                if (!prdClasseVarianteNivel.IsNull())
                {
                    // Each of levels 1 to 4 goes to its matching property, and level numbers
                    // outside that range are ignored. If two rows share a level, the later row
                    // wins; a level with no row keeps its current value.
                    foreach (PRD_CLASSE_VARIANTE_NIVEL nivel in prdClasseVarianteNivel)
                    {
                        if (nivel.NIVEL_CLASSE_VARIANTE == 1)
                        {
                            this.IdPrdClasseVarianteNivel1 = nivel.ID_PRD_CLASSE_VARIANTE_NIVEL;
                        }
                        if (nivel.NIVEL_CLASSE_VARIANTE == 2)
                        {
                            this.IdPrdClasseVarianteNivel2 = nivel.ID_PRD_CLASSE_VARIANTE_NIVEL;
                        }
                        if (nivel.NIVEL_CLASSE_VARIANTE == 3)
                        {
                            this.IdPrdClasseVarianteNivel3 = nivel.ID_PRD_CLASSE_VARIANTE_NIVEL;
                        }
                        if (nivel.NIVEL_CLASSE_VARIANTE == 4)
                        {
                            this.IdPrdClasseVarianteNivel4 = nivel.ID_PRD_CLASSE_VARIANTE_NIVEL;
                        }
                    }
                }
            }
            #endregion

            #region Tratar alteração do tipo de geração de item fiscal default

            if (changeOperation == ChangeOperation.Update)
            {
                // Reads LxCodigoItemFiscal from the PrdArtigo change-set entry with this IdArtigo.
                // Only entries whose entity is a PrdArtigo are considered. When no entry
                // matches, FirstOrDefault yields 0.
                byte lxCodigoItemFiscalDefault =
                    context.GetChangeSet()
                        .ChangeSetEntries.ToArray()
                        .Where(f => f.Entity is PrdArtigo)
                        .Select(f => f.Entity as PrdArtigo)
                        .Where(f => f.IdArtigo == this.IdArtigo)
                        .Select(f => f.LxCodigoItemFiscal)
                        .FirstOrDefault();
                // The stored value from the database, compared with the submitted one. If no row
                // is found, FirstOrDefault gives 0.
                byte lxCodigoItemFiscal =
                    (from p in context.GetEDM().PRD_ARTIGO
                     where p.ID_ARTIGO == this.IdArtigo
                     select p.LX_CODIGO_ITEM_FISCAL).FirstOrDefault();
                if (!lxCodigoItemFiscal.IsNullOrEmpty())
                {
                    // Example: stored 1, submitted 2, and one SKU of this article has
                    // EX_ID_ITEM_FISCAL set, so the update is rejected. With no such SKU, the
                    // change is allowed.
                    if (lxCodigoItemFiscalDefault != lxCodigoItemFiscal)
                    {
                        if (
                            context.GetEDM().PRD_SKU_PRODUTO.Count(
                                f =>
                                    (f.EX_ID_ITEM_FISCAL != null) &&
                                    (f.ID_ARTIGO == this.IdArtigo)) > 0)
                            throw new DomainException("Não pode ser alterado a Tipo de Geração do Item Fiscal pois já existem itens fiscais cadastrados para esse artigo.");
                    }
                }

                // Zero level ids are written back as null, while null and non-zero ids stay as
                // they are. For example, a level-3 id of 0 becomes null.
                int? idClasseNivel1 = this.IdPrdClasseVarianteNivel1;
                int? idClasseNivel2 = this.IdPrdClasseVarianteNivel2;
                int? idClasseNivel3 = this.IdPrdClasseVarianteNivel3;
                int? idClasseNivel4 = this.IdPrdClasseVarianteNivel4;
                this.IdPrdClasseVarianteNivel1 = idClasseNivel1 == 0 ? null : idClasseNivel1;
                this.IdPrdClasseVarianteNivel2 = idClasseNivel2 == 0 ? null : idClasseNivel2;
                this.IdPrdClasseVarianteNivel3 = idClasseNivel3 == 0 ? null : idClasseNivel3;
                this.IdPrdClasseVarianteNivel4 = idClasseNivel4 == 0 ? null : idClasseNivel4;
            }
            #endregion

            //OnSavingChanges On PrdArtigo()
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // Stamps local time on every insert and update.
                this.DataAtualizacao = DateTime.Now;

                // Looks for another article, with a different IdArtigo, that already uses this
                // code.
                PrdArtigoSearch prdArtigoSearch = context.GetPrdArtigoSearch().Where(r => r.CodArtigo == this.CodArtigo && r.IdArtigo != this.IdArtigo).FirstOrDefault();

                if (prdArtigoSearch != null)
                {
                    throw new Exception("Este Código de Artigo já existe na base de dados, favor digitar outro Código.");
                }

                if (changeOperation == ChangeOperation.Insert)
                {
                    // A new article must carry at least one bandeira/rede link in its submitted
                    // graph.
                    if (this.PrdArtigoBandeiraList.Count() == 0)
                    {
                        throw new Exception("Favor, vincular ao menos uma Bandeira / Rede ao Artigo");
                    }
                }
            }
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // On every insert or update, all existing grades of the article are queued for
                // deletion in the context's change set.
                List<PrdGrade> itensPrdGrade = context.GetPrdGradeNoAssociations().Where(r => r.IdArtigo == this.IdArtigo).ToList();
                if (!itensPrdGrade.IsNull())
                {
                    foreach (PrdGrade itemGrade in itensPrdGrade)
                    {
                        context.AddCustomChanges(itemGrade, null, ChangeOperation.Delete);
                    }
                }
            }
            if (changeOperation == ChangeOperation.Delete)
            {

                // Delete cascade: each SKU is queued for deletion together with its barcodes, and
                // its fiscal item is removed through ItemFiscal using the SKU's fiscal item id,
                // fiscal type and SKU id.
                List<PrdSkuProduto> itensPrdSku = context.GetPrdSkuProdutoNoAssociations().Where(r => r.IdArtigo == this.IdArtigo).ToList();
                List<PrdGrade> itensPrdGrade = null;
                if (!itensPrdSku.IsNull())
                {
                    foreach (PrdSkuProduto itemSku in itensPrdSku)
                    {
                        context.AddCustomChanges(itemSku, null, ChangeOperation.Delete);

                        List<PrdSkuCodigoBarra> itensPrdSkuCodigoBarra = context.GetPrdSkuCodigoBarraNoAssociations().Where(r => r.IdSku == itemSku.IdSku).ToList();
                        if (!itensPrdSkuCodigoBarra.IsNull())
                        {
                            foreach (PrdSkuCodigoBarra itemSkuCodigoBarra in itensPrdSkuCodigoBarra)
                            {
                                context.AddCustomChanges(itemSkuCodigoBarra, null, ChangeOperation.Delete);
                            }
                        }

                        ItemFiscal itemFiscal = new ItemFiscal();
                        itemFiscal.ExcluiItemFiscalPorSku(itemSku.ExIdItemFiscal, itemSku.LxCodigoItemFiscal, itemSku.IdSku);
                    }
                }
                // After the SKUs, every grade of the article is also queued for deletion.
                itensPrdGrade = context.GetPrdGradeNoAssociations().Where(r => r.IdArtigo == this.IdArtigo).ToList();
                if (!itensPrdGrade.IsNull())
                {
                    foreach (PrdGrade itemGrade in itensPrdGrade)
                    {
                        context.AddCustomChanges(itemGrade, null, ChangeOperation.Delete);
                    }
                }

            }

            if (changeOperation == ChangeOperation.Update)
            {
                //Atualiza os itens fiscais do artigo quando unidade de medida, código ou descrição mudam
                PRD_ARTIGO edmPrdArtigo = context.GetEDM().PRD_ARTIGO.Where(f => f.ID_ARTIGO == this.IdArtigo).FirstOrDefault();

                // Each of the three change-set lookups takes the first PrdArtigo entry with this
                // IdArtigo, and an absent entry gives null.
                short? idUnidadeMedidaOriginal =
                    context.GetChangeSet()
                        .ChangeSetEntries.ToArray()
                        .Where(f => f.Entity is PrdArtigo)
                        .Select(f => f.Entity as PrdArtigo)
                        .Where(f => f.IdArtigo == this.IdArtigo)
                        .Select(f => f.IdUnidadeMedida)
                        .FirstOrDefault();
                short? idUnidadeMedidaAtual = edmPrdArtigo.ID_UNIDADE_MEDIDA;

                string codArtigoOriginal =
                   context.GetChangeSet()
                       .ChangeSetEntries.ToArray()
                       .Where(f => f.Entity is PrdArtigo)
                       .Select(f => f.Entity as PrdArtigo)
                       .Where(f => f.IdArtigo == this.IdArtigo)
                       .Select(f => f.CodArtigo)
                       .FirstOrDefault();
                string codArtigoAtual = edmPrdArtigo.COD_ARTIGO;

                string descArtigoOriginal =
                   context.GetChangeSet()
                       .ChangeSetEntries.ToArray()
                       .Where(f => f.Entity is PrdArtigo)
                       .Select(f => f.Entity as PrdArtigo)
                       .Where(f => f.IdArtigo == this.IdArtigo)
                       .Select(f => f.DescArtigo)
                       .FirstOrDefault();
                string descArtigoAtual = edmPrdArtigo.DESC_ARTIGO;

                // The units are compared as int?. A difference in any one of unit, code or
                // description makes AlteraItensFiscaisDoArtigo rework the article's fiscal items
                // through the EDM.
                if (((int?)idUnidadeMedidaOriginal != (int?)idUnidadeMedidaAtual) || (codArtigoOriginal != codArtigoAtual) || (descArtigoOriginal != descArtigoAtual))
                {
                    ItemFiscal itemFiscal = new ItemFiscal();
                    itemFiscal.AlteraItensFiscaisDoArtigo(context.GetEDM(), this.IdArtigo);
                }
            }

            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                string valorParametro = String.Empty;

                // This start value is always overwritten by the parameter test below.
                bool bPermitirRepetidoCodBarra = true;
                int? idGpecon = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", (byte)Beltaro.Tools.Enums.Module.OPERACIONAL, null);
                try
                {
                    // Only the title is sent, and the first returned entry's Value is used; a
                    // missing entry or null Value gives "".
                    var parameterTitleAndValues = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>(){
                    new ParameterRequestInfo(){ Title = "COD_BARRA_PERMITE_DUPLICAR"  }
                    }, (byte)Beltaro.Tools.Enums.Module.OPERACIONAL);

                    // If the lookup throws, valorParametro stays empty, which the test below reads
                    // as "duplicates not allowed".
                    valorParametro = parameterTitleAndValues.FirstOrDefault()?.Value ?? "";
                }
                catch (Exception e)
                {
                    //já existe o tratamento caso caia aqui sendo false
                }

                // The test is case-insensitive and uses containment: "true" or "True" allow
                // duplicates, while "", "False" or a failed lookup forbid them.
                if (valorParametro.ToUpper().Contains("TRUE"))
                    bPermitirRepetidoCodBarra = true;
                else
                    bPermitirRepetidoCodBarra = false;

                // A snapshot of the SKUs attached to the submitted entity, not the ones stored in
                // the database.
                List<PrdSkuProduto> listaSkuAted = this.PrdSkuProdutoList.ToList();
                if (!bPermitirRepetidoCodBarra)
                {
                    //Se a lista estiver sendo alimentada no momento se caso o primeiro Codigo de Barra esta com repetição é pego os dois e mostra na mensagem
                    var skuCodigosBarras = from x in listaSkuAted.SelectMany(x => x.PrdSkuCodigoBarraList).Select(x => x.CodigoBarra)
                                           where x!="-" select x;

                    // Example: the codes ["789", "123", "789", "-", "-"] give ["789"], which is
                    // listed in the message. The two "-" entries are ignored.
                    var codigoRepetidoIten = skuCodigosBarras.GroupBy(x => x).Where(g => g.Count() > 1).Select(y => y.Key).ToList();
                    if (codigoRepetidoIten.Any())
                        throw new NotSupportedException("O parametro COD_BARRA_PERMITE_DUPLICAR esta como FALSO, não é possivel salvar SKUs com codigo de barras repetido verifique o codigo(s) de barra(s): "
                            + string.Join(",", codigoRepetidoIten) + ", está(ão) duplicado(s).");

                    // Each submitted code is passed to VerificaCodigoBarra with the group id, and
                    // a true result rejects the save, naming that code.
                    foreach (string unidade in skuCodigosBarras)
                    {
                        if (VerificaCodigoBarra(context, unidade, idGpecon))
                            throw new NotSupportedException("O parametro COD_BARRA_PERMITE_DUPLICAR esta como FALSO, " +
                           "não é possivel salvar SKUs com codigo de barras repetido verifique o codigo de barra: " + unidade +
                           ", já existe no sistema.");

                    }
                }


                // Runs whenever the operation is insert or update, regardless of the duplication
                // parameter.
                PrdSkuCodigoBarra.ValidarCodigoBarra(context, changeOperation);

                //Valida Banco no Artigo
                if (!bPermitirRepetidoCodBarra)
                {
                    // This second pass takes every submitted barcode, including "-" entries, and
                    // checks each one again with VerificaCodigoBarra after ValidarCodigoBarra has
                    // run.
                    var skuCodigosBarras = from x in listaSkuAted.SelectMany(x => x.PrdSkuCodigoBarraList).Select(x => x.CodigoBarra)
                                           select x;

                    foreach (string codBarra in skuCodigosBarras)
                    {
                        if (VerificaCodigoBarra(context, codBarra, idGpecon))
                            throw new NotSupportedException("O parametro COD_BARRA_PERMITE_DUPLICAR esta como FALSO, " +
                            "não é possivel salvar SKUs com codigo de barras repetido verifique o codigo de barra: " + codBarra +
                            ", já existe no sistema.");
                    }
                }
            }


        }
    }
}
