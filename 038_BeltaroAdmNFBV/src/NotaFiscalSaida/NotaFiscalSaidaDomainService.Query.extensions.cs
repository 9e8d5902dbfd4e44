/*
 * Provides primary-key lookups for five note-related entity types and a filtered search for
 * LnfNotaFiscalItemSaidaRomaneio. Each lookup wraps one equality filter on the key property in an
 * EntitySearch list, serializes it, and passes the string to the matching
 * ByEntitySearchNoAssociations query, keeping the first row. The romaneio search checks
 * authorization, turns the serialized filters and an optional JSON-style expression into one
 * Entity SQL predicate with a shared parameter list, and hands it to OnSearchingReplacement. The
 * IsSecure flag is instance state: once one authorization check passes, later calls on the same
 * instance skip it.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Administrativo.BM;
    using Beltaro.Tools;

    /// <summary>
    /// DomainService de Nota Fiscal de Saida
    /// </summary>
    public partial class NotaFiscalSaidaDomainService
    {
		/// <summary>
		/// Retorna uma instância de lnfNotaFiscalItemRateio com base no seu identificador primário
		/// </summary>
		/// <param name="idNotaFiscalItemRateio">Identificador do lnfNotaFiscalItemRateio</param>
		/// <returns>Uma instância de lnfNotaFiscalItemRateio com base no seu identificador primário</returns>
		[Ignore]
        public LnfNotaFiscalItemRateio GetLnfNotaFiscalItemRateioByKey(long idNotaFiscalItemRateio)
        {
		 // Builds a one-element search list for entity "LnfNotaFiscalItemRateio" whose filter is
		 // given by three expressions in the order property name, operator, value, giving
		 // IdNotaFiscalItemRateio == idNotaFiscalItemRateio.
		 var entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
		 var entitySearchFilter1 = new EntitySearch("LnfNotaFiscalItemRateio");
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemRateio"));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemRateio));
		 entitySearch.Add(entitySearchFilter1);

		 // The search is serialized to a string because the ByEntitySearchNoAssociations query
		 // takes its filters in serialized form, as a remote caller would send them.
		 string serialized = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearch);
		 // The Select is an identity projection, so FirstOrDefault returns the first matching row
		 // or null when no row has this key.
		 return GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serialized).Select((r) => r).FirstOrDefault();
        }

		/// <summary>
		/// Retorna uma instância de lnfNotaFiscalPagamento com base no seu identificador primário
		/// </summary>
		/// <param name="idLnfNotaFiscalPagamento">Identificador do lnfNotaFiscalPagamento</param>
		/// <returns>Uma instância de lnfNotaFiscalPagamento com base no seu identificador primário</returns>
		[Ignore]
        public LnfNotaFiscalPagamento GetLnfNotaFiscalPagamentoByKey(int idLnfNotaFiscalPagamento)
        {
		 // Same single-filter pattern as the other key lookups, but with an int key, so the value
		 // expression carries an int rather than a long.
		 var entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
		 var entitySearchFilter1 = new EntitySearch("LnfNotaFiscalPagamento");
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLnfNotaFiscalPagamento"));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLnfNotaFiscalPagamento));
		 entitySearch.Add(entitySearchFilter1);

		 // Serialized for the ByEntitySearchNoAssociations query; a key with no row yields null
		 // from FirstOrDefault.
		 string serialized = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearch);
		 return GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(serialized).Select((r) => r).FirstOrDefault();
        }

		/// <summary>
		/// Retorna uma instância de lnfNotaFiscalItemObsFiscoCont com base no seu identificador primário
		/// </summary>
		/// <param name="idNotaFiscalItemObsFiscoCont">Identificador do lnfNotaFiscalItemObsFiscoCont</param>
		/// <returns>Uma instância de lnfNotaFiscalItemObsFiscoCont com base no seu identificador primário</returns>
		[Ignore]
        public LnfNotaFiscalItemObsFiscoCont GetLnfNotaFiscalItemObsFiscoContByKey(long idNotaFiscalItemObsFiscoCont)
        {
		 // One equality filter on IdNotaFiscalItemObsFiscoCont, built in the same property,
		 // operator, value order.
		 var entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
		 var entitySearchFilter1 = new EntitySearch("LnfNotaFiscalItemObsFiscoCont");
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemObsFiscoCont"));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemObsFiscoCont));
		 entitySearch.Add(entitySearchFilter1);

		 // Serialized so the string-based ByEntitySearchNoAssociations query can run it; a key
		 // with no row yields null.
		 string serialized = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearch);
		 return GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(serialized).Select((r) => r).FirstOrDefault();
        }

		/// <summary>
		/// Retorna uma instância de lnfNotaFiscalObsFiscoCont com base no seu identificador primário
		/// </summary>
		/// <param name="idNotaFiscalObsFiscoCont">Identificador do lnfNotaFiscalObsFiscoCont</param>
		/// <returns>Uma instância de lnfNotaFiscalObsFiscoCont com base no seu identificador primário</returns>
		[Ignore]
        public LnfNotaFiscalObsFiscoCont GetLnfNotaFiscalObsFiscoContByKey(long idNotaFiscalObsFiscoCont)
        {
		 // One equality filter on IdNotaFiscalObsFiscoCont, built in the same property, operator,
		 // value order.
		 var entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
		 var entitySearchFilter1 = new EntitySearch("LnfNotaFiscalObsFiscoCont");
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalObsFiscoCont"));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalObsFiscoCont));
		 entitySearch.Add(entitySearchFilter1);

		 // Serialized so the string-based ByEntitySearchNoAssociations query can run it; a key
		 // with no row yields null.
		 string serialized = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearch);
		 return GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(serialized).Select((r) => r).FirstOrDefault();
        }

		/// <summary>
		/// Retorna uma instância de lnfRefPagamentoAntecipado com base no seu identificador primário
		/// </summary>
		/// <param name="idLnfRefPagamentoAntecipado">Identificador do lnfRefPagamentoAntecipado</param>
		/// <returns>Uma instância de lnfRefPagamentoAntecipado com base no seu identificador primário</returns>
		[Ignore]
        public LnfRefPagamentoAntecipado GetLnfRefPagamentoAntecipadoByKey(long idLnfRefPagamentoAntecipado)
        {
		 // One equality filter on IdLnfRefPagamentoAntecipado, built in the same property,
		 // operator, value order.
		 var entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
		 var entitySearchFilter1 = new EntitySearch("LnfRefPagamentoAntecipado");
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLnfRefPagamentoAntecipado"));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		 entitySearchFilter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLnfRefPagamentoAntecipado));
		 entitySearch.Add(entitySearchFilter1);

		 // Serialized so the string-based ByEntitySearchNoAssociations query can run it; a key
		 // with no row yields null.
		 string serialized = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearch);
		 return GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(serialized).Select((r) => r).FirstOrDefault();
        }

        /// <summary>
        /// Retorna uma lista de LnfNotaFiscalItemSaidaRomaneio
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de objetos serializados de EntitySearch com a expressão de filtro</param>
        /// <param name="jEntitySearch">informar o seguinte exemplo: ["and",null,[["=",{"casa":true},"GEN::cidade.idUf"], ["=","RS","EstadoDomainService::idMacroRegiao"],[">","dataquequalquer","FieldCamposAlgumanoticia"]]]</param>
        /// <returns>Lista de objetos LnfNotaFiscalItemSaidaRomaneio</returns>
        [LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
		// The explicit check is skipped when this instance is already marked secure, or when every
		// context is present and the current service operation is this method itself; any other
		// caller, such as an internal call or one with a missing context, runs the authorization
		// here.
		if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch"))
                {
                    var authorizeAttribute = new LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAutoAttribute();
                    // A result other than Allowed throws DomainException with the attribute's
                    // message, so no query is built for an unauthorized caller.
                    var authorizeResult = authorizeAttribute.Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                    // Marks the instance so later searches on it skip this check.
                    this.IsSecure = true;
                }

            // A null or empty serialized string gives an empty list, so only the JSON expression,
            // or nothing, filters the rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            var parameters = new System.Collections.Generic.List<ObjectParameter>();

            // Excluded filters are adjusted in the list itself before the field replacement, so
            // the replacement and the Entity SQL build both see the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemSaidaRomaneio), true);
            // Writes the predicate into entitySql through ref and adds its values to parameters.
            entitySearchTemp.GetEntityQueryExpression(ref entitySql, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression converter gets the same parameter list, so parameters from
                // both predicates reach the query together.
                var newEntitySql = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
                // " And " is added only when a predicate already exists: "X" plus "Y" gives "X And
                // Y", while an empty first predicate gives just "Y".
                if(!newEntitySql.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + newEntitySql;
            }

            // With no filters at all, the predicate "true" lets every row pass, so the query
            // always receives a predicate.
            if (entitySql.IsNullOrEmpty())
				entitySql = "true";

            // The original adjusted search list is passed here, not the field-replaced copy,
            // together with the DbContext, the combined predicate and its parameters.
            return LnfNotaFiscalItemSaidaRomaneio.OnSearchingReplacement(this.DbContext, entitySql, parameters, entitySearch).Select((entity0) => entity0);
        }

    }
}
