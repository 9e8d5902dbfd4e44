// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: keeps the media (DOC_MULTIMIDIA documents)
// linked to a table row in step with the ids that the screens send (TableMedia), in the link table
// LX_DOC.DOC_MULTIMIDIA_TABELA of the operational database (UID_DOCUMENTO, ID_CHAVE, UID_CHAVE, UID_TABELA, ORDEM_APRESENTACAO).
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.Business.Tools
{
    public static class MediaHelper
    {
        private const string ConnectionName = "connBeltaroOperacional";

        private sealed class MediaContext : DbContext
        {
            static MediaContext() { Database.SetInitializer<MediaContext>(null); }
            public MediaContext() : base("name=" + ConnectionName) { }
        }

        /// <summary>The uid that stands for a table in UID_TABELA: a name-based (version 3) Guid of the upper-case table name.</summary>
        public static Guid GetTableUid(string table)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes((table ?? "").Trim().ToUpperInvariant()));
                hash[7] = (byte)((hash[7] & 0x0F) | 0x30);
                hash[8] = (byte)((hash[8] & 0x3F) | 0x80);
                return new Guid(hash);
            }
        }

        /// <summary>
        /// Links the row of <paramref name="table"/> keyed by <paramref name="id"/> (bigint keys) or <paramref name="uid"/>
        /// (uniqueidentifier keys) to exactly the documents of <paramref name="media"/>, in that order of presentation:
        /// links to other documents are removed. A list holding Guid.Empty (the callers' delete) removes every link of the row.
        /// </summary>
        public static void SyncMedia(string table, long? id, Guid? uid, List<Guid> media)
        {
            if (string.IsNullOrEmpty(table))
                throw new ArgumentNullException("table");
            if (id == null && uid == null)
                throw new ArgumentException("The row of " + table + " has no key.");
            var tableUid = GetTableUid(table);
            var documents = media == null || media.Contains(Guid.Empty) ? new List<Guid>() : media.Distinct().ToList();
            var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro() ?? 0;
            using (var context = new MediaContext())
            using (var transaction = context.Database.BeginTransaction())
            {
                context.Database.ExecuteSqlCommand(
                    "DELETE FROM LX_DOC.DOC_MULTIMIDIA_TABELA WHERE UID_TABELA = {0} AND ID_CHAVE = {1} AND UID_CHAVE = {2}",
                    tableUid, id ?? 0L, uid ?? Guid.Empty);
                for (int i = 0; i < documents.Count; i++)
                    context.Database.ExecuteSqlCommand(
                        "INSERT INTO LX_DOC.DOC_MULTIMIDIA_TABELA (UID_DOCUMENTO, ID_CHAVE, UID_CHAVE, ORDEM_APRESENTACAO, UID_TABELA, ID_BELTARO) VALUES ({0}, {1}, {2}, {3}, {4}, {5})",
                        documents[i], id ?? 0L, uid ?? Guid.Empty, (short)(i + 1), tableUid, idBeltaro);
                transaction.Commit();
            }
        }
    }
}
