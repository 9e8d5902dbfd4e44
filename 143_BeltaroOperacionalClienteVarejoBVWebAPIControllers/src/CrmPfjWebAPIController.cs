/*
 * Serves the CRM_PFJ customer rows over HTTP: a GET returns one row, and a POST inserts or updates
 * a list. Each action opens its own BeltaroOperacional context and disposes it before returning.
 * Both actions turn rows into CrmPfj views through ToView, and the POST first copies each view
 * onto a row through FromView, then makes one SaveChanges. Errors come back as Resultado false
 * with a Mensagem, not as HTTP failures. The authorize attribute at the end checks each action
 * under a key built from the module, controller and action names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.ClienteVarejo.BV.ClienteVarejo;

namespace Beltaro.Operacional.ClienteVarejo.BV.WebAPI.Controllers
{
    /// <summary>Web API of the retail customers (CRM_PFJ): reads one customer and inserts or updates a list of them.</summary>
    [RoutePrefix("CrmPfjWebAPI")]
    [ODataBasicAuthenticationFilter]
    public class CrmPfjWebAPIController : ApiController
    {
        /// <summary>The customer with the id; Resultado is false when there is none.</summary>
        [Route("GetCrmPfj")]
        [HttpGet]
        [CrmPfjWebAPIControllerAuthorize]
        public CrmPfjResponse GetCrmPfj(int idCrmPfj)
        {
            using (var bm = new BeltaroOperacional())
            {
                var row = bm.CRM_PFJ.FirstOrDefault(x => x.ID_CRM_PFJ == idCrmPfj);
                // An unknown id is not an HTTP error: the answer carries Resultado false and no
                // list.
                if (row == null) return new CrmPfjResponse { Resultado = false, Mensagem = "Cliente não encontrado" };
                return new CrmPfjResponse { Resultado = true, CrmPfjList = new List<CrmPfj> { ToView(row) } };
            }
        }

        /// <summary>
        /// Inserts the customers with no id (or whose id is not found) and updates the others; the answer lists them
        /// with their ids. Nothing is saved when one of them fails.
        /// </summary>
        [Route("SubmitCrmPfj")]
        [HttpPost]
        [CrmPfjWebAPIControllerAuthorize]
        public CrmPfjResponse SubmitCrmPfj([FromBody] List<CrmPfj> rows)
        {
            // A null or empty body is refused before any database work.
            if (rows == null || rows.Count == 0) return new CrmPfjResponse { Resultado = false, Mensagem = "Nenhum cliente informado" };
            try
            {
                using (var bm = new BeltaroOperacional())
                {
                    var saved = new List<KeyValuePair<CrmPfj, CRM_PFJ>>();
                    foreach (var view in rows)
                    {
                        // An id of 0 or less skips the lookup and inserts. An id that is not found
                        // also inserts, and the sent id is not copied to the new row.
                        var row = view.IdCrmPfj > 0 ? bm.CRM_PFJ.FirstOrDefault(x => x.ID_CRM_PFJ == view.IdCrmPfj) : null;
                        if (row == null)
                        {
                            // Insert-only defaults: a DataCadastro left at its default takes the
                            // current time. PF_PJ is true when CnpjCpf has at most 11 characters,
                            // with null counted as empty; for example 11 characters give true and
                            // 14 give false.
                            row = new CRM_PFJ { DATA_CADASTRO = view.DataCadastro == default(DateTime) ? DateTime.Now : view.DataCadastro, PF_PJ = (view.CnpjCpf ?? "").Length <= 11 };
                            bm.CRM_PFJ.Add(row);
                        }
                        else bm.Entry(row).State = System.Data.Entity.EntityState.Modified;
                        FromView(view, row);
                        saved.Add(new KeyValuePair<CrmPfj, CRM_PFJ>(view, row));
                    }
                    bm.SaveChanges();
                    // Rows are mapped back only after the save, so inserted rows are read with the
                    // ids the save gave them, in the order of the request.
                    return new CrmPfjResponse { Resultado = true, CrmPfjList = saved.Select(s => ToView(s.Value)).ToList() };
                }
            }
            catch (Exception ex)
            {
                // GetBaseException gives the innermost error, such as the database's own message,
                // instead of the Entity Framework wrapper.
                return new CrmPfjResponse { Resultado = false, Mensagem = ex.GetBaseException().Message };
            }
        }

        static CrmPfj ToView(CRM_PFJ row)
        {
            return new CrmPfj
            {
                IdCrmPfj = row.ID_CRM_PFJ, CodigoPfj = row.CODIGO_PFJ, CnpjCpf = row.CNPJ_CPF, RazaoSocialNomeCompleto = row.RAZAO_SOCIAL_NOME_COMPLETO,
                NomeCliente = row.NOME_CLIENTE, IdBandeiraRede = row.ID_BANDEIRA_REDE, DataCadastro = row.DATA_CADASTRO, DataAlteracao = row.DATA_ALTERACAO,
                Ddi = row.DDI, Ddd = row.DDD, Telefone = row.TELEFONE, Logradouro = row.LOGRADOURO, Bairro = row.BAIRRO, Cep = row.CEP,
                DescUf = row.DESC_UF, DescPais = row.DESC_PAIS, EnderecoEletronico = row.ENDERECO_ELETRONICO
            };
        }

        /// <summary>
        /// Writes every column except the key, NOME_CLIENTE, PF_PJ and DATA_CADASTRO, so on update
        /// those keep their stored values.
        /// </summary>
        static void FromView(CrmPfj view, CRM_PFJ row)
        {
            row.CODIGO_PFJ = view.CodigoPfj;
            row.CNPJ_CPF = view.CnpjCpf;
            // NOME_CLIENTE mirrors the full name, so the customer's name goes there.
            row.RAZAO_SOCIAL_NOME_COMPLETO = view.RazaoSocialNomeCompleto ?? view.NomeCliente;
            row.ID_BANDEIRA_REDE = view.IdBandeiraRede;
            // A null DataAlteracao is stamped with the current time on each insert and update.
            row.DATA_ALTERACAO = view.DataAlteracao ?? DateTime.Now;
            row.DDI = view.Ddi;
            row.DDD = view.Ddd;
            row.TELEFONE = view.Telefone;
            row.LOGRADOURO = view.Logradouro;
            row.BAIRRO = view.Bairro;
            row.CEP = view.Cep;
            row.DESC_UF = view.DescUf;
            row.DESC_PAIS = view.DescPais;
            row.ENDERECO_ELETRONICO = view.EnderecoEletronico;
        }
    }

    public class CrmPfjWebAPIControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key has the form module#controller#controller/action, for example
            // Beltaro.Operacional.ClienteVarejo.BV#CrmPfjWebAPI#CrmPfjWebAPI/SubmitCrmPfj for the
            // POST.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.ClienteVarejo.BV", "CrmPfjWebAPI", actionContext.ActionDescriptor.ActionName));
        }
    }
}
