// The lookup queries of ConsultaMovimentoCaixaLojaDomainService that its GetAll/ByEntitySearch members call, missing from the first commit; written
// like the service's other lookups, projecting the lookup's filter data keys.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    public partial class ConsultaMovimentoCaixaLojaDomainService
    {
        /// <summary>The LookUpLjvCaixaCtrl rows of LJV_CAIXA_CTRL that the property value and the serialized search select (as the service's other lookups).</summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpLjvCaixaCtrl> GetLookUpLjvCaixaCtrl(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // When no search is serialized, a new EntitySearch naming the LJV_CAIXA_CTRL table is
            // used. In both cases EntityName is then set to the lookup type, so any name sent by
            // the client is replaced before the field mapping below.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_CAIXA_CTRL" };
            entitySearch.EntityName = "LookUpLjvCaixaCtrl";
            // The property value is deserialized only when both the property name and its
            // serialized value are given. Otherwise value stays null and no field condition is
            // added, so the query rests on the client search alone.
            Object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!value.IsNullOrEmpty())
            {
                // An "&&" Condition joins the new field test to expressions the client search
                // already holds. With an empty list none is added, so the list then starts
                // directly with the Field entry.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" gives a Like test and any other value an equality. For
                // example, value "12%" adds Field, Operator "Like", Value "12%", while value 12
                // adds Operator "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is String && ((String)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The search's field names are first swapped for the FilterDataKey paths declared on
            // LookUpLjvCaixaCtrl. The result is then turned into where text, and the list is
            // filled with its parameters.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLjvCaixaCtrl), true), ref whereClause, parameters);
            // When there are no expressions, or they produce no text, the where becomes "true".
            // The dynamic Where below then returns every row instead of receiving empty text.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // The query is deferred: filter and projection run in the database when the caller
            // enumerates. For related rows that may be absent (vendor, branch of the control,
            // terminal, store), the (Int32?) cast with ?? default(Int32) turns the id into 0 when
            // the row is missing. The text columns of such a relation come back null.
            return DbContext.LJV_CAIXA_CTRL.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvCaixaCtrl
            {
                IdCaixaCtrl = entity.ID_CAIXA_CTRL,
                IdVendedor = (Int32?)entity.LJV_VENDEDOR.ID_VENDEDOR ?? default(Int32),
                CodVendedor = entity.LJV_VENDEDOR.COD_VENDEDOR,
                NomeVendedor = entity.LJV_VENDEDOR.NOME_VENDEDOR,
                DataHoraAbertura = entity.DATA_HORA_ABERTURA,
                DataHoraFechamento = entity.DATA_HORA_FECHAMENTO,
                CodigoFilialCaixaControle = entity.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL,
                IdFilialPfjCaixaControle = (Int32?)entity.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ ?? default(Int32),
                NomeFilialCaixaControle = entity.LJV_CTRL.TBC_FILIAL.NOME_FILIAL,
                CodTerminalTer = entity.LJV_TERMINAL.COD_TERMINAL,
                DescTerminalTer = entity.LJV_TERMINAL.DESC_TERMINAL,
                IdTerminalTer = (Int32?)entity.LJV_TERMINAL.ID_TERMINAL ?? default(Int32),
                CodLojaCaixaControleTerminal = entity.LJV_TERMINAL.LJV_LOJA.COD_LOJA,
                DescLojaCaixaControleTerminal = entity.LJV_TERMINAL.LJV_LOJA.DESC_LOJA,
                IdLojaCaixaControleTerminal = (Int32?)entity.LJV_TERMINAL.LJV_LOJA.ID_LOJA ?? default(Int32),
            });
        }

        /// <summary>The LookUpLjvEcfOperacao rows of LJV_ECF_OPERACAO that the property value and the serialized search select (as the service's other lookups).</summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpLjvEcfOperacao> GetLookUpLjvEcfOperacao(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // These are the same steps as GetLookUpLjvCaixaCtrl. Here the default search names
            // LJV_ECF_OPERACAO and EntityName becomes LookUpLjvEcfOperacao, so field names map
            // through that type's FilterDataKeys.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_ECF_OPERACAO" };
            entitySearch.EntityName = "LookUpLjvEcfOperacao";
            Object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is String && ((String)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // With no client search and no property value the list is empty, so this step is
            // skipped and the where falls back to "true" below.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLjvEcfOperacao), true), ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // Rows are filtered on LJV_ECF_OPERACAO, but every projected column comes from the
            // related LJV_ECF and its LJV_LOJA. Because there is one row per operation, an ECF
            // appears once for each operation that passes the filter.
            return DbContext.LJV_ECF_OPERACAO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvEcfOperacao
            {
                IdEcf = entity.LJV_ECF.ID_ECF,
                NumeroSerie = entity.LJV_ECF.NUMERO_SERIE,
                Modelo = entity.LJV_ECF.MODELO,
                CodLojaECF = entity.LJV_ECF.LJV_LOJA.COD_LOJA,
                DescLojaECF = entity.LJV_ECF.LJV_LOJA.DESC_LOJA,
                IdLojaECF = entity.LJV_ECF.LJV_LOJA.ID_LOJA,
            });
        }
    }
}
