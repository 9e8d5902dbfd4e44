/*
 * Every series query overload ends in one method. That method checks query rights unless the call
 * arrived as a GetMvdDocumentoSerie operation, builds a dynamic where clause from a serialized
 * search, and projects MVD_DOCUMENTO_SERIE rows with their document type and fiscal model. A
 * branch lookup applies the same search machinery to TBC_FILIAL, adding an optional property/value
 * filter. Setting IsSecure after an explicit check lets later attribute checks on the same
 * instance pass directly.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.Serie
{
    // The series queries of the generated service that its pieces do not hold (the same shape as the
    // MvdDocumentoSerieFilial ones): the series with its document type and fiscal model.
    public partial class SerieDomainService
    {
        /// <summary>Every series (the search without filter), as the report data source asks for it.</summary>
        [Ignore]
        public IQueryable<MvdDocumentoSerie> GetMvdDocumentoSerieByEntitySearchNoAssociations()
        {
            // This passes an empty search and leaves jEntitySearch at its default empty string.
            return GetMvdDocumentoSerieByEntitySearchNoAssociations(string.Empty);
        }

        /// <summary>Every branch row of the series (the search without filter).</summary>
        [Ignore]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchNoAssociations()
        {
            return GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(string.Empty);
        }

        [MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MvdDocumentoSerie> GetMvdDocumentoSerie()
        {
            // The chain is GetMvdDocumentoSerie → ByEntitySearch("") →
            // ByEntitySearchNoAssociations("", ""), so every variant shares one projection and one
            // rights check.
            return GetMvdDocumentoSerieByEntitySearch(string.Empty);
        }

        [MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<MvdDocumentoSerie> GetMvdDocumentoSerieNoAssociations()
        {
            return GetMvdDocumentoSerieByEntitySearchNoAssociations(string.Empty);
        }

        [MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<MvdDocumentoSerie> GetMvdDocumentoSerieByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // It returns exactly the NoAssociations projection; nothing further is loaded here.
            return GetMvdDocumentoSerieByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<MvdDocumentoSerie> GetMvdDocumentoSerieByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // The explicit check runs only when the service is not yet secure and the call is not
            // an operation whose name starts with GetMvdDocumentoSerie. For such operations the
            // method's attribute has already run. Because the test is a prefix,
            // GetMvdDocumentoSerieFilial operations also skip it. Any call with no
            // AuthorizationContext takes the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !this.ServiceContext.Operation.Name.StartsWith("GetMvdDocumentoSerie")))
            {
                // Authorize receives this service, so the attribute reads its IsSecure and Headers
                // rather than the raw HTTP headers.
                DomainServiceSearch.Authorize(new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this));
                // This is set only after the check returns, so later checks on this instance
                // return Allowed at once.
                this.IsSecure = true;
            }
            var parameters = new List<ObjectParameter>();
            // Where fills parameters while it writes the clause. The next line passes the same
            // list, so placeholders and values stay aligned.
            var where = DomainServiceSearch.Where(serializedEntitySearch, jEntitySearch, typeof(MvdDocumentoSerie), this.GetExcludedFilters(), this.GetEDM(), parameters);
            // Document type and fiscal model come through navigation properties, joining
            // MVD_DOCUMENTO_TIPO and LCF_MODELO_FISCAL into each row.
            return this.DbContext.MVD_DOCUMENTO_SERIE.Where(where, parameters.ToArray()).Select(entity => new MvdDocumentoSerie
            {
                IdDocSerie = entity.ID_DOC_SERIE,
                CodSerie = entity.COD_SERIE,
                DescSerie = entity.DESC_SERIE,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                IdModeloFiscal = entity.ID_MODELO_FISCAL,
                CodModeloFiscal = entity.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                DescModeloFiscal = entity.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL,
            });
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same shape as the other lookups of this service: one search on the lookup, plus the
            // property/value pair when both are given (Like for a string holding "%").
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_FILIAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // The name is set on both branches, so expressions always refer to LookUpTbcFilial
            // properties.
            entitySearch.EntityName = "LookUpTbcFilial";
            // For example, propertyName "NomeFilial" with an empty serializedPropertyValue gives
            // novalue null, so no extra filter is added.
            var novalue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!novalue.IsNullOrEmpty())
            {
                // The "&&" condition narrows an incoming search instead of replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A value "Centro%" becomes NomeFilial Like "Centro%", while 10 or "Centro" gets
                // "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (novalue is string && ((string)novalue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", novalue));
            }
            String strCondition = String.Empty;
            var parameters = new List<ObjectParameter>();
            // ReplaceFieldToFilterDataKey receives typeof(LookUpTbcFilial), whose FilterDataKey
            // entries carry the column paths. The text comes back through strCondition and the
            // values through parameters.
            if (entitySearch.Expressions.Count > 0)
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpTbcFilial), true), ref strCondition, parameters, "");
            // With no expressions the condition stays empty. Using "true" keeps Where valid and
            // returns every branch.
            if (strCondition.IsNullOrEmpty())
                strCondition = "true";
            // CNPJ/CPF and company name are read through TBC_PFJ, matching their two-step
            // FilterDataKey paths.
            return this.DbContext.TBC_FILIAL.Where(strCondition, parameters.ToArray()).Select(entity => new LookUpTbcFilial
            {
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                CodigoFilial = entity.CODIGO_FILIAL,
                NomeFilial = entity.NOME_FILIAL,
                IdGpecon = entity.ID_GPECON,
                CnpjCpfFilial = entity.TBC_PFJ.CNPJ_CPF,
                RazaoSocialNomeCompleto = entity.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
            });
        }
    }
}
