/*
 * Builds filtered lookup queries over romaneio items and fiscal models, and exposes entity
 * metadata. Each lookup takes an optional serialized EntitySearch and adds one filter built from
 * propertyName and a serialized value. It then turns the search into a dynamic Where string with
 * ObjectParameter values and projects the rows into a lookup type. The romaneio lookup can also
 * collapse rows to distinct values, depending on which property is being looked up. The metadata
 * methods hand off to helpers and, for GetMetaData, serialize the result to a string.
 */
using Beltaro.Adm.NF.BV;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    // Processa as operações específicas do romaneio.
    public partial class RomaneioNfSaidaDomainService
    {
        [Ignore]
        public IQueryable<LookUpStkRomaneioItemPendente> GetLookUpStkRomaneioItemPendente(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one aimed at STK_ROMANEIO_ITEM is created.
            // EntityName is then set in both cases, so the expressions are treated as belonging to
            // the lookup type.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_ROMANEIO_ITEM" };
            entitySearch.EntityName = "LookUpStkRomaneioItemPendente";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. Otherwise filterValue is null and no field filter is added.
            var filterValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<dynamic>.StringToObject(serializedPropertyValue) : null;
            if (!filterValue.IsNullOrEmpty())
            {
                // Joins the new filter to any expressions already in the search with AND, so the
                // caller's criteria still apply.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value that contains % gets a Like comparison. For example, "123%" uses
                // Like, while "123" or the number 123 uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", filterValue is string && filterValue.Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> list = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lista = new List<EntitySearch>();

                lista.Add(entitySearch);

                // The search is passed along with the lookup type, so field names in the
                // expressions are resolved against LookUpStkRomaneioItemPendente before the
                // condition is built.
                var entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(lista, typeof(LookUpStkRomaneioItemPendente), true);

                // Fills condition by reference and adds the matching parameters to list. The
                // condition text refers to those parameters, so both must be passed to Where
                // together.
                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref condition, list);
            }

            // When there are no expressions, the condition stays empty. Using "true" makes Where
            // return every row instead of failing on an empty predicate.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // Each item is projected through its romaneio into the branch's CNPJ/CPF, the note
            // list data and the movement date. The item's full quantity goes into
            // QtdeRomaneioItemRetornar and its value into PrecoUnitario.
            var result = DbContext.STK_ROMANEIO_ITEM.Where(condition, list.ToArray()).Select(entity => new LookUpStkRomaneioItemPendente
            {
                CnpjCpf = entity.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                NfNumero = entity.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                NfSerie = entity.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                DataStkMov = entity.STK_ROMANEIO.DATA_STK_MOV,
                IdStkRomaneioItem = entity.ID_STK_ROMANEIO_ITEM,
                QtdeRomaneioItemRetornar = entity.QTDE_ROMANEIO_ITEM,
                PrecoUnitario = entity.VALOR_ROMANEIO_ITEM,
                NfDanfeChave = entity.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE
            });


            // For a DataStkMov lookup, the item-specific fields are replaced with constants so
            // that Distinct returns one row per CnpjCpf, note number, series, date and key. The
            // CnpjCpf branch likewise keeps only CnpjCpf, which gives one row per document.
            if (propertyName.InList("DataStkMov"))
                result = result.Select(r => new
                     LookUpStkRomaneioItemPendente
                {
                    CnpjCpf = r.CnpjCpf,
                    NfNumero = r.NfNumero,
                    NfSerie = r.NfSerie,
                    DataStkMov = r.DataStkMov,
                    IdStkRomaneioItem = 0L,
                    QtdeRomaneioItemRetornar = 0,
                    PrecoUnitario = null,
                    NfDanfeChave = r.NfDanfeChave
                }).Distinct();
            else if (propertyName.InList())
                result = result.Select(r => new
                     LookUpStkRomaneioItemPendente
                {
                    CnpjCpf = r.CnpjCpf,
                    NfNumero = null,
                    NfSerie = "",
                    DataStkMov = DateTime.MinValue,
                    IdStkRomaneioItem = 0L,
                    QtdeRomaneioItemRetornar = 0,
                    PrecoUnitario = null,
                    NfDanfeChave = ""
                }).Distinct();
            else if (propertyName.InList("CnpjCpf"))
                result = result.Select(r => new
                     LookUpStkRomaneioItemPendente
                {
                    CnpjCpf = r.CnpjCpf,
                    NfNumero = null,
                    NfSerie = "",
                    DataStkMov = DateTime.MinValue,
                    IdStkRomaneioItem = 0L,
                    QtdeRomaneioItemRetornar = 0,
                    PrecoUnitario = null,
                    NfDanfeChave = ""
                }).Distinct();

            // The query is returned without running. The filter, projection and Distinct execute
            // only when the caller enumerates it.
            return result;
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            // Passes empty strings, so no field filter is added and the condition falls back to
            // "true", returning all fiscal models.
            return this.GetLookUpLcfModeloFiscal(string.Empty, string.Empty, string.Empty);
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty value, so no propertyName filter is added and only the deserialized
            // search restricts the rows.
            return this.GetLookUpLcfModeloFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, the default targets LCF_MODELO_FISCAL, and the lookup
            // type name is set for field resolution.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? global::Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_MODELO_FISCAL" };
            entitySearch.EntityName = "LookUpLcfModeloFiscal";

            // Same rule as the romaneio lookup: if either propertyName or the value is empty,
            // filterValue is null.
            var filterValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? global::Beltaro.Tools.SerializationManager<dynamic>.StringToObject(serializedPropertyValue) : null;
            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", filterValue is string && filterValue.Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", filterValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> list = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lista = new List<EntitySearch>();

                lista.Add(entitySearch);

                var entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(lista, typeof(LookUpLcfModeloFiscal), true);

                global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearches, ref condition, list);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

            // Each model is projected into its code, description and identifier. The query stays
            // deferred, like the romaneio lookup.
            IQueryable<LookUpLcfModeloFiscal> result = this.DbContext.LCF_MODELO_FISCAL.Where(condition, list.ToArray()).Select(entity => new LookUpLcfModeloFiscal
            {
                CodModeloFiscal = entity.COD_MODELO_FISCAL,
                DescModeloFiscal = entity.DESC_MODELO_FISCAL,

                IdModeloFiscal = entity.ID_MODELO_FISCAL
            });

            return result;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // The context returned by GetEDM is cast to DbContext, which the helper needs to read
            // entity properties under the given parent data path.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Collects reference info for the entity, with forceAll passed through. The list is
            // serialized to a string so that it can be returned as text.
            List<BeltaroEntityReferenceInfo> list = this.GetMetaDataObject(entityName, forceAll, false);

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(list);
        }
    }
}
