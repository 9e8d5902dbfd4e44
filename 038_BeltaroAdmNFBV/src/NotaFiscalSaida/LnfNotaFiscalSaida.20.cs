/*
 * Builds the lookup query for transaction intermediaries from their branch links. It keeps links
 * for the branch given in the search expression that are active and match the current user's group
 * filter, and whose intermediary is also active, then projects them into lookup items. The result
 * is assigned through the ref parameter, so it replaces the caller's query.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
public partial class LnfNotaFiscalSaida : Entity
{
        /// <summary>
    /// Este método é invocado antes da pesquisa no lookup
    /// </summary>
    /// <param name="searchDefinition"></param>
    /// <param name="propertyName"></param>
    /// <param name="entitySearch"></param>
    public static void OnLookingUpLookUpTbcIntermediadorTransacao(ref IQueryable<LookUpTbcIntermediadorTransacao> searchDefinition, string propertyName, EntitySearch entitySearch)
    {
        // Obtém a filial por meio da expressão de pesquisa
        int idFilialPfj = entitySearch.GetExpressionValue("IdFilialPfj").IsNullOrEmpty() ? 0 : (int)entitySearch.GetExpressionValue("IdFilialPfj");

        // Compared directly with ID_GPECON_FILTRO, so only links whose filter matches the current
        // user's group remain.
        Nullable<int> idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
        
        // Not disposed here, because the returned IQueryable runs later against this context.
        BeltaroAdministrativo administrativo = new BeltaroAdministrativo();

        // With no branch in the expression, idFilialPfj is 0 and only links stored with branch 0
        // match. Every item gets IdFilialPfj 0.
        searchDefinition = administrativo.TBC_INTERMEDIADOR_TRANSACAO_FILIAL
                .Where(x => x.ID_FILIAL_PFJ == idFilialPfj
                            && x.INATIVO == false
                            && x.ID_GPECON_FILTRO == idGpecon)
                .Select(intermediadorFilial => new
                {
                    intermediadorFilial,
                    intermediador = intermediadorFilial.TBC_INTERMEDIADOR_TRANSACAO
                })
                .Where(x =>  x.intermediador.INATIVO == false)
                .Select(intermediador => new LookUpTbcIntermediadorTransacao
                {
                   CnpjIntermediador = intermediador.intermediador.CNPJ_INTERMEDIADOR,
                   IdCadIntermediador = intermediador.intermediador.ID_CAD_INTERMEDIADOR,
                   IdFornecedor = intermediador.intermediador.ID_FORNECEDOR,
                   IdIntermediadorTransacao = intermediador.intermediador.ID_INTERMEDIADOR_TRANSACAO,
                   NomeIntermediador = intermediador.intermediador.NOME_INTERMEDIADOR,
                   Inativo = intermediador.intermediador.INATIVO,
                   IdFilialPfj = 0
                });
    }
}
}
