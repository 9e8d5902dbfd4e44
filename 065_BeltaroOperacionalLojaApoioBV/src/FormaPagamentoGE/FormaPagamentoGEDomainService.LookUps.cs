using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE
{
    /// <summary>
    /// Look ups of the store payment-condition limits screen (payment conditions, stores and economic groups), as in
    /// the card-administrator service; stores and groups pass through the view's OnLookingUp hooks.
    /// </summary>
    public partial class FormaPagamentoGEDomainService
    {
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvCondicaoPagamento> GetAllLookUpLjvCondicaoPagamento()
        {
            return this.GetLookUpLjvCondicaoPagamento(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvCondicaoPagamento> GetLookUpLjvCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvCondicaoPagamento> GetLookUpLjvCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_CONDICAO_PAGAMENTO" };
            descriptors.EntityName = "LookUpLjvCondicaoPagamento";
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
                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { descriptors }, typeof(LookUpLjvCondicaoPagamento));
                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";
            var query = DbContext.LJV_CONDICAO_PAGAMENTO.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvCondicaoPagamento { CodigoCondPagto = entity.CODIGO_COND_PAGTO, DescCondicaoPgto = entity.DESC_CONDICAO_PGTO, IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO, DataCriacao = entity.DATA_CRIACAO, DataAtivar = entity.DATA_ATIVAR, DataDesativar = entity.DATA_DESATIVAR });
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
            
            LjvCondicaoPagamentoLimiteLoja.OnLookingUpLookUpLjvLoja(ref query, propertyName, descriptors);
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


            LjvCondicaoPagamentoLimiteLoja.OnLookingUpLookUpTbcGrupoEconomico(ref query, propertyName, descriptors);
            return query;
        }


    }
}
