/*
 * Adds two indirect ways to run the string-based entity searches defined elsewhere in this partial
 * domain service. The first is by a Guid under which a search definition was stored in the web
 * cache. The second is by an example entity whose values become the filter. AddEntitySearchId must
 * store the definition before any ...ByEntitySearchId method can find it; each of those reads it
 * back and forwards it to the matching ...ByEntitySearch or ...ByEntitySearchNoAssociations
 * method, and RemoveEntitySearchId drops it. The ...ByExample methods skip the cache and serialize
 * the filter themselves, so both paths reach the same query methods. No field of the class is used
 * here, and the web cache is the only state shared between calls.
 */
#region Geradas
using System;
using System.Collections.Generic;
using Beltaro.Business.Common;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.CadastroBase.BM;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
#endregion

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Stores the search definition in the web cache under the Guid's string form, the same key
        /// that the removal and lookup methods build. Any ...ByEntitySearchId method can then
        /// resolve that Guid. The values 8 and null go to the cache helper unchanged, and adding
        /// again with the same Guid targets the same key.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Guid.ToString() with no format gives 32 hex digits in hyphenated 8-4-4-4-12 groups.
            // Add, Remove and every lookup here build the key this way, so changing the format in
            // only one of them would make lookups miss.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Drops the cached definition for a Guid, so later lookups with it find nothing. A query
        /// already returned by a ...ByEntitySearchId method received the string itself at call
        /// time, not the Guid, so removing the entry afterwards does not change the string that
        /// query was given.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        #region Queries
        #region Query (GetById / GetAll)
        /// <summary>
        /// Runs the TbcPfj entity search with a definition taken from the cache. If nothing is
        /// stored under the Guid, or the stored object is not a string, the as cast yields null.
        /// That null is passed on as is, since this method performs no check of its own.
        /// </summary>
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByEntitySearchId(Guid entitySearchId)
        {
            // A Guid that was never added, or was already removed, gives no definition here; the
            // lookup depends on AddEntitySearchId having run first with the same Guid.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            // Forwards to the search that includes associations. The sibling below reads the same
            // cached string and differs only in which search it calls.
            return GetTbcPfjByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Same lookup as above, but forwards to GetTbcPfjByEntitySearchNoAssociations, so one
        /// stored definition can drive either variant without being stored twice.
        /// </summary>
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// The TbcTransportadora, TbcPfjEndEletronicoTransportadora and
        /// TbcPfjTelefoneTransportadora lookups follow the same two steps: fetch the string by
        /// Guid, then forward it to the matching search for that type.
        /// </summary>
        [Ignore]
        public IQueryable<TbcTransportadora> GetTbcTransportadoraByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            // The cache key is only the Guid and carries no entity type. A definition stored with
            // one type's query in mind can therefore be handed to another type's search; keeping
            // Guid and type matched is the caller's job.
            return GetTbcTransportadoraByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Resolves the Guid and forwards to GetTbcPfjEndEletronicoTransportadoraByEntitySearch,
        /// the variant with associations.
        /// </summary>
        [Ignore]
        public IQueryable<TbcPfjEndEletronicoTransportadora>
            GetTbcPfjEndEletronicoTransportadoraByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjEndEletronicoTransportadoraByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Resolves the Guid and forwards to GetTbcPfjTelefoneTransportadoraByEntitySearch, the
        /// variant with associations.
        /// </summary>
        [Ignore]
        public IQueryable<TbcPfjTelefoneTransportadora>
            GetTbcPfjTelefoneTransportadoraByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjTelefoneTransportadoraByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations counterpart for TbcTransportadora; the key read and null handling are
        /// identical, and only the forwarded search changes.
        /// </summary>
        [Ignore]
        public IQueryable<TbcTransportadora> GetTbcTransportadoraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcTransportadoraByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations counterpart for TbcPfjEndEletronicoTransportadora, reading the same
        /// Guid-keyed entry as its sibling above.
        /// </summary>
        [Ignore]
        public IQueryable<TbcPfjEndEletronicoTransportadora>
            GetTbcPfjEndEletronicoTransportadoraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return
                GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations counterpart for TbcPfjTelefoneTransportadora, ending the group of
        /// TbcTransportadora-related lookups.
        /// </summary>
        [Ignore]
        public IQueryable<TbcPfjTelefoneTransportadora>
            GetTbcPfjTelefoneTransportadoraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return
                GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// The TbcFornecedor group mirrors the TbcTransportadora group one for one. It covers
        /// TbcFornecedor itself, TbcPfjEndEletronicoFornecedor and TbcPfjTelefoneFornecedor, each
        /// with and without associations.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcFornecedorByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronicoFornecedor>
            GetTbcPfjEndEletronicoFornecedorByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjEndEletronicoFornecedorByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefoneFornecedor>
            GetTbcPfjTelefoneFornecedorByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjTelefoneFornecedorByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations counterpart for TbcFornecedor; a missing cache entry reaches
        /// GetTbcFornecedorByEntitySearchNoAssociations as null, just as in the variant with
        /// associations.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcFornecedorByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronicoFornecedor>
            GetTbcPfjEndEletronicoFornecedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjEndEletronicoFornecedorByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefoneFornecedor>
            GetTbcPfjTelefoneFornecedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjTelefoneFornecedorByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// The TbcFilial group also covers TbcPfjTelefone, TbcPfjEndEletronico, LjvLoja,
        /// StkDeposito, TbcFilialIestUf and TbcPfjEndereco. Each of these types has one lookup with
        /// associations here and a NoAssociations one further down.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcFilialByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefone> GetTbcPfjTelefoneByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjTelefoneByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronico> GetTbcPfjEndEletronicoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjEndEletronicoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// LjvLoja and StkDeposito lookups use the same Guid key scheme as the TbcPfj types, so one
        /// cache serves every entity type in this service.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvLojaByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkDeposito> GetStkDepositoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetStkDepositoByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcFilialIestUf> GetTbcFilialIestUfByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcFilialIestUfByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndereco> GetTbcPfjEnderecoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjEnderecoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// The NoAssociations lookups for the TbcFilial group start here, in the same type order as
        /// the lookups with associations above.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcFilialByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefone> GetTbcPfjTelefoneByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjTelefoneByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronico>
            GetTbcPfjEndEletronicoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjEndEletronicoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvLojaByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkDeposito> GetStkDepositoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetStkDepositoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcFilialIestUf> GetTbcFilialIestUfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcFilialIestUfByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndereco> GetTbcPfjEnderecoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetTbcPfjEnderecoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// CaixaClienteInfo lookups follow the same pattern as the entity types, with and without
        /// associations.
        /// </summary>
        [Ignore]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetCaixaClienteInfoByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetCaixaClienteInfoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Declares IEnumerable instead of IQueryable, unlike the other lookups. Any further LINQ
        /// operators a caller applies to the result run in memory as LINQ to Objects rather than
        /// being composed into the underlying query.
        /// </summary>
        [Ignore]
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetCadastraFilialAdministrativoRetornoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetCadastraFilialAdministrativoRetornoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations counterpart for CadastraFilialAdministrativoRetorno, also typed as
        /// IEnumerable.
        /// </summary>
        [Ignore]
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetCadastraFilialAdministrativoRetornoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetCadastraFilialAdministrativoRetornoByEntitySearchNoAssociations(entitySearch, "");
        }
        #endregion

        #region Query Example

        /// <summary>
        /// Builds the search definition from a TbcPfj instance instead of the cache.
        /// ReadQueryFromEntityObject turns the entity into a filter, which is serialized to a
        /// string and passed to GetTbcPfjByEntitySearch. Both this path and the Guid path therefore
        /// end in the same string-based search.
        /// </summary>
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByExample(TbcPfj entity)
        {
            // The filter is derived only from the entity passed in; no cache entry and no Guid are
            // involved, so there is nothing to remove afterwards.
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            // The serializer is given List<EntitySearch> as its type, producing the string form
            // that the ...ByEntitySearch methods take as their first argument.
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            // Forwards to the variant with associations, matching what GetTbcPfjByEntitySearchId
            // does with a cached string.
            return GetTbcPfjByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations counterpart: same filter and serialization, forwarded to
        /// GetTbcPfjByEntitySearchNoAssociations.
        /// </summary>
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByExampleNoAssociations(TbcPfj entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// The TbcTransportadora example methods follow, one per type and variant, each reading the
        /// filter from its own entity type before serializing it.
        /// </summary>
        [Ignore]
        public IQueryable<TbcTransportadora> GetTbcTransportadoraByExample(TbcTransportadora entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcTransportadoraByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadoraByExample(TbcPfjEndEletronicoTransportadora entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjEndEletronicoTransportadoraByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadoraByExample(TbcPfjTelefoneTransportadora entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjTelefoneTransportadoraByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcTransportadora> GetTbcTransportadoraByExampleNoAssociations(TbcTransportadora entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcTransportadoraByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadoraByExampleNoAssociations(TbcPfjEndEletronicoTransportadora entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadoraByExampleNoAssociations(TbcPfjTelefoneTransportadora entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// The TbcFornecedor example methods mirror the TbcTransportadora ones, covering
        /// TbcFornecedor, TbcPfjEndEletronicoFornecedor and TbcPfjTelefoneFornecedor.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByExample(TbcFornecedor entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcFornecedorByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronicoFornecedor> GetTbcPfjEndEletronicoFornecedorByExample(TbcPfjEndEletronicoFornecedor entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjEndEletronicoFornecedorByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefoneFornecedor> GetTbcPfjTelefoneFornecedorByExample(TbcPfjTelefoneFornecedor entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjTelefoneFornecedorByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByExampleNoAssociations(TbcFornecedor entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcFornecedorByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronicoFornecedor> GetTbcPfjEndEletronicoFornecedorByExampleNoAssociations(TbcPfjEndEletronicoFornecedor entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjEndEletronicoFornecedorByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefoneFornecedor> GetTbcPfjTelefoneFornecedorByExampleNoAssociations(TbcPfjTelefoneFornecedor entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjTelefoneFornecedorByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// The TbcFilial group's example methods with associations start here and run through
        /// TbcPfjEndereco.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByExample(TbcFilial entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcFilialByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefone> GetTbcPfjTelefoneByExample(TbcPfjTelefone entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjTelefoneByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronico> GetTbcPfjEndEletronicoByExample(TbcPfjEndEletronico entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjEndEletronicoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// LjvLoja is filtered by example the same way as the TbcPfj types, using the shared
        /// EntitySearch reader.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByExample(LjvLoja entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetLjvLojaByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkDeposito> GetStkDepositoByExample(StkDeposito entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetStkDepositoByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcFilialIestUf> GetTbcFilialIestUfByExample(TbcFilialIestUf entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcFilialIestUfByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndereco> GetTbcPfjEnderecoByExample(TbcPfjEndereco entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjEnderecoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// The NoAssociations example methods for the TbcFilial group start here, in the same order
        /// as the methods with associations above.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByExampleNoAssociations(TbcFilial entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcFilialByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjTelefone> GetTbcPfjTelefoneByExampleNoAssociations(TbcPfjTelefone entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjTelefoneByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcPfjEndEletronico> GetTbcPfjEndEletronicoByExampleNoAssociations(TbcPfjEndEletronico entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjEndEletronicoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByExampleNoAssociations(LjvLoja entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetLjvLojaByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkDeposito> GetStkDepositoByExampleNoAssociations(StkDeposito entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetStkDepositoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TbcFilialIestUf> GetTbcFilialIestUfByExampleNoAssociations(TbcFilialIestUf entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcFilialIestUfByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Last example method: filters by a TbcPfjEndereco instance and forwards to
        /// GetTbcPfjEnderecoByEntitySearchNoAssociations. There is no example method for
        /// CaixaClienteInfo or CadastraFilialAdministrativoRetorno.
        /// </summary>
        [Ignore]
        public IQueryable<TbcPfjEndereco> GetTbcPfjEnderecoByExampleNoAssociations(TbcPfjEndereco entity)
        {
            var filter = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            return GetTbcPfjEnderecoByEntitySearchNoAssociations(entitySearch, "");
        }
        #endregion
        #endregion
    }
}
