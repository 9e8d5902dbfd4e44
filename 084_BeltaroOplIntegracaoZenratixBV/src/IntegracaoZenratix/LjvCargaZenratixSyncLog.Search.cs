/*
 * Supplies the query of the sync log view, LjvCargaZenratixSyncLog, given an Entity SQL condition
 * and its parameters prepared by the caller. Each log row is projected together with data from its
 * LJV_CARGA_ZENRATIX_MERCADOLOGICO row: the network banner, the economic group, and five attribute
 * definitions. The query is returned without running, so the caller can still page or sort it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix
{
    public partial class LjvCargaZenratixSyncLog
    {
        /// <summary>
        /// The view's query on the model: the Entity SQL filter built by the service (null or empty
        /// for all rows) applied to LJV_CARGA_ZENRATIX_SYNC_LOG, projected onto the view.
        /// </summary>
        public static IQueryable<LjvCargaZenratixSyncLog> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Where needs a non-empty predicate, so a missing condition becomes "true" and selects
            // every row.
            if (dynQuery.IsNullOrEmpty()) dynQuery = "true";
            // Null parameters are treated as none, which suits a condition without placeholders.
            var queryParameters = parameters ?? new List<ObjectParameter>();
            // The condition and parameters reach the database in one Where call on
            // LJV_CARGA_ZENRATIX_SYNC_LOG.
            return from entity0 in context.LJV_CARGA_ZENRATIX_SYNC_LOG.Where(dynQuery, queryParameters.ToArray()) select new LjvCargaZenratixSyncLog
            {
				// Attributes 1 to 5 come from the navigations TCS_ATRIBUTO_DEFINICAO through
				// TCS_ATRIBUTO_DEFINICAO4, in that order. The int? casts let a log row whose
				// related row is missing give null ids instead of failing.
				CargaDataHora = entity0.CARGA_DATA_HORA,
				CargaId = entity0.CARGA_ID,
				CargaMessage = entity0.CARGA_MESSAGE,
				CargaStatus = entity0.CARGA_STATUS,
				CargaType = entity0.CARGA_TYPE,
				CodBandeiraRede = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
				DescAtributoDefinicao1 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
				DescAtributoDefinicao2 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO1.DESC_ATRIBUTO_DEFINICAO,
				DescAtributoDefinicao3 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO2.DESC_ATRIBUTO_DEFINICAO,
				DescAtributoDefinicao4 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO3.DESC_ATRIBUTO_DEFINICAO,
				DescAtributoDefinicao5 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO4.DESC_ATRIBUTO_DEFINICAO,
				DescBandeiraRede = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
				DescResumidaAtributo1 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO,
				DescResumidaAtributo2 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO1.DESC_RESUMIDA_ATRIBUTO,
				DescResumidaAtributo3 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO2.DESC_RESUMIDA_ATRIBUTO,
				DescResumidaAtributo4 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO3.DESC_RESUMIDA_ATRIBUTO,
				DescResumidaAtributo5 = entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO4.DESC_RESUMIDA_ATRIBUTO,
				DescTenant = entity0.DESC_TENANT,
				IdAtributoDefinicao1 = (int?)entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao2 = (int?)entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO1.ID_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao3 = (int?)entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO2.ID_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao4 = (int?)entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO3.ID_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao5 = (int?)entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO4.ID_ATRIBUTO_DEFINICAO,
				IdBandeiraRede = (int?)entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
				IdCargaZenratixMercadologico = entity0.ID_CARGA_ZENRATIX_MERCADOLOGICO,
				IdCargaZenratixSyncLog = entity0.ID_CARGA_ZENRATIX_SYNC_LOG,
				IdGpecon = (int?)entity0.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_GRUPO_ECONOMICO.ID_GPECON,
				// IdTenant: 0 not in the model
            };
        }
    }
}
