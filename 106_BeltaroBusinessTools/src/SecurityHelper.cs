// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: the security helper that the model
// contexts load by name (ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"))
// to learn the tenant data of the caller identified by the request headers.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Autorization.Service;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    public class SecurityHelper : ISecurityHelper
    {
        public static ISecurityHelper Create()
        {
            return new SecurityHelper();
        }

        static PermissionUser User(Dictionary<string, string> headers)
        {
            return CurrentUser.Get(headers);
        }

        public int? GetCurrentIdGpecon(Dictionary<string, string> headers = null)
        {
            var user = User(headers);
            return user == null ? null : user.IdGpecon;
        }

        public int? GetCurrentIdBeltaro(string connectionName, Dictionary<string, string> headers = null)
        {
            var user = User(headers);
            return user == null ? null : user.IdBeltaro ?? user.IdGpecon;
        }

        /// <summary>The branches (TBC_FILIAL ids) the user may see.</summary>
        public int[] GetCurrentUserBrandInfo(Dictionary<string, string> headers)
        {
            var user = User(headers);
            return user == null ? null : user.Filiais;
        }

        public int[] GetCurrentUserBrandInfo(string connectionName, Dictionary<string, string> headers)
        {
            return GetCurrentUserBrandInfo(headers);
        }

        /// <summary>The economic groups of the user (its own group when no list is given).</summary>
        public int[] GetCurrentUserGpeconInfo(Dictionary<string, string> headers)
        {
            var user = User(headers);
            if (user == null)
                return null;
            return user.Gpecons ?? (user.IdGpecon.HasValue ? new[] { user.IdGpecon.Value } : new int[0]);
        }

        public bool? IsUserMultiGpecon(Dictionary<string, string> headers)
        {
            var user = User(headers);
            return user == null ? (bool?)null : user.Gpecons != null && user.Gpecons.Distinct().Count() > 1;
        }

        public int? GetCurrentApplicativeId(Dictionary<string, string> headers)
        {
            var user = User(headers);
            return user == null ? null : user.ApplicativeId;
        }

        public Guid? GetCurrentApplicationId(Dictionary<string, string> headers)
        {
            var user = User(headers);
            return user == null ? null : user.ApplicationId;
        }

        public int? GetCurrentUserId()
        {
            var user = User(null);
            return user == null ? null : user.UserId;
        }

        /// <summary>The Entity Framework connection of the named connection string of the configuration.</summary>
        public string GetConnectionString(string connectionName, Dictionary<string, string> headers)
        {
            return "Name=" + connectionName;
        }

        public Dictionary<string, string> GetEnvironmentInfo(int environment, Dictionary<string, string> headers = null)
        {
            return UserServiceHelper.GetEnvironmentInfo(environment, headers);
        }
    }
}
