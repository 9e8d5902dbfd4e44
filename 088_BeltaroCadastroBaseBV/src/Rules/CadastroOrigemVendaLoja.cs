/*
 * Creates authorization rows that give a store sales channel to every economic group (gpecon)
 * linked to the current user's Beltaro id. It runs only when that id equals the user's current
 * gpecon id. The channel, the user's groups and the existing authorizations are all read from one
 * BeltaroOperacional context. Only the missing rows are added to that context, and they are saved
 * once. The method returns just the rows it created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.CadastroBase.BV.DomainApp;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;

namespace Beltaro.CadastroBase.BV.Rules
{
    public class CadastroOrigemVendaLoja
    {
        //Replicar as autorizações feitas para o gpecon 00000
        public List<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> ReplicarCadastoTodosGpeconDoFranqueador(int idCanalVendaLoja)
        {
            try
            {
                int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
                var listaRetorno = new List<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>();

                // When the two ids differ, or no channel has idCanalVendaLoja, nothing is written
                // and the returned list is empty.
                if (idBeltaro == idGpecon)
                {
                    var beltaroOperacional = new BeltaroOperacional();

                    var buscarOrigemVendaLoja = beltaroOperacional.LJV_CANAL_VENDA_LOJA.Where(x => x.ID_CANAL_VENDA_LOJA == idCanalVendaLoja).FirstOrDefault();

                    if (buscarOrigemVendaLoja != null)
                    {
                        //Buscando as os gpecons do usuário
                        var gpeconIdDoUsuario = beltaroOperacional.TBC_GRUPO_ECONOMICO.Where(x => x.ID_BELTARO == idBeltaro).ToList().Select(s => s.ID_GPECON);

                        //Buscando os gpecons com autorização já existente
                        var obterAutorizacoesJaExistente = beltaroOperacional.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Where(x => x.ID_CANAL_VENDA_LOJA == idCanalVendaLoja).ToList().Select(s => s.ID_GPECON);

                        // Groups that already hold an authorization for this channel are skipped,
                        // so a second call with the same id adds nothing for them. Both id lists
                        // are materialized with ToList before the loop, so they are not re-queried
                        // on each pass.
                        foreach (var idDoGpecon in gpeconIdDoUsuario)
                        {
                            if (!obterAutorizacoesJaExistente.Contains(idDoGpecon))
                            {
                                // Each new row has no store (ID_LOJA null), starts active, and
                                // points at the loaded channel entity, so the relationship is set
                                // on the same context.
                                var autorizacao = new LJV_CANAL_VENDA_LOJA_AUTORIZACAO()
                                {
                                    ID_CANAL_VENDA_LOJA = idCanalVendaLoja,
                                    ID_GPECON = idDoGpecon,
                                    ID_BELTARO = idBeltaro.Value,
                                    ID_LOJA = null,
                                    INATIVO = false,
                                    LJV_CANAL_VENDA_LOJA = buscarOrigemVendaLoja
                                };

                                listaRetorno.Add(autorizacao);
                                beltaroOperacional.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Add(autorizacao);
                            }
                        }

                        // One save commits every row added in the loop. The returned list holds
                        // those same tracked entities.
                        beltaroOperacional.SaveBaseChanges();
                    }
                }

                return listaRetorno;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so a lookup or save failure reaches the
                // caller.
                throw;
            }
        }
    }
}
