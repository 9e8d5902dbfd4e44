/*
 * Web API actions that serve an outgoing invoice workflow: lookups of result center, accounting
 * matrix, revenue account and SKU for a branch or fiscal item, removal of an invoice's item taxes,
 * parameter reads, and a single call that drives an invoice's XML record through generation,
 * authorization and query. Each action builds its own data context when it needs one, so no state
 * is shared between requests. The class-level basic authentication filter and the per-action
 * authorize attribute both apply to every call. Results come back as DTOs, scalars or null rather
 * than HTTP status codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System.Net.Http.Headers;
using Beltaro.Tools;
using System.Net.Http.Formatting;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Exposição dos serviços necessários dos serviços REST do Beltaro Administrativo para acesso externo devem estar dentro do projeto 
    /// Adm.NF.BV.WebAPI.DS para que possam ser utilizados
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        /// <summary>
        /// Returns the active result center linked to the branch, or null when the branch has none
        /// or its center is inactive.
        /// </summary>
        [Route("BuscaCentroResultado")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public RetornoCentro BuscaCentroResultado(int idFilial)
        {
            // This empty instance is replaced by the query result, so a caller gets null, not an
            // empty object, when nothing matches.
            RetornoCentro retornoCentroResultado = new RetornoCentro();

            var context = new BeltaroAdministrativo();

            // Joins result centers to branches on ID_CENTRO_RESULTADO and keeps only the branch
            // with this id and non-inactive centers; with no ordering, FirstOrDefault picks
            // whichever distinct row the database returns first.
            retornoCentroResultado =
                (from resultado in context.CTB_CENTRO_RESULTADO
                    join filial in context.TBC_FILIAL on resultado.ID_CENTRO_RESULTADO equals
                        filial.ID_CENTRO_RESULTADO
                    where filial.ID_FILIAL_PFJ == idFilial && resultado.INATIVO == false
                    select new RetornoCentro
                    {
                        ID_CENTRO_RESULTADO = resultado.ID_CENTRO_RESULTADO,
                        COD_CENTRO_RESULTADO = resultado.COD_CENTRO_RESULTADO,
                        DESC_CENTRO_RESULTADO = resultado.DESC_CENTRO_RESULTADO
                    }).Distinct().FirstOrDefault();
            return retornoCentroResultado;
        }

        /// <summary>
        /// Returns the branch's accounting matrix id, or null when no branch matches.
        /// </summary>
        [Route("RetornaMatrizContabil")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public int? RetornaMatrizContabil(int idPfj)
        {
            var context = new BeltaroAdministrativo();

            // The join to TBC_PFJ means a branch is found only if a PFJ row with the same id
            // exists; FirstOrDefault over an int? sequence yields null on no match.
            int? matriz =
                (from q in context.TBC_PFJ
                 join filial in context.TBC_FILIAL on q.ID_PFJ equals filial.ID_FILIAL_PFJ
                 where filial.ID_FILIAL_PFJ == idPfj
                 select filial.ID_MATRIZ_CONTABIL_PFJ).FirstOrDefault();

            return matriz;
        }

        /// <summary>
        /// Picks the revenue account of a fiscal item according to the operation type encoded at
        /// the start of idOperacaoFinalidade.
        /// </summary>
        [Route("RetornaContaReceitaIdItemFiscal")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public Conta RetornaContaReceitaIdItemFiscal(int idOperacaoFinalidade, int idItemFiscal)
        {
            // The returned Conta carries account fields only when an account was found below.
            Conta retorno = new Conta();

            BeltaroAdministrativo beltaroAdministrativo = new BeltaroAdministrativo();
            PRD_ITEM_FISCAL_ADM itemAdm = new PRD_ITEM_FISCAL_ADM();
            FIN_CONTA conta = new FIN_CONTA();

            // The type is the first four characters of the number's decimal text, e.g. 10011234
            // gives "1001" and then 1001; a value shorter than four characters makes Substring
            // throw.
            int tipo = Convert.ToInt32(idOperacaoFinalidade.ToString().Substring(0, 4));

            // A sale uses the item's EX_ID_CONTA_RECEITA; the filter on non-null keeps items
            // without that account out of the lookup.
            if (tipo == (int)Beltaro.Adm.NF.BV.CrossCutting.Domains.EX_TIPO_OPERACAO_FISCAL.Saida)
            {
                itemAdm = beltaroAdministrativo.PRD_ITEM_FISCAL_ADM.Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal && w.EX_ID_CONTA_RECEITA != null).FirstOrDefault();
                if (! itemAdm.IsNullOrEmpty())
                {
                    // FirstOrDefault leaves conta null when the referenced account row does not
                    // exist, which the check below handles.
                    conta =
                        beltaroAdministrativo.FIN_CONTA.Where(w => w.ID_CONTA_FINANCEIRA == itemAdm.EX_ID_CONTA_RECEITA)
                            .FirstOrDefault();
                }
            }
            else if (tipo == (int)Beltaro.Adm.NF.BV.CrossCutting.Domains.EX_TIPO_OPERACAO_FISCAL.Devolucao)
            {
                // A return uses the separate EX_ID_CONTA_RECEITA_DEV column, filtered the same
                // way.
                itemAdm = beltaroAdministrativo.PRD_ITEM_FISCAL_ADM.Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal && w.EX_ID_CONTA_RECEITA_DEV != null).FirstOrDefault();
                if (!itemAdm.IsNullOrEmpty())
                {
                    conta =
                        beltaroAdministrativo.FIN_CONTA.Where(w => w.ID_CONTA_FINANCEIRA == itemAdm.EX_ID_CONTA_RECEITA_DEV)
                            .FirstOrDefault();
                }
            }
            else
                retorno = null;

            // Only id, number and description are copied from the account found.
            if (!conta.IsNullOrEmpty())
            {
                retorno.ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA;
                retorno.CONTA_FINANCEIRA = conta.CONTA_FINANCEIRA;
                retorno.DESC_CONTA_FINANCEIRA = conta.DESC_CONTA_FINANCEIRA;
            }
            return retorno;
        }

        /// <summary>
        /// Deletes every tax row of every item of the given outgoing invoice in one SaveChanges;
        /// the invoice and its items are kept.
        /// </summary>
        [Route("ApagarImpostos")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public void ApagarImpostos(long idNotaFiscalSaida)
        {
            BeltaroAdministrativo beltaroAdministrativo = new BeltaroAdministrativo();

            // An id of zero skips every query and the save.
            if (idNotaFiscalSaida != 0)
            {
                List<LNF_NOTA_FISCAL_SAIDA> notasFiscais = new List<LNF_NOTA_FISCAL_SAIDA>();

                List<LNF_NOTA_FISCAL_ITEM_SAIDA> notaFiscalItemSaida = new List<LNF_NOTA_FISCAL_ITEM_SAIDA>();

                List<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO> itensImpostos = new List<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO>();
                
                notasFiscais = beltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA.Where(w => w.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida).ToList();

                if (notasFiscais.Any())
                {
                    foreach (var nota in notasFiscais)
                    {
                        // Items are read through the invoice's navigation collection.
                        notaFiscalItemSaida = nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.ToList();

                        if (notaFiscalItemSaida.Any())
                        {
                            foreach (var item in notaFiscalItemSaida)
                            {
                                // Copying the taxes to a list means the loop enumerates a snapshot
                                // rather than the navigation collection whose entries are being
                                // marked Deleted.
                                itensImpostos = item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA.ToList();

                                if (itensImpostos.Any())
                                {
                                    foreach (var imposto in itensImpostos)
                                    {
                                        beltaroAdministrativo.Entry(imposto).State = System.Data.Entity.EntityState.Deleted;
                                    }
                                }
                            }
                        }
                    }
                }

                // All deletions are written together here; when no invoice or tax was found this
                // call has nothing to write.
                beltaroAdministrativo.SaveChanges();
            }
            beltaroAdministrativo = null;
        }

        /// <summary>
        /// Returns the SKU of a fiscal item, looking first in the administrative SKU table and then
        /// in the operational product SKUs; null when the id is not positive or neither source has
        /// a row.
        /// </summary>
        [Route("GetUnicoSkuProdutivo")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LookUpPrdItemFiscalSkuProduto GetUnicoSkuProdutivo(int idItemFiscal)
        {
            LookUpPrdItemFiscalSkuProduto skuItemFiscal = null;

            if (idItemFiscal > 0)
            {
                BeltaroAdministrativo linqAdministrativo = new BeltaroAdministrativo();
                Beltaro.Operacional.BM.BeltaroOperacional beltaroContext = new Beltaro.Operacional.BM.BeltaroOperacional();
                // Rows linked to the item in the administrative database take precedence over the
                // operational fallback.
                List<PRD_ITEM_FISCAL_SKU> itemFiscalSku =
                    linqAdministrativo.PRD_ITEM_FISCAL_SKU
                        .Where(w => w.ID_ITEM_FISCAL == idItemFiscal)
                        .Select(s => s).ToList();
                if (itemFiscalSku.Any())
                {
                    // With no ordering, the first row returned is used when the item has several.
                    var retorno = itemFiscalSku.FirstOrDefault();
                    skuItemFiscal = new LookUpPrdItemFiscalSkuProduto()
                    {
                        CodSku = retorno.COD_SKU,
                        ExIdSkuOrigem = retorno.EX_ID_SKU_ORIGEM,
                        IdItemFiscal = retorno.ID_ITEM_FISCAL,
                        IdItemFiscalSku = retorno.ID_ITEM_FISCAL_SKU
                    };
                }
                else
                {
                    // Fallback: operational product SKUs whose EX_ID_ITEM_FISCAL equals the
                    // requested id.
                    List<Beltaro.Operacional.BM.PRD_SKU_PRODUTO> skus =
                        beltaroContext.PRD_SKU_PRODUTO.Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal).ToList();

                    if (skus.Any())
                    {
                        var sku = skus.FirstOrDefault();
                        // SqlQuery reads the selected column, so this value is the id read from the
                        // table, or zero when no row matches.
                        int idItemFiscalSku = beltaroContext.Database.SqlQuery<int>("SELECT ID_ITEM_FISCAL_SKU FROM LX_PRD.PRD_ITEM_FISCAL_SKU WHERE ID_ITEM_FISCAL = {0}", new object[] { idItemFiscal }).FirstOrDefault();
                        // In this branch the origin id comes from the operational ID_SKU, and the
                        // item id matches idItemFiscal because of the filter above.
                        skuItemFiscal = new LookUpPrdItemFiscalSkuProduto()
                        {
                            CodSku = sku.COD_SKU,
                            ExIdSkuOrigem = sku.ID_SKU,
                            IdItemFiscal = (int)sku.EX_ID_ITEM_FISCAL,
                            IdItemFiscalSku = idItemFiscalSku
                        };

                    }
                }
            }

            return skuItemFiscal;
        }

        /// <summary>
        /// Reads the boolean parameter UTILIZA_NF_ESPELHO for application id 2 with no tenant
        /// variation.
        /// </summary>
        [Route("BuscaParametroUtilizaNfEspelho")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public bool BuscaParametroUtilizaNfEspelho()
        {
            return BeltaroParameters.GetParameter<bool>(name: "UTILIZA_NF_ESPELHO",
                                                     tenantVariations: null,
                                                     applicationId: 2);

        }

        /// <summary>
        /// Runs the invoice's XML record through generation, authorization and query; returns true
        /// also when the invoice does not exist, and false only when any step throws.
        /// </summary>
        [Route("EnviarNotaSefaz")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public bool EnviarNotaSefaz(int idNota)
        {
            try
            {
                BeltaroAdministrativo linqAdministrativo = new BeltaroAdministrativo();

                var NotaFiscalSaida = linqAdministrativo.LNF_NOTA_FISCAL_SAIDA.Where(x => x.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();

                if (NotaFiscalSaida != null)
                {
                    RegraNotaFiscal regraNfe = new RegraNotaFiscal();

                    // The true flag is passed to both reads of the XML record.
                    Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_XML lnfNotaFiscalXml = regraNfe.GetLNF_NOTA_FISCAL_XML(idNota, true);

                    // A missing XML record is added to the repository and read back with its
                    // invoice, as an existing one is read, and passed into the steps below.
                    if (lnfNotaFiscalXml == null)
                    {
                        regraNfe.AdicionaNotaXmlAoRepositorio(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_XML
                        {
                            ID_NOTA_FISCAL_SAIDA = NotaFiscalSaida.ID_NOTA_FISCAL_SAIDA,
                            NF_NUMERO = NotaFiscalSaida.NF_NUMERO,
                            NF_SERIE = NotaFiscalSaida.NF_SERIE,
                            LX_STATUS_NFE = NotaFiscalSaida.LX_STATUS_NFE
                        });
                        lnfNotaFiscalXml = regraNfe.GetLNF_NOTA_FISCAL_XML(idNota, true);
                    }

                    // A mirror invoice has its number set to -1 on both the XML record and the
                    // linked invoice and its status moved to SolicitarXML before the steps run, so
                    // they receive the record with these values.
                    if (lnfNotaFiscalXml != null && lnfNotaFiscalXml.LX_STATUS_NFE == Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.NotaEspelho.Value))
                    {
                        lnfNotaFiscalXml.NF_NUMERO = -1;
                        lnfNotaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO = -1;
                        lnfNotaFiscalXml.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.SolicitarXML.Value);
                    }

                    // The steps run in this order and each receives the record returned by the
                    // previous one, so later steps see changes made by earlier ones.
                    SaidaDeNota processoSaidaNota = new SaidaDeNota(regraNfe);
                    lnfNotaFiscalXml = processoSaidaNota.GeraXmlNotaPendenteXml(lnfNotaFiscalXml);
                    lnfNotaFiscalXml = processoSaidaNota.EnviaNotaPendenteAutorizacao(lnfNotaFiscalXml);
                    lnfNotaFiscalXml = processoSaidaNota.EnviaNotaPendenteConsulta(lnfNotaFiscalXml);
                    var lnfNotaFiscalXml2 = processoSaidaNota.PreencheLnfNotaFiscalXml(lnfNotaFiscalXml, false);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so callers learn only that the call failed, not why.
                return false;
            }
        }

        /// <summary>
        /// Reads a string parameter for the named application: "OPERACIONAL" in any letter case
        /// selects the operational application, and any other name selects the administrative one.
        /// </summary>
        [Route("BuscaParametroStringPorNomeAplicativo")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string BuscaParametroStringPorNomeAplicativo(string nomeParametro, string aplicativo)
        {
            // A null application name throws on ToUpper before the parameter is read.
            string parametroRetorno = BeltaroParameters.GetParameter<string>(nomeParametro,
                                                                          null,
                                                                          aplicativo.ToUpper() == "OPERACIONAL" ? (Int32)BeltaroApplication.Operacional :
                                                                          (Int32)BeltaroApplication.Administrativo);
            return parametroRetorno;
        }

        /// <summary>
        /// Reads a string parameter of the administrative application with no variations and
        /// returns it wrapped in a ParametroResponse.
        /// </summary>
        [Route("ObterParamtroSimplesSemVariacao")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public ParametroResponse ObterParamtroSimplesSemVariacao(string nomeParametro)
        {
            ParametroResponse retorno = new ParametroResponse();
            // The instance created above is replaced by the one the use case returns.
            retorno = ParametroUseCase.ObterParametroSimplesSemVariacao<string>(nomeParametro, (int)BeltaroApplication.Administrativo);

            return retorno;
        }
    }
}
