/*
 * Builds deferred, filtered queries over promotion scale values and over promotion/sales-operation
 * filter rows. Each public method turns a serialized list of search criteria, plus an optional
 * expression string, into an Entity SQL where clause with parameters. It runs that clause against
 * a DbContext entity set and projects the columns into a transfer type. A private helper narrows a
 * product-filter query on IdAtributo01 by reading Field/Operator/Value triples from the raw
 * criteria list.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns scale values, reading IdPrmPromocaoTipoOferta from the related
        /// PRM_PROMOCAO_TIPO_OFERTA entity rather than from a column of the scale row itself.
        /// Nothing runs against the database until the caller enumerates the result.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string gives an empty criteria list. With no
            // jEntitySearch either, the where clause then becomes "true" and every row is
            // returned.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The return value is ignored, so any adjustment from GetExcludedFilters must be made
            // on entitySearchList itself. It has to happen before the remapping below reads the
            // list.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            // Only the remapped list, built for PrmPromocaoEscalaValores, reaches the where
            // builder; the original list is not used after this.
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrmPromocaoEscalaValores), true);

            // Fills where by ref and adds to parameters. The same parameters list is then passed
            // to the jEntitySearch conversion, so both sources share one parameter array.
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref where, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var adjustedJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // " And " is only inserted when a clause already exists. For example, "" plus "X"
                // gives "X", while "A" plus "X" gives "A And X".
                if (!adjustedJExpression.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + adjustedJExpression;
            }

            // A "true" predicate makes the string-based Where keep every row when no criteria
            // produced a clause.
            if (where.IsNullOrEmpty())
                where = "true";

            // Pairs each row with its related tipo oferta so the second projection can read from
            // both.
            var query = from entity0 in DbContext.PRM_PROMOCAO_ESCALA_VALORES.Where(@where, parameters.ToArray())
                        select new
                        {
                            entity0 = entity0,
                            entity0Al1 = entity0.PRM_PROMOCAO_TIPO_OFERTA
                        };

            var result = from temp in query
                         select new PrmPromocaoEscalaValores
                         {
                             FatorPontuacaoComissao = temp.entity0.FATOR_PONTUACAO_COMISSAO,
                             IdPrmPromocaoTipoOferta = temp.entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA,
                             IdPromocaoEscala = temp.entity0.ID_PROMOCAO_ESCALA,
                             PorcentagemDesconto = temp.entity0.PORCENTAGEM_DESCONTO,
                             QtdeBrindeCupom = temp.entity0.QTDE_BRINDE_CUPOM,
                             QtdeMinima = temp.entity0.QTDE_MINIMA,
                             ValorDesconto = temp.entity0.VALOR_DESCONTO,
                             ValorMinimo = temp.entity0.VALOR_MINIMO,
                             ValorPontuacaoComissao = temp.entity0.VALOR_PONTUACAO_COMISSAO
                         };

            // Returns the composed query unexecuted, so callers can still add paging or ordering
            // before it runs.
            return result;
        }

        /// <summary>
        /// Same criteria pipeline as above, but mapped to PrmPromocaoFiltroOperacaoVenda and
        /// projected straight from the entity. It yields the same two fields as the NoAssociations
        /// variant below.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

			var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrmPromocaoFiltroOperacaoVenda), true);
			
			DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref where, parameters);  

			if (!jEntitySearch.IsNullOrEmpty())
			{
				var adjustedJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!adjustedJExpression.IsNullOrEmpty())
					where += (where.IsNullOrEmpty() ? "" : " And ") + adjustedJExpression;
			}

			if (where.IsNullOrEmpty())
				where = "true";

			// The filter row holds both keys itself, so no related entity is needed to fill the
			// transfer type.
			var query = from entity0 in DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(@where, parameters.ToArray())
						select new PrmPromocaoFiltroOperacaoVenda
						{ 
							IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
							IdPromocao = entity0.ID_PROMOCAO
						};
                        
			return query;
		}

		/// <summary>
		/// Produces the same IdOperacaoVenda and IdPromocao projection as the method above, going
		/// through an intermediate anonymous wrapper first.
		/// </summary>
		[Ignore]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

			var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrmPromocaoFiltroOperacaoVenda), true);

			DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref where, parameters);  

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var adjustedJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!adjustedJExpression.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + adjustedJExpression;
            }

            if (where.IsNullOrEmpty())
                where = "true";

            var query = from entity0 in DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(@where, parameters.ToArray())
                        select new 
                        { 
                            entity0 = entity0
                        };
                        
            var result = from temp in query
                         select new PrmPromocaoFiltroOperacaoVenda
                         { 
                            IdOperacaoVenda = temp.entity0.ID_OPERACAO_VENDA,
                            IdPromocao = temp.entity0.ID_PROMOCAO
                         };
                        
            return result;
        }

        /// <summary>
        /// Adds LINQ filters on IdAtributo01 to the caller's query, replacing it through ref. Every
        /// matching Field/Operator/Value triple adds another Where, so several triples combine as
        /// AND.
        /// </summary>
        [Ignore]
        private void SetPrmPromocaoFiltroProdutoBusinessFilter(ref IQueryable<PrmPromocaoFiltroProduto> query, List<EntitySearch> entitySearchList)
        {
            // An empty criteria list leaves the query exactly as passed in.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrmPromocaoFiltroProduto"))
                {
                    // Matches the field either by its short property name or by its full
                    // navigation path.
                    foreach (EntitySearchExpression x in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                                                        ((e.Value.ToString() == "IdAtributo01") || (e.Value.ToString() == "PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO_FILTRO_PRODUTO_01.ID_ATRIBUTO"))))
                    {
                        // IndexOf finds the first element equal to x. The operator and value are
                        // read from the two positions right after it.
                        int indexOfMember = entitySearch.Expressions.IndexOf(x);
                        // Guards the reads at +1 and +2. For example, with Count 3 and the field
                        // at index 0, 2 < 3 passes; with the field at index 1, 3 < 3 fails and the
                        // triple is skipped.
                        if (indexOfMember + 2 < entitySearch.Expressions.Count)
                        {
                            if ((entitySearch.Expressions[indexOfMember + 1].Name == "Operator") && (entitySearch.Expressions[indexOfMember + 2].Name == "Value"))
                            {
                                string valueOperator = entitySearch.Expressions[indexOfMember + 1].Value.ToString();
                                var valueData = entitySearch.Expressions[indexOfMember + 2].Value;

                                // An empty value adds no filter and moves on to the next matching
                                // field.
                                if (valueData.IsNullOrEmpty())
                                    continue;

                                // Any operator outside these six leaves the query unchanged for
                                // this triple.
                                switch (valueOperator)
                                {
                                    case "==":
                                        // This is an unboxing cast: valueData must be a boxed int
                                        // or null, or an InvalidCastException is thrown. Copying
                                        // into a local gives the lambda a fixed captured value.
                                        var tmpIdAtributo01 = (int?)valueData;
                                        // Each Where narrows the query returned from any earlier
                                        // filters in this loop.
                                        query = query.Where(r => r.IdAtributo01 == tmpIdAtributo01);
                                        break;
                                    case "!=":
                                        var tmpIdAtributo01Diferente = (int?)valueData;
                                        query = query.Where(r => r.IdAtributo01 != tmpIdAtributo01Diferente);
                                        break;
                                    case "<":
                                        var tmpIdAtributo01Menor = (int?)valueData;
                                        query = query.Where(r => r.IdAtributo01 < tmpIdAtributo01Menor);
                                        break;
                                    case "<=":
                                        var tmpIdAtributo01MenorIgual = (int?)valueData;
                                        query = query.Where(r => r.IdAtributo01 <= tmpIdAtributo01MenorIgual);
                                        break;
                                    case ">":
                                        var tmpIdAtributo01Maior = (int?)valueData;
                                        query = query.Where(r => r.IdAtributo01 > tmpIdAtributo01Maior);
                                        break;
                                    // Same pattern as the cases above: unbox to int? and add one
                                    // more condition to the query.
                                    case ">=":                                        
                                        var tmpIdAtributo01MaiorIgual = (int?)valueData;
                                        query = query.Where(r => r.IdAtributo01 >= tmpIdAtributo01MaiorIgual);
                                        break;
                                }        
                            }
                        }
                    }
                    
                }
            }
        }
    }
}
