using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Beltaro.Administrativo.BM.Common
{
	/// <summary>
	/// Builds the application lock resource name from a table name and a list of ids.
	/// </summary>
	public class AppLockerModel
	{
		public AppLockerModel(string tableName, List<long> idList)
		{
			this._tableName = tableName;
			this._idsList = idList;
		}

		private string _tableName { get; set; }
		private List<long> _idsList { get; set; }

		/// <summary>
		/// Baseado no nome da tabela e nas Ids passadas no construtor gera o nome do AppLock,
		/// exemplo: Cigarro12345
		/// </summary>
		/// <returns></returns>
		public string GetAppLocker()
		{
			// A null or empty list gives an empty name.
			if (this._idsList != null && this._idsList.Count > 0)
			{
				StringBuilder ids = new StringBuilder();
				// Ids are joined with no separator. For example, table "T" with ids [1,23] and ids
				// [12,3] both give "T123", so the two lists share one lock.
				this._idsList.ForEach(f => ids.Append(f.ToString()));

				return string.Format("{0}{1}", this._tableName, ids.ToString());
			}
			else
				return string.Empty;
		}
	}
}
