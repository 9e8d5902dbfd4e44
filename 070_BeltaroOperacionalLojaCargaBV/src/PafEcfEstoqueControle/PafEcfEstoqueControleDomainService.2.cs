namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle
{
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.LinqExtensions;
    using BM = Beltaro.Operacional.BM;
    using Beltaro.Data;

    /// <summary>
    /// Contextos referentes a terminais de loja PAF-ECF e seus controles de estoque.
    /// </summary>
    /// <remarks>
    /// Esse código foi gerado automaticamente, qualquer modificação pode ser sobrescrita.
    /// </remarks>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewPafEcfEstoqueControleDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class PafEcfEstoqueControleDomainService : DomainService, IDataServiceContext
    {
        #region Métodos referentes à entidade LjvLoteBancoLoja

        #region Loaders

        /// <summary>
        /// Obtém os registros de lotes carregados no banco da loja.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Lança exceção se encontrar problema na autorização
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLoja"))
            {
                // Runs only when the check is not already covered, meaning the instance is not yet
                // marked secure and the call is not the current service operation named exactly
                // "GetLjvLoteBancoLoja", or no context is available.
                AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Marks the instance as authorized so later query methods on the same service skip
                // the check; it is never reset here, so it lasts as long as the instance.
                this.IsSecure = true;
            }
            
            // The projection is composed into the query and not executed here, so the database is
            // read only when the caller enumerates, after any filters the client adds.
            IQueryable<LjvLoteBancoLoja> entities = this.DbContext.LJV_LOTE_BANCO_LOJA.Select(entity => new LjvLoteBancoLoja
            {
                DataHoraRegistro = entity.DATA_HORA_REGISTRO, 
                FiltroChaveGuid1 = entity.FILTRO_CHAVE_GUID1, 
                FiltroChaveGuid2 = entity.FILTRO_CHAVE_GUID2, 
                FiltroChaveGuid3 = entity.FILTRO_CHAVE_GUID3, 
                FiltroChaveInt1 = entity.FILTRO_CHAVE_INT1, 
                FiltroChaveInt2 = entity.FILTRO_CHAVE_INT2, 
                FiltroChaveInt3 = entity.FILTRO_CHAVE_INT3, 
                IdLoteBancoLoja = entity.ID_LOTE_BANCO_LOJA, 
                LxTipoOperacao = entity.LX_TIPO_OPERACAO, 
                NumeroLote = entity.NUMERO_LOTE, 
                Tabela = entity.TABELA
            });
            return entities;
        }

        /// <summary>
        /// Qualquer alteração neste método será sobrescrita. Ignore este método caso venha implementar a query considerando as considerações de domínio da sua camada de dados.
        /// Obtém os registros de lotes carregados no banco da loja sem suas associações.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Lança exceção se encontrar problema na autorização
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLojaNoAssociations"))
            {
                // The operation name compared above differs from GetLjvLoteBancoLoja, so the check
                // is done here and not repeated in the delegated call.
                AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }

            // The caller has already set IsSecure when it ran the check above, so the delegated
            // call skips a second authorization; when IsSecure was already true, neither method
            // checks again.
            return this.GetLjvLoteBancoLoja();
        }

        #endregion

        #endregion
    }
}
