/*
 * Exposes a read-only projection of tenant authentication rows, builds the list of "Entity|Member"
 * keys that clients may not filter on, and turns cached search definitions into queries for the
 * tenant entities. Search definitions move in three steps. AddEntitySearchId stores a definition
 * string under a Guid in the web cache. One of the ByEntitySearchId methods later reads it back by
 * that Guid and hands it to the matching search method. RemoveEntitySearchId then drops it. The
 * Guid's default string form is the cache key in all three steps, and the IsSecure flag on the
 * service instance lets later calls to the authentication query skip its explicit check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class TenantZenratixDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns the authentication rows projected onto LjvZenratixTenantAutenticacao with four
        /// columns and no related entities. The query is only built here and runs when the caller
        /// enumerates it, so any Where or OrderBy the caller adds is composed onto the same
        /// IQueryable before execution.
        /// </summary>
        [LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacaoNoAssociations()
        {
            IQueryable<LjvZenratixTenantAutenticacao> query;

            // The explicit check runs only when the instance is not yet marked secure and the
            // current call cannot be identified as this operation. That is the case when there is
            // no authorization context, no service context, no operation, or an operation with
            // another name, as when another method of this service calls this one directly. When
            // the current operation is this method by name, no check runs here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null ||
                ServiceContext.Operation == null ||
                ServiceContext.Operation.Name != "GetLjvZenratixTenantAutenticacaoNoAssociations"))
            {
                // The same attribute that decorates the method is instantiated and asked to
                // authorize this service instance, so a direct call still gets the rule that the
                // attribute expresses.
                AuthorizationResult authorizationResult =
                    new LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed stops the method before the query is built, and
                // the result's message reaches the caller inside a DomainException.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once set, later calls on this instance skip the whole block above for as long as
                // IsSecure stays true, whatever the current operation is.
                IsSecure = true;
            }

            // Each row maps to a new LjvZenratixTenantAutenticacao carrying only the id, the
            // inactive flag, the user and the password columns; no other members of the entity are
            // set by this projection.
            query = DbContext.LJV_ZENRATIX_TENANT_AUTENTICACAO.Select(entity => new LjvZenratixTenantAutenticacao
            {
                IdTenantAutenticacao = entity.ID_TENANT_AUTENTICACAO,
                Inativo = entity.INATIVO,
                SenhaTenant = entity.SENHA_TENANT,
                UsuarioTenant = entity.USUARIO_TENANT,
            });

            // The query is returned unexecuted; an empty table yields an empty sequence when
            // enumerated, not null.
            return query;
        }

        /// <summary>
        /// Builds the list of properties that clients may not filter on. Each entry is
        /// "EntityName|Member". Every disabled column is added in two forms, the entity property
        /// name and the TABLE.COLUMN name, so a filter written either way is matched. For example,
        /// if LJV_ZENRATIX_TENANT_MAIN.CLIENT_ID is disabled, both "LjvZenratixTenantMain|ClientId" and
        /// "LjvZenratixTenantMain|LJV_ZENRATIX_TENANT_MAIN.CLIENT_ID" end up in the list.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // The list starts with four LjvZenratixTenantMain entries that are added whatever the
            // metadata says, and the per-table blocks below only append. With nothing disabled
            // anywhere the result holds just these four. With every tested column disabled it
            // holds 76: the 4 fixed entries plus 10, 14, 24, 8, 4, 4, 2, 4 and 2 from the nine
            // blocks.
            var exclusionList = new List<string>();
            exclusionList.Add("LjvZenratixTenantMain|DescAtributoDefinicao");
            exclusionList.Add("LjvZenratixTenantMain|''");
            exclusionList.Add("LjvZenratixTenantMain|IdAtributoDefinicao");
            exclusionList.Add("LjvZenratixTenantMain|null");

            string[] fieldsToExclude = null;
            // Each table's list comes from a fresh GetEDM() call, nine calls in all. It must be a
            // non-null array of "TABLE.COLUMN" names, because the Length check below would throw
            // on null.
            fieldsToExclude =
                GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT_MAIN");

            // An empty array skips the whole block, so a table with no disabled columns adds
            // nothing. The Length test only saves the Contains calls; the resulting list would be
            // the same without it.
            if (fieldsToExclude.Length > 0)
            {
                // Contains here is LINQ over string[] with the default string comparer, so a match
                // must be exact, case-sensitive and carry the table prefix. For example,
                // "LJV_ZENRATIX_TENANT_MAIN.client_id" or a bare "CLIENT_ID" in the array would
                // exclude nothing.
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_MAIN.CLIENT_ID"))
                {
                    exclusionList.Add("LjvZenratixTenantMain|ClientId");
                    exclusionList.Add("LjvZenratixTenantMain|LJV_ZENRATIX_TENANT_MAIN.CLIENT_ID");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_MAIN.DESC_TENANT"))
                {
                    exclusionList.Add("LjvZenratixTenantMain|DescTenant");
                    exclusionList.Add("LjvZenratixTenantMain|LJV_ZENRATIX_TENANT_MAIN.DESC_TENANT");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_MAIN.ID_BANDEIRA_REDE"))
                {
                    exclusionList.Add("LjvZenratixTenantMain|IdBandeiraRede");
                    exclusionList.Add("LjvZenratixTenantMain|LJV_ZENRATIX_TENANT_MAIN.ID_BANDEIRA_REDE");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_MAIN.ID_TENANT"))
                {
                    exclusionList.Add("LjvZenratixTenantMain|IdTenant");
                    exclusionList.Add("LjvZenratixTenantMain|LJV_ZENRATIX_TENANT_MAIN.ID_TENANT");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_MAIN.INATIVO"))
                {
                    exclusionList.Add("LjvZenratixTenantMain|Inativo");
                    exclusionList.Add("LjvZenratixTenantMain|LJV_ZENRATIX_TENANT_MAIN.INATIVO");
                }
            }

            // Reassigning fieldsToExclude replaces the previous table's array, so nothing from the
            // MAIN table carries over. For example, if this call returns only
            // "LJV_ZENRATIX_TENANT_CONEXAO.URL_BLOB", the block appends exactly
            // "LjvZenratixTenantConexao|UrlBlob" and
            // "LjvZenratixTenantConexao|LJV_ZENRATIX_TENANT_CONEXAO.URL_BLOB".
            fieldsToExclude =
                GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT_CONEXAO");

            if (fieldsToExclude.Length > 0)
            {
                // Only the seven columns tested in this block can be excluded for
                // LjvZenratixTenantConexao; any other name in the array is ignored.
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONEXAO.COD_CONEXAO"))
                {
                    exclusionList.Add("LjvZenratixTenantConexao|CodConexao");
                    exclusionList.Add("LjvZenratixTenantConexao|LJV_ZENRATIX_TENANT_CONEXAO.COD_CONEXAO");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONEXAO.DESC_CONEXAO"))
                {
                    exclusionList.Add("LjvZenratixTenantConexao|DescConexao");
                    exclusionList.Add("LjvZenratixTenantConexao|LJV_ZENRATIX_TENANT_CONEXAO.DESC_CONEXAO");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO"))
                {
                    exclusionList.Add("LjvZenratixTenantConexao|IdTenantConexao");
                    exclusionList.Add("LjvZenratixTenantConexao|LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONEXAO.INATIVO"))
                {
                    exclusionList.Add("LjvZenratixTenantConexao|Inativo");
                    exclusionList.Add("LjvZenratixTenantConexao|LJV_ZENRATIX_TENANT_CONEXAO.INATIVO");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONEXAO.STRING_CONEXAO_BLOB"))
                {
                    exclusionList.Add("LjvZenratixTenantConexao|StringConexaoBlob");
                    exclusionList.Add("LjvZenratixTenantConexao|LJV_ZENRATIX_TENANT_CONEXAO.STRING_CONEXAO_BLOB");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONEXAO.URL_BASE_TENANT"))
                {
                    exclusionList.Add("LjvZenratixTenantConexao|UrlBaseTenant");
                    exclusionList.Add("LjvZenratixTenantConexao|LJV_ZENRATIX_TENANT_CONEXAO.URL_BASE_TENANT");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONEXAO.URL_BLOB"))
                {
                    exclusionList.Add("LjvZenratixTenantConexao|UrlBlob");
                    exclusionList.Add("LjvZenratixTenantConexao|LJV_ZENRATIX_TENANT_CONEXAO.URL_BLOB");
                }
            }

            // This table has twelve tested columns, the most of any block, so it contributes up to
            // 24 entries.
            fieldsToExclude =
                GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT_CONFIG");

            if (fieldsToExclude.Length > 0)
            {
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.COD_CONFIG"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|CodConfig");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.COD_CONFIG");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.DESC_CONFIG"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|DescConfig");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.DESC_CONFIG");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IdTenantConfig");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CAMPANHAS"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IntegraCampanhas");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CAMPANHAS");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CLIENTES"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IntegraClientes");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_CLIENTES");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_FIDELIDADE"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IntegraFidelidade");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_FIDELIDADE");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_LOJAS"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IntegraLojas");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_LOJAS");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRECOS"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IntegraPrecos");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRECOS");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRODUTOS"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IntegraProdutos");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_PRODUTOS");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDAS"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IntegraVendas");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDAS");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDEDORES"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IntegraVendedores");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.INTEGRA_VENDEDORES");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_CONFIG.INTERVALO_SYNC"))
                {
                    exclusionList.Add("LjvZenratixTenantConfig|IntervaloSync");
                    exclusionList.Add("LjvZenratixTenantConfig|LJV_ZENRATIX_TENANT_CONFIG.INTERVALO_SYNC");
                }
            }

            fieldsToExclude =
                GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT_AUTENTICACAO");

            // These entries cover the same columns that
            // GetLjvZenratixTenantAutenticacaoNoAssociations projects, under the entity name
            // LjvZenratixTenantAutenticacao.
            if (fieldsToExclude.Length > 0)
            {
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO"))
                {
                    exclusionList.Add("LjvZenratixTenantAutenticacao|IdTenantAutenticacao");
                    exclusionList.Add("LjvZenratixTenantAutenticacao|LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_AUTENTICACAO.INATIVO"))
                {
                    exclusionList.Add("LjvZenratixTenantAutenticacao|Inativo");
                    exclusionList.Add("LjvZenratixTenantAutenticacao|LJV_ZENRATIX_TENANT_AUTENTICACAO.INATIVO");
                }

                // Disabling SENHA_TENANT blocks filtering on the password member under both its
                // property name and its column name.
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_AUTENTICACAO.SENHA_TENANT"))
                {
                    exclusionList.Add("LjvZenratixTenantAutenticacao|SenhaTenant");
                    exclusionList.Add("LjvZenratixTenantAutenticacao|LJV_ZENRATIX_TENANT_AUTENTICACAO.SENHA_TENANT");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_AUTENTICACAO.USUARIO_TENANT"))
                {
                    exclusionList.Add("LjvZenratixTenantAutenticacao|UsuarioTenant");
                    exclusionList.Add("LjvZenratixTenantAutenticacao|LJV_ZENRATIX_TENANT_AUTENTICACAO.USUARIO_TENANT");
                }
            }

            // Only the id and the inactive flag are tested for this table, so it adds at most four
            // entries.
            fieldsToExclude =
                GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT_GPECON");

            if (fieldsToExclude.Length > 0)
            {
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_GPECON.ID_TENANT_GPECON"))
                {
                    exclusionList.Add("LjvZenratixTenantGpecon|IdTenantGpecon");
                    exclusionList.Add("LjvZenratixTenantGpecon|LJV_ZENRATIX_TENANT_GPECON.ID_TENANT_GPECON");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_GPECON.INATIVO"))
                {
                    exclusionList.Add("LjvZenratixTenantGpecon|Inativo");
                    exclusionList.Add("LjvZenratixTenantGpecon|LJV_ZENRATIX_TENANT_GPECON.INATIVO");
                }
            }

            // This first read of the ATRIBUTO_DEFINICAO list serves the plain entity name. The
            // same table is read again further down for the _Leitura name, so GetEDM() is called
            // twice with this argument and must return the same list both times for the two
            // entities to stay in step.
            fieldsToExclude =
                GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO");

            if (fieldsToExclude.Length > 0)
            {
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO"))
                {
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicao|IdTenantAtributoDefinicao");
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicao|LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO"))
                {
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicao|Inativo");
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicao|LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO");
                }
            }

            // Only the item id column is tested here, giving at most two entries for the plain
            // item entity.
            fieldsToExclude =
                GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM");

            if (fieldsToExclude.Length > 0)
            {
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM"))
                {
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicaoItem|IdLjvZenratixTenantAtributoDefinicaoItem");
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicaoItem|LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM");
                }
            }

            // The _Leitura entries are driven by the table list of
            // LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO. Disabling a column on that table therefore
            // blocks filtering on both LjvZenratixTenantAtributoDefinicao and
            // LjvZenratixTenantAtributoDefinicao_Leitura.
            fieldsToExclude =
                GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO");

            if (fieldsToExclude.Length > 0)
            {
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO"))
                {
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicao_Leitura|IdTenantAtributoDefinicao");
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicao_Leitura|LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO");
                }

                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO"))
                {
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicao_Leitura|Inativo");
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicao_Leitura|LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO");
                }
            }

            // In the same way, the table list of LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM drives
            // the entries for LjvZenratixTenantAtributoDefinicaoItem_Leitura.
            fieldsToExclude =
                GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM");

            if (fieldsToExclude.Length > 0)
            {
                if (fieldsToExclude.Contains("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM"))
                {
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicaoItem_Leitura|IdLjvZenratixTenantAtributoDefinicaoItem");
                    exclusionList.Add("LjvZenratixTenantAtributoDefinicaoItem_Leitura|LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM");
                }
            }

            // A new list is built on every call, so a caller that adds to or removes from the
            // result does not affect later calls. Entries appear in block order, fixed entries
            // first.
            return exclusionList;
        }

        /// <summary>
        /// Stores the search definition under the Guid's default string form, which the
        /// ByEntitySearchId methods and RemoveEntitySearchId rebuild the same way to find it. This
        /// must run before any of those lookups for the same Guid.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Drops the entry stored by AddEntitySearchId under the same key. None of the
        /// ByEntitySearchId methods removes it themselves, so one stored Guid can serve several
        /// lookups until this runs.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        [Ignore]
        public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMainByEntitySearchId(Guid entitySearchId)
        {
            // If the cache holds nothing for the key, or holds a value that is not a string, the
            // as cast yields null instead of throwing. That null is passed on, and what happens
            // with it is up to the search method.
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            // Every ByEntitySearchId method in this class passes the same empty string as the
            // second argument.
            return GetLjvZenratixTenantMainByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// Same lookup, handed to the Gpecon search method that keeps associations.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantGpeconByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantGpeconByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// The _Leitura entity has its own search method here, while its filter exclusions are
        /// driven by the ATRIBUTO_DEFINICAO table lists in GetExcludedFilters.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// Likewise for the item _Leitura entity, whose exclusions come from the
        /// ATRIBUTO_DEFINICAO_ITEM list.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// Each NoAssociations variant reads the same cache entry as its counterpart and differs
        /// only in the search method it calls, so one stored Guid can feed both forms.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMainByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantMainByEntitySearchNoAssociations(searchDefinitionJson, "");
        }

        /// <summary>
        /// NoAssociations counterpart of the Gpecon lookup above.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantGpeconByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantGpeconByEntitySearchNoAssociations(searchDefinitionJson, "");
        }

        /// <summary>
        /// NoAssociations counterpart of the AtributoDefinicao _Leitura lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchNoAssociations(searchDefinitionJson, "");
        }

        /// <summary>
        /// NoAssociations counterpart of the AtributoDefinicaoItem _Leitura lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchNoAssociations(searchDefinitionJson, "");
        }

        /// <summary>
        /// Connection entity lookup. Its filter exclusions are the LjvZenratixTenantConexao entries
        /// built from the CONEXAO table list.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexaoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantConexaoByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// Reads the same key as the method above but calls the NoAssociations search for
        /// connections.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantConexaoByEntitySearchNoAssociations(searchDefinitionJson, "");
        }

        /// <summary>
        /// Configuration entity lookup. Its twelve possible filter exclusions come from the CONFIG
        /// table list.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfigByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantConfigByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// NoAssociations counterpart of the configuration lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantConfigByEntitySearchNoAssociations(searchDefinitionJson, "");
        }

        /// <summary>
        /// Unlike GetLjvZenratixTenantAutenticacaoNoAssociations, this method runs no authorization
        /// step of its own. Any check happens in the search method it calls.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacaoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAutenticacaoByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// Like the method above, it has no authorization block and passes the cached string
        /// straight to the NoAssociations search for authentication rows.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAutenticacaoByEntitySearchNoAssociations(searchDefinitionJson, "");
        }

        /// <summary>
        /// Plain AtributoDefinicao lookup, distinct from the _Leitura one although both read the
        /// same kind of cached definition.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicaoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAtributoDefinicaoByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// Plain AtributoDefinicaoItem lookup, paired with the _Leitura item lookup above.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// NoAssociations counterpart of the plain AtributoDefinicao lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAtributoDefinicaoByEntitySearchNoAssociations(searchDefinitionJson, "");
        }

        /// <summary>
        /// NoAssociations counterpart of the plain AtributoDefinicaoItem lookup. A Guid that was
        /// never added, or was already removed, reaches the search method as null here too.
        /// </summary>
        [Ignore]
        public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinitionJson = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchNoAssociations(searchDefinitionJson, "");
        }
    }
}
