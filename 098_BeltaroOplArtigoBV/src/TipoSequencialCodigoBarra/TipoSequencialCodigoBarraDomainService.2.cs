/*
 * Builds a read-only query that turns each barcode sequence type row from the data context into a
 * TbcTipoSequencialCodigoBarra, with its linked sequence rows nested as TbcSequencialCodigoBarra
 * items. Before the query is built, an authorization check may run, and its outcome is cached on
 * the service instance. The result is an IQueryable, so callers can add filters or paging before
 * it runs.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using LinqExtensions;
    using Beltaro.Tools;


    public partial class TipoSequencialCodigoBarraDomainService : DomainService, IDataServiceContext
    {
        #region Métodos de Query

        /// <summary>
        /// Returns the query for TbcTipoSequencialCodigoBarra with its sequences.
        /// </summary>
        [TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAuto]

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarra()
        {
            #region Automatic authorization
            // The manual check is skipped once IsSecure is set. It is also skipped when the
            // current service operation is this same query. It runs when there is no authorization
            // context, no current operation, or a different operation name.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetTbcTipoSequencialCodigoBarra"))
            {
                // Authorizes against this service instance.
                AuthorizationResult result = new TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // The comparison is by reference, so any result other than the shared Allowed
                // instance throws and no query is returned.
                if (!ReferenceEquals(result, AuthorizationResult.Allowed)) { throw new DomainException(result.ErrorMessage); }
                // Caching success here lets later calls on the same instance bypass the check.
                IsSecure = true;
            }
            #endregion

            // Seleciona a lista de Beltaro.Operacional.BM.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA da fonte de dados.
            return this.DbContext.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Select(entity0 => new TbcTipoSequencialCodigoBarra
            {
                DescTipoSequencialCodigoBarra = entity0.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA,
                FlagDigitoVerificador = entity0.FLAG_DIGITO_VERIFICADOR,
                IdTipoSequencialCodigoBarra = entity0.ID_TIPO_SEQUENCIAL_CODIGO_BARRA,
                TamanhoFixo = entity0.TAMANHO_FIXO,
                TamanhoTotal = entity0.TAMANHO_TOTAL,
                TbcSequencialCodigoBarraList = from entity1 in entity0.TBC_SEQUENCIAL_CODIGO_BARRA_LISTA
                                               let entity1Al1 = entity1.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA
                                               select new TbcSequencialCodigoBarra
                {
                    // Each nested sequence takes its type id from the parent row it is linked to,
                    // reached through entity1Al1.
                    DescFixaSequencial = entity1.DESC_FIXA_SEQUENCIAL,
                    DescSequencialCodigoBarra = entity1.DESC_SEQUENCIAL_CODIGO_BARRA,
                    IdSequencialCodigoBarra = entity1.ID_SEQUENCIAL_CODIGO_BARRA,
                    IdTipoSequencialCodigoBarra = entity1Al1.ID_TIPO_SEQUENCIAL_CODIGO_BARRA,
                    NumeroAtual = entity1.NUMERO_ATUAL,
                    ValorFim = entity1.VALOR_FIM,
                    ValorInicio = entity1.VALOR_INICIO
                }
            });
        }

        #endregion
    }
}
