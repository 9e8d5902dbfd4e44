using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    public partial class TipoSequencialCodigoBarraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Busca a partir de uma entidade com filtros de registros.
        /// </summary>
        [TbcSequencialCodigoBarraQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            //Realiza a autorização da consulta caso ela não tenha sido originada no client
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcSequencialCodigoBarraByEntitySearch"))
            {
                // Reached only when the call did not arrive as the client operation of this name,
                // where the attribute on the method is applied by the framework instead.
                AuthorizationResult result = new TbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Marking the service secure skips this check on later query calls made through
                // the same instance.
                IsSecure = true;
            }

            // A null or empty serializedEntitySearch yields an empty filter list, so the query
            // then depends only on jEntitySearch or returns every row.
            var ese = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //Expressão que será adicionada a cláusula where da consulta
            var whereExpression = string.Empty;
            //Caso a entidade não seja consultada em outro local, o contexto é restaurado para obter os parâmetros da query
            var parameters = new List<ObjectParameter>();

            // Excluded filters are adjusted before the field-to-key replacement, so the
            // replacement works on the already adjusted list.
            EntitySearch.AdjustExcludedFilters(ese, GetExcludedFilters());

            //Substituição do nome da propriedade na pesquisa pelo apelido físico usado na busca criptografada e inclusão das pesquisas criptografadas
            var newEse = EntitySearch.ReplaceFieldToFilterDataKey(ese, typeof(TbcSequencialCodigoBarra), true);

            // Fills whereExpression and appends to parameters; the JSON filter below adds to the
            // same list, so both parts of the clause share one parameter set.
            DbContextExtensions.GetEntityQueryExpression(newEse, ref whereExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Needs the EDM context so the JSON filter can be turned into Entity SQL against
                // the same model.
                var jWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // The two conditions are joined with " And ", so a row must satisfy both the
                // serialized and the JSON filters; the separator is added only when the first part
                // is not empty.
                if (!jWhere.IsNullOrEmpty())
                    whereExpression = string.Concat(whereExpression, (whereExpression.IsNullOrEmpty() ? "" : " And "), jWhere);
            }


            //If para caso não haja condições de pesquisa
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            //Busca a partir da entidade que será customizada e faz um join com uma propriedade de navegação

            return DbContext.TBC_SEQUENCIAL_CODIGO_BARRA
                                     .Where(whereExpression, parameters.ToArray()) //sobre a where clause: quando houver string no filtro, adicionar aspas simples ao redor do string, inclusive se tiver like
                                     .Select(entity0 => new { entity0, Al1 = entity0.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA })
                                     .Select(c => new TbcSequencialCodigoBarra
                                                      {
                                                          DescFixaSequencial = c.entity0.DESC_FIXA_SEQUENCIAL,
                                                          DescSequencialCodigoBarra = c.entity0.DESC_SEQUENCIAL_CODIGO_BARRA,
                                                          IdSequencialCodigoBarra = c.entity0.ID_SEQUENCIAL_CODIGO_BARRA,
                                                          IdTipoSequencialCodigoBarra = c.Al1.ID_TIPO_SEQUENCIAL_CODIGO_BARRA,
                                                          NumeroAtual = c.entity0.NUMERO_ATUAL,
                                                          ValorFim = c.entity0.VALOR_FIM,
                                                          ValorInicio = c.entity0.VALOR_INICIO,
                                                      });
        }

        /// <summary>
        /// Busca a partir de uma entidade com filtros de registros.
        /// </summary>
        [TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            //Realiza a autorização da consulta caso ela não tenha sido originada no client
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations"))
            {
                // Same authorization rule as the barcode range query, using the attribute of the
                // sequence type entity.
                AuthorizationResult result = new TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty serializedEntitySearch yields an empty filter list, so only the JSON
            // filter, if any, restricts the rows.
            var ese = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //Expressão que será adicionada a cláusula where da consulta
            var whereExpression = string.Empty;
            //Caso a entidade não seja consultada em outro local, o contexto é restaurado para obter os parâmetros da query
            var parameters = new List<ObjectParameter>();

            // Must run before ReplaceFieldToFilterDataKey so the replaced list reflects the
            // excluded filters.
            EntitySearch.AdjustExcludedFilters(ese, GetExcludedFilters());

            //Substituição do nome da propriedade na pesquisa pelo apelido físico usado na busca criptografada e inclusão das pesquisas criptografadas
            var newEse = EntitySearch.ReplaceFieldToFilterDataKey(ese, typeof(TbcTipoSequencialCodigoBarra), true);

            // Shares the parameters list with the JSON filter below so all placeholders resolve
            // from one array.
            DbContextExtensions.GetEntityQueryExpression(newEse, ref whereExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is translated against the same EDM and may add to parameters.
                var jWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // Both filter parts must hold; " And " is inserted only between two non-empty
                // parts.
                if (!jWhere.IsNullOrEmpty())
                    whereExpression = string.Concat(whereExpression, (whereExpression.IsNullOrEmpty() ? "" : " And "), jWhere);
            }


            //If para caso não haja condições de pesquisa
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The result stays an IQueryable, so filtering and projection run in the database when
            // the caller enumerates it, not here.
            return DbContext.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA
                                     .Where(whereExpression, parameters.ToArray()) //sobre a where clause: quando houver string no filtro, adicionar aspas simples ao redor do string, inclusive se tiver like
                                     .Select(entity0 => new TbcTipoSequencialCodigoBarra
                                                      {
                                                          DescTipoSequencialCodigoBarra = entity0.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA,
                                                          FlagDigitoVerificador = entity0.FLAG_DIGITO_VERIFICADOR,
                                                          IdTipoSequencialCodigoBarra = entity0.ID_TIPO_SEQUENCIAL_CODIGO_BARRA,
                                                          TamanhoFixo = entity0.TAMANHO_FIXO,
                                                          TamanhoTotal = entity0.TAMANHO_TOTAL,
                                                      });
        }

    }
}
