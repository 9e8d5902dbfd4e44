/*
 * Serves the rows of MVD_DOCUMENTO_SERIE_FILIAL as MvdDocumentoSerieFilial objects, either
 * unfiltered or filtered by a serialized search list plus an optional J expression. Every query
 * here ends in the one private projection, so both kinds of result carry the same eight fields.
 * The methods with associations only delegate to their NoAssociations twins. The filtered path
 * deserializes the search and adjusts it against the excluded filters. It then rewrites field
 * names to data keys and builds one Entity SQL predicate, whose parameters all collect in a single
 * list before Where runs.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    /// <summary>
    /// The queries of the invoice series view (MvdDocumentoSerieFilial, the current number of a series at a branch) that no
    /// piece held, written like the module's other views' queries: the same projection with and without associations, the
    /// search turned into Entity SQL over the view's data keys.
    /// </summary>
    public partial class NotaFiscalSerieDomainService
    {
        /// <summary>
        /// This is the only method here marked as a query operation. The Ignore-marked methods
        /// below stay out of the service's exposed operations.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial()
        {
            return GetMvdDocumentoSerieFilialNoAssociations();
        }

        [Ignore()]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialNoAssociations()
        {
            return SelectMvdDocumentoSerieFilial(DbContext.MVD_DOCUMENTO_SERIE_FILIAL);
        }

        [Ignore()]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string becomes an empty list instead of being deserialized, so the
            // later steps run with no conditions.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryEntitySearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MvdDocumentoSerieFilial));
            // Writes the predicate into queryEntitySearch and its values into parameters. The same
            // list is passed on below, so the J expression's values sit beside these.
            DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref queryEntitySearch, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEs = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Adds And only when a predicate already exists. For example, "A" plus "B" gives
                // "A And B", while an empty first part gives just "B".
                if (!jEs.IsNullOrEmpty())
                    queryEntitySearch += (queryEntitySearch.IsNullOrEmpty() ? "" : " And ") + jEs;
            }

            // When neither source gives a condition, the predicate becomes true, so every row is
            // returned.
            if (queryEntitySearch.IsNullOrEmpty())
                queryEntitySearch = "true";

            // The filter is applied to the table before projecting, so the predicate is written
            // against the table's columns rather than the projected fields.
            return SelectMvdDocumentoSerieFilial(DbContext.MVD_DOCUMENTO_SERIE_FILIAL.Where(queryEntitySearch, parameters.ToArray()));
        }

        /// <summary>
        /// Builds a deferred projection with each column copied to one property. Nothing runs until
        /// the caller enumerates, so a Where applied to the table beforehand becomes part of the
        /// same query.
        /// </summary>
        private static IQueryable<MvdDocumentoSerieFilial> SelectMvdDocumentoSerieFilial(IQueryable<MVD_DOCUMENTO_SERIE_FILIAL> query)
        {
            return from entity in query
                   select new MvdDocumentoSerieFilial()
                   {
                       ExIdBeltaro = entity.EX_ID_BELTARO,
                       ExIdLoja = entity.EX_ID_LOJA,
                       ExIdTerminal = entity.EX_ID_TERMINAL,
                       IdDocSerie = entity.ID_DOC_SERIE,
                       IdFilialPfj = entity.ID_FILIAL_PFJ,
                       IdMvdDocumentoSerieFilial = entity.ID_MVD_DOCUMENTO_SERIE_FILIAL,
                       Inativo = entity.INATIVO,
                       NumeroAtual = entity.NUMERO_ATUAL,
                   };
        }
    }
}
