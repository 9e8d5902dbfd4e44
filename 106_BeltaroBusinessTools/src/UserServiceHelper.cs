// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: what the domain services and controllers
// ask about the signed-in user (tenant, economic groups, branches, ids), from the permission service's user entry,
// and the in-memory cache of entity searches that clients address by id.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using Beltaro.Autorization.Service;

namespace Beltaro.Business.Tools
{
    public static partial class UserServiceHelper
    {
        /// <summary>The applications (environments) by number.</summary>
        public enum SiglaSistemaTipo
        {
            SistemaAdministrativo = 2,
            SistemaOperacional = 3
        }

        static readonly TimeSpan EntitySearchExpiration = TimeSpan.FromMinutes(30);

        /// <summary>Keeps the search (its text) and the client's JSON search for 30 minutes after the last read; returns its id.</summary>
        public static Guid AddEntySearchToCache(object entitySearch, string jEntitySearch)
        {
            var id = Guid.NewGuid();
            MemoryCache.Default.Set(EntitySearchKey(id), new[] { entitySearch == null ? null : entitySearch.ToString(), jEntitySearch },
                new CacheItemPolicy { SlidingExpiration = EntitySearchExpiration });
            return id;
        }

        /// <summary>{search, jEntitySearch} stored under the id; {null, null} when unknown or expired.</summary>
        public static string[] GetEntitySearchFromCache(Guid entitySearchId)
        {
            return MemoryCache.Default.Get(EntitySearchKey(entitySearchId)) as string[] ?? new string[2];
        }

        static string EntitySearchKey(Guid id)
        {
            return "Beltaro.EntitySearch." + id.ToString("N");
        }

        static PermissionUser User(Dictionary<string, string> headers = null)
        {
            return CurrentUser.Get(headers);
        }

        public static string GetCurrentUserAuthenticationName()
        {
            return CurrentUser.Login(ServiceHelperHeaders());
        }

        public static string GetCurrentUserName()
        {
            var user = User();
            return user == null ? null : user.Name ?? user.Login;
        }

        public static int? GetCurrentUserId()
        {
            var user = User();
            return user == null ? null : user.UserId;
        }

        public static Guid? GetCurrentUserUid(Dictionary<string, string> environmentInfo = null)
        {
            var user = User(environmentInfo);
            return user == null ? null : user.Uid;
        }

        public static int? GetCurrentIdGpecon(Dictionary<string, string> headers = null)
        {
            var user = User(headers);
            return user == null ? null : user.IdGpecon;
        }

        /// <summary>The tenant (ID_BELTARO) of the user: its idBeltaro, else its economic group.</summary>
        public static int? GetCurrentIdBeltaro(string connectionName = null, int? indAplicacao = null, Dictionary<string, string> headers = null)
        {
            var user = User(headers);
            return user == null ? null : user.IdBeltaro ?? user.IdGpecon;
        }

        public static int? GetCurrentIdBeltaro(string connectionName, SiglaSistemaTipo sistema, Dictionary<string, string> headers)
        {
            return GetCurrentIdBeltaro(connectionName, (int)sistema, headers);
        }

        public static int? GetCurrentIdBeltaroEnvironment()
        {
            return GetCurrentIdBeltaro();
        }

        /// <summary>The environment (tenant) of the user, the same id as <see cref="GetCurrentIdBeltaro"/>.</summary>
        public static int? GetCurrentEnvironmentId()
        {
            return GetCurrentIdBeltaro();
        }

        public static int? GetCurrentEconomicGroupId()
        {
            return GetCurrentIdGpecon();
        }

        public static bool IsUserMultiGpecon()
        {
            var user = User();
            return user != null && user.Gpecons != null && user.Gpecons.Distinct().Count() > 1;
        }

        public static int? GetCurrentApplicativeId()
        {
            var user = User();
            return user == null ? null : user.ApplicativeId;
        }

        /// <summary>
        /// The headers that identify the caller to the model contexts of an environment (application database): the current
        /// request's headers with <paramref name="headers"/> over them. A context built with them finds its own connection.
        /// </summary>
        public static Dictionary<string, string> GetEnvironmentInfo(int environment, Dictionary<string, string> headers = null)
        {
            var result = new Dictionary<string, string>(ServiceHelperHeaders(), StringComparer.OrdinalIgnoreCase);
            if (headers != null)
                foreach (var header in headers)
                    result[header.Key] = header.Value;
            return result;
        }

        static Dictionary<string, string> ServiceHelperHeaders()
        {
            return Beltaro.Tools.ServiceHelper.GetHttpHeaders();
        }
    }
}
