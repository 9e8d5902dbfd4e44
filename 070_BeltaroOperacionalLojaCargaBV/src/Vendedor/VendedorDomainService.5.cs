/*
 * Builds a deferred query of seller records (CatVendedor) from serialized search filters. The
 * filter list is adjusted by the excluded filters and remapped to entity keys, then turned into an
 * Entity SQL where clause with parameters. An optional JSON filter can add a second clause, joined
 * with an And. The seller table is filtered by that clause, and each row is projected with its
 * store and supervisor. Filters on the supervisor id are then added as LINQ predicates by a
 * private helper.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
    using System;

    using Beltaro.Data;
    using System.Linq;
    using Beltaro.Operacional.BM;
    using System.Data.Entity;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// <summary>
    /// Classe que representa o DomainService para as entidades:
    /// CatVendedor
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewVendedorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
        #region Consultas

        /// <summary>
        /// Obtém um IQueryable de CatVendedor
        /// Realiza consulta usando os paremetros serializados em EntitySearch
        /// Caso seja aplicada filtros customizados deverão ser informados jEntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro serializado listando os campos e valores a serem filtrados</param>
        /// <param name="jEntitySearch">Filtro serializado para ser convertido em expressões entitySQL dinâmicas dentro da própria consulta, ou seja, no server side</param>
        /// <returns>Queryable de CatVendedor</returns>
        [Ignore]
        public IQueryable<CatVendedor> GetCatVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty filter string gives an empty list instead of being deserialized, so
            // every later step gets a list.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String whereClause = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The adjusted listEntitySearch is kept and passed again to
            // SetCatVendedorBusinessFilter, while the remapped copy feeds the Entity SQL clause.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            List<EntitySearch> queryEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(CatVendedor), true);

            // whereClause is filled by reference and placeholders are added to parameters, so the
            // JSON step below can append to both.
            DbContextExtensions.GetEntityQueryExpression(queryEntitySearch, ref whereClause, parameters, String.Empty);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameters list is passed, so placeholders from both clauses end up in
                // the one array given to Where.
                String whereClauseJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The join only adds " And " when a clause already exists: "A" plus "B" gives "A
                // And B", while an empty first clause gives just "B".
                if (!whereClauseJson.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + whereClauseJson;
            }

            // With no filters at all, the clause becomes "true", so Where still gets a valid
            // predicate and matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Each row is first paired with its store, then mapped. IdSupervisor is cast to int?
            // so a seller without a supervisor yields null.
            var qCollection = DbContext.LJV_VENDEDOR.Where(whereClause, parameters.ToArray())
            .Select(lcl => new 
            	{
            		lcl,
            		lcl.LJV_LOJA
            	})
.Select(lcl => new CatVendedor
{
    CodVendedor = lcl.lcl.COD_VENDEDOR,
    Cpf = lcl.lcl.CPF,
    DataAtivacao = lcl.lcl.DATA_ATIVACAO,
    DataDesativacao = lcl.lcl.DATA_DESATIVACAO,
    DataNascimento = lcl.lcl.DATA_NASCIMENTO,
    IdentificadorTotem = lcl.lcl.IDENTIFICADOR_TOTEM,
    IdLoja = lcl.LJV_LOJA.ID_LOJA,
    IdSupervisor = (int?)lcl.lcl.SUPERVISOR.ID_VENDEDOR,
    IdVendedor = lcl.lcl.ID_VENDEDOR,
    Inativo = lcl.lcl.INATIVO,
    IndicaGerente = lcl.lcl.INDICA_GERENTE,
    IndicaOperadorCaixa = lcl.lcl.INDICA_OPERADOR_CAIXA,
    NomeVendedor = lcl.lcl.NOME_VENDEDOR,
    Senha = lcl.lcl.SENHA,
    VendedorApelido = lcl.lcl.VENDEDOR_APELIDO
});

            // Supervisor filters are matched by their field names in the adjusted list and applied
            // on the projected IdSupervisor property.
            SetCatVendedorBusinessFilter(ref qCollection, listEntitySearch);

            return qCollection;
        }
        #endregion
        #region Metodos Locais

         /// <summary>
        /// Aplica filtros diretamente nas propriedades que não mapeiam diretamente uma coluna do banco de dados.
        /// </summary>
        /// <param name="query">Coleção de da query de consulta a ser executada </param>                
        /// <param name="entitySearchList">Filtro da coleção </param>                               
        [Ignore]
        private void SetCatVendedorBusinessFilter(ref IQueryable<CatVendedor> query, List<EntitySearch> entitySearchList)
        {
            // The boolean switch works as an if: a null or empty list leaves the query unchanged.
            switch (entitySearchList != null && entitySearchList.Count > 0)
            {
                case true:
                    foreach (EntitySearch entitySearchListItem in entitySearchList.Where(e => e.EntityName == "CatVendedor"))
                    {
                        // A filter's expressions are read as triples of Field, Operator and Value.
                        // This picks Field entries that name the supervisor id in either form.
                        IEnumerable<EntitySearchExpression> expressions = entitySearchListItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSupervisor" || e.Value.ToString() == "LJV_VENDEDOR.SUPERVISOR.ID_VENDEDOR"));

                        foreach (EntitySearchExpression expression in expressions)
                        {
                            // The operator and value are expected in the two slots right after
                            // this index.
                            int expressionIndex = entitySearchListItem.Expressions.IndexOf(expression);

                            // With 5 entries and the field at index 3, 3 + 2 = 5 is not below 5,
                            // so the incomplete triple is skipped.
                            if (expressionIndex + 2 >= entitySearchListItem.Expressions.Count)
                                continue;

                            // Only a Field followed by Operator and then Value is treated as a
                            // filter; any other order is ignored.
                            if (entitySearchListItem.Expressions[expressionIndex + 1].Name != "Operator" || entitySearchListItem.Expressions[expressionIndex + 2].Name != "Value")
                                continue;

                            var operatorExpression = entitySearchListItem.Expressions[expressionIndex + 1].Value.ToString();
                            var filterValue = entitySearchListItem.Expressions[expressionIndex + 2].Value;

                            // An empty value adds no condition for this triple.
                            if (filterValue.IsNullOrEmpty())
                                continue;

                            // An operator outside these six cases adds no predicate. The cast to
                            // int? unboxes the object value, so it works for a boxed int or null
                            // but throws InvalidCastException for other boxed types.
                            switch (operatorExpression)
                            {
                                case "==":
                                    int? tmpIdSupervisor1 = (int?)filterValue;
                                    // Each case copies the value to its own local for the lambda
                                    // to capture. Reassigning query ANDs the condition with any
                                    // earlier ones.
                                    query = query.Where(r => r.IdSupervisor == tmpIdSupervisor1);
                                    break;
                                case "!=":
                                    int? tmpIdSupervisor2 = (int?)filterValue;
                                    query = query.Where(r => r.IdSupervisor != tmpIdSupervisor2);
                                    break;
                                case "<":
                                    int? tmpIdSupervisor3 = (int?)filterValue;
                                    query = query.Where(r => r.IdSupervisor < tmpIdSupervisor3);
                                    break;
                                case "<=":
                                    int? tmpIdSupervisor4 = (int?)filterValue;
                                    query = query.Where(r => r.IdSupervisor <= tmpIdSupervisor4);
                                    break;
                                case ">":
                                    int? tmpIdSupervisor5 = (int?)filterValue;
                                    query = query.Where(r => r.IdSupervisor > tmpIdSupervisor5);
                                    break;
                                case ">=":
                                    int? tmpIdSupervisor6 = (int?)filterValue;
                                    query = query.Where(r => r.IdSupervisor >= tmpIdSupervisor6);
                                    break;
                            }
                        }
                    }
                    break;
            }
        }
        #endregion
    }
}
