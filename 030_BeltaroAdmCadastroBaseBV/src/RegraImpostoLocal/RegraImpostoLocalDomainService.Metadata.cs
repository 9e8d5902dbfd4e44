/*
 * Builds the client metadata, client script resources, unfiltered searches and lookup queries of
 * the tax-rule service. GetMetaData serializes the list from GetMetaDataObject, which matches a
 * full entity name against the rule and the children in _compositionChildren and fills each entry
 * through MetaDataOf by reflection over the rule's assembly. GetClientDomains and GetClientService
 * choose an ERP or a mobile embedded resource and return its registration name with its content.
 * Each lookup comes as a GetAll, a ByEntitySearch and a three-argument form: the first two pass
 * empty strings into the third, which gets its condition from LookUpCondition and projects the
 * matching table rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    // The members of the generated service that the screen's controllers call and its pieces do not
    // hold, written like those of the module's other services (SerieDomainService): the client
    // metadata of the rule and its child lists, the searches without associations and the lookups
    // of the operation, purpose and NCM fields.
    public partial class RegraImpostoLocalDomainService
    {
        /// <summary>
        /// Array order is the order of the child entries that GetMetaDataObject appends after the
        /// rule when showAllComposition is set. MetaDataOf resolves each name as a type in this
        /// namespace, so each entry must be the exact class name.
        /// </summary>
        private static readonly string[] _compositionChildren = new[] { "LcfImpostoRegraLocal", "LcfImpostoRegraAutoriza", "TbcGrupoEconomico", "LcfImpostoRegraNcm", "LcfImpostoRegraOperacao" };

        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes this service's EDM to the shared helper, with the entity name and parent data
            // path unchanged.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute]
        public String GetMetaData(String entityName, Boolean forceAll = false)
        {
            // Leaves showAllComposition and hideProperties false. Asking for the rule therefore
            // serializes one entry, a child gives one entry, and an unmatched name serializes an
            // empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// The rule's metadata (asked for the rule) or a child list's (asked for that child); with
        /// showAllComposition the rule's child lists follow the rule. hideProperties leaves the property
        /// definitions out.
        /// </summary>
        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, Boolean forceAll = false, Boolean showAllComposition = false, Boolean hideProperties = false)
        {
            // Names are compared as full, case-sensitive names. Example: ns +
            // ".LcfImpostoRegraNcm" matches only that child and yields one entry whose parent is
            // LcfImpostoRegra. ns + ".LcfImpostoRegra" with showAllComposition yields six entries,
            // the rule first and then the five children in array order. A bare "LcfImpostoRegra"
            // matches nothing and returns an empty list.
            const string ns = "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal";
            var metaData = new List<BeltaroEntityReferenceInfo>();
            if (entityName == ns + ".LcfImpostoRegra")
                metaData.Add(MetaDataOf("LcfImpostoRegra", null, forceAll, hideProperties));
            // Every child entry gets "LcfImpostoRegra" as its parent class, whichever way it was
            // matched.
            foreach (var child in _compositionChildren)
                if (entityName == ns + "." + child || (showAllComposition && entityName == ns + ".LcfImpostoRegra"))
                    metaData.Add(MetaDataOf(child, "LcfImpostoRegra", forceAll, hideProperties));
            return metaData;
        }

        private static BeltaroEntityReferenceInfo MetaDataOf(string className, string parentClassName, bool forceAll, bool hideProperties)
        {
            // Uses a literal namespace equal to the ns constant in GetMetaDataObject, so both must
            // be changed together.
            var type = typeof(LcfImpostoRegra).Assembly.GetType("Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal." + className);
            // Method names come from the class name by convention. For LcfImpostoRegraNcm they are
            // ClearLcfImpostoRegraNcm, GetPagedLcfImpostoRegraNcm and
            // GetLcfImpostoRegraNcmCounting. Properties is null when hideProperties is set;
            // otherwise forceAll is passed to GetFunctionalPoints.
            return new BeltaroEntityReferenceInfo()
            {
                ClassName = className,
                NameSpace = "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal",
                HasQuickSearch = false,
                ParentClassName = parentClassName,
                DisplayName = className,
                ClearMethodName = "Clear" + className,
                QueryMethodName = "GetPaged" + className,
                CountingMethodName = "Get" + className + "Counting",
                EdmEntityName = type.GetFunctionalPointOfType("EdmEntityName"),
                Properties = hideProperties ? null : type.GetFunctionalPoints(false, forceAll)
            };
        }

        [IgnoreAttribute]
        public String[] GetClientDomains(Boolean erp)
        {
            // Returns a two-element array of the registration name and the text of the embedded
            // resource. The resource name must match the embedded name exactly.
            if (erp)
                return new String[] { "AdmCadastroBase_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new String[] { "AdmCadastroBase_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        // The resource names follow those of the module's other screens (inferred).
        [IgnoreAttribute]
        public String[] GetClientService(Boolean erp)
        {
            // The non-ERP pair starts with a lower-case "regra" in both the registration name and
            // the resource name, as written.
            if (erp)
                return new String[] { "AdmCadastroBase_RegraImpostoLocalClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.RegraImpostoLocalClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new String[] { "AdmCadastroBase_regraImpostoLocalService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.regraImpostoLocalService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [IgnoreAttribute]
        public String[] GetClientFactory(String entityName, Boolean erp)
        {
            // Returns an empty array for every entity name and either flag.
            return new String[] { };
        }

        [IgnoreAttribute]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp)
        {
            // Same as GetClientFactory: an empty array whatever the arguments.
            return new String[] { };
        }

        #region The searches without associations (every row)
        /// <summary>
        /// Each method here passes empty search strings to its ByEntitySearchNoAssociations method.
        /// Only the authorization check and what DomainServiceSearch.Where adds by itself limit the
        /// rows.
        /// </summary>
        [LcfImpostoRegraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraNoAssociations()
        {
            return GetLcfImpostoRegraByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [LcfImpostoRegraLocalQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalNoAssociations()
        {
            return GetLcfImpostoRegraLocalByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [LcfImpostoRegraNcmQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmNoAssociations()
        {
            return GetLcfImpostoRegraNcmByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        [LcfImpostoRegraOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoNoAssociations()
        {
            return GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(string.Empty, string.Empty);
        }
        #endregion

        #region Lookups
        // The condition of a lookup, as the service's other lookups build it: the serialized search of the
        // lookup, plus the property/value pair when both are given (Like for a string holding "%").
        private static string LookUpCondition(string propertyName, string serializedPropertyValue, string serializedEntitySearch, string edmEntityName, Type lookUpType, List<ObjectParameter> parameters)
        {
            // An empty serialized search becomes a fresh search carrying the given EDM entity
            // name. A supplied search keeps its own EdmEntityName. EntityName is set to the lookup
            // type's name in both cases.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = edmEntityName } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = lookUpType.Name;
            // A value is read only when both the property name and the serialized value are
            // non-empty. The ByEntitySearch forms pass an empty value, so in those calls
            // propertyName adds no condition.
            object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // "&&" is added only when expressions already exist, so the list never starts with
                // a connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: the string "5101%" gives Like, while "5101" or the number 5101 gives
                // ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string condition = string.Empty;
            // The helper writes the condition into condition and appends its parameters to the
            // caller's list, starting at index 0 under the alias "it". The caller must pass that
            // same list to Where so the placeholders resolve.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, lookUpType, true), ref condition, parameters, string.Empty, "it", 0);
            // With no expressions, or an empty result, the condition is "true", so Where returns
            // every row.
            return condition.IsNullOrEmpty() ? "true" : condition;
        }

        [Ignore]
        public IQueryable<LookUpLcfClassifFiscal> GetAllLookUpLcfClassifFiscal()
        {
            // Three empty strings produce the condition "true", which yields every row.
            return GetLookUpLcfClassifFiscal(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfClassifFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpNtsClassifFiscalFinal> GetAllLookUpNtsClassifFiscalFinal()
        {
            return GetLookUpNtsClassifFiscalFinal(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpNtsClassifFiscalFinal> GetLookUpNtsClassifFiscalFinalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpNtsClassifFiscalFinal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>The final NCM of a range: the same classification table as the initial one.</summary>
        [Ignore]
        public IQueryable<LookUpNtsClassifFiscalFinal> GetLookUpNtsClassifFiscalFinal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            // "LCF_CLASSIF_FISCAL" is used only when no serialized search is given. The
            // classification table is queried and the results are projected into the final-NCM
            // type.
            var condition = LookUpCondition(propertyName, serializedPropertyValue, serializedEntitySearch, "LCF_CLASSIF_FISCAL", typeof(LookUpNtsClassifFiscalFinal), parameters);
            return DbContext.LCF_CLASSIF_FISCAL.Where(condition, parameters.ToArray()).Select(entity => new LookUpNtsClassifFiscalFinal
            {
                CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
                IdClassifFiscal = entity.ID_CLASSIF_FISCAL,
                IndicaSuperior = entity.INDICA_SUPERIOR
            });
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return GetLookUpLcfOperacao(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            // Both operation lookups read the same LCF_OPERACAO columns. They differ only in the
            // lookup type, which sets EntityName and the field mapping for the condition.
            var condition = LookUpCondition(propertyName, serializedPropertyValue, serializedEntitySearch, "LCF_OPERACAO", typeof(LookUpLcfOperacao), parameters);
            return DbContext.LCF_OPERACAO.Where(condition, parameters.ToArray()).Select(entity => new LookUpLcfOperacao
            {
                IdOperacao = entity.ID_OPERACAO,
                DescOperacao = entity.DESC_OPERACAO,
                Inativo = entity.INATIVO,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO
            });
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoAux> GetAllLookUpLcfOperacaoAux()
        {
            return GetLookUpLcfOperacaoAux(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoAux> GetLookUpLcfOperacaoAuxByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacaoAux(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>The operations offered for the auxiliary operations of a rule.</summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoAux> GetLookUpLcfOperacaoAux(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            var condition = LookUpCondition(propertyName, serializedPropertyValue, serializedEntitySearch, "LCF_OPERACAO", typeof(LookUpLcfOperacaoAux), parameters);
            return DbContext.LCF_OPERACAO.Where(condition, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoAux
            {
                IdOperacao = entity.ID_OPERACAO,
                DescOperacao = entity.DESC_OPERACAO,
                Inativo = entity.INATIVO,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO
            });
        }

        [Ignore]
        public IQueryable<LookUpLcfFinalidadeAuxiliar> GetAllLookUpLcfFinalidadeAuxiliar()
        {
            return GetLookUpLcfFinalidadeAuxiliar(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfFinalidadeAuxiliar> GetLookUpLcfFinalidadeAuxiliarByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfFinalidadeAuxiliar(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>The purposes of an operation (LCF_OPERACAO_FINALIDADE), for the auxiliary operations of a rule.</summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidadeAuxiliar> GetLookUpLcfFinalidadeAuxiliar(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            var condition = LookUpCondition(propertyName, serializedPropertyValue, serializedEntitySearch, "LCF_OPERACAO_FINALIDADE", typeof(LookUpLcfFinalidadeAuxiliar), parameters);
            // Reads the operation and purpose fields through the row's two navigations. This gives
            // one result per row of LCF_OPERACAO_FINALIDADE, with no ordering applied.
            return DbContext.LCF_OPERACAO_FINALIDADE.Where(condition, parameters.ToArray()).Select(entity => new LookUpLcfFinalidadeAuxiliar
            {
                IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO,
                DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                Inativo = entity.LCF_OPERACAO.INATIVO,
                LxTipoOperacao = entity.LCF_OPERACAO.LX_TIPO_OPERACAO
            });
        }
        #endregion
    }
}
