/*
 * Counts and pages promotion-related rows that match a serialized search, as part of the partial
 * PromocaoDomainService. The table-based methods deserialize a list of EntitySearch (or start with
 * an empty one), adjust it with GetExcludedFilters, map its fields to data keys for the target
 * type, and build an Entity SQL filter string plus an ObjectParameter list through
 * GetEntityQueryExpression. That filter and its parameters feed a Where on the matching DbContext
 * set. The view count works differently: it builds a second PromocaoDomainService that shares this
 * service's EDM, Headers and IsSecure flag. It then left-joins promotions to their multimedia
 * documents before counting.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Carga.BV;
	using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
		#region Get counting methods
		
		/// <summary>
        /// Gets the counting of the entities in the database that match the 'serializedEntitySearch' filter.
        /// </summary>                
        /// <returns>The counting of PrmPromocaoFiltroCep.</returns>
        [Ignore()]
        public int GetPrmPromocaoFiltroCepCounting(string serializedEntitySearch)
        {
            // A null or empty serialized search becomes an empty list, so no conditions apply and
            // every row of the set is counted.
            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The return value is ignored, so the list is adjusted before the key mapping below
            // reads it.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> keySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoFiltroCep), true);
            // Fills filter by reference and appends to parameters; "it" is the Entity SQL alias
            // Where uses for the current row.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(keySearch, ref filter, parameters, "", "it", 0);
            // With no conditions the filter string stays empty, and "true" gives Where a valid
            // predicate that keeps all rows.
            if (ObjectExtension.IsNullOrEmpty(filter))
                filter = "true";
            IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_CEP> query = DbContext.PRM_PROMOCAO_FILTRO_CEP.Where(filter, parameters.ToArray());
            // Each row passing the filter is projected to the constant 1, so the result is the
            // number of matching rows.
            return (from entity in query
                    let entityAl1 = entity.PRM_PROMOCAO_TIPO_OFERTA
                    select 1).Count();
        }
		
		#endregion Get counting methods
		#region GetData methods
		
		/// <summary>
        /// Gets a paged list of PrmPromocaoHorario, ordered by IdPromocaoHorario in ascending order.
        /// </summary>
        /// <returns>A paged list of PrmPromocaoHorario entities.</returns>
        [Ignore()]
        public IQueryable<PrmPromocaoHorario> GetPagedPrmPromocaoHorario(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field mapping uses PrmPromocaoHorario, the same type the counting method below uses,
            // so both read the search the same way.
            List<EntitySearch> keySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoHorario), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(keySearch, ref filter, parameters, "", "it", 0);
            // The extra expression in jEntitySearch only narrows the paged result;
            // GetPrmPromocaoHorarioCounting does not read it, so totals can exceed the paged rows
            // when it is used.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The shared parameters list is passed in, so parameters created by the converter
                // end up in the same array given to Where.
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // " And " is added only when a filter already exists. For example, "it.A = @x"
                // plus "it.B = @y" becomes "it.A = @x And it.B = @y", while an empty filter takes
                // jFilter alone.
                if (!ObjectExtension.IsNullOrEmpty(jFilter))
                    filter = string.Concat(filter, ObjectExtension.IsNullOrEmpty(filter) ? "" : " And ", jFilter);
            }
            if (ObjectExtension.IsNullOrEmpty(filter))
                filter = "true";
            IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_HORARIO> query = DbContext.PRM_PROMOCAO_HORARIO.Where(filter, parameters.ToArray());
            // The query is ordered by ID_PROMOCAO_HORARIO before Skip because LINQ to Entities
            // rejects Skip on an unordered query. A stable order also keeps pages from
            // overlapping.
            IQueryable<PrmPromocaoHorario> result = from entity0 in query
                                                    let entity0Al1 = entity0.PRM_PROMOCAO
                                                    orderby entity0.ID_PROMOCAO_HORARIO
                                                    select new PrmPromocaoHorario
                                                    {
                                                        DiaPromocao = entity0.DIA_PROMOCAO,
                                                        HoraFim = entity0.HORA_FIM,
                                                        HoraInicio = entity0.HORA_INICIO,
                                                        IdPromocao = entity0Al1.ID_PROMOCAO,
                                                        IdPromocaoHorario = entity0.ID_PROMOCAO_HORARIO
                                                    };
            // Paging is composed into the query and runs only when the caller enumerates it. With
            // skip 20 and take 10, rows 21 to 30 in ID order are returned.
            return result.Skip(skip).Take(take);
        }
		
        /// <summary>
        /// Gets the counting of the entities in the database that match the 'serializedEntitySearch' filter.
        /// </summary>                
        /// <returns>The counting of PrmPromocaoHorario.</returns>
        [Ignore()]
        public int GetPrmPromocaoHorarioCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> keySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoHorario), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(keySearch, ref filter, parameters, "", "it", 0);
            if (ObjectExtension.IsNullOrEmpty(filter))
                filter = "true";
            IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_HORARIO> query = DbContext.PRM_PROMOCAO_HORARIO.Where(filter, parameters.ToArray());
            return (from entity in query
                    let entityAl1 = entity.PRM_PROMOCAO
                    select 1).Count();
        }
		
        /// <summary>
        /// Gets the counting of the entities in the database that match the 'serializedEntitySearch' filter.
        /// </summary>                
        /// <returns>The counting of PrmPromocaoView.</returns>
        [Ignore()]
        public int GetPrmPromocaoViewCounting(string serializedEntitySearch)
        {
            // Narrows the serialized search to the listed PrmPromocaoView fields for the
            // PrmPromocao part. Each pair here uses the same name on both sides of '#'.
            string promocaoSearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "PrmPromocaoView", "PrmPromocao", 0, new string[] {"DataAtivar#DataAtivar", "DataCadastramento#DataCadastramento", "DataDesativar#DataDesativar", "DescPromocao#DescPromocao", "IdBandeiraRede#IdBandeiraRede", "IdPromocao#IdPromocao", "IdPromocaoGrupo#IdPromocaoGrupo", "IndicaCompulsoria#IndicaCompulsoria", "IndicaExclusiva#IndicaExclusiva", "IndicaInativo#IndicaInativo", "IndicaPromocaoPorCliente#IndicaPromocaoPorCliente", "LxFiltroTipoLoja#LxFiltroTipoLoja", "LxFiltroTipoOperacao#LxFiltroTipoOperacao", "LxFiltroTipoPgto#LxFiltroTipoPgto", "LxPrioridadePromocao#LxPrioridadePromocao", "LxStatus#LxStatus", "QtdeLimiteAtendimento#QtdeLimiteAtendimento", "IndicaOcultarPdv#IndicaOcultarPdv", "IndicaMenorValor#IndicaMenorValor"});
            PromocaoDomainService domainService;
            // The nested service reuses this EDM and these headers, and copies IsSecure so its
            // queries run under the same setting as the caller.
            domainService = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(this.GetEDM(), this.Headers);
            domainService.IsSecure = this.IsSecure;
            System.Linq.IQueryable<PrmPromocao> entityIQPrmPromocao;
            entityIQPrmPromocao = domainService.GetPrmPromocaoByEntitySearchNoAssociations(promocaoSearch, "");
            System.Linq.IQueryable<DocMultimidiaPromocao> entityIQDocMultimidiaPromocao_Rep1;
            // Only the Url field of the search applies to DocMultimidiaPromocao; index 1 sets it
            // apart from the PrmPromocao call above.
            entityIQDocMultimidiaPromocao_Rep1 = domainService.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "PrmPromocaoView", "DocMultimidiaPromocao", 1, new string[] {"Url#Url"}), "");
            System.Linq.Expressions.Expression<Func<PrmPromocao, long>> keySelecting_PrmPromocao_Rep1;
            Expression<Func<PrmPromocao, long>> promocaoKey = PrmPromocao_Rep1 => PrmPromocao_Rep1.IdPromocao;
            keySelecting_PrmPromocao_Rep1 = promocaoKey;
            System.Linq.Expressions.Expression<Func<DocMultimidiaPromocao, long>> keySelecting_DocMultimidiaPromocao_Rep1;
            // Documents are matched to promotions by IdChave equal to IdPromocao.
            Expression<Func<DocMultimidiaPromocao, long>> multimidiaKey = DocMultimidiaPromocao_Rep1LF => DocMultimidiaPromocao_Rep1LF.IdChave;
            keySelecting_DocMultimidiaPromocao_Rep1 = multimidiaKey;
            // GroupJoin followed by SelectMany over DefaultIfEmpty is a left outer join. A
            // promotion with three matching documents counts 3, and one with none still counts 1.
            var result = entityIQPrmPromocao.GroupJoin(entityIQDocMultimidiaPromocao_Rep1, keySelecting_PrmPromocao_Rep1, keySelecting_DocMultimidiaPromocao_Rep1, (PrmPromocao_Rep1, DocMultimidiaPromocao_Rep1Tmp) => new {PrmPromocao_Rep1 = PrmPromocao_Rep1, DocMultimidiaPromocao_Rep1Tmp = DocMultimidiaPromocao_Rep1Tmp}).SelectMany(joined => joined.DocMultimidiaPromocao_Rep1Tmp.DefaultIfEmpty(), (joined, DocMultimidiaPromocao_Rep1) => 1);
            // Count runs on the composed join, so the join and both filters are evaluated together
            // by the query provider.
            return result.Count();
        }
		#endregion GetData methods
    }
}
#pragma warning restore 1591
