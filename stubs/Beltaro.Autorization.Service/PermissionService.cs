// Stand-in for the central sign-in / permission server that BeltaroAutorization and the security helper ask, which
// can't be had: it decides from a users-and-permissions JSON file named by the appSettings key "Beltaro.PermissionsFile".
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace Beltaro.Autorization.Service
{
    /// <summary>One allowed functional point pattern ('*' matches any text) and the operations allowed on it ("*" = all).</summary>
    public class Permission
    {
        [JsonProperty("functionalPoint")]
        public string FunctionalPoint { get; set; }

        [JsonProperty("operations")]
        public List<string> Operations { get; set; } = new List<string>();
    }

    /// <summary>A user of the file: credentials, the tenant data the security helper hands out and the permissions.</summary>
    public class PermissionUser
    {
        [JsonProperty("login")]
        public string Login { get; set; }

        /// <summary>Plain password; used when PasswordSha256 is empty.</summary>
        [JsonProperty("password")]
        public string Password { get; set; }

        /// <summary>Hex SHA-256 of the UTF-8 password.</summary>
        [JsonProperty("passwordSha256")]
        public string PasswordSha256 { get; set; }

        [JsonProperty("userId")]
        public int? UserId { get; set; }

        [JsonProperty("uid")]
        public Guid? Uid { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("idBeltaro")]
        public int? IdBeltaro { get; set; }

        [JsonProperty("idGpecon")]
        public int? IdGpecon { get; set; }

        [JsonProperty("gpecons")]
        public int[] Gpecons { get; set; }

        [JsonProperty("filiais")]
        public int[] Filiais { get; set; }

        [JsonProperty("applicativeId")]
        public int? ApplicativeId { get; set; }

        [JsonProperty("applicationId")]
        public Guid? ApplicationId { get; set; }

        [JsonProperty("permissions")]
        public List<Permission> Permissions { get; set; } = new List<Permission>();
    }

    public class PermissionFile
    {
        [JsonProperty("users")]
        public List<PermissionUser> Users { get; set; } = new List<PermissionUser>();
    }

    public static class PermissionService
    {
        public const string PermissionsFileKey = "Beltaro.PermissionsFile";

        static readonly object Sync = new object();
        static PermissionFile _file;
        static string _loadedPath;
        static DateTime _loadedWriteTime;

        /// <summary>The file, read again whenever its path or write time changes.</summary>
        static PermissionFile Current
        {
            get
            {
                var path = ConfigurationManager.AppSettings[PermissionsFileKey];
                if (string.IsNullOrWhiteSpace(path))
                    throw new ConfigurationErrorsException("appSettings key '" + PermissionsFileKey + "' is not set.");
                if (!Path.IsPathRooted(path))
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
                lock (Sync)
                {
                    var writeTime = File.GetLastWriteTimeUtc(path);
                    if (_file == null || _loadedPath != path || _loadedWriteTime != writeTime)
                    {
                        _file = JsonConvert.DeserializeObject<PermissionFile>(File.ReadAllText(path)) ?? new PermissionFile();
                        _loadedPath = path;
                        _loadedWriteTime = writeTime;
                    }
                    return _file;
                }
            }
        }

        public static PermissionUser FindUser(string login)
        {
            if (string.IsNullOrEmpty(login))
                return null;
            return Current.Users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The user when the password matches, else null.</summary>
        public static PermissionUser Authenticate(string login, string password)
        {
            var user = FindUser(login);
            if (user == null || password == null)
                return null;
            if (!string.IsNullOrEmpty(user.PasswordSha256))
                return string.Equals(Sha256(password), user.PasswordSha256, StringComparison.OrdinalIgnoreCase) ? user : null;
            return user.Password != null && user.Password == password ? user : null;
        }

        /// <summary>Whether the user may run the operation on the functional point ("System#Module#Entity", "System#Controller#Controller/Action").</summary>
        public static bool IsAllowed(string login, string functionalPoint, string operation)
        {
            var user = FindUser(login);
            if (user == null || functionalPoint == null)
                return false;
            return user.Permissions.Any(p => Matches(p.FunctionalPoint, functionalPoint)
                && (p.Operations == null || p.Operations.Count == 0 || p.Operations.Any(o => o == "*" || string.Equals(o, operation, StringComparison.OrdinalIgnoreCase))));
        }

        static bool Matches(string pattern, string value)
        {
            if (string.IsNullOrEmpty(pattern))
                return false;
            var regex = "^" + Regex.Escape(pattern).Replace("\\*", ".*") + "$";
            return Regex.IsMatch(value, regex, RegexOptions.IgnoreCase);
        }

        static string Sha256(string text)
        {
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }
    }
}
