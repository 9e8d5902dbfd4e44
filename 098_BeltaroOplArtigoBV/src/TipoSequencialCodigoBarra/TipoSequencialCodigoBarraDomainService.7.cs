/*
 * Builds filtered, deferred queries over the barcode sequence tables and projects the rows into
 * transfer objects by hand-built expression trees. Each method first runs its query authorization
 * check unless IsSecure is already true, and sets IsSecure to true once the check passes. It then
 * turns the serialized search list into an Entity SQL where clause with ObjectParameter values,
 * appends any JSON filter expression, and falls back to "true" when no filter applies. The first
 * method flattens each sequence row with fields of its parent type. The second pages the type
 * table ordered by its id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Reflection;
using System.Linq.Expressions;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Opl.Artigo.BV;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    public partial class TipoSequencialCodigoBarraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns each TBC_SEQUENCIAL_CODIGO_BARRA row that passes the filters as a
        /// TbcSequencialCodigoBarraParentComposition, which also carries fields read from the row's
        /// TBC_TIPO_SEQUENCIAL_CODIGO_BARRA navigation property. No ordering or paging is applied.
        /// </summary>
        [TbcSequencialCodigoBarraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcSequencialCodigoBarraParentComposition> GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check runs only while IsSecure is false, and then only when there is no
            // AuthorizationContext, no current operation, or an operation with another name. A
            // call made as this very operation with a context in place skips it.
            if (IsSecure == false && ((this.AuthorizationContext == null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResult = new TbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws a DomainException carrying the attribute's
                // message, so no query is built.
                if (authorizationResult != AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                // This flag is shared by the instance. After one successful check, later calls on
                // the same service skip their checks, and nothing here resets it.
                IsSecure = true;
            }
            
            // A null or empty string yields an empty list, so no search filters apply.
            var serializedEntitySearchObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The return value is discarded, so any effect of the excluded filters reaches the
            // query only through the list passed in.
            EntitySearch.AdjustExcludedFilters(serializedEntitySearchObject, GetExcludedFilters());
            // Search entries keyed to the parent composition are rewritten against the two table
            // names and the composition type. The rewritten list, not the original, feeds the
            // where clause.
            var replacedParentCompositionEntitySearch = EntitySearch.ReplaceParentCompositionDataKey(serializedEntitySearchObject, "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", "TBC_SEQUENCIAL_CODIGO_BARRA", "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", typeof(TbcSequencialCodigoBarraParentComposition));
            // Fills whereClause through ref and adds values to parameters, using "it" as the row
            // alias and starting at index 0.
            DbContextExtensions.GetEntityQueryExpression(replacedParentCompositionEntitySearch, ref whereClause, parameters, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameters list is passed in, so the JSON filter's values join those of
                // the search in one array for the Where call.
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two parts are joined with " And ". With clause A and JSON filter B the
                // result is "A And B". With no clause it is just "B".
                if(!jEntitySql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty()? "" : " And ") + jEntitySql;
            }
            
            // Gives Where a valid predicate that keeps every row when there are no filters.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            
            // Nothing runs against the database here. The string predicate and its parameters stay
            // part of the returned IQueryable until the caller enumerates it.
            var innerQuery = DbContext.TBC_SEQUENCIAL_CODIGO_BARRA.Where(whereClause, parameters.ToArray());
            var transparentExpression = Expression.Parameter(typeof(TBC_SEQUENCIAL_CODIGO_BARRA), "entity0");
            // First projection: calls the two-argument constructor of c with the row and its
            // TBC_TIPO_SEQUENCIAL_CODIGO_BARRA navigation property. The getters get_entity0 and
            // get_entity0Al1 are given as the members those arguments fill, so later expressions
            // can read them back.
            var transparentIdentifierQuery = innerQuery.Select(Expression.Lambda<Func<TBC_SEQUENCIAL_CODIGO_BARRA, c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>>>(Expression.New(typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetConstructor(new Type[] { typeof(TBC_SEQUENCIAL_CODIGO_BARRA), typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA) }), new Expression[] { transparentExpression, Expression.Property(transparentExpression, typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_TBC_TIPO_SEQUENCIAL_CODIGO_BARRA"))}, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0"), typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0Al1")), new ParameterExpression[] { transparentExpression }));
            // A new parameter of type c is needed for the second lambda. The first lambda already
            // holds its own parameter, so reassigning the variable does not affect it.
            transparentExpression = Expression.Parameter(typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>), "<>h__TransparentIdentifier0");
            // Binds eleven setters. IdTipoSequencialCodigoBarra is read through get_entity0Al1.
            // The last four type fields are read through entity0's navigation property again. Each
            // setter is found by name and parameter type (for example long? for NumeroAtual). If a
            // name or type no longer matches, GetMethod returns null and building the expression
            // fails when the method is called, not at compile time.
            var finalQuery =  transparentIdentifierQuery.Select(Expression.Lambda<Func<c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>, TbcSequencialCodigoBarraParentComposition>>(Expression.MemberInit(Expression.New(typeof(TbcSequencialCodigoBarraParentComposition)), new MemberBinding[]{Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_DescFixaSequencial", new Type[] { typeof(string) }), Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_DESC_FIXA_SEQUENCIAL"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_DescSequencialCodigoBarra", new Type[] { typeof(string) }), Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_DESC_SEQUENCIAL_CODIGO_BARRA"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_IdSequencialCodigoBarra", new Type[] { typeof(int) }), Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_ID_SEQUENCIAL_CODIGO_BARRA"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_IdTipoSequencialCodigoBarra", new Type[] { typeof(int) }), Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0Al1")), typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_ID_TIPO_SEQUENCIAL_CODIGO_BARRA"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_NumeroAtual", new Type[] { typeof(long?) }), Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_NUMERO_ATUAL"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_ValorFim", new Type[] { typeof(long) }), Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_VALOR_FIM"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_ValorInicio", new Type[] { typeof(long) }), Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_VALOR_INICIO"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_DescTipoSequencialCodigoBarra", new Type[] { typeof(string) }), Expression.Property(Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_TBC_TIPO_SEQUENCIAL_CODIGO_BARRA")), typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_DESC_TIPO_SEQUENCIAL_CODIGO_BARRA"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_FlagDigitoVerificador", new Type[] { typeof(bool) }), Expression.Property(Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_TBC_TIPO_SEQUENCIAL_CODIGO_BARRA")), typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_FLAG_DIGITO_VERIFICADOR"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_TamanhoFixo", new Type[] { typeof(int) }), Expression.Property(Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_TBC_TIPO_SEQUENCIAL_CODIGO_BARRA")), typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_TAMANHO_FIXO"))), Expression.Bind(typeof(TbcSequencialCodigoBarraParentComposition).GetMethod("set_TamanhoTotal", new Type[] { typeof(int) }), Expression.Property(Expression.Property(Expression.Property(transparentExpression, typeof(c<TBC_SEQUENCIAL_CODIGO_BARRA, TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>).GetMethod("get_entity0")), typeof(TBC_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_TBC_TIPO_SEQUENCIAL_CODIGO_BARRA")), typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_TAMANHO_TOTAL")))}), new ParameterExpression[] { transparentExpression }));
            return finalQuery;
        }
        
        /// <summary>
        /// Returns one page of TBC_TIPO_SEQUENCIAL_CODIGO_BARRA rows as
        /// TbcTipoSequencialCodigoBarra objects, filtered the same way as above but without a
        /// parent composition.
        /// </summary>
        [TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetPagedTbcTipoSequencialCodigoBarra(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same gate as the other method, compared against this operation's own name.
            if (IsSecure == false && ((this.AuthorizationContext == null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetPagedTbcTipoSequencialCodigoBarra"))
            {
                AuthorizationResult authorizationResult = new TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            
            var serializedEntitySearchObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(serializedEntitySearchObject, GetExcludedFilters());
            // Filter keys are mapped to fields of TbcTipoSequencialCodigoBarra with the flag set
            // to true, instead of the parent composition rewrite used above.
            var replacedEntityDateFilterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchObject, typeof(TbcTipoSequencialCodigoBarra), true);
            DbContextExtensions.GetEntityQueryExpression(replacedEntityDateFilterEntitySearch, ref whereClause, parameters, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if(!jEntitySql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty()? "" : " And ") + jEntitySql;
            }
            
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            
            // Ordering by id must come before Skip, because LINQ to Entities does not accept Skip
            // on an unordered query. It also keeps the pages stable between calls.
            var innerQuery = DbContext.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Where(whereClause, parameters.ToArray()).OrderBy((entity0) => entity0.ID_TIPO_SEQUENCIAL_CODIGO_BARRA);
            var transparentExpression = Expression.Parameter(typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA), "entity0");
            // Binds five setters straight from the row. Skip and Take run after the projection, on
            // the id order. For example, skip 20 and take 10 return the 21st to 30th rows by
            // ascending id.
            var finalQuery =  innerQuery.Select(Expression.Lambda<Func<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA, TbcTipoSequencialCodigoBarra>>(Expression.MemberInit(Expression.New(typeof(TbcTipoSequencialCodigoBarra)), new MemberBinding[]{Expression.Bind(typeof(TbcTipoSequencialCodigoBarra).GetMethod("set_DescTipoSequencialCodigoBarra", new Type[] { typeof(string) }), Expression.Property(transparentExpression, typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_DESC_TIPO_SEQUENCIAL_CODIGO_BARRA"))), Expression.Bind(typeof(TbcTipoSequencialCodigoBarra).GetMethod("set_FlagDigitoVerificador", new Type[] { typeof(bool) }), Expression.Property(transparentExpression, typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_FLAG_DIGITO_VERIFICADOR"))), Expression.Bind(typeof(TbcTipoSequencialCodigoBarra).GetMethod("set_IdTipoSequencialCodigoBarra", new Type[] { typeof(int) }), Expression.Property(transparentExpression, typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_ID_TIPO_SEQUENCIAL_CODIGO_BARRA"))), Expression.Bind(typeof(TbcTipoSequencialCodigoBarra).GetMethod("set_TamanhoFixo", new Type[] { typeof(int) }), Expression.Property(transparentExpression, typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_TAMANHO_FIXO"))), Expression.Bind(typeof(TbcTipoSequencialCodigoBarra).GetMethod("set_TamanhoTotal", new Type[] { typeof(int) }), Expression.Property(transparentExpression, typeof(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA).GetMethod("get_TAMANHO_TOTAL")))}), new ParameterExpression[] { transparentExpression })).Skip(skip).Take(take);
            // Returned unexecuted, so the caller may compose further operators before the query
            // runs.
            return finalQuery;
        }        
    }
}
