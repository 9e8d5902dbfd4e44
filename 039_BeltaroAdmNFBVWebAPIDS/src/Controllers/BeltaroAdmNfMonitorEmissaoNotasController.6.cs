/*
 * Signs stored NF-e XML documents in batches with an A3 certificate found on the serving machine,
 * through two POST actions. Each action parses the request body as a JSON array and handles one
 * element at a time. It loads the XML row by IdNotaFiscalXML and resolves its outgoing (saida) or
 * incoming (entrada) parent note. The parent must be flagged for A3 signing and have an emitter,
 * and the VERSAO_XML_NFE parameter must equal 3.10; the emitter's CNPJ_CPF then picks the
 * certificate, and the signed XML replaces XML_GERADO. Failures are collected per ID and returned
 * as JSON instead of stopping the batch; AssinarNotaA3Lote also restores the unsigned XML and sets
 * both rows to PendenteAutorizacao, while AssinarNotaA3NoPassLote signs without a password and
 * only records the error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Business;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Administrativo.BM;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorEmissaoNotasController: ApiController
    {
        /// <summary>
        /// Expects a body shaped like an array of objects, each with IdNotaFiscalXML and Password,
        /// and always answers with both result dictionaries, even when every element fails.
        /// </summary>
        [Route("AssinarNotaA3Lote")]
        [HttpPost()]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize()]
        public dynamic AssinarNotaA3Lote()
        {
            // Reads the whole body synchronously and parses it without a schema, so
            // IdNotaFiscalXML and Password are looked up by name on each element at run time.
            dynamic jsonvalue = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

            // Taken from each element in turn, so notes in one batch can be signed with different
            // certificate passwords.
            string senha = "";
            // Every error path calls .Value on this, so each element must carry a numeric
            // IdNotaFiscalXML.
            long? idNotaFiscalXML = 0;
            // Keyed by note ID; Dictionary.Add throws on a key already present, so an ID that
            // fails should appear only once per batch.
            Dictionary<Int64, String> mensagensErro = new Dictionary<Int64, String>();
            Dictionary<Int64, String> mensagensSucesso = new Dictionary<Int64, String>();

            foreach (dynamic d in jsonvalue)
            {
                // Identificar senha do certificado
                senha = (string)d.Password;

                //Identificar ID
                idNotaFiscalXML = (long?)d.IdNotaFiscalXML;

                // Declaração das variáveis em C#
                Dictionary<string, string> variationValues = new Dictionary<string, string>();
                // A new context per element keeps the entities tracked for one note out of the
                // SaveChanges calls made for another.
                var db = new BeltaroAdministrativo();
                // Holds the XML as read before signing; both catch blocks write it back when
                // signing or the parameter checks fail.
                string xml = null;
                string xmlTemp = null;
                LNF_NOTA_FISCAL_XML noteFiscalXML = null;
                LNF_NOTA_FISCAL_SAIDA notaFiscalSaida = null;
                LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada = null;
                Boolean indicaCertificadoPfx = false;
                string cnpjCpfEmissor = null;

                try
                {
                    // FirstOrDefault yields null when no row matches, which is reported and
                    // skipped just below.
                    noteFiscalXML = db.LNF_NOTA_FISCAL_XML.Where(n => n.ID_NOTA_FISCAL_XML == idNotaFiscalXML).FirstOrDefault();

                    if (noteFiscalXML == null)
                    {
                        mensagensErro.Add(idNotaFiscalXML.Value, "Nota Fiscal Não encontrada para assinar o XML selecionado.");
                        // continue inside the try moves straight to the next element without
                        // running either catch block.
                        continue;
                    }

                    xml = noteFiscalXML.XML_GERADO;

                    // Verificar se certificado que será utilizado é do Tipo A3.
                    if(noteFiscalXML.ID_NOTA_FISCAL_SAIDA != null)
                        notaFiscalSaida = noteFiscalXML.LNF_NOTA_FISCAL_SAIDA;
                    else
                        notaFiscalEntrada = noteFiscalXML.LNF_NOTA_FISCAL_ENTRADA; ;

                    // The parent is chosen by whether ID_NOTA_FISCAL_SAIDA is set; if the chosen
                    // navigation is null, the NullReferenceException lands in the outer catch,
                    // where neither rollback branch matches and only the message is recorded.
                    if (notaFiscalSaida != null)
                        indicaCertificadoPfx = notaFiscalSaida.INDICA_CERTIFICADO_A3;
                    else
                        indicaCertificadoPfx = notaFiscalEntrada.INDICA_CERTIFICADO_A3;

                    // Notes not marked INDICA_CERTIFICADO_A3 are reported and left unchanged.
                    if (!indicaCertificadoPfx)
                    {
                        mensagensErro.Add(idNotaFiscalXML.Value, "Nota Fiscal Não deve gerar XML com certificado A3 para Consulta.");
                        continue;
                    }

                    if (notaFiscalSaida != null)
                    {
                        // An emitter is required because its CNPJ_CPF is the key used to find the
                        // certificate.
                        if (notaFiscalSaida.EMISSOR == null)
                        {
                            mensagensErro.Add(idNotaFiscalXML.Value, "Emissor Não encontrado para a nota fiscal");
                            continue;
                        }

                        cnpjCpfEmissor = notaFiscalSaida.EMISSOR.CNPJ_CPF;
                    }
                    else 
                    {
                        if (notaFiscalEntrada.EMISSOR == null)
                        {
                            mensagensErro.Add(idNotaFiscalXML.Value, "Emissor Não encontrado para a nota fiscal");
                            continue;
                        }

                        cnpjCpfEmissor = notaFiscalEntrada.EMISSOR.CNPJ_CPF;
                    }

                    // Verificar se a nota pertence a TBC - Tax By Country
                    if (notaFiscalSaida != null)
                    {
                        // Example: ID_FILIAL_PFJ 12 gives variations {"TBC_FILIAL":"12"}; 0 or a
                        // negative value leaves the dictionary empty, so VERSAO_XML_NFE is
                        // requested with no branch variation.
                        if (notaFiscalSaida.ID_FILIAL_PFJ > 0)
                            variationValues.Add("TBC_FILIAL", notaFiscalSaida.ID_FILIAL_PFJ.ToString());
                    }
                    else
                    {
                        if (notaFiscalEntrada.ID_FILIAL_PFJ > 0)
                            variationValues.Add("TBC_FILIAL", notaFiscalEntrada.ID_FILIAL_PFJ.ToString());
                    }


                    // Both parameters come back in one call; a null result is turned into an
                    // exception below and handled by the outer catch.
                    List<ParameterRequestValue> parameterRequestValues = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo> {
                new ParameterRequestInfo { Title = "VERSAO_XML_NFE", VariationValues = variationValues },
                new ParameterRequestInfo { Title = "INDICA_AMBIENTE_NFE"} },
                2);

                    //Se retornou algum parâmetro
                    if (parameterRequestValues != null)
                    {
                        var param1 = parameterRequestValues.Where(w => w.Title == "VERSAO_XML_NFE");

                        // Count() is tested first so First() never runs on an empty sequence.
                        if (param1.Count() == 0 || param1.First().Value.IsNullOrEmpty())
                        {
                            throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
                        }
                        else if (param1.First().Value != "3.10")
                        {
                            throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
                        }
                        else
                        {
                            try
                            {
                                AssinaturaNotaCertificadoA3 assinaturaA3 = new AssinaturaNotaCertificadoA3();
                                // The certificate is searched on the machine running this service,
                                // matched by the emitter's CNPJ_CPF.
                                X509Certificate2 certificado = assinaturaA3.GetCertificado(cnpjCpfEmissor);

                                if (certificado == null)
                                {
                                    mensagensErro.Add(idNotaFiscalXML.Value, "Certificado A3 Não encontrado neste dispositivo para o CNPJ Emissor do XML.");
                                    // This continue also leaves the inner try and jumps to the
                                    // next element, with nothing saved.
                                    continue;
                                }

                                // Names the XML element whose content the signature covers.
                                string tagAssinatura = "infNFe";
                                // Signs the stored XML with the password sent for this element;
                                // the result is held apart so XML_GERADO changes only after
                                // signing returns.
                                xmlTemp = assinaturaA3.AssinaturaNotaFiscal(noteFiscalXML.XML_GERADO, senha, tagAssinatura, certificado);

                                // The entry is marked Modified before the assignment so
                                // SaveChanges writes the signed XML to the row.
                                db.Entry(noteFiscalXML).State = System.Data.Entity.EntityState.Modified;
                                noteFiscalXML.XML_GERADO = xmlTemp;
                                db.SaveChanges();


                            }
                            catch (Exception ex)
                            {

                                // Reached when certificate lookup, signing or saving throws; it
                                // writes back the XML read before signing and sets both the XML
                                // row and its parent to PendenteAutorizacao.
                                if (noteFiscalXML != null && notaFiscalSaida != null)
                                {
                                    db.Entry(noteFiscalXML).State = System.Data.Entity.EntityState.Modified;
                                    db.Entry(notaFiscalSaida).State = System.Data.Entity.EntityState.Modified;

                                    noteFiscalXML.XML_GERADO = xml;
                                    noteFiscalXML.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);
                                    notaFiscalSaida.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);

                                    db.SaveChanges();
                                }
                                else
                                if (noteFiscalXML != null && notaFiscalEntrada != null)
                                {
                                    db.Entry(noteFiscalXML).State = System.Data.Entity.EntityState.Modified;
                                    db.Entry(notaFiscalEntrada).State = System.Data.Entity.EntityState.Modified;

                                    noteFiscalXML.XML_GERADO = xml;
                                    noteFiscalXML.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);
                                    notaFiscalEntrada.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);

                                    db.SaveChanges();
                                }
                                // The context is dropped after the rollback; the per-note flow
                                // ends here and the loop continues with the next element.
                                db = null;

                                // The exception text is appended so the caller sees the reason
                                // next to the note ID.
                                mensagensErro.Add(idNotaFiscalXML.Value, "Não foi possível assinar a XML da Nota Fiscal, erro: " + ex.Message.ToString());
                            }
                        }
                    }
                    else
                        throw new Exception("Não foi possível recuperar os parâmetros do sistema!");

                    // Clears the context reference at the end of a note that reached this point.
                    db = null;
                }
                catch (Exception e)
                {
                    // Handles the thrown parameter errors and any other failure outside the inner
                    // try, applying the same reset as the inner catch when the XML row and a
                    // parent were loaded.
                    if (noteFiscalXML != null && notaFiscalSaida != null)
                    {
                        db.Entry(noteFiscalXML).State = System.Data.Entity.EntityState.Modified;
                        db.Entry(notaFiscalSaida).State = System.Data.Entity.EntityState.Modified;

                        noteFiscalXML.XML_GERADO = xml;
                        noteFiscalXML.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);
                        notaFiscalSaida.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);

                        db.SaveChanges();
                    }
                    else
                    if (noteFiscalXML != null && notaFiscalEntrada != null)
                    {
                        db.Entry(noteFiscalXML).State = System.Data.Entity.EntityState.Modified;
                        db.Entry(notaFiscalEntrada).State = System.Data.Entity.EntityState.Modified;

                        noteFiscalXML.XML_GERADO = xml;
                        noteFiscalXML.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);
                        notaFiscalEntrada.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);

                        db.SaveChanges();
                    }

                    // Dropped whether or not a reset was saved.
                    db = null;

                    // Recorded after the reset, so the message is added even when no rows were
                    // touched.
                    mensagensErro.Add(idNotaFiscalXML.Value, "Não foi possível assinar a XML da Nota Fiscal, erro: " + e.Message.ToString());
                }
            }

            // Json.NET writes the long keys as property names, e.g.
            // {"mensagensErro":{"15":"Emissor Não encontrado para a nota
            // fiscal"},"mensagensSucesso":{}}.
            var jsonRetorno = Json(new
            {
                mensagensErro = mensagensErro,
                mensagensSucesso = mensagensSucesso
            });

            return jsonRetorno;
        }

        /// <summary>
        /// Same checks and signing as AssinarNotaA3Lote, but no Password is read, null is passed to
        /// the signer, and failures only add a message without resetting XML or status.
        /// </summary>
        [Route("AssinarNotaA3NoPassLote")]
        [HttpPost()]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize()]
        public dynamic AssinarNotaA3NoPassLote()
        {
            // Each element needs only IdNotaFiscalXML; any other properties are ignored.
            dynamic jsonvalue = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

            long? idNotaFiscalXML = 0;
            Dictionary<Int64, String> mensagensErro = new Dictionary<Int64, String>();
            Dictionary<Int64, String> mensagensSucesso = new Dictionary<Int64, String>();

            foreach (dynamic d in jsonvalue)
            {
                //Identificar ID
                idNotaFiscalXML = (long?)d.IdNotaFiscalXML;

                // Declaração das variáveis em C#
                Dictionary<string, string> variationValues = new Dictionary<string, string>();
                // One context per element, as in the password variant.
                var db = new BeltaroAdministrativo();
                string xmlGerado = null;
                string xmlTemp = null;
                LNF_NOTA_FISCAL_XML noteFiscalXML = null;
                LNF_NOTA_FISCAL_SAIDA notaFiscalSaida = null;
                LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada = null;
                Boolean indicaCertificadoPfx = false;
                string cnpjCpfEmissor = null;

                try
                {
                    // A missing row is reported and skipped below.
                    noteFiscalXML = db.LNF_NOTA_FISCAL_XML.Where(n => n.ID_NOTA_FISCAL_XML == idNotaFiscalXML).FirstOrDefault();

                    if (noteFiscalXML == null)
                    {
                        mensagensErro.Add(idNotaFiscalXML.Value, "Nota Fiscal Não encontrada para assinar o XML selecionado.");
                        continue;
                    }

                    xmlGerado = noteFiscalXML.XML_GERADO;

                    // Verificar se certificado que será utilizado é do Tipo A3.
                    if (noteFiscalXML.ID_NOTA_FISCAL_SAIDA != null)
                        notaFiscalSaida = noteFiscalXML.LNF_NOTA_FISCAL_SAIDA;
                    else
                        notaFiscalEntrada = noteFiscalXML.LNF_NOTA_FISCAL_ENTRADA; ;

                    // A missing parent navigation throws here and is recorded by the outer catch
                    // without any write.
                    if (notaFiscalSaida != null)
                        indicaCertificadoPfx = notaFiscalSaida.INDICA_CERTIFICADO_A3;
                    else
                        indicaCertificadoPfx = notaFiscalEntrada.INDICA_CERTIFICADO_A3;

                    if (!indicaCertificadoPfx)
                    {
                        mensagensErro.Add(idNotaFiscalXML.Value, "Nota Fiscal Não deve gerar XML com certificado A3 para Consulta.");
                        continue;
                    }

                    if (notaFiscalSaida != null)
                    {
                        if (notaFiscalSaida.EMISSOR == null)
                        {
                            mensagensErro.Add(idNotaFiscalXML.Value, "Emissor Não encontrado para a nota fiscal");
                            continue;
                        }

                        cnpjCpfEmissor = notaFiscalSaida.EMISSOR.CNPJ_CPF;
                    }
                    else
                    {
                        if (notaFiscalEntrada.EMISSOR == null)
                        {
                            mensagensErro.Add(idNotaFiscalXML.Value, "Emissor Não encontrado para a nota fiscal");
                            continue;
                        }

                        cnpjCpfEmissor = notaFiscalEntrada.EMISSOR.CNPJ_CPF;
                    }

                    // Verificar se a nota pertence a TBC - Tax By Country
                    if (notaFiscalSaida != null)
                    {
                        // Same branch variation rule: a positive ID_FILIAL_PFJ adds TBC_FILIAL,
                        // otherwise none.
                        if (notaFiscalSaida.ID_FILIAL_PFJ > 0)
                            variationValues.Add("TBC_FILIAL", notaFiscalSaida.ID_FILIAL_PFJ.ToString());
                    }
                    else
                    {
                        if (notaFiscalEntrada.ID_FILIAL_PFJ > 0)
                            variationValues.Add("TBC_FILIAL", notaFiscalEntrada.ID_FILIAL_PFJ.ToString());
                    }


                    List<ParameterRequestValue> parameterRequestValues = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo> {
                new ParameterRequestInfo { Title = "VERSAO_XML_NFE", VariationValues = variationValues },
                new ParameterRequestInfo { Title = "INDICA_AMBIENTE_NFE"} },
                2);

                    //Se retornou algum parâmetro
                    if (parameterRequestValues != null)
                    {
                        var param1 = parameterRequestValues.Where(w => w.Title == "VERSAO_XML_NFE");

                        // An empty or missing value and a value other than exactly "3.10" both
                        // throw into the outer catch.
                        if (param1.Count() == 0 || param1.First().Value.IsNullOrEmpty())
                        {
                            throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
                        }
                        else if (param1.First().Value != "3.10")
                        {
                            throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
                        }
                        else
                        {
                            try
                            {
                                AssinaturaNotaCertificadoA3 assinaturaA3 = new AssinaturaNotaCertificadoA3();
                                // The certificate is chosen by emitter CNPJ_CPF on the local
                                // machine; null means none matched.
                                X509Certificate2 certificado = assinaturaA3.GetCertificado(cnpjCpfEmissor);

                                if (certificado == null)
                                {
                                    mensagensErro.Add(idNotaFiscalXML.Value, "Certificado A3 Não encontrado neste dispositivo para o CNPJ Emissor do XML.");
                                    continue;
                                }

                                string tagAssinatura = "infNFe";
                                // null is passed as the password, so signing relies on the
                                // certificate being usable without one here.
                                xmlTemp = assinaturaA3.AssinaturaNotaFiscal(noteFiscalXML.XML_GERADO, null, tagAssinatura, certificado);

                                // Marks the row Modified so the signed XML is persisted.
                                db.Entry(noteFiscalXML).State = System.Data.Entity.EntityState.Modified;
                                noteFiscalXML.XML_GERADO = xmlTemp;
                                db.SaveChanges();

                            }
                            catch (Exception ex)
                            {
                                // Only the message is recorded; the in-memory change is discarded
                                // with the context unless SaveChanges had already succeeded.
                                mensagensErro.Add(idNotaFiscalXML.Value, "Não foi possível assinar a XML da Nota Fiscal, erro: " + ex.Message.ToString());
                            }
                        }
                    }
                    else
                        throw new Exception("Não foi possível recuperar os parâmetros do sistema!");

                    // Clears the context reference after a handled note.
                    db = null;
                }
                catch (Exception e)
                {
                    // No reset is made here; the stored XML and status stay as they were in the
                    // database.
                    mensagensErro.Add(idNotaFiscalXML.Value, "Não foi possível assinar a XML da Nota Fiscal, erro: " + e.Message.ToString());
                }
            }

            // Returns the ID-keyed error dictionary and the success dictionary in the same shape
            // as the password variant.
            var jsonRetorno = Json(new
            {
                mensagensErro = mensagensErro,
                mensagensSucesso = mensagensSucesso
            });

            return jsonRetorno;
        }
    }
}
