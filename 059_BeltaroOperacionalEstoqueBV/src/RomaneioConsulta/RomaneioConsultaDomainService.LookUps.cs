/*
 * Both public queries call LookUpFilter, which merges the client's serialized search with an
 * optional property-value filter into an Entity SQL filter string and its parameters. The queries
 * apply that string through the dynamic Where and then project each row to its lookup type.
 * Results are IQueryable, so no query runs until the caller enumerates.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    /// <summary>
    /// The two lookup queries of the slip query screen that its other members call and the first commit lacks (stores and
    /// slip item details), written as the stock slip screen's: the client's search of the lookup type and, when given, the
    /// looked-up property's value filter the table, and the rows are projected to the lookup.
    /// </summary>
    public partial class RomaneioConsultaDomainService
    {
        /// <summary>
        /// Keeps the method from being exposed as a domain operation of the service.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            // The lookup type and the EDM table name passed here must name the same rows that the
            // Select below projects.
            string filter = LookUpFilter(typeof(LookUpLjvLoja), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Related columns such as the group, branch and warehouse are read through navigation
            // properties, so they become joins in the query.
            return DbContext.LJV_LOJA.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescGrupoEconomicoLoja = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescLoja = entity.DESC_LOJA, CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL, IdBandeiraRede = entity.ID_BANDEIRA_REDE, IdFilialPfjLoja = entity.ID_FILIAL_PFJ, IdGpeconLoja = entity.ID_GPECON, IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA, IdLoja = entity.ID_LOJA, Inativo = entity.INATIVO, InativoFilial = entity.TBC_FILIAL.INATIVO, NomeFilial = entity.TBC_FILIAL.NOME_FILIAL, CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO, DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO, IdStkDeposito = entity.ID_STK_DEPOSITO });
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheLista(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpStkRomaneioDetalheLista), "STK_ROMANEIO_DETALHE", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            return DbContext.STK_ROMANEIO_DETALHE.Where(filter, parameters.ToArray()).Select(entity => new LookUpStkRomaneioDetalheLista { CodStkLote = entity.STK_LOTE.COD_STK_LOTE, DescLocalizacao = entity.STK_LOCALIZACAO.DESC_LOCALIZACAO, DescStkLote = entity.STK_LOTE.DESC_STK_LOTE, IdStkLocalizacao = entity.ID_STK_LOCALIZACAO, IdStkLote = entity.ID_STK_LOTE, IdStkRomaneioItem = entity.ID_STK_ROMANEIO_ITEM, IdStkRomaneioItemDetalhe = entity.ID_STK_ROMANEIO_ITEM, NumeroSerie = entity.NUMERO_SERIE });
        }

        /// <summary>The Entity SQL filter of a lookup ("true" when there is none).</summary>
        private string LookUpFilter(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out List<ObjectParameter> parameters)
        {
            // When the client sends no search, an empty search is created on the given table so
            // that a property filter alone can still be applied.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = edmEntityName };
            // The entity name is always set to the lookup type, even when the client's search held
            // another name.
            entitySearch.EntityName = lookUpType.Name;
            // The value filter applies only when both the property name and its serialized value
            // are present; otherwise filterValue stays null.
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty())
            {
                // "&&" is added only after existing expressions, so the list never starts with a
                // condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // For example, "ABC%" is matched with Like, while "ABC" or the number 5 is matched
                // with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            // The expression builder fills this through ref and adds its bound values to
            // parameters.
            string filter = string.Empty;
            parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, lookUpType, true), ref filter, parameters);
            // With nothing to filter, "true" makes the Where return every row of the table.
            return filter.IsNullOrEmpty() ? "true" : filter;
        }
    }
}
