/*
 * Sends changed client data from a CadastroClienteAtacadoDomainService change set to the HTTP API
 * of the tenant row chosen in the constructor. SendClientUpdateForZenratix compares the changed
 * TbcPfj with its original, builds a payload only when contact or address fields differ, obtains a
 * token from AutenticarZenratix with the tenant's user and password, and posts the payload as JSON
 * with a Bearer header. The tenant is the only shared state: without it, both public methods
 * return null and make no request. Both methods block on .Result for their HTTP calls, so they run
 * synchronously despite their Task signatures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Beltaro.CadastroBase.BV.CadastroClienteAtacado;
using Beltaro.CadastroBase.BV.Helper;
using Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.ClienteVarejo.BV.Utils;
using Newtonsoft.Json;

namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix
{
    public class Zenratix
    {
        private BeltaroOperacional bm;
        int? idGpecon;
        private LJV_ZENRATIX_TENANT tenant;

        public Zenratix()
        {
            // Value throws when the current user has no id, so a Zenratix cannot be constructed
            // without one; the id is read once here and reused by the tenant query below.
            idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon().Value;
            this.bm = new BeltaroOperacional();
            // Matches a tenant row for the current id or a row with a null id. When both exist,
            // the row for the current id is preferred. With no row, tenant stays
            // null and both public methods return null without any HTTP call.
            this.tenant = bm.LJV_ZENRATIX_TENANT.Where(x => x.ID_GPECON == this.idGpecon || x.ID_GPECON == null).OrderBy(x => x.ID_GPECON == null ? 1 : 0).FirstOrDefault();
        }

        /// <summary>
        /// Requests a token with a form-encoded password grant built from the tenant's USUARIO and
        /// SENHA and deserializes the reply into UserAuthenticate. A non-success status throws from
        /// EnsureSuccessStatusCode, and the catch rethrows it to the caller.
        /// </summary>
        public async Task<UserAuthenticate> AutenticarZenratix()
        {
            UserAuthenticate returnUserAuthenticate = null;
            #region Autenticação
            if (this.tenant != null)
            {
                try
                {
                    string responseText = "";
                    Dictionary<String, String> postData = new Dictionary<String, String>
                {
                    { "username", this.tenant.USUARIO },
                    { "password", this.tenant.SENHA },
                    { "grant_type", "password"}
                };
                    var uri = new Uri(this.tenant.URL_BASE + "/Token");

                    using (var httpClient = new HttpClient())
                    {
                        using (FormUrlEncodedContent content = new FormUrlEncodedContent(postData))
                        {
                            // Replaces the content headers set by FormUrlEncodedContent with a
                            // single explicit Content-Type.
                            content.Headers.Clear();
                            content.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                            // ServicePointManager is process-wide, so this forces TLS 1.2 for
                            // later connections made elsewhere in the process too.
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                            using (HttpResponseMessage response = httpClient.PostAsync(uri, content).Result)
                            {
                                response.EnsureSuccessStatusCode();

                                if (response.IsSuccessStatusCode)
                                {
                                    responseText = response.Content.ReadAsStringAsync().Result;
                                }
                                else
                                {
                                    throw new Exception("Falha ao iniciar o token.");
                                }
                            }
                        }
                    }

                    returnUserAuthenticate = JsonConvert.DeserializeObject<UserAuthenticate>(responseText);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            #endregion
            return returnUserAuthenticate;
        }

        /// <summary>
        /// Returns null when there is no tenant, when Equals finds the entities equal, or when none
        /// of the tracked fields changed; otherwise returns the deserialized reply.
        /// </summary>
        public async Task<CadastrarClienteZenratixResponse> SendClientUpdateForZenratix(CadastroClienteAtacado.CadastroClienteAtacadoDomainService context)
        {
            // Only the first change set entry is read; an empty change set makes FirstOrDefault
            // return null and the .Entity access throw.
            var entity = ((Beltaro.CadastroBase.BV.CadastroClienteAtacado.TbcPfj)(context.GetChangeSet().ChangeSetEntries.FirstOrDefault().Entity));
            var originalEntity = (((Beltaro.CadastroBase.BV.CadastroClienteAtacado.TbcPfj)(context.GetChangeSet().ChangeSetEntries.FirstOrDefault().OriginalEntity)));
            CadastrarClienteZenratixResponse clientResponseZenratix = null;
            var operation = context.GetChangeSet().GetChangeOperation(context);
            #region Autenticação
            if (this.tenant != null)
            {
                // A null original always continues; otherwise the entities' Equals decides whether
                // anything is sent.
                if (originalEntity is null || !originalEntity.Equals(entity))
                {
                    // The token is requested before the payload is built, so a token call still
                    // happens when PreencheClienteZenratix then returns null.
                    UserAuthenticate usuarioAutenticado = await this.AutenticarZenratix();

                    ClienteZenratix clientejson = PreencheClienteZenratix(entity, originalEntity);
                    try
                    {
                        if (clientejson != null)
                        {
                            string responseText = "";
                            Dictionary<String, String> postData = new Dictionary<String, String>
                            {
                                { "username", this.tenant.USUARIO },
                                { "password", this.tenant.SENHA },
                                { "grant_type", "password"}
                            };

                            // The payload is the ClienteZenratix serialized with Newtonsoft
                            // defaults and sent as UTF-8 application/json.
                            var uri = new Uri(this.tenant.URL_BASE + "/api/fidelidade/CadastraCliente");
                            string json = JsonConvert.SerializeObject(clientejson);
                            var clientePFJ = new StringContent(json, Encoding.UTF8, "application/json");

                            using (var httpClient = new HttpClient())
                            {
                                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", usuarioAutenticado.access_token);
                                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                                using (HttpResponseMessage response = httpClient.PostAsync(uri, clientePFJ).Result)
                                {
                                    // A non-success status leaves responseText empty instead of
                                    // throwing, which deserializes to null and takes the logging
                                    // branch below.
                                    if (response.IsSuccessStatusCode)
                                        responseText = response.Content.ReadAsStringAsync().Result;
                                }
                            }
                            clientResponseZenratix = JsonConvert.DeserializeObject<CadastrarClienteZenratixResponse>(responseText);
                            // A failed or empty reply calls GerarLog with the client's IdPfj, and
                            // the method still returns the reply, or null, without throwing.
                            if (clientResponseZenratix == null || !clientResponseZenratix.Resultado)
                            {
                                GeraLog gerLog = new GeraLog();
                                gerLog.GerarLog("Zenratix", entity.IdPfj, "Cliente Atacado");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }
            #endregion
            return clientResponseZenratix;
        }

        /// <summary>
        /// Always builds one phone, one address, one email and one custom field from clientePfj,
        /// but returns a payload only when ComparaClientes reports a change in at least one of the
        /// eleven properties listed below. For example, changing only RazaoSocialNomeCompleto
        /// returns null and nothing is sent, while a null original marks every property changed and
        /// always yields a payload.
        /// </summary>
        private ClienteZenratix PreencheClienteZenratix (TbcPfj clientePfj, TbcPfj originalEntity)
        {
            ClienteZenratix clientejson = null;

            List<Telefone> telefone = new List<Telefone>{new Telefone
            {
                Numero = clientePfj.FoneFixo,
                Ddd = clientePfj.DddFixo,
                TipoTelefone = TipoTelefone.Outros
            }};
            List<Contracts.Endereco> enderecos = new List<Contracts.Endereco> { new Contracts.Endereco
            {
                Cep = clientePfj.Cep,
                Logradouro = clientePfj.Logradouro,
                Numero = clientePfj.Numero,
                Complemento = clientePfj.Complemento,
                Bairro = clientePfj.Bairro,
                Uf = clientePfj.Uf,
                Pais = clientePfj.DescPais,
                Cidade = clientePfj.Municipio
            } };
            List<Rede> rede = new List<Rede> { new Rede
            {
                TipoRede = TipoRede.Email,
                Endereco = clientePfj.Email
            }};
            // The custom field goes out with Campo null, a fixed Produto and valor 0, whatever the
            // client.
            List<CampoCostumizado> campoCostumizado = new List<CampoCostumizado>();
            campoCostumizado.Add(new CampoCostumizado {
                Campo = null,
                Produto = "Beltaro Ux",
                valor = 0
            });

            var resultado = ComparaClientes(clientePfj, originalEntity);
            List<string> listaValor = new List<string>
            {
                "FoneFixo", "DddFixo", "Cep", "Logradouro", "Numero", "Complemento",
                "Bairro", "Municipio", "Uf", "DescPais", "Email"
            };
            // The first listed key found creates the payload and stops the scan; which key matched
            // has no effect on the content.
            foreach (string campo in listaValor)
            {
                if (resultado.ContainsKey(campo))
                {
                    clientejson = new ClienteZenratix();
                    break;
                }
            }

            if (clientejson != null)
            {
                clientejson.CodigoLoja = clientePfj.CodigoPfj;
                clientejson.Documento = clientePfj.CnpjCpf;
                clientejson.Nome = clientePfj.RazaoSocialNomeCompleto;
                clientejson.Enderecos = enderecos;
                clientejson.Redes = rede;
                clientejson.CamposCostumizados = campoCostumizado;
                clientejson.Enderecos = enderecos;
                clientejson.Redes = rede;
                clientejson.Telefones = telefone;
            }
            return clientejson;
        }

        /// <summary>
        /// Compares non-virtual public properties by their ToString text. With a null original,
        /// every property counts as changed. Otherwise a property counts when its text differs,
        /// with null treated as empty. For example, Email going from "" to "a@b" is counted, as is
        /// going from "x" to null, but going from null to "" is not.
        /// </summary>
        private Dictionary<string, object> ComparaClientes(TbcPfj updatedEntity, TbcPfj originalEntity)
        {
            Dictionary<string, object> changedProperties = new Dictionary<string, object>();
            // Obter todas as propriedades do objeto TbcPfj
            PropertyInfo[] properties = typeof(TbcPfj).GetProperties()
                                                      .Where(p => !p.GetGetMethod().IsVirtual)
                                                      .ToArray();

            foreach (var property in properties)
            {
                if ((originalEntity == null) || ((property.GetValue(updatedEntity)?.ToString() ?? "") != (property.GetValue(originalEntity)?.ToString() ?? "")))
                {
                    // The stored values are the updated raw objects, but the caller here only
                    // tests for key presence.
                    changedProperties.Add(property?.Name, property?.GetValue(updatedEntity));
                }
            }

            return changedProperties;
        }
    }
}
