/*
 * Exposes three read-only queries that project barcode sequence rows and sequence type rows into
 * flat transfer objects. Each query first runs an authorization gate and then returns a deferred
 * query, so callers can keep composing it before it runs. The gate is skipped once IsSecure has
 * been set on this service instance, so a single check covers later query calls on the same
 * instance. The two NoAssociations methods carry Ignore, so they are not exposed as domain
 * operations and are meant to be called from code.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.Transactions;
    using System.Security.Principal;
    using Beltaro.Data;
    using Beltaro.Administrativo.BM;
    using Beltaro.Adm.Configuracao.BM;
    
    
    public partial class TipoSequencialCodigoBarraDomainService : DomainService, IDataServiceContext
    {
        [TbcSequencialCodigoBarraQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarra()
        {
            // The attribute is evaluated by hand only when the instance is not yet secure and this
            // call cannot be identified as the framework-invoked operation of this exact name, for
            // example when another method calls this one directly.
            if (!this.IsSecure 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || (this.ServiceContext.Operation == null)) 
                        || (this.ServiceContext.Operation.Name != "GetTbcSequencialCodigoBarra")))
            {
                // A fresh attribute instance is used because the method's own attribute is applied
                // only when the framework dispatches this operation.
                AuthorizationResult result = new TbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query, and its error message goes
                    // back to the caller.
                    throw new DomainException(result.ErrorMessage);
                }
                // Stays set on this instance, so later query methods skip their own checks.
                this.IsSecure = true;
            }
            // The let clause reaches the type through the navigation property, so the type id is
            // read from the related row rather than from a foreign-key column.
            return from entity0 in this.DbContext.TBC_SEQUENCIAL_CODIGO_BARRA
                   let entity0Al1 = entity0.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA
                   select new TbcSequencialCodigoBarra {
                // Only scalar columns are copied, so the result carries no navigation objects.
                DescFixaSequencial = entity0.DESC_FIXA_SEQUENCIAL, 
                DescSequencialCodigoBarra = entity0.DESC_SEQUENCIAL_CODIGO_BARRA, 
                IdSequencialCodigoBarra = entity0.ID_SEQUENCIAL_CODIGO_BARRA, 
                IdTipoSequencialCodigoBarra = entity0Al1.ID_TIPO_SEQUENCIAL_CODIGO_BARRA, 
                NumeroAtual = entity0.NUMERO_ATUAL, 
                ValorFim = entity0.VALOR_FIM, 
                ValorInicio = entity0.VALOR_INICIO
            };
        }

        [TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraNoAssociations()
        {
            // Same gate as above, keyed to this method's name; since this method is not exposed,
            // the name test only matches if an operation of that name is dispatched.
            if (!this.IsSecure 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || (this.ServiceContext.Operation == null)) 
                        || (this.ServiceContext.Operation.Name != "GetTbcTipoSequencialCodigoBarraNoAssociations")))
            {
                AuthorizationResult result = new TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Method syntax projects the five type columns with no join.
            return this.DbContext.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Select(entity0 => new TbcTipoSequencialCodigoBarra {
                DescTipoSequencialCodigoBarra = entity0.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA, 
                FlagDigitoVerificador = entity0.FLAG_DIGITO_VERIFICADOR, 
                IdTipoSequencialCodigoBarra = entity0.ID_TIPO_SEQUENCIAL_CODIGO_BARRA, 
                TamanhoFixo = entity0.TAMANHO_FIXO, 
                TamanhoTotal = entity0.TAMANHO_TOTAL
            });
        }

        [TbcSequencialCodigoBarraQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraNoAssociations()
        {
            // Same gate, keyed to this method's name.
            if (!this.IsSecure 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || (this.ServiceContext.Operation == null)) 
                        || (this.ServiceContext.Operation.Name != "GetTbcSequencialCodigoBarraNoAssociations")))
            {
                AuthorizationResult result = new TbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Same projection as GetTbcSequencialCodigoBarra, so a change to one mapping should be
            // made in both.
            return from entity0 in this.DbContext.TBC_SEQUENCIAL_CODIGO_BARRA
                   let entity0Al1 = entity0.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA
                   select new TbcSequencialCodigoBarra {
                DescFixaSequencial = entity0.DESC_FIXA_SEQUENCIAL, 
                DescSequencialCodigoBarra = entity0.DESC_SEQUENCIAL_CODIGO_BARRA, 
                IdSequencialCodigoBarra = entity0.ID_SEQUENCIAL_CODIGO_BARRA, 
                IdTipoSequencialCodigoBarra = entity0Al1.ID_TIPO_SEQUENCIAL_CODIGO_BARRA, 
                NumeroAtual = entity0.NUMERO_ATUAL, 
                ValorFim = entity0.VALOR_FIM, 
                ValorInicio = entity0.VALOR_INICIO
            };
        }
    }
}

#pragma warning restore 1591
