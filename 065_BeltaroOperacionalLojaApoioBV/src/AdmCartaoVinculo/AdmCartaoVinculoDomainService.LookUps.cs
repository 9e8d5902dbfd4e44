using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo
{
    /// <summary>
    /// Look ups of the card-administrator tariff screen (administrators, stores and economic groups), as in the
    /// card-administrator service; each passes through the view's OnLookingUp hook.
    /// </summary>
    public partial class AdmCartaoVinculoDomainService
    {
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao()
        {
            return this.GetLookUpLjvAdmCartao(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvAdmCartao(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_ADM_CARTAO" };
            descriptors.EntityName = "LookUpLjvAdmCartao";
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (descriptors.Expressions.Count > 0)
            {
                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { descriptors }, typeof(LookUpLjvAdmCartao));
                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";
            var query = DbContext.LJV_ADM_CARTAO.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvAdmCartao { CodAdmCartao = entity.COD_ADM_CARTAO, IdAdmCartao = entity.ID_ADM_CARTAO, DescAdmCartao = entity.DESC_ADM_CARTAO, Inativo = entity.INATIVO, IndicaCarteiraDigital = entity.INDICA_CARTEIRA_DIGITAL });
            LjvAdmCartaoTarifa.OnLookingUpLookUpLjvAdmCartao(ref query, propertyName, descriptors);
            return query;
        }



        /// <summary>
        /// Realiza busca no componente lkuLjvLoja, para os formulários de Consulta Avançada em Memória.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Realiza busca no componente lkuLjvLoja, para os formulários de Consulta Avançada por Banco.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Realiza busca de uma entidade de negócio.
        /// </summary>
        /// <param name="propertyName">Campo para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        /// <param name="serializedPropertyValue">Valor para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            descriptors.EntityName = "LookUpLjvLoja";

            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }


            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            if (descriptors.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(descriptors);

                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLjvLoja));

                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

            var query = DbContext.LJV_LOJA.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdLoja = entity.ID_LOJA, IdGpeconLoja = entity.TBC_GRUPO_ECONOMICO.ID_GPECON});
			
						
            // When the lookup is by economic group, every other column is blanked so that Distinct
            // collapses the stores to one row per group id.
            if (propertyName.InList(new string[] { "IdGpeconLoja" } ))
            {
                query = query.Select(r => new LookUpLjvLoja{ CodLoja = "", DescLoja = "", IdLoja = 0, IdGpeconLoja = r.IdGpeconLoja}).Distinct();
            }
            
            LjvAdmCartaoTarifa.OnLookingUpLookUpLjvLoja(ref query, propertyName, descriptors);
            return query;
        }




        /// <summary>
        /// Realiza busca no componente lkuLjvLoja, para os formulários de Consulta Avançada em Memória.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Realiza busca no componente lkuLjvLoja, para os formulários de Consulta Avançada por Banco.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Realiza busca de uma entidade de negócio.
        /// </summary>
        /// <param name="propertyName">Campo para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        /// <param name="serializedPropertyValue">Valor para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            descriptors.EntityName = "LookUpTbcGrupoEconomico";

            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }


            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            if (descriptors.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(descriptors);

                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcGrupoEconomico));

                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

            var query = DbContext.TBC_GRUPO_ECONOMICO.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico { IdGpecon = entity.ID_GPECON, DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO });


            LjvAdmCartaoTarifa.OnLookingUpLookUpTbcGrupoEconomico(ref query, propertyName, descriptors);
            return query;
        }


    }
}
