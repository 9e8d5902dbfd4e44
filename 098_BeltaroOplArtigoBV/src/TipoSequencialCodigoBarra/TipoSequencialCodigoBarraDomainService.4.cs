/*
 * Builds a filtered query over the barcode sequence type table for the domain service, taking its
 * filter as JSON search conditions, a JExpression string, or both. The caller is authorized first,
 * and a successful check is remembered on the instance. The two filters are turned into one Entity
 * SQL where clause with a shared parameter list. The matching rows are projected into data
 * objects, each carrying its list of child sequences.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;




namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    /// <summary>
    /// Classe para acesso a camada de dados da entidade TBC_TIPO_SEQUENCIAL_CODIGO_BARRA e entidades relacionadas
    /// </summary>
    public partial class TipoSequencialCodigoBarraDomainService
        : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna uma pesquisa de TbcTipoSequencialCodigoBarra com base em um EntitySearch serializado e um JExpression.
        /// </summary>
        /// <param name="serializedEntitySearch">Condição de busca serializada em JSON</param>
        /// <param name="jEntitySearch">Condição de consulta por JExpression - JSQL</param>
        [TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs here only when the instance is not yet marked secure and the call is
            // not the hosted operation of this same name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcTipoSequencialCodigoBarraByEntitySearch"))
            {
                var authorizationResult = new TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marking the instance secure lets later calls on it skip this check.
                IsSecure = true;
            }

            // A null or empty string means no search conditions, so the JSON filter adds nothing.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string stringSQLWhereClause = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
            // Filters returned by GetExcludedFilters are applied to the conditions before
            // translation.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Maps the search fields onto the stored entity's filter keys.
            List<EntitySearch> translatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra), true);
            // Writes conditions against the alias "it" into the where clause and adds their values
            // to listObjectParameter.
            DbContextExtensions.GetEntityQueryExpression(translatedEntitySearch, ref stringSQLWhereClause, listObjectParameter, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Gets the same parameter list, so parameters from both filters go into one array.
                string stringSQLWhereClause2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, listObjectParameter);
                // With both filters present, the result is "clause1 And clause2"; with only one,
                // that one is used alone.
                if (!stringSQLWhereClause2.IsNullOrEmpty())
                    stringSQLWhereClause = stringSQLWhereClause + (stringSQLWhereClause.IsNullOrEmpty() ? "" : " And ") + stringSQLWhereClause2;
            }

            // Where always needs a predicate, and "true" returns every row.
            if (stringSQLWhereClause.IsNullOrEmpty())
                stringSQLWhereClause = "true";

            // Each row becomes a TbcTipoSequencialCodigoBarra whose TbcSequencialCodigoBarraList
            // is projected from the navigation collection.
            var result = from entity0 in DbContext.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Where(stringSQLWhereClause, listObjectParameter.ToArray())
                         select new TbcTipoSequencialCodigoBarra() { DescTipoSequencialCodigoBarra = entity0.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA , FlagDigitoVerificador = entity0.FLAG_DIGITO_VERIFICADOR , IdTipoSequencialCodigoBarra = entity0.ID_TIPO_SEQUENCIAL_CODIGO_BARRA, TamanhoFixo = entity0.TAMANHO_FIXO, TamanhoTotal = entity0.TAMANHO_TOTAL, TbcSequencialCodigoBarraList = from T in (from entity1 in entity0.TBC_SEQUENCIAL_CODIGO_BARRA_LISTA
                                        select new { entity1 = entity1, entity1Al1 = entity1.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA })
                                        select new TbcSequencialCodigoBarra()
                                        {
                                            // IdTipoSequencialCodigoBarra is read from the parent
                                            // reached through the navigation.
                                            DescFixaSequencial = T.entity1.DESC_FIXA_SEQUENCIAL,
                                            DescSequencialCodigoBarra = T.entity1.DESC_SEQUENCIAL_CODIGO_BARRA,
                                            IdSequencialCodigoBarra = T.entity1.ID_SEQUENCIAL_CODIGO_BARRA,
                                            IdTipoSequencialCodigoBarra = T.entity1Al1.ID_TIPO_SEQUENCIAL_CODIGO_BARRA,
                                            NumeroAtual = T.entity1.NUMERO_ATUAL,
                                            ValorFim = T.entity1.VALOR_FIM,
                                            ValorInicio = T.entity1.VALOR_INICIO,
                                        }
                         };
            // The query is returned without running it, so the caller can add more operators
            // before it goes to the database.
            return result;
        }
    }
}
