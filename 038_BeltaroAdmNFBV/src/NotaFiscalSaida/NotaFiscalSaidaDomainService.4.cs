/*
 * Partial domain-service methods that back lookup lists for outbound invoice screens. Each full
 * lookup method builds an EntitySearch, either deserialized from the caller or created for its
 * table, and adds an optional property-equals-value clause. It then turns the search into a
 * Dynamic LINQ filter string plus ObjectParameters and runs it against one DbContext set,
 * projecting rows into a lookup type. The GetAll and ByEntitySearch variants only forward to the
 * full method with empty strings. Some lookups then collapse rows with Distinct or pass the query
 * through a LnfNotaFiscalSaida hook that receives it by ref.
 */
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel;
using System.ComponentModel.Composition;
using System.Linq.Dynamic;
using System.Security.Cryptography.X509Certificates;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.Entity.Validation;
using System.Data.Entity;
using System.Web.Hosting;
using System.Net.Mail;
using System.Security.Principal;
using System.Net.Http;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
    /// <summary>
    /// Provides data access, business logic, and contract invocation to applications.
    /// </summary>
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// IgnoreAttribute keeps this method from being exposed as a domain operation, so it is
        /// reached only from server code. The IQueryable it returns is deferred, and the database
        /// is queried only when a caller enumerates it.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A caller-supplied search is reused as deserialized; only when none is given does a
            // fresh search get the EDM table name it should resolve against.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_TIPO" });
            // EntityName is overwritten even on a deserialized search, so the lookup type name
            // always wins over whatever the client sent.
            entitySearch.EntityName = "LookUpMvdDocumentoTipo";
            // A value is read only when both the property name and its serialized value are
            // present; either one empty leaves propertyValue null and adds no clause.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The clause is joined with "&&" only when earlier expressions exist, so a lone
                // clause never starts with a dangling condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // Expressions form a flat Field, Operator, Value sequence; the builder below
                // relies on that order.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string with a % wildcard switches to Like, so "ABC%" becomes a Like match,
                // while "ABC" or the number 5 uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // strFilter and parameters are filled together by GetEntityQueryExpression through ref
            // and list, so placeholders in the string line up with entries in the list.
            string strFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // With no expressions the builder is skipped and the filter stays empty.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(
                    EntitySearch.ReplaceFieldToFilterDataKey(
                        new List<EntitySearch>() {
                            entitySearch
                        },
                        typeof(LookUpMvdDocumentoTipo), true
                    ), 
                    ref strFilter, parameters, 
                    "");
            // An empty filter becomes the Dynamic LINQ predicate "true", which matches every row
            // instead of failing to parse.
            if (strFilter.IsNullOrEmpty())
                strFilter = "true";
            // Only the three document-type columns are projected, so the SQL selects just those
            // fields.
            var ret = DbContext.MVD_DOCUMENTO_TIPO.Where(strFilter, parameters.ToArray()).Select(entity =>
                new LookUpMvdDocumentoTipo
                {
                    IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                    SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
                    DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
                });
            return ret;
        }
        /// <summary>
        /// Passes empty strings so no search is deserialized and no property clause is added.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// The empty value means propertyName adds no clause here, but it still reaches the
        /// property-specific branches of the full method.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Filial lookup: filters TBC_FILIAL, then reads name and tax fields from the TBC_PFJ
        /// navigation, so the filter applies to branch columns before the join.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" });
            entitySearch.EntityName = "LookUpTbcFilial";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string strFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(
                    EntitySearch.ReplaceFieldToFilterDataKey(
                        new List<EntitySearch>() {
                            entitySearch
                        },
                        typeof(LookUpTbcFilial), true
                    ), 
                    ref strFilter, parameters, 
                    "");
            if (strFilter.IsNullOrEmpty())
                strFilter = "true";
            // The anonymous pair carries the branch row with its TBC_PFJ row so the second Select
            // can read from both without repeating the navigation.
            var ret = DbContext.TBC_FILIAL.Where(strFilter, parameters.ToArray())
                .Select(entity =>
                    new
                    {
                        entity = entity,
                        entityAl1 = entity.TBC_PFJ
                    })
                .Select(entity =>
                new LookUpTbcFilial
                {
                    CnpjCpfFilial = entity.entityAl1.CNPJ_CPF,
                    IdFilialPfj = entity.entity.ID_FILIAL_PFJ,
                    NomeFantasiaApelidoFilial = entity.entityAl1.NOME_FANTASIA_APELIDO,
                    RazaoSocialNomeCompletoFilial = entity.entityAl1.RAZAO_SOCIAL_NOME_COMPLETO,
                    CodigoFilial = entity.entity.CODIGO_FILIAL,
                    NomeFilial = entity.entity.NOME_FILIAL,
                });
            // For lookups keyed on one of the three TBC_PFJ fields, the rows are re-projected and
            // passed through Distinct, so rows equal in all six fields are returned once. This
            // also applies when reached through GetLookUpTbcFilialByEntitySearch with one of these
            // names.
            if (propertyName.InList("CnpjCpfFilial", "NomeFantasiaApelidoFilial", "RazaoSocialNomeCompletoFilial"))
            {
                return ret.Select(r =>
                new LookUpTbcFilial
                {
                    CnpjCpfFilial = r.CnpjCpfFilial,
                    IdFilialPfj = r.IdFilialPfj,
                    NomeFantasiaApelidoFilial = r.NomeFantasiaApelidoFilial,
                    RazaoSocialNomeCompletoFilial = r.RazaoSocialNomeCompletoFilial,
                    CodigoFilial = r.CodigoFilial,
                    NomeFilial = r.NomeFilial,
                }).Distinct();
            }
            return ret;
        }
        /// <summary>
        /// Returns every document series through the full lookup with no search and no property
        /// clause.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            return this.GetLookUpMvdDocumentoSerie(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Forwards the property name with no value, so an "IdDocumentoTipo" name still triggers
        /// the per-type collapse below.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoSerie(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Series lookup: projects each MVD_DOCUMENTO_SERIE row with its document type id and
        /// fiscal model code read through navigation properties.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerie(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_SERIE" });
            entitySearch.EntityName = "LookUpMvdDocumentoSerie";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string strFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(
                    EntitySearch.ReplaceFieldToFilterDataKey(
                        new List<EntitySearch>() {
                            entitySearch
                        },
                        typeof(LookUpMvdDocumentoSerie), true
                    ), 
                    ref strFilter, parameters, 
                    "");
            if (strFilter.IsNullOrEmpty())
                strFilter = "true";
            // IdFilial is always projected as 0, so nothing in this query filters or groups by
            // branch.
            var ret = DbContext.MVD_DOCUMENTO_SERIE.Where(strFilter, parameters.ToArray())
                .Select(entity =>
                new LookUpMvdDocumentoSerie
                {
                    IdDocSerie = entity.ID_DOC_SERIE,
                    CodSerie = entity.COD_SERIE,
                    DescSerie = entity.DESC_SERIE,
                    IdDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO,
                    IdFilial = 0,
                    CodModeloFiscal = (string)entity.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                });
            // When the lookup is by document type, every field but IdDocumentoTipo is blanked
            // before Distinct. For example, three series of type 2 and one of type 5 return just
            // two rows, {2} and {5}.
            if (propertyName.InList("IdDocumentoTipo"))
            {
                ret = ret.Select(r =>
                new LookUpMvdDocumentoSerie
                {
                    IdDocSerie = 0,
                    CodSerie = "",
                    DescSerie = "",
                    IdDocumentoTipo = r.IdDocumentoTipo,
                    IdFilial = 0,
                    CodModeloFiscal = "",
                }).Distinct();
            }

            // The hook gets the query by ref after any collapse, so it sees the final shape and
            // may replace the query that is returned.
            LnfNotaFiscalSaida.OnLookingUpLookUpMvdDocumentoSerie(ref ret, propertyName, entitySearch);
            return ret;
        }
        /// <summary>
        /// Returns all payment conditions by forwarding empty strings to the full lookup.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            return this.GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Passes the property name without a value, so it adds no clause and only reaches the
        /// hook.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Payment-condition lookup: projects codes, descriptions, activation dates, value limits,
        /// status and type into LookUpLnfCondicaoPagamento.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" });
            entitySearch.EntityName = "LookUpLnfCondicaoPagamento";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string strFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(
                    EntitySearch.ReplaceFieldToFilterDataKey(
                        new List<EntitySearch>() {
                            entitySearch
                        },
                        typeof(LookUpLnfCondicaoPagamento), true
                    ), 
                    ref strFilter, parameters, 
                    "");
            if (strFilter.IsNullOrEmpty())
                strFilter = "true";
            // The projection does no filtering of its own on dates, status or UTILIZA_EM_VENDAS;
            // only the built filter string and the hook below can narrow the rows.
            var ret = DbContext.LNF_CONDICAO_PAGAMENTO.Where(strFilter, parameters.ToArray())
                .Select(entity =>
                new LookUpLnfCondicaoPagamento
                {
                    IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                    CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                    DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                    DataAtivar = entity.DATA_ATIVAR,
                    DataDesativar = entity.DATA_DESATIVAR,
                    UtilizaEmVendas = entity.UTILIZA_EM_VENDAS,
                    ValorMaximo = entity.VALOR_MAXIMO,
                    ValorMinimo = entity.VALOR_MINIMO,
                    LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS,
                    LxTipoCondPagto = entity.LX_TIPO_COND_PAGTO,
                });

            // Unlike the Filial lookup, no Distinct step is applied; the hook alone may reshape
            // the query, receiving it by ref together with the property name and the search.
            LnfNotaFiscalSaida.OnLookingUpLookUpLnfCondicaoPagamento(ref ret, propertyName, entitySearch);
            return ret;
        }
        /// <summary>
        /// Returns every outbound invoice id by forwarding empty strings to the full lookup.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookupNotaFiscalSaida> GetAllLookupNotaFiscalSaida()
        {
            return this.GetLookupNotaFiscalSaida(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Forwards the property name with no value; this lookup has no property-specific branch,
        /// so the name has no further effect.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookupNotaFiscalSaida> GetLookupNotaFiscalSaidaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookupNotaFiscalSaida(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Invoice lookup: filters LNF_NOTA_FISCAL_SAIDA and projects only the invoice id.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookupNotaFiscalSaida> GetLookupNotaFiscalSaida(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_SAIDA" });
            entitySearch.EntityName = "LookupNotaFiscalSaida";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string strFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(
                    EntitySearch.ReplaceFieldToFilterDataKey(
                        new List<EntitySearch>() {
                            entitySearch
                        },
                        typeof(LookupNotaFiscalSaida), true
                    ), 
                    ref strFilter, parameters, 
                    "");
            if (strFilter.IsNullOrEmpty())
                strFilter = "true";
            // The projection holds only IdNotaFiscalSaida, and no hook or Distinct follows, so the
            // filtered query is returned as built.
            var ret = DbContext.LNF_NOTA_FISCAL_SAIDA.Where(strFilter, parameters.ToArray()).Select(entity =>
                new LookupNotaFiscalSaida
                {
                    IdNotaFiscalSaida = entity.ID_NOTA_FISCAL_SAIDA,
                });
            return ret;
        }
        /// <summary>
        /// Returns all rows of the federation-unit lookup by forwarding empty strings.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoUnidadeFederacaoComDesc> GetAllLookUpGeoUnidadeFederacaoComDesc()
        {
            return this.GetLookUpGeoUnidadeFederacaoComDesc(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Forwards the property name and search to the full federation-unit lookup with an empty
        /// value, so no property clause is added.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoUnidadeFederacaoComDesc> GetLookUpGeoUnidadeFederacaoComDescByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGeoUnidadeFederacaoComDesc(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
