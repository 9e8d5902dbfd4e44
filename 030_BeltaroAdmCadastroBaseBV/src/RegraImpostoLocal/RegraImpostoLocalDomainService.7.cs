/*
 * Exposes three read-only queries over the administrative database context: tax-rule
 * authorizations (two variants) and economic groups. Each method first runs the same authorization
 * guard, which can set the shared IsSecure flag so that later calls on the same service instance
 * skip the check. It then returns a deferred projection of database rows into transfer objects.
 * Further filtering or paging added to the returned query is therefore translated together with
 * the projection.
 */
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Adm.CadastroBase.BV;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    // Implements application logic using the BeltaroAdministrativo context.
    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
    {
        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza()
        {
            // The manual check runs only when the instance is not yet marked secure and either
            // there is no authorization context or the current operation is not this method. This
            // covers calls made directly from other code. When the framework invokes this method
            // as the current operation with a context, the manual check is skipped.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLcfImpostoRegraAutoriza") == false))
            {
                var authorizationResult = new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);

                // Marks the whole instance as authorized, so any later query on this instance
                // bypasses every guard, including those of other entity types.
                IsSecure = true;
            }

            // The rule id is read through the LCF_IMPOSTO_REGRA navigation, which the provider
            // resolves as a join. The acceptance code is turned into a label: 1 gives "Aprovada",
            // 2 gives "Rejeitada", 3 gives "Desativada", and any other value, such as 0, gives an
            // empty string.
            IQueryable<LcfImpostoRegraAutoriza> result =
                DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.
                    Select(entity0 => new {entity0, entity0Al1 = entity0.LCF_IMPOSTO_REGRA}).
                    Select(row => new LcfImpostoRegraAutoriza
                        {
                            IdImpostoRegra = row.entity0Al1.ID_IMPOSTO_REGRA,
                            IdLcfImpostoRegraAutoriza = row.entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
                            LxTipoAceite = row.entity0.LX_TIPO_ACEITE,
                            LxTipoAceiteName = row.entity0.LX_TIPO_ACEITE == 1 ? "Aprovada" : row.entity0.LX_TIPO_ACEITE == 3 ? "Desativada" : row.entity0.LX_TIPO_ACEITE == 2 ? "Rejeitada" : "",
                            IdUsuario = row.entity0.ID_USUARIO
                        });

            return result;
        }

        [TbcGrupoEconomicoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
        {
            // Same guard pattern as above, keyed on this method's operation name.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcGrupoEconomico") == false))
            {
                var authorizationResult = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }

            // Plain column projection with no joins; no filtering is applied here.
            IQueryable<TbcGrupoEconomico> result =
                DbContext.TBC_GRUPO_ECONOMICO.
                    Select(entity0 => new TbcGrupoEconomico
                        {
                            DescGrupoEconomico = entity0.DESC_GRUPO_ECONOMICO,
                            IdGpecon = entity0.ID_GPECON
                        });

            return result;
        }

        /// <summary>
        /// IgnoreAttribute keeps this variant from being exposed as a service operation, so it is
        /// reached only from code. Its operation name never matches the current operation, so the
        /// check runs unless IsSecure is already set.
        /// </summary>
        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLcfImpostoRegraAutorizaNoAssociations") == false))
            {
                var authorizationResult = new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }

            // The projection is identical to GetLcfImpostoRegraAutoriza, so both variants must be
            // changed together to stay consistent.
            IQueryable<LcfImpostoRegraAutoriza> result =
                DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.
                    Select(entity0 => new {entity0, entity0Al1 = entity0.LCF_IMPOSTO_REGRA}).
                    Select(row => new LcfImpostoRegraAutoriza
                        {
                            IdImpostoRegra = row.entity0Al1.ID_IMPOSTO_REGRA,
                            IdLcfImpostoRegraAutoriza = row.entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
                            LxTipoAceite = row.entity0.LX_TIPO_ACEITE,
                            LxTipoAceiteName = row.entity0.LX_TIPO_ACEITE == 1 ? "Aprovada" : row.entity0.LX_TIPO_ACEITE == 3 ? "Desativada" : row.entity0.LX_TIPO_ACEITE == 2 ? "Rejeitada" : "",
                            IdUsuario = row.entity0.ID_USUARIO
                        });

            return result;
        }
    }
}
