/*
 * Builds filtered, read-only queries over two tables tied to a PFJ record, telephones and
 * electronic addresses, and projects each row into a flat object that also carries the parent's
 * IdPfj. Both methods follow the same path. An authorization check runs unless it is skipped. A
 * serialized search list and an optional JSON expression are merged into one Entity SQL predicate
 * with a shared parameter list. The result is returned as an IQueryable that has not run yet.
 * IsSecure is state shared by both methods: once either passes authorization, later calls on the
 * same instance skip the check.
 */
using Beltaro.CadastroBase.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using System.Data;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        [TbcPfjTelefoneQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TbcPfjTelefone> GetTbcPfjTelefoneByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
		{
			// The attribute is checked here only when IsSecure is false and the call is not the
			// operation of this exact name with an AuthorizationContext set. A missing
			// AuthorizationContext, ServiceContext or Operation, or a different operation name,
			// all force the check.
			if (!IsSecure && (
				AuthorizationContext == null ||
				(ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcPfjTelefoneByEntitySearchNoAssociations")))					
            {
				var ar = new TbcPfjTelefoneQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ar != AuthorizationResult.Allowed)
					throw new DomainException(ar.ErrorMessage);
				// Setting IsSecure makes later calls on this instance skip authorization in both
				// methods.
				IsSecure = true;
			}
			// A null or empty string gives an empty search list, so no filter is built and the
			// predicate falls back to "true" below.
			var EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string EntitySQL = string.Empty;
			var parameters = new List<ObjectParameter>();
				EntitySearch.AdjustExcludedFilters(GetExcludedFilters());
			
			// Maps search fields to filter data keys for the TbcPfjTelefone type, so names from
			// the client resolve against this table.
			EntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(typeof(TbcPfjTelefone), true);
			// Fills EntitySQL and parameters in place. The same parameter list is then given to
			// the JSON filter, so both filters' parameters go into one array.
			DbContextExtensions.GetEntityQueryExpression(EntitySearch, ref EntitySQL, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
				{
			 		var entityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
			 		// " And " is added only when a predicate already exists: "A" plus "B" gives "A
			 		// And B", while an empty first part gives just "B".
			 		if(!entityFilter.IsNullOrEmpty())
			 			EntitySQL += $"{(EntitySQL.IsNullOrEmpty() ? "" : " And ")}{entityFilter}";
				}
			// Where needs a non-empty predicate, so "true" is used and no rows are filtered out.
			if (string.IsNullOrEmpty(EntitySQL))
				EntitySQL = "true";

					// The first projection keeps each row with its TBC_PFJ navigation, so IdPfj is
					// read from the parent row rather than from this table.
					var qry = DbContext.TBC_PFJ_TELEFONE.Where(EntitySQL, parameters.ToArray()).Select(entity0 => new
                {
                    entity0,
                    entity0AL1 = entity0.TBC_PFJ
                }).Select(entity0 => new TbcPfjTelefone //#TBC_PFJ_TELEFONE
                {
                    Ddd = entity0.entity0.DDD, //#TBC_PFJ_TELEFONE_DDD#System.String
                    Ddi = entity0.entity0.DDI, //#TBC_PFJ_TELEFONE_DDI#System.String
                    IdPfj = entity0.entity0AL1.ID_PFJ, //#TBC_PFJ_ID_PFJ#System.Int32
                    IdPfjTelefone = entity0.entity0.ID_PFJ_TELEFONE, //#TBC_PFJ_TELEFONE_ID_PFJ_TELEFONE#System.Int32
                    Inativo = entity0.entity0.INATIVO, //#TBC_PFJ_TELEFONE_INATIVO#System.Boolean
                    LxTipoTelefone = entity0.entity0.LX_TIPO_TELEFONE, //#TBC_PFJ_TELEFONE_LX_TIPO_TELEFONE#System.Byte
                    ObsTelefone = entity0.entity0.OBS_TELEFONE, //#TBC_PFJ_TELEFONE_OBS_TELEFONE#System.String
                    Ramal = entity0.entity0.RAMAL, //#TBC_PFJ_TELEFONE_RAMAL#System.String
                    Telefone = entity0.entity0.TELEFONE, //#TBC_PFJ_TELEFONE_TELEFONE#System.String
                });
			// Nothing runs against the database until the caller enumerates or composes the query
			// further.
			return qry;
		}
        /// <summary>
        /// Follows the telephone query step by step and differs only in its authorization
        /// attribute, the operation name it checks, the type used for key mapping and the target
        /// table.
        /// </summary>
        [TbcPfjEndEletronicoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TbcPfjEndEletronico> GetTbcPfjEndEletronicoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
		{
			if (!IsSecure && (
				AuthorizationContext == null ||
				(ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcPfjEndEletronicoByEntitySearchNoAssociations")))					
            {
				var ar = new TbcPfjEndEletronicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ar != AuthorizationResult.Allowed)
					throw new DomainException(ar.ErrorMessage);
				IsSecure = true;
			}
			var EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string EntitySQL = string.Empty;
			var parameters = new List<ObjectParameter>();
				EntitySearch.AdjustExcludedFilters(GetExcludedFilters());
			
			// Field keys resolve against TbcPfjEndEletronico here, so a search built for
			// telephones would not map the same way.
			EntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(typeof(TbcPfjEndEletronico), true);
			DbContextExtensions.GetEntityQueryExpression(EntitySearch, ref EntitySQL, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
				{
			 		var entityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
			 		if(!entityFilter.IsNullOrEmpty())
			 			EntitySQL += $"{(EntitySQL.IsNullOrEmpty() ? "" : " And ")}{entityFilter}";
				}
			if (string.IsNullOrEmpty(EntitySQL))
				EntitySQL = "true";

					// As above, IdPfj comes from the joined TBC_PFJ row, and filtering happens
					// before the projection.
					var qry = DbContext.TBC_PFJ_END_ELETRONICO.Where(EntitySQL, parameters.ToArray()).Select(entity0 => new
                {
                    entity0,
                    entity0AL1 = entity0.TBC_PFJ
                }).Select(entity0 => new TbcPfjEndEletronico //#TBC_PFJ_END_ELETRONICO
                {
                    EnderecoEletronico = entity0.entity0.ENDERECO_ELETRONICO, //#TBC_PFJ_END_ELETRONICO_ENDERECO_ELETRONICO#System.String
                    IdPfj = entity0.entity0AL1.ID_PFJ, //#TBC_PFJ_ID_PFJ#System.Int32
                    IdPfjEndEletronico = entity0.entity0.ID_PFJ_END_ELETRONICO, //#TBC_PFJ_END_ELETRONICO_ID_PFJ_END_ELETRONICO#System.Int32
                    Inativo = entity0.entity0.INATIVO, //#TBC_PFJ_END_ELETRONICO_INATIVO#System.Boolean
                    LxTipoEndEletronico = entity0.entity0.LX_TIPO_END_ELETRONICO, //#TBC_PFJ_END_ELETRONICO_LX_TIPO_END_ELETRONICO#System.Byte
                    ObsEndEletronico = entity0.entity0.OBS_END_ELETRONICO, //#TBC_PFJ_END_ELETRONICO_OBS_END_ELETRONICO#System.String
                });
			return qry;
		}
        
    }
}
