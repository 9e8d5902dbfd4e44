/*
 * Exposes a POST endpoint that computes the taxes of an entry invoice sent as JSON. The body
 * carries a serialized invoice header and a list of per-item operation choices. Before tax
 * generation, the header is enriched from the database with the own-invoice flag, the states of
 * the branch and the third party, each item's NCM codes, and its operation and purpose ids. The
 * header's GeraImpostos(false) result is returned. Any failure is re-raised as a
 * BusinessModelException with a prefixed message.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Extensions;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        [HttpPost, Route("GerarImpostos"), BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public HeaderNF GerarImpostos()
        {
            try
            {
                // The body is read synchronously through .Result and parsed as dynamic. Its
                // NfOperacoes member is turned back into a string and deserialized into the typed
                // NfOperacoes.
                dynamic json = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

                NfOperacoes nfOperacoes = JsonConvert.DeserializeObject<NfOperacoes>(json.NfOperacoes.ToString());

                HeaderNF headerNf = null;
                List<ListaItemXOperacaoFinalidade> operacoes = null;
                var db = new BeltaroAdministrativo();

                // Filters on the SKU set are cleared before the per-item SKU lookups further down
                // run on this context.
                db.PRD_ITEM_FISCAL_SKU.ClearFilters();
                if (!string.IsNullOrEmpty(nfOperacoes.nf))
                {
                    headerNf = JsonConvert.DeserializeObject<HeaderNF>(nfOperacoes.nf);
                    headerNf.IdBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", FuncionalidadesBeltaroAdministrativo.AdministrativoEmpresaNFe);
                    operacoes = JsonConvert.DeserializeObject<List<ListaItemXOperacaoFinalidade>>(nfOperacoes.operacoes);
                    // The full operation-purpose list is loaded once into memory, through a
                    // separate context, so each item can be matched against it in the loop without
                    // another query.
                    var operacao = new RepositorioNotaFiscal(new BeltaroAdministrativo()).GetListaOperacaoFinalidade().ToList();

                    // Reads INDICA_NF_PROPRIA of the stored entry invoice with the header's IdNf.
                    // If no row exists, FirstOrDefault yields false, which takes the swap branch
                    // below.
                    var indicaNfPropria = db.LNF_NOTA_FISCAL_ENTRADA
                                            .Where(sku => sku.ID_NOTA_FISCAL_ENTRADA == headerNf.IdNf)
                                            .Select(sku => sku.INDICA_NF_PROPRIA)
                                            .FirstOrDefault();
                    headerNf.IndicaNotaPropria = indicaNfPropria;
                    var cnpjFilial = headerNf.FilialCnpjCpf;
                    var cnpjTerceiro = headerNf.TerceiroCnpjCpf;
                    // For a third-party invoice the two documents trade places. For example,
                    // branch A with third party B becomes branch B with third party A, so the
                    // state lookups below use the swapped values.
                    if (!indicaNfPropria)
                    {
                        headerNf.FilialCnpjCpf = cnpjTerceiro;
                        headerNf.TerceiroCnpjCpf = cnpjFilial;
                    }

                    // The state is found by matching CNPJ_CPF in TBC_PFJ. When nothing matches,
                    // the result is null and the ?. below leaves the ParamIdUf value null.
                    var ufTerceiro = db.TBC_PFJ.Select(terceiro => new { terceiro, endereco = terceiro.GEO_UNIDADE_FEDERACAO })
                        .Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.terceiro.CNPJ_CPF == headerNf.TerceiroCnpjCpf)
                        .Select(h__TransparentIdentifier0 => h__TransparentIdentifier0.endereco)
                        .FirstOrDefault();

                    var ufFilial = db.TBC_PFJ.Select(terceiro => new { terceiro, endereco = terceiro.GEO_UNIDADE_FEDERACAO })
                        .Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.terceiro.CNPJ_CPF == headerNf.FilialCnpjCpf)
                        .Select(h__TransparentIdentifier0 => h__TransparentIdentifier0.endereco)
                        .FirstOrDefault();

                    headerNf.ParamIdUfFilial = ufFilial?.ID_UF;
                    headerNf.ParamIdUfTerceiro = ufTerceiro?.ID_UF;

                    // The state abbreviation is filled only when the client sent none. It falls
                    // back to a lookup by the third party's ID_PFJ and stays null if that also
                    // finds nothing.
                    if (headerNf.TerceiroEndSiglaUF == null)
                    {
                        var UF = db.TBC_PFJ.Select(terceiro => new { terceiro, endereco = terceiro.GEO_UNIDADE_FEDERACAO })
                            .Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.terceiro.ID_PFJ == headerNf.TerceiroIdPfj)
                            .Select(h__TransparentIdentifier0 => h__TransparentIdentifier0.endereco)
                            .FirstOrDefault();

                        if (UF != null)
                        {
                            headerNf.TerceiroEndSiglaUF = UF.SIGLA_UF;
                        }
                    }

                    // Any item that fails a check below throws, which aborts the whole request
                    // rather than skipping that item.
                    foreach (var item in headerNf.ItemNF_LISTA)
                    {
                        // EX_ID_SKU_ORIGEM of the item's fiscal item is copied to the item. When
                        // there is no match it gets the type's default.
                        var idSku = db.PRD_ITEM_FISCAL_SKU.Where(sku => sku.ID_ITEM_FISCAL == item.ExIdItemFiscal).Select(sku => sku.EX_ID_SKU_ORIGEM).FirstOrDefault();
                        item.ExIdSku = idSku;
                        var repositorio = new RepositorioNotaFiscal(db);

                        Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.PRD_ITEM_FISCAL_AUX itemFiscal = null;
                        // The resolver is chosen by whether the item already carries an
                        // ExIdItemFiscal. Both resolvers are keyed by CodItem.
                        if (item.ExIdItemFiscal.HasValue)
                        {
                            itemFiscal = RegraNotaFiscal.ResolveItemFiscalPorIDSKU(repositorio, 0, 0, item.CodItem);
                        }
                        else
                        {
                            itemFiscal = RegraNotaFiscal.ResolveItemFiscalPorCodigoItemFiscal(repositorio, item.CodItem);
                        }

                        if (itemFiscal != null)
                        {
                            // A null classification id and a classification id with no matching
                            // row both raise the same missing-classification error.
                            if (itemFiscal.ID_CLASSIF_FISCAL != null)
                            {
                                var ncmItem = db.LCF_CLASSIFICACAO_FISCAL.Where(f => (int)f.ID_CLASSIF_FISCAL == itemFiscal.ID_CLASSIF_FISCAL).FirstOrDefault();
                                if (ncmItem == null)
                                    throw new Beltaro.Administrativo.BM.Exceptions.BusinessModelException($"Item {itemFiscal.COD_ITEM_FISCAL} sem classificação fiscal.");
                                item.CodNcm = ncmItem.COD_CLASSIF_FISCAL;
                                item.CodNcmExTipi = ncmItem.COD_EX_TIPI;
                            }
                            else
                                throw new Beltaro.Administrativo.BM.Exceptions.BusinessModelException($"Item {itemFiscal.COD_ITEM_FISCAL} sem classificação fiscal.");

                            // Operations are matched to items by IdNfItem after converting it to
                            // Int64. With no match, or an id of zero or less, the item's operation
                            // parameters are left as deserialized.
                            var op = operacoes.Where(w => Convert.ToInt64(w.IdNfItem) == item.IdNfItem).FirstOrDefault();

                            if (op != null && op.IdOperacaoFinalidade > 0)
                            {
                                var operacaoFinalidade = operacao.Where(w => w.ID_OPERACAO_FINALIDADE == op.IdOperacaoFinalidade).FirstOrDefault();
                                // A positive operation-purpose id that is absent from the loaded
                                // list is an error rather than being ignored.
                                if (operacaoFinalidade != null)
                                {
                                    item.ParamIdFinalidade = operacaoFinalidade.ID_FINALIDADE;
                                    item.ParamIdOperacao = operacaoFinalidade.ID_OPERACAO;
                                    // The fiscal item's own purpose is kept next to the
                                    // operation's purpose so that both are available when taxes
                                    // are generated.
                                    item.ParamIdFinalidadeItemFiscal = itemFiscal.ID_FINALIDADE;
                                }
                                else
                                    throw new Beltaro.Administrativo.BM.Exceptions.BusinessModelException($"Não foi possível definir a operação finalidade do item {item.CodItem}.");
                            }
                        }
                        else
                            throw new Beltaro.Administrativo.BM.Exceptions.BusinessModelException($"Item fiscal {item.CodItem} não encontrado!");
                    }
                }

                var headerNfTmp = headerNf.GeraImpostos(false);

                return headerNfTmp;
            }
            catch (Exception ex)
            {
                // Every exception, including the BusinessModelExceptions raised above, is wrapped
                // again. Only its message text is carried into the new exception.
                throw new Beltaro.Administrativo.BM.Exceptions.BusinessModelException($"Não foi possível Gerar impostos, {ex.Message}");
            }
        }
    }
}
