/*
 * Builds an unexecuted query over promotion-schedule rows, filtered by a serialized list of search
 * criteria and an optional second expression, and projects each row into a flat
 * PrmPromocaoHorario. Both filter sources write into one where-clause string and one shared
 * parameter list, which are then applied together in a single Where call.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    public partial class PromocaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list, so this source adds no filters.
            var entitySearchList = global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            var parameters = new global::System.Collections.Generic.List<global::System.Data.Entity.Core.Objects.ObjectParameter>();

            global::Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            var newEntitySearchList = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(global::Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario), keepNameWhenFilterHasAlias: true);
            // whereClause is filled through ref and parameters is appended to; the second
            // expression below adds to the same list, so its parameters sit beside these.
            global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, parameters);

            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario> result;
            if (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                var jwhereClause = global::Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The " And " joiner is used only when the first clause is non-empty: "A" plus "B"
                // gives "A And B", while an empty first clause leaves just "B".
                if (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jwhereClause))
                    whereClause = whereClause + (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereClause) ? "" : " And ") + jwhereClause;
            }

            // With no criteria from either source, "true" gives Where a valid predicate that
            // matches every row.
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereClause))
                whereClause = "true";

            // Nothing runs here; the caller executes the query. IdPromocao is read through the
            // parent promotion navigation, not a column of this row.
            result = from promocaoHorario in this.DbContext.PRM_PROMOCAO_HORARIO.Where(whereClause, parameters.ToArray())
                     let promocao = promocaoHorario.PRM_PROMOCAO
                     select new Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario
                     {
                         DiaPromocao = promocaoHorario.DIA_PROMOCAO,
                         HoraFim = promocaoHorario.HORA_FIM,
                         HoraInicio = promocaoHorario.HORA_INICIO,
                         IdPromocao = promocao.ID_PROMOCAO,
                         IdPromocaoHorario = promocaoHorario.ID_PROMOCAO_HORARIO,
                     };
            return result;
        }
    }
}
