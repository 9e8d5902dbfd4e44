/*
 * Builds the query behind the recipient (destinatário) lookup of an entry invoice and hands it
 * back through the ref parameter. The caller's search expressions become a dynamic where string
 * with object parameters, which is applied to TBC_PFJ. The results are then limited to the current
 * user's Beltaro id. When the search asks for IndicaFilial, rows must also match an active
 * TBC_FILIAL row. Both branches project the same LookUpDestinatario fields, so callers always get
 * one result shape.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System;
using System.Data.Entity;
using Beltaro.Data;
using System.Linq.Expressions;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalEntrada
    {
        /// <summary>
        /// Assigns a new query to searchDefinition without reading the incoming value, so filters
        /// already on it are discarded and only entitySearch shapes the result.
        /// </summary>
        public static void OnLookingUpLookUpDestinatario(ref IQueryable<LookUpDestinatario> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // The returned query is deferred and tied to this context, so nothing runs against the
            // database until the caller enumerates it.
            BeltaroAdministrativo ctx = new BeltaroAdministrativo();

            // Stays empty when the search has no expressions, and the fallback below then applies.
            var where = string.Empty;
            var args = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var parameters = new List<EntitySearch>();
                parameters.Add(entitySearch);
                // The search is wrapped in a one-item list because this helper takes a list; the
                // returned search then writes its condition into where and its values into args.
                var entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(parameters, typeof(LookUpDestinatario), true);
                entitySearchReplaced.GetEntityQueryExpression(ref where, args);
            }
            // Using "true" lets both branches call the dynamic Where unconditionally, keeping
            // every TBC_PFJ row before the id filter.
            if (where.IsNullOrEmpty())
                where = "true";

            bool indicaFilial = false;
            // A missing or empty IndicaFilial value leaves the flag false; otherwise the value is
            // passed to Convert.ToBoolean.
            if (!entitySearch.GetExpressionValue("IndicaFilial").IsNullOrEmpty())
                indicaFilial = Convert.ToBoolean(entitySearch.GetExpressionValue("IndicaFilial"));

            // Zero removes the command time limit for this context's queries.
            ctx.Database.CommandTimeout = 0;

            // Read once before the query is built, so both lambdas compare against a captured
            // value.
            var beltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo").Value;

            // Only active branches whose ID_GPECON equals their own ID_BELTARO are joined, limited
            // to the current id.
            if (indicaFilial)
                searchDefinition = ctx.TBC_PFJ.Where(where, args.ToArray()).Join(ctx.TBC_FILIAL,
                                              entity => entity.ID_PFJ,
                                              filial => filial.ID_FILIAL_PFJ,
                                              (entity, filial) => new { entity, filial })
                                              .Where(h => h.filial.ID_GPECON == h.filial.ID_BELTARO && h.filial.ID_BELTARO == beltaro && h.filial.INATIVO == false)
                                              .Select(h => new LookUpDestinatario
                                              {
                                                  IdPfjDest = h.entity.ID_PFJ,
                                                  CodigoPfjDestinatario = h.entity.CODIGO_PFJ,
                                                  CnpjCpfDest = h.entity.CNPJ_CPF,
                                                  NomeFantasiaApelidoDest = h.entity.NOME_FANTASIA_APELIDO,
                                                  RazaoSocialNomeCompletoDest = h.entity.RAZAO_SOCIAL_NOME_COMPLETO,
                                                  IndicaFilial = h.entity.INDICA_FILIAL,
                                                  IdUfDestinatario = h.entity.ID_UF,
                                                  IdAgrupadorRegraDestinatario = h.entity.ID_AGRUPADOR_REGRA_PFJ,
                                                  IdIndicadorFiscalPfjDestinatario = h.entity.ID_INDICADOR_FISCAL_PFJ,
                                                  IdMunicipioDestinatario = h.entity.ID_MUNICIPIO,
                                                  IdPaisDestinatario = h.entity.ID_PAIS,
                                                  IdRegimeTributarioDestinatario = h.entity.ID_REGIME_TRIBUTARIO
                                              });
            else
                searchDefinition = ctx.TBC_PFJ.Where(where, args.ToArray()).Where(pfj => pfj.ID_BELTARO == beltaro).Select(pfj => new LookUpDestinatario
                {
                    IdPfjDest = pfj.ID_PFJ,
                    CodigoPfjDestinatario = pfj.CODIGO_PFJ,
                    CnpjCpfDest = pfj.CNPJ_CPF,
                    NomeFantasiaApelidoDest = pfj.NOME_FANTASIA_APELIDO,
                    RazaoSocialNomeCompletoDest = pfj.RAZAO_SOCIAL_NOME_COMPLETO,
                    IndicaFilial = pfj.INDICA_FILIAL,
                    IdUfDestinatario = pfj.ID_UF,
                    IdAgrupadorRegraDestinatario = pfj.ID_AGRUPADOR_REGRA_PFJ,
                    IdIndicadorFiscalPfjDestinatario = pfj.ID_INDICADOR_FISCAL_PFJ,
                    IdMunicipioDestinatario = pfj.ID_MUNICIPIO,
                    IdPaisDestinatario = pfj.ID_PAIS,
                    IdRegimeTributarioDestinatario = pfj.ID_REGIME_TRIBUTARIO
                });
        }
    }
}
