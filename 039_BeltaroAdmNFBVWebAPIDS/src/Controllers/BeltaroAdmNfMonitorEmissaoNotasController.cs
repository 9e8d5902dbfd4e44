/*
 * Exposes Web API endpoints for the emission monitor that generate financial entries for invoices
 * and sign an invoice XML with an A3 certificate. Both generation endpoints apply the same checks
 * in the same order: a parameter gate for the invoice type, an operation purpose that allows
 * financial entries, and a payment condition or a non-empty installment list. Only then does the
 * rule class run for an outgoing (saída) or incoming (entrada) invoice. The batch endpoint
 * collects per-XML messages and returns them as JSON, while the single endpoint throws on the
 * first failed check. Signing loads the XML record, resolves its invoice, validates the A3 flag,
 * issuer and version parameter, and saves the signed XML. On failure it restores the original XML
 * and sets both records to pending authorization.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using System.Data.Entity;

using Beltaro.Administrativo.BM;

using Beltaro.Tools;
using Beltaro.Financeiro.BM.Contracts;
using Newtonsoft.Json;
using Beltaro.Adm.NF.BV.MonitorEmissaoNotas;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using System.Security.Cryptography.X509Certificates;
using AssinaturaNotaCertificadoA3 = Beltaro.Adm.NF.BV.Processos.AssinaturaNotaCertificadoA3;
using EntityState = System.Data.Entity.EntityState;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	[BreezeController]
	[RoutePrefix("BeltaroAdmNfMonitorEmissaoNotas")]
	[ODataBasicAuthenticationFilter]
	public partial class BeltaroAdmNfMonitorEmissaoNotasController : ApiController
	{
		/// <summary>
		/// Backing field for the use case; it stays null until the property getter first reads it,
		/// unless the setter assigned it earlier.
		/// </summary>
		private IClassificacaoFiscalNCMUseCase _IClassificacaoFiscalNCMUseCase;

		/// <summary>
		/// Recupera o caso de uso classificação fiscal NCM
		/// </summary>
		public IClassificacaoFiscalNCMUseCase ClassificacaoFiscalNCMUseCase
		{
			get
			{
				// The default instance is created only on first read, so an instance assigned
				// through the setter beforehand is kept and used instead.
				if (this._IClassificacaoFiscalNCMUseCase == null)
					this._IClassificacaoFiscalNCMUseCase = new ClassificacaoFiscalNCMUseCase();

				return this._IClassificacaoFiscalNCMUseCase;
			}
			set
			{
				this._IClassificacaoFiscalNCMUseCase = value;
			}
		}

		private const int maxObjectExcelReturned = 2300000;

		[Route("GerarFinanceiroLote")]
		[HttpPost]
		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		public object GerarFinanceiroLote()
		{
			
			// The body is read synchronously and parsed without a target type; each element must
			// carry IdNotaFiscal, IdNotaFiscalXml and a lower-case indicaSaida, read by those
			// exact names.
			dynamic body = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

			long? idNotaFiscal = 0;
			Int32? idNotaFiscalXml = 0;

			bool? indicaSaida = false;

			// Both maps are keyed by the XML id and written through the indexer, so a repeated id
			// overwrites its earlier message. If an id first succeeds and later fails, it ends up
			// in both maps.
			Dictionary<Nullable<Int32>, string> listaErros = new Dictionary<Nullable<Int32>, string>();
			Dictionary<Nullable<Int32>, string> listaSucessos = new Dictionary<Nullable<Int32>, string>();

			foreach (var dados in body)
			{
				idNotaFiscal = dados.IdNotaFiscal;
				idNotaFiscalXml = dados.IdNotaFiscalXml;
				indicaSaida = dados.indicaSaida;

				// The gate key is the same on every iteration, so the gate gives the same answer
				// for each item. When it fails, every item receives the error below without any
				// invoice being loaded.
				var tipoNotaFiscal = "NOTA_FISCAL_INTEGRADA_GERA_FINANCEIRO_NF_PROPRIA";

				var lstParameter = ValidaParametroGeraFinanceiro(tipoNotaFiscal);
				if (lstParameter == true)
				{
					// A new context and repository are created for each item, so the entities
					// loaded for one invoice are not shared with the next.
					var nf = new BeltaroAdministrativo();
					var repNotaFiscal = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(nf);
					// True selects the outgoing-invoice table; false or a missing flag (null)
					// falls through to the incoming-invoice table.
					if (indicaSaida == true)
					{
						var NfSaida = nf.LNF_NOTA_FISCAL_SAIDA.Where(f => f.ID_NOTA_FISCAL_SAIDA == idNotaFiscal).FirstOrDefault();

						if (!NfSaida.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
						{
							listaErros[idNotaFiscalXml] = "A Operação Finalidade da nota Não gera financeiro.";
							// Continue moves on to the next item, so one rejected invoice does not
							// stop the rest of the batch.
							continue;
						}

						// Generation needs a payment condition or explicit installments. With no
						// condition and zero installments the item is rejected. With no condition
						// but two installments it proceeds.
						if (NfSaida.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty() && (NfSaida.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA == null || NfSaida.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Count == 0))
						{
							listaErros[idNotaFiscalXml] = "Não é possível gerar o financeiro porque Não foi definida a condição de pagamento para gerar as parcelas.";
							continue;
						}

						Beltaro.Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal.GeraFinanceiroNotaSaida(repNotaFiscal, NfSaida);
						// Success is recorded only after the rule returns. An exception from the
						// rule is not caught in this loop, so it ends the request and the
						// collected messages are not returned.
						listaSucessos[idNotaFiscalXml] = "Gerado com sucesso!";
					}
					else
					{
						var NfEntrada = nf.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscal).FirstOrDefault();

						if (!NfEntrada.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
						{
							listaErros[idNotaFiscalXml] = "A Operação Finalidade da nota Não gera financeiro.";
							continue;
						}

						if (NfEntrada.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty() && (NfEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA == null || NfEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count == 0))
						{
							listaErros[idNotaFiscalXml] = "Não é possível gerar o financeiro porque Não foi definida a condição de pagamento para gerar as parcelas.";
							continue;
						}

						Beltaro.Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal.GeraFinanceiroNotaEntrada(repNotaFiscal, NfEntrada);

						listaSucessos[idNotaFiscalXml] = "Gerado com sucesso!";
					}
				}
				else
				{
					listaErros[idNotaFiscalXml] = "O tipo de nota fiscal Não permite gerar financeiro.";
				}
			}

			// The flag is true even when every item failed, so callers must inspect the two maps;
			// the success map is serialised under the lower-case key listasucessos.
			var retorno = Json(new {
				mensagem = true,
                listaErros = listaErros,
                listasucessos = listaSucessos
            });

			return retorno;
		}

		/// <summary>
		/// Single-invoice variant of the batch endpoint: the same checks are applied, but each
		/// failure throws, so the caller gets an error response carrying the message and nothing is
		/// generated.
		/// </summary>
		[Route("GerarFinanceiro")]
		[HttpPost]
		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		public void GerarFinanceiro(LnfNotaFiscalXml lnfNotaFiscalXml)
		{
			var tipoNotaFiscal = "NOTA_FISCAL_INTEGRADA_GERA_FINANCEIRO_NF_PROPRIA";

			var lstParameter = ValidaParametroGeraFinanceiro(tipoNotaFiscal);
			if (lstParameter == true)
			{
				var nf = new BeltaroAdministrativo();
				var repNotaFiscal = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(nf);
				// The bound object's flag, not the XML record, decides which invoice table is
				// searched by IdNotaFiscal.
				if (lnfNotaFiscalXml.IndicaNfSaida)
				{
					var NfSaida = nf.LNF_NOTA_FISCAL_SAIDA.Where(f => f.ID_NOTA_FISCAL_SAIDA == lnfNotaFiscalXml.IdNotaFiscal).FirstOrDefault();

					if (!NfSaida.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
						throw new Exception("A Operação Finalidade da nota Não gera financeiro.");

					if (NfSaida.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty() && (NfSaida.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA == null || NfSaida.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Count == 0))
						throw new Exception("Não � possível gerar o financeiro porque Não foi definida a condição de pagamento para gerar as parcelas.");

					Beltaro.Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal.GeraFinanceiroNotaSaida(repNotaFiscal, NfSaida);
				}
				else
				{
					var NfEntrada = nf.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == lnfNotaFiscalXml.IdNotaFiscal).FirstOrDefault();

					if (!NfEntrada.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
						throw new Exception("A Operação Finalidade da nota Não gera financeiro.");

					if (NfEntrada.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty() && (NfEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA == null || NfEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count == 0))
						throw new Exception("Não é possível gerar o financeiro porque Não foi definida a condição de pagamento para gerar as parcelas.");

					Beltaro.Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal.GeraFinanceiroNotaEntrada(repNotaFiscal, NfEntrada);
				}
			}
			else
				throw new Exception("O tipo de nota fiscal Não permite gerar financeiro.");
		}

		/// <summary>
		/// Both simple parameters are bound from the request URI by Web API's default rules. The
		/// password is passed unchanged to the signing call together with the certificate.
		/// </summary>
		[Route("AssinarNotaA3")]
		[HttpPost]
		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		public void AssinarNotaA3(string password, long idNotaFiscalXML)
		{
			Dictionary<string, string> filterParametersValue = new Dictionary<string, string>();
			var nf = new BeltaroAdministrativo();
			// Holds the XML as loaded, so the catch blocks can write it back if signing or any
			// earlier check fails.
			string query = null;
			string result = null;
			LNF_NOTA_FISCAL_XML nFeEmissaoXml = null;
			LNF_NOTA_FISCAL_SAIDA notaFiscalsaida = null;
			LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada = null;
			bool indicaCertificadoA3 = false;
			string cnpj = null;

			try
			{
                nFeEmissaoXml = nf.LNF_NOTA_FISCAL_XML.Where(n => n.ID_NOTA_FISCAL_XML == idNotaFiscalXML).FirstOrDefault();

                if (nFeEmissaoXml == null)
					throw new Exception("Nota Fiscal Não encontrada para assinar o XML selecionado.");

				query = nFeEmissaoXml.XML_GERADO;

				// The XML record belongs to an outgoing invoice when its outgoing id is set.
				// Otherwise the incoming invoice is used, and the A3 flag, issuer and branch below
				// all come from that invoice.
				if (nFeEmissaoXml.ID_NOTA_FISCAL_SAIDA != null)
					notaFiscalsaida = nFeEmissaoXml.LNF_NOTA_FISCAL_SAIDA;
				else
					notaFiscalEntrada = nFeEmissaoXml.LNF_NOTA_FISCAL_ENTRADA;

                if (notaFiscalsaida != null)
					indicaCertificadoA3 = notaFiscalsaida.INDICA_CERTIFICADO_A3;
				else
					indicaCertificadoA3 = notaFiscalEntrada.INDICA_CERTIFICADO_A3;


				// Only invoices flagged for an A3 certificate reach signing; any other invoice
				// goes straight to the outer catch and its rollback.
				if (!indicaCertificadoA3)
					throw new Exception("Nota Fiscal Não deve gerar XML com certificado A3 para Consulta.");

				if (notaFiscalsaida != null)
				{
					if (notaFiscalsaida.EMISSOR == null)
						throw new Exception("Emissor Não encontrado para a nota fiscal");

					// The issuer's CNPJ/CPF is the key used later to find the matching certificate
					// on this device.
					cnpj = notaFiscalsaida.EMISSOR.CNPJ_CPF;
				}
				else
				{
					if (notaFiscalEntrada.EMISSOR == null)
						throw new Exception("Emissor Não encontrado para a nota fiscal");

					cnpj = notaFiscalEntrada.EMISSOR.CNPJ_CPF;
				}

				if (notaFiscalsaida != null)
				{
					// A branch id above zero adds a variation filter so that VERSAO_XML_NFE can
					// resolve per branch; with zero, the lookup runs without a filter.
					if (notaFiscalsaida.ID_FILIAL_PFJ > 0)
						filterParametersValue.Add("TBC_FILIAL", notaFiscalsaida.ID_FILIAL_PFJ.ToString());
				}
				else
				{
                    if (notaFiscalEntrada.ID_FILIAL_PFJ > 0)
						filterParametersValue.Add("TBC_FILIAL", notaFiscalEntrada.ID_FILIAL_PFJ.ToString());
				}

                var parameterlist = BeltaroParameters.GetParameterbyList(new List<Beltaro.Tools.ParameterRequestInfo>() {
                    new ParameterRequestInfo() {Title = "VERSAO_XML_NFE", VariationValues = filterParametersValue },
                    new ParameterRequestInfo() {Title = "INDICA_AMBIENTE_NFE"}
                }, 2);

				if (parameterlist != null)
				{
					var valueVersao = parameterlist.Where(w => w.Title == "VERSAO_XML_NFE");

					// A missing or empty version value throws here. This happens before signing,
					// so the outer catch handles the rollback.
					if (valueVersao.Count() == 0 || valueVersao.First().Value.IsNullOrEmpty())
					{
						throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
					}

					// This is an exact string comparison: "3.10" passes, while "3.1" or "4.00" are
					// rejected.
					if (valueVersao.First().Value != "3.10")
					{
						throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
					}

                    try
                    {
                        var AssinaturaNotaCertificadoA3 = new AssinaturaNotaCertificadoA3();

                        X509Certificate2 x509Certificate2 = AssinaturaNotaCertificadoA3.GetCertificado(cnpj);

                        if (x509Certificate2 == null)
                            throw new Exception("Certificado A3 Não encontrado neste dispositivo para o CNPJ Emissor do XML.");

                        // Names the element that the signature covers.
                        string decisionTag = "infNFe";

                        result = AssinaturaNotaCertificadoA3.AssinaturaNotaFiscal(nFeEmissaoXml.XML_GERADO, password, decisionTag, x509Certificate2);

                        // The record is marked modified before the signed XML is assigned;
                        // SaveChanges then persists the signed text in place of the unsigned one.
                        nf.Entry(nFeEmissaoXml).State = EntityState.Modified;

                        nFeEmissaoXml.XML_GERADO = result;

                        nf.SaveChanges();
                    }

                    catch (Exception oEx)
                    {
                        // Inner rollback: the original XML is restored and both the XML record and
                        // its invoice return to pending authorization, then saved, before the
                        // error is rethrown.
                        if (nFeEmissaoXml != null && notaFiscalsaida != null)
                        {
                            nf.Entry(nFeEmissaoXml).State = EntityState.Modified;
                            nf.Entry(notaFiscalsaida).State = EntityState.Modified;

                            nFeEmissaoXml.XML_GERADO = query;
                            nFeEmissaoXml.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);
                            notaFiscalsaida.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);

                            nf.SaveChanges();
                        }

                        else if (nFeEmissaoXml != null && notaFiscalEntrada != null)
                        {
                            nf.Entry(nFeEmissaoXml).State = EntityState.Modified;
                            nf.Entry(notaFiscalEntrada).State = EntityState.Modified;

                            nFeEmissaoXml.XML_GERADO = query;
                            nFeEmissaoXml.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);
                            notaFiscalEntrada.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);

                            nf.SaveChanges();
                        }

                        nf = null;
                        // This wrapped exception is caught again by the outer catch, which adds
                        // the same prefix once more. A missing certificate therefore surfaces as
                        // the prefix twice, followed by the certificate message.
                        throw new Exception("Não foi possível assinar a XML da Nota Fiscal, erro: " + oEx.Message.ToString());
					}
					
				}
				else
					throw new Exception("Não foi possível recuperar os parâmetros do sistema!");

				// Reached only on success; the context reference is dropped with no further save.
				nf = null;
			}

			catch (Exception oEx)
			{
				// Same rollback as the inner catch, for failures before signing. These include a
				// missing issuer, a disabled A3 flag and a missing or wrong version parameter. The
				// rollback only runs once the XML record and one of its invoices were loaded, and
				// not after the inner catch, which has already rolled back and dropped the context.
				if (nf != null && nFeEmissaoXml != null && notaFiscalsaida != null)
				{
					nf.Entry(nFeEmissaoXml).State = EntityState.Modified;
					nf.Entry(notaFiscalsaida).State = EntityState.Modified;

					nFeEmissaoXml.XML_GERADO = query;
					nFeEmissaoXml.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);
					notaFiscalsaida.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);

					nf.SaveChanges();
				}

				else if(nf != null && nFeEmissaoXml != null && notaFiscalEntrada != null)
				{
					nf.Entry(nFeEmissaoXml).State = EntityState.Modified;
					nf.Entry(notaFiscalEntrada).State = EntityState.Modified;

					nFeEmissaoXml.XML_GERADO = query;
					nFeEmissaoXml.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);
					notaFiscalEntrada.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);

					nf.SaveChanges();
				}

				nf = null;
				// Every failure leaves this method as a plain Exception whose message starts with
				// this prefix followed by the original message.
				throw new Exception("Não foi possível assinar a XML da Nota Fiscal, erro: " + oEx.Message.ToString());
			}
		}
	}
}
