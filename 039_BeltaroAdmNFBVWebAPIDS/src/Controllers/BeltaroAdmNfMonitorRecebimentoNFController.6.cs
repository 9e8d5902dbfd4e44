/*
 * Takes a posted list of invoice items with a chosen operation for each, writes those operations
 * to the items, and then updates each affected invoice from its items. The request body is parsed
 * as JSON, and all entries are validated before any database work. Each item is then loaded and
 * changed. The distinct parent invoices are found through the posted item ids. Each invoice gets
 * its status reset and its operation taken from a majority vote over its changed items. One save
 * commits everything. A second action reads one system parameter and turns it into a boolean flag.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Breeze.WebApi2;
using System.Web.Http.OData.Query;
using Beltaro.Business.Common;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
        /// <summary>
        /// Fails with an exception rather than returning a result. Callers see success only when
        /// the final save completes.
        /// </summary>
        [Route("CorrigeOperacoes")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public void CorrigeOperacoes()
        {
            // Any failure, whether validation, a missing item or the save, is rethrown as a plain
            // Exception whose message starts with a fixed prefix followed by the original message.
            try
            {
                List<long?> idItens = new List<long?>();
                // The body is read synchronously and parsed as a dynamic object. It must carry an
                // itens property, which is serialized back to text and read into the typed list.
                dynamic data = JsonConvert.DeserializeObject(this.Request.Content.ReadAsStringAsync().Result);
                List<LnfNotaFiscalItemEntradaFinalidadeRepetida> listaFinalidades = JsonConvert.DeserializeObject<List<LnfNotaFiscalItemEntradaFinalidadeRepetida>>(data.itens.ToString());
                List<LNF_NOTA_FISCAL_ITEM_ENTRADA> listAlterados = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();
                // Both checks cover the whole list before the database is opened, so one
                // incomplete entry rejects the entire request.
                if (listaFinalidades.Where(x => !x.IdOperacaoFinalidadeCFOP.HasValue).Any())
                    throw new Exception("Existem itens sem escolha de operação finalidade.");

                if (listaFinalidades.Where(x => x.CodItemFiscalOpFin == null || x.CodItemFiscalOpFin == "").Any())
                    throw new Exception("Favor vincular os Itens da Nota como itens Fiscais.");

                // These ids are kept for the invoice join below, which runs after the item loop.
                idItens = listaFinalidades.Select(f => f.IdNotaEntradaItemOpFin).ToList();
                BeltaroAdministrativo db = new BeltaroAdministrativo();
                LNF_NOTA_FISCAL_ITEM_ENTRADA notaAlterada = null;
                foreach (LnfNotaFiscalItemEntradaFinalidadeRepetida cfop in listaFinalidades)
                {
                    // An id with no matching row aborts the whole request before SaveChanges, so
                    // no earlier change in the loop is stored.
                    notaAlterada = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(l => l.ID_NOTA_FISCAL_ITEM_ENTRADA == cfop.IdNotaEntradaItemOpFin).FirstOrDefault();
                    if (notaAlterada != null)
                    {
                        notaAlterada.ID_OPERACAO_FINALIDADE = cfop.IdOperacaoFinalidadeCFOP;
                        db.Entry(notaAlterada).State = System.Data.Entity.EntityState.Modified;
                        // A repeated id is added once per occurrence, so it counts more than once
                        // in the vote below.
                        listAlterados.Add(notaAlterada);
                    }
                    else
                        throw new Exception("Item não encontrado para atualização.");
                }
                // Finds the invoices owning at least one posted item; Distinct keeps an invoice
                // with several posted items to a single pass.
                List<LNF_NOTA_FISCAL_ENTRADA> notas = (from nota in db.LNF_NOTA_FISCAL_ENTRADA
                                                       join item in db.LNF_NOTA_FISCAL_ITEM_ENTRADA on nota.ID_NOTA_FISCAL_ENTRADA equals item.ID_NOTA_FISCAL_ENTRADA
                                                       where idItens.Contains(item.ID_NOTA_FISCAL_ITEM_ENTRADA)
                                                       select nota).Distinct().ToList();

                foreach (LNF_NOTA_FISCAL_ENTRADA nota in notas)
                {
                    // Reset for each invoice and starting at 0, so the branch below always runs.
                    int CFOPPrincipal = 0;

                    // Every touched invoice goes back to pending.
                    nota.LX_STATUS_RECEBIMENTO = byte.Parse(LX_STATUS_RECEBIMENTO.Pendente.Value);
                    
                    // Only the posted items of this invoice are counted, with the operations just
                    // chosen for them.
                    var itensAux = listAlterados.Where(item => item.ID_NOTA_FISCAL_ENTRADA == nota.ID_NOTA_FISCAL_ENTRADA).Select(item => new { item.ID_NOTA_FISCAL_ITEM_ENTRADA, item.ID_OPERACAO_FINALIDADE }).ToList();
                    if (CFOPPrincipal == 0)
                    {
                        
                        // Majority vote over the changed items of this invoice. Example: changed
                        // items with operations 5, 5, 7 gives 5.
                        if (itensAux != null && itensAux.Count() > 0)
                        {
                            // Ties go to the operation posted first (the in-memory sort is stable).
                            var cfopAux = itensAux.GroupBy(a => a.ID_OPERACAO_FINALIDADE).Select(g => new { ID_OPERACAO_FINALIDADE = g.Key, QTD = g.Count() }).OrderByDescending(x => x.QTD).First();
                            if (cfopAux != null)
                            {
                                // Value cannot be null here because the first validation rejected
                                // entries without an operation.
                                CFOPPrincipal = cfopAux.ID_OPERACAO_FINALIDADE.Value;
                            }
                        }
                        // An operation id of 0 leaves CFOPPrincipal at 0, so the invoice keeps its
                        // stored operation unless that is null.
                        if (CFOPPrincipal != 0)
                        {
                            nota.ID_OPERACAO_FINALIDADE = CFOPPrincipal;
                        }
                    }

                    // The vote above gives every touched invoice the operation of its own items; the
                    // fallback to the first changed item applies only when no vote result exists.
                    if (nota.ID_OPERACAO_FINALIDADE == null)
                        if (listAlterados != null && listAlterados.Count() > 0)
                            nota.ID_OPERACAO_FINALIDADE = CFOPPrincipal != 0 ? CFOPPrincipal : listAlterados.FirstOrDefault().ID_OPERACAO_FINALIDADE;
                        else
                            throw new Exception("Não foi possível acertar a operação finalidade da nota");

                    // Marks the whole invoice modified so the new status and operation are both
                    // written; the items were already marked inside the first loop.
                    db.Entry(nota).State = System.Data.Entity.EntityState.Modified;
                }
                // One save commits the item and invoice changes together.
                db.SaveChanges();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao atualizar as Operações Finalidades, " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns true only when the parameter exists, has a value, and that value contains TRUE
        /// in any letter case; every other case returns false.
        /// </summary>
        [Route("BuscaParametroBotao")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public bool BuscaParametroBotao()
        {
            bool confirmacao = false;
            var parametros = new Dictionary<string, string>();
            // Only one parameter is requested, identified by its title alone.
            var listaDeParametros = new List<ParameterRequestInfo>
			{
				new ParameterRequestInfo(){
					Title="NOTA_FISCAL_OCULTA_CONFIRMA_SEM_ESTOQUE",
				}
			};

            var listParametrosRetorno = BeltaroParameters.GetParameterbyList(listaDeParametros);


            // A null answer from the parameter lookup leaves the result false.
            if (listParametrosRetorno != null)
            {
                var parametroEncargo = from w in listParametrosRetorno where w.Title == "NOTA_FISCAL_OCULTA_CONFIRMA_SEM_ESTOQUE" select w;

                // A missing parameter or an empty value both give false.
                if (parametroEncargo.Count() == 0 || ObjectExtension.IsNullOrEmpty(parametroEncargo.First().Value))
                {
                    confirmacao = false;

                }
                else
                {
                    string tipoEncargo = parametroEncargo.First().Value;

                    // The comparison is a case-insensitive substring check. For example, "true" or
                    // "True" gives true, while "false" or "1" gives false.
                    if (tipoEncargo.ToUpper().Contains("TRUE"))
                        confirmacao = true;
                }
            }
            return confirmacao;
        }
    }
}
