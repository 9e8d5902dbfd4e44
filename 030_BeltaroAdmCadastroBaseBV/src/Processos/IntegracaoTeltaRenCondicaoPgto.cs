/*
 * Pulls payment terms from a remote HTTP API and makes the local LNF_CONDICAO_PAGAMENTO table
 * match them, and can also push a single term back to that API. BuscarCondicaoPgto fetches a list
 * of terms, either every term or one filtered by code. It hands the list to ProcessarCondicaoPgto,
 * which matches each term to a local row by code. ProcessarCondicaoPgto then calls
 * AtualizaCondicaoUX when the remote transfer date is newer than the local one, or
 * InsereCondicaoUX when no local row exists. Every method opens its own BeltaroAdministrativo
 * context, so each update or insert is saved on its own. AtualizaCondicaoTeltaRen is the separate
 * outbound path: it POSTs one term as JSON and reports the outcome as a bool/message pair.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Beltaro.Business.Tools;
using Newtonsoft.Json;

namespace Beltaro.Adm.CadastroBase.BV.Processos
{
    public class IntegracaoTeltaRenCondicaoPgto
    {
        /// <summary>
        /// Loads the local term by code in a fresh context, overwrites description, timestamp and
        /// type, resizes its installment rows to the remote count, then rewrites each row's days
        /// and percentage from the numbered fields before saving. Returns "OK" when something was
        /// written, "ERRO" when SaveChanges wrote nothing, or a not-found message.
        /// </summary>
        public static string AtualizaCondicaoUX(Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto.CondicaoPgtoResponse item)
        {
        
            BeltaroAdministrativo contexto = new BeltaroAdministrativo();
            // The code is compared exactly as received, without trimming either side, so a remote
            // code with padding finds no row here.
            var condicao = contexto.LNF_CONDICAO_PAGAMENTO.Where(e => e.CODIGO_COND_PAGTO == item.condicaoPgto).FirstOrDefault();

            if (condicao != null)
            {
                condicao.DESC_CONDICAO_PGTO = item.descCondPgto.Trim();
                condicao.DATA_ULTIMA_ATUALIZACAO = DateTime.Now;
                // Only "VISTA" (after trimming) maps to type 1; every other value maps to 3. A
                // null tipoCondicao throws here.
                condicao.LX_TIPO_COND_PAGTO = Convert.ToByte(item.tipoCondicao.Trim() == "VISTA" ? 1 : 3);              

                // Adds blank rows when the remote term has more installments than the local
                // one. Extra local rows are removed.
                var delete = (item.numeroParcelas - condicao.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Count());

                // delete is a nullable int, so when numeroParcelas is null both comparisons are
                // false and the rows are neither added nor removed.
                if (delete > 0)
                {
                    // New rows start with PARCELA 0, 1, … and zero days and percentage; the loop
                    // below renumbers them and fills in their values.
                    for (short i = 0; i < delete; i++)
                        condicao.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Add(new LNF_CONDICAO_PAGAMENTO_PARCELA
                        {
                            ID_BELTARO = condicao.ID_BELTARO,
                            ID_CONDICAO_PAGAMENTO_PARCELA = -1,
                            ID_DOCUMENTO_TIPO = 5000,
                            ID_CONDICAO_PAGAMENTO = -1,
                            PARCELA = Convert.ToInt16(i),
                            DIAS_PARCELA = 0,
                            PORC_PARCELA = 0
                        });
                }
                else if (delete < 0)
                {
                    // Example: 5 local rows and 3 remote installments give delete = -2, so the
                    // rows at positions 4 and 5 by PARCELA are marked Deleted and removed on
                    // SaveChanges.
                    foreach (var excedente in condicao.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.OrderBy(x => x.PARCELA).Skip(item.numeroParcelas.Value).ToList())
                        contexto.Entry(excedente).State = EntityState.Deleted;
                }


                // i2 is both the position in the ordered list and the new PARCELA value, so rows
                // are renumbered from 0 in their current order.
                var i2 = 0;

                // Only the first 12 rows get values. For a 13th row i2 is already 12, no case
                // matches, i2 no longer advances, and every later row is left unchanged.
                foreach (LNF_CONDICAO_PAGAMENTO_PARCELA zz in condicao.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.OrderBy(x => x.PARCELA))
                {
                    switch (i2)
                    {
                        case 0:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem1;
                            zz.DIAS_PARCELA = item.parcela1;
                            i2++;
                            break;
                        case 1:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem2;
                            zz.DIAS_PARCELA = item.parcela2;
                            i2++;
                            break;
                        case 2:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem3;
                            zz.DIAS_PARCELA = item.parcela3;
                            i2++;
                            break;
                        case 3:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem4;
                            zz.DIAS_PARCELA = item.parcela4;
                            i2++;
                            break;
                        case 4:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem5;
                            zz.DIAS_PARCELA = item.parcela5;
                            i2++;
                            break;
                        case 5:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem6;
                            zz.DIAS_PARCELA = item.parcela6;
                            i2++;
                            break;
                        case 6:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem7;
                            zz.DIAS_PARCELA = item.parcela7;
                            i2++;
                            break;
                        case 7:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem8;
                            zz.DIAS_PARCELA = item.parcela8;
                            i2++;
                            break;
                        case 8:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem9;
                            zz.DIAS_PARCELA = item.parcela9;
                            i2++;
                            break;
                        case 9:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem10;
                            zz.DIAS_PARCELA = item.parcela10;
                            i2++;
                            break;
                        case 10:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem11;
                            zz.DIAS_PARCELA = item.parcela11;
                            i2++;
                            break;
                        case 11:
                            zz.PARCELA = Convert.ToInt16(i2);
                            zz.PORC_PARCELA = item.porcentagem12;
                            zz.DIAS_PARCELA = item.parcela12;
                            i2++;
                            break;

                    }
                }
                // Exceptions from SaveChanges are not caught here and reach the caller.
                if (contexto.SaveChanges() > 0)
                {
                    return "OK";
                }
                else
                    return "ERRO";
            }
            else
            {
                return "Condição de Pagamento não encontrada!";
            }

        }

        /// <summary>
        /// Builds a new term with its installment rows from the remote data and saves it in its own
        /// context. Returns true when the save wrote at least one row.
        /// </summary>
        public static bool InsereCondicaoUX(Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto.CondicaoPgtoResponse item)
        {

            int cp = 100;
            var a = 1;
            // Both ids fall back to 0 when the helper returns null.
            int idlinx = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null).GetValueOrDefault(0);
            int idGpecon = UserServiceHelper.GetCurrentIdGpecon().GetValueOrDefault(0);

            BeltaroAdministrativo contexto = new BeltaroAdministrativo();
            
            // The header uses the same VISTA→1, otherwise→3 type mapping as the update path, and
            // is enabled for purchases but not for sales.
            LNF_CONDICAO_PAGAMENTO newcp = new LNF_CONDICAO_PAGAMENTO
            {
                                ID_CONDICAO_PAGAMENTO = -1,
                                DATA_ULTIMA_ATUALIZACAO = DateTime.Now,
                                DATA_ATIVAR = DateTime.Parse("01/01/1900"),
                                CODIGO_COND_PAGTO = item.condicaoPgto.Trim(),
                                LX_TIPO_COND_PAGTO = Convert.ToByte(item.tipoCondicao.Trim() == "VISTA" ? 1 : 3),
                                DESC_CONDICAO_PGTO = item.descCondPgto.Trim(),
                                ID_BELTARO = idlinx,
                                ID_DOCUMENTO_TIPO = 3040,
                                DATA_CRIACAO = DateTime.Now,
                                UTILIZA_EM_COMPRAS = true,
                                UTILIZA_EM_VENDAS = false,
                                ID_MOEDA_INDICADOR = Convert.ToInt16(a),
                                LX_COND_PAGTO_STATUS = 4,
                                ID_DOCUMENTO_TIPO_PARCELA = 5000,
                                ID_GPECON_FILTRO = idGpecon
            };


            // A cash term is forced to one installment of 0 days at 100%. The caller's item object
            // is changed in place.
            if (item.tipoCondicao.Trim() == "VISTA")
            {

                item.parcela1 = 0;
                item.porcentagem1 = cp;
                item.numeroParcelas = 1;
            }
            // The numbered fields are placed in an array so that installment i reads index i. A
            // numeroParcelas above 12 makes numParc[12] throw IndexOutOfRangeException.
            var numParc = new[]
            {
                new {Dias = item.parcela1, Porcentagem = item.porcentagem1},
                new {Dias = item.parcela2, Porcentagem = item.porcentagem2},
                new {Dias = item.parcela3, Porcentagem = item.porcentagem3},
                new {Dias = item.parcela4, Porcentagem = item.porcentagem4},
                new {Dias = item.parcela5, Porcentagem = item.porcentagem5},
                new {Dias = item.parcela6, Porcentagem = item.porcentagem6},
                new {Dias = item.parcela7, Porcentagem = item.porcentagem7},
                new {Dias = item.parcela8, Porcentagem = item.porcentagem8},
                new {Dias = item.parcela9, Porcentagem = item.porcentagem9},
                new {Dias = item.parcela10, Porcentagem = item.porcentagem10},
                new {Dias = item.parcela11, Porcentagem = item.porcentagem11},
                new {Dias = item.parcela12, Porcentagem = item.porcentagem12}
            };

            newcp.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA = new List<LNF_CONDICAO_PAGAMENTO_PARCELA>();

            // A null numeroParcelas makes i < null false, so the term is saved with no rows.
            // PARCELA is numbered from 1 here, while AtualizaCondicaoUX numbers from 0.
            for(short i = 0; i < item.numeroParcelas; i++)
            {
                var p = numParc[i];
                newcp.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Add(new LNF_CONDICAO_PAGAMENTO_PARCELA
                {
                                ID_BELTARO = idlinx,
                                ID_CONDICAO_PAGAMENTO_PARCELA =  -1,
                                ID_DOCUMENTO_TIPO = 5000,
                                ID_CONDICAO_PAGAMENTO = -1,
                                PARCELA = Convert.ToInt16(i + 1),
                                DIAS_PARCELA = p.Dias,
                                PORC_PARCELA = p.Porcentagem
                });
            }

            contexto.LNF_CONDICAO_PAGAMENTO.Add(newcp);

            if (contexto.SaveChanges() > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Walks the remote list, updating or inserting each term, and returns a summary with the
        /// number of inserts and updates. Items whose update or insert fails to write are simply
        /// not counted.
        /// </summary>
        public static string ProcessarCondicaoPgto(List<Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto.CondicaoPgtoResponse> obj)
        {
            BeltaroAdministrativo context = new BeltaroAdministrativo();

            string msg = "";
            int qtdIns = 0;
            int qtdAt = 0;

            foreach (Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto.CondicaoPgtoResponse item in obj)
            {

                DateTime dtTrans;

                try
                {
                    // A missing or unparsable dataParaTransferencia is caught and replaced by a
                    // fixed 1900 date. That date loses the comparison below against any real local
                    // timestamp, so such items update only rows whose date is null.
                    dtTrans = DateTime.Parse(item.dataParaTransferencia);
                }
                catch
                {
                    dtTrans = DateTime.Parse("1900-01-01T16:23:26");
                }

                // Both sides are trimmed here, unlike the lookup inside AtualizaCondicaoUX. This
                // context is used only for this read.
                var condicao = context.LNF_CONDICAO_PAGAMENTO.Where(x => (x.CODIGO_COND_PAGTO.Trim() == item.condicaoPgto.Trim())).FirstOrDefault();

                if (condicao != null)
                {
                    // A lifted comparison with a null DATA_ULTIMA_ATUALIZACAO is false, so the
                    // second test is what lets rows without a date be updated. Example: remote
                    // 2024-05-02 against local 2024-05-01 updates the row; equal dates skip it.
                    if (dtTrans > condicao.DATA_ULTIMA_ATUALIZACAO || condicao.DATA_ULTIMA_ATUALIZACAO == null)                    
                    {
                        if (AtualizaCondicaoUX(item) == "OK")
                        {
                            qtdAt++;
                        }
                    }
                }
                else
                {
                    // Codes not found locally are inserted.
                    if (InsereCondicaoUX(item))
                    {
                        qtdIns++;
                    }
                }

            }

            // The summary counts only successful saves.
            msg = "Resultado da Atualização das Condições de Pagamento no UX\nNovas Condições: " + qtdIns.ToString() + "\nCondições Atualizadas: " + qtdAt.ToString();

            return msg;
        }

        /// <summary>
        /// Serializes one term to JSON and POSTs it to /v1/CondEntPgtos, authenticating with a
        /// bearer token read from parameters. Returns true and a success message on HTTP 200;
        /// otherwise it returns false and a message carrying the response body or the exception
        /// text.
        /// </summary>
        public static Tuple<bool, string> AtualizaCondicaoTeltaRen(Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto.CondicaoPgtoResponse item)
        {
            try
            {
                string url = BeltaroParameters.GetParameter<string>("URL_ERP_NEO_API", null, 3);
                string token = BeltaroParameters.GetParameter<string>("TOKEN_ERP_NEO_API", null, 3);

                // Missing parameters are reported before any request is made.
                if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(token))
                {
                    return new Tuple<bool, string>(false, @"Parametros (URL_ERP_NEO_API ou TOKEN_ERP_NEO_API) não informados!");
                }
                             
                #region [Envia Requisição]

                var json = JsonConvert.SerializeObject(item);
    
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);

                    client.DefaultRequestHeaders.Clear();

                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);

                    client.Timeout = TimeSpan.FromMinutes(1);

                    HttpContent httpContent = new StringContent(json, Encoding.UTF8, "application/json");

                    // This replaces the content type that StringContent set, dropping its charset
                    // parameter.
                    httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                    // .Result blocks the calling thread until the request ends or the one-minute
                    // timeout fires. A timeout surfaces as an exception caught below.
                    HttpResponseMessage response = client.PostAsync("/v1/CondEntPgtos", httpContent).Result;

                    string result = response.Content.ReadAsStringAsync().Result;

                    Console.WriteLine("Resposta da API: " + result);

                    // Only 200 counts as success; any other status, including other 2xx codes,
                    // returns false with the response body.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return new Tuple<bool, string>(true, "Condição de Pagamento Atualizada no Beltaro ERP!");
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, "Erro ao Sincronizar a Condição de Pagamento.\nVocê pode tentar sincronizar em outro momento.\nDetalhes:\n " + result);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Only one level of InnerException is used for the message.
                return new Tuple<bool, string>(false, "Não foi possível sincronizar a condição com o Beltaro ERP, você pode tentar novamente!\n" + (ex.InnerException ?? ex).Message);

            }
        }

        /// <summary>
        /// Fetches payment terms from the remote API and passes them to ProcessarCondicaoPgto. When
        /// the id matches a local term, the request is filtered by that term's code; otherwise
        /// every term on the first page is fetched. Returns the processing summary, the HTTP reason
        /// phrase, or a missing-parameter message.
        /// </summary>
        public static string BuscarCondicaoPgto(int? IdCondicaoPagamento)
        {
            BeltaroAdministrativo contexto = new BeltaroAdministrativo();
            string codigocp = "";
            string condicaopgto = "";
            var result = "";

            // A null id, or an id with no local row, leaves the filter empty, so the whole list is
            // requested.
            if (IdCondicaoPagamento != null)
            {
                var c = contexto.LNF_CONDICAO_PAGAMENTO.Include("LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA").Where(w => w.ID_CONDICAO_PAGAMENTO == IdCondicaoPagamento).FirstOrDefault();
                if (c != null)
                {
                    codigocp = c.CODIGO_COND_PAGTO == null ? "" : c.CODIGO_COND_PAGTO;
                    condicaopgto = "&CondicaoPgto=" + codigocp.Trim();
                }
            }

           // These are the same parameters the POST path uses.
           string url = BeltaroParameters.GetParameter<string>("URL_ERP_NEO_API", null, 3);
            string token = BeltaroParameters.GetParameter<string>("TOKEN_ERP_NEO_API", null, 3);

            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(token))
            {
                return @"Parametros (URL_ERP_NEO_API ou TOKEN_ERP_NEO_API) não informados!";
            }

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(url);
                client.Timeout = new TimeSpan(0, 1, 0);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // One page of up to 999 records is requested; terms beyond that are not fetched.
                // Exceptions from the request are not caught here.
                using (HttpResponseMessage response = client.GetAsync("/v1/CondEntPgtos?Pagina=1&Registros=999" + condicaopgto).Result)
                {
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        List<Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto.CondicaoPgtoResponse> a = JsonConvert.DeserializeObject<List<Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto.CondicaoPgtoResponse>>(response.Content.ReadAsStringAsync().Result);
                        result = ProcessarCondicaoPgto(a);
                    }
                    else
                    {
                        // On a non-200 status, only the reason phrase is returned and nothing is
                        // processed.
                        result = response.ReasonPhrase;
                    }
                }
            }
            return result;
        }

    }
}
