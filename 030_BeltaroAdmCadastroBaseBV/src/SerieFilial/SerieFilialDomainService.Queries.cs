/*
 * Adds the branch queries to SerieFilialDomainService. The TbcFilial overloads all end in the
 * two-string GetTbcFilialByEntitySearchNoAssociations, which authorizes at most once per service
 * instance, builds a parameterized Where over TBC_FILIAL from the serialized search, and projects
 * each row into a TbcFilial. Of these, only GetTbcFilial is exposed as an operation; the rest
 * carry Ignore. IsSecure is the shared state: once it is set, neither this method nor the
 * authorization attributes check again.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.CadastroBase.BV.SerieFilial
{
    // The branch query of the generated service that its pieces do not hold (the parent of the series rows).
    public partial class SerieFilialDomainService
    {
        [MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
            // The parameterless overloads pass string.Empty as the search and leave jEntitySearch
            // at its default.
            return GetTbcFilialByEntitySearchNoAssociations(string.Empty);
        }

        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialNoAssociations()
        {
            return GetTbcFilialByEntitySearchNoAssociations(string.Empty);
        }

        /// <summary>Every branch (the search without filter), as the report data source asks for it.</summary>
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations()
        {
            return GetTbcFilialByEntitySearchNoAssociations(string.Empty);
        }

        /// <summary>Every branch row of the series (the search without filter).</summary>
        [Ignore]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchNoAssociations()
        {
            return GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(string.Empty);
        }

        [Ignore]
        [MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check runs only while the service is not secure and the call is not a
            // host operation named GetTbcFilial…, such as an internal call with no
            // AuthorizationContext or operation. Setting IsSecure afterwards makes later calls on
            // this instance skip the check, and the attributes return Allowed.
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !this.ServiceContext.Operation.Name.StartsWith("GetTbcFilial")))
            {
                DomainServiceSearch.Authorize(new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this));
                IsSecure = true;
            }
            var parameters = new List<ObjectParameter>();
            // Where fills parameters while it builds the predicate, so the list is turned into an
            // array only after this call.
            var where = DomainServiceSearch.Where(serializedEntitySearch, jEntitySearch, typeof(TbcFilial), GetExcludedFilters(), GetEDM(), parameters);
            // The projection maps CODIGO_FILIAL and NOME_FILIAL to the series field names and
            // reads CnpjCpf through the TBC_PFJ relation. The result is returned unexecuted, so
            // callers can still compose on it.
            return DbContext.TBC_FILIAL.Where(where, parameters.ToArray()).Select(entity => new TbcFilial
            {
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                CodigoFilialSerie = entity.CODIGO_FILIAL,
                NomeFilialSerie = entity.NOME_FILIAL,
                IdGpecon = entity.ID_GPECON,
                CnpjCpf = entity.TBC_PFJ.CNPJ_CPF,
            });
        }
    }
}
