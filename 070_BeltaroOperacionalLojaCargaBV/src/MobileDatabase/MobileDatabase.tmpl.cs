/*
 * Serves read queries for a domain service that maps database rows to client-facing DTOs and
 * exposes several result and parameter types. The step query projects
 * LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP rows into LjvLoteBancoLojaArquivoStep objects and returns a
 * composable IQueryable. Six pairs of query methods return a new empty list on every call.
 * GetExcludedFilters asks the EDM which columns of four tables have filtering disabled and turns
 * each recognised column into two lookup keys. The EntitySearchId methods read a cached search
 * from UserServiceHelper and pass its first two items to this class's ByEntitySearch counterparts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

#region Definition

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
	public partial class MobileDatabaseDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		#region LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP

		/// <summary>
		/// IgnoreAttribute keeps this method out of the operations the domain service publishes, so
		/// only server code can call it. The result is a deferred query: nothing runs against
		/// DbContext until a caller enumerates it, and callers can still add Where, OrderBy or
		/// paging first.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepNoAssociations()
		{
			// Get Server Context
			var serverContext = DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP;

			{
				// Each step row is paired with its parent LJV_LOTE_BANCO_LOJA_ARQUIVO row through
				// the navigation property. The parent key in the DTO therefore comes from the
				// related row, not from a column on the step itself.
				var r0 = serverContext.Select(k => new { entity0 = k, entity0Al1 = k.LJV_LOTE_BANCO_LOJA_ARQUIVO });
				// Only these seven properties are filled; any other property of
				// LjvLoteBancoLojaArquivoStep keeps its default value. Because this is still an
				// expression over the context, a member that the query provider cannot translate
				// would fail at enumeration time, not here.
				var r1 = r0.Select(m => new LjvLoteBancoLojaArquivoStep
				{ 
					 DataHoraFim = m.entity0.DATA_HORA_FIM,
					 DataHoraInicio = m.entity0.DATA_HORA_INICIO,
					 Descricao = m.entity0.DESCRICAO,
					 Error = m.entity0.ERROR,
					 IdLjvLoteBancoLojaArquivo = m.entity0Al1.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO,
					 IdLjvLoteBancoLojaArquivoStep = m.entity0.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP,
					 StatusProcesso = m.entity0.STATUS_PROCESSO
				});
				// r1 is returned without being materialised, so filtering and paging added by the
				// caller become part of the database query.
				return r1;
			}
		}

		#endregion

		#region UploadFileResult

		#region GetUploadFileResult

		/// <summary>
		/// HasSideEffects = false marks the query as read-only. Every call builds a fresh empty
		/// list, so a client always receives zero rows. The other result and parameter queries
		/// below follow the same pattern.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<UploadFileResult> GetUploadFileResult()
		{
            var result = new List<UploadFileResult>();
			return result;
		}

		/// <summary>
		/// This variant is hidden from clients by IgnoreAttribute and also returns a new empty list
		/// on every call.
		/// </summary>
		[IgnoreAttribute]
		public IEnumerable<UploadFileResult> GetUploadFileResultNoAssociations()
		{
			var result = new List<UploadFileResult>();
			return result;
		}

		#endregion

		#endregion

		#region UploadFile

		#region GetUploadFile

		[Query(HasSideEffects = false)]
		public IEnumerable<UploadFile> GetUploadFile()
		{
  			var result = new List<UploadFile>();
			return result;
		}

		[IgnoreAttribute]
		public IEnumerable<UploadFile> GetUploadFileNoAssociations()
		{
			var result = new List<UploadFile>();
			return result;
		}

		#endregion

		#endregion

		#region LjvLoteBancoLojaUpload

		#region GetLjvLoteBancoLojaUpload

		[Query(HasSideEffects = false)]
		public IEnumerable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUpload()
		{
  			var result = new List<LjvLoteBancoLojaUpload>();
			return result;
		}

		[IgnoreAttribute]
		public IEnumerable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadNoAssociations()
		{
			var result = new List<LjvLoteBancoLojaUpload>();
			return result;
		}

		#endregion

		#endregion

		#region ParametersGetFiles

		#region GetParametersGetFiles

		[Query(HasSideEffects = false)]
		public IEnumerable<ParametersGetFiles> GetParametersGetFiles()
		{
  			var result = new List<ParametersGetFiles>();
			return result;
		}

		[IgnoreAttribute]
		public IEnumerable<ParametersGetFiles> GetParametersGetFilesNoAssociations()
		{
			var result = new List<ParametersGetFiles>();
			return result;
		}

		#endregion

		#endregion

		#region DatabaseParameters

		#region GetDatabaseParameters

		[Query(HasSideEffects = false)]
		public IEnumerable<DatabaseParameters> GetDatabaseParameters()
		{
  			var result = new List<DatabaseParameters>();
			return result;
		}

		[IgnoreAttribute]
		public IEnumerable<DatabaseParameters> GetDatabaseParametersNoAssociations()
		{
			var result = new List<DatabaseParameters>();
			return result;
		}

		#endregion

		#endregion

		#region ApplicationVersion

		#region GetApplicationVersion

		[Query(HasSideEffects = false)]
		public IEnumerable<ApplicationVersion> GetApplicationVersion()
		{
  			var result = new List<ApplicationVersion>();
			return result;
		}

		[IgnoreAttribute]
		public IEnumerable<ApplicationVersion> GetApplicationVersionNoAssociations()
		{
			var result = new List<ApplicationVersion>();
			return result;
		}

		#endregion

		#endregion

		/// <summary>
		/// For each of four tables, the method asks the EDM which columns have filtering disabled.
		/// It then checks that list against a fixed set of column names. For every match it adds
		/// two keys: one built from the DTO property name and one from the table-qualified column
		/// name, both prefixed with the DTO type and a pipe. Columns that are not in the hard-coded
		/// checks are ignored. A table with nothing disabled adds no keys.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			var result = new List<string>();
			// Example: if this array holds "LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL", the
			// result gains "LjvLoteBancoLojaConfig|NumeroLoteAtual" and
			// "LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL". No other keys
			// are added for that table.
			var l0 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA_CONFIG");
			// The length check only skips the column tests when nothing is disabled; the output
			// would be the same without it. Each column is tested once, so a name repeated in the
			// array still yields just one pair of keys.
			if (l0.Length > 0)
			{
				// Contains compares whole strings with default equality, so the entry must match
				// the table-qualified name exactly, including case.
				if (l0.Contains("LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE"))
				{
					result.Add("LjvLoteBancoLojaConfig|DataHoraUltimoLote");
					result.Add("LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE");
				}
				if (l0.Contains("LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG"))
				{
					result.Add("LjvLoteBancoLojaConfig|IdLjvLoteBancoLojaConfig");
					result.Add("LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG");
				}
				if (l0.Contains("LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL"))
				{
					result.Add("LjvLoteBancoLojaConfig|NumeroLoteAtual");
					result.Add("LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL");
				}
				if (l0.Contains("LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO"))
				{
					result.Add("LjvLoteBancoLojaConfig|TimeoutAtualizacao");
					result.Add("LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO");
				}
			}
			// The same check runs for the file table. Its keys use the LjvLoteBancoLojaArquivo
			// prefix, which is distinct from the step table's prefix even where column names such
			// as DATA_HORA_FIM repeat.
			var l1 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA_ARQUIVO");
			if (l1.Length > 0)
			{
				if (l1.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.CONTEUDO_ARQUIVO"))
				{
					result.Add("LjvLoteBancoLojaArquivo|ConteudoArquivo");
					result.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.CONTEUDO_ARQUIVO");
				}
				if (l1.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM"))
				{
					result.Add("LjvLoteBancoLojaArquivo|DataHoraFim");
					result.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM");
				}
				if (l1.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO"))
				{
					result.Add("LjvLoteBancoLojaArquivo|DataHoraInicio");
					result.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO");
				}
				if (l1.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO"))
				{
					result.Add("LjvLoteBancoLojaArquivo|IdLjvLoteBancoLojaArquivo");
					result.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO");
				}
				if (l1.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO"))
				{
					result.Add("LjvLoteBancoLojaArquivo|IndicaBancoCompleto");
					result.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO");
				}
				if (l1.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL"))
				{
					result.Add("LjvLoteBancoLojaArquivo|NumeroLoteAtual");
					result.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL");
				}
				if (l1.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO"))
				{
					result.Add("LjvLoteBancoLojaArquivo|StatusProcesso");
					result.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO");
				}
			}
			// This block covers the most columns: all eleven listed for LJV_LOTE_BANCO_LOJA,
			// including the three GUID and three integer key filter columns.
			var l2 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
			if (l2.Length > 0)
			{
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
				{
					result.Add("LjvLoteBancoLoja|DataHoraRegistro");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
				{
					result.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
				{
					result.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
				{
					result.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
				{
					result.Add("LjvLoteBancoLoja|FiltroChaveInt1");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
				{
					result.Add("LjvLoteBancoLoja|FiltroChaveInt2");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
				{
					result.Add("LjvLoteBancoLoja|FiltroChaveInt3");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
				{
					result.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
				{
					result.Add("LjvLoteBancoLoja|LxTipoOperacao");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
				{
					result.Add("LjvLoteBancoLoja|NumeroLote");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
				}
				if (l2.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
				{
					result.Add("LjvLoteBancoLoja|Tabela");
					result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
				}
			}
			// The step table is checked last. Its key names line up with the columns projected by
			// GetLjvLoteBancoLojaArquivoStepNoAssociations.
			var l3 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP");
			if (l3.Length > 0)
			{
				if (l3.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_FIM"))
				{
					result.Add("LjvLoteBancoLojaArquivoStep|DataHoraFim");
					result.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_FIM");
				}
				if (l3.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_INICIO"))
				{
					result.Add("LjvLoteBancoLojaArquivoStep|DataHoraInicio");
					result.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_INICIO");
				}
				if (l3.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DESCRICAO"))
				{
					result.Add("LjvLoteBancoLojaArquivoStep|Descricao");
					result.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DESCRICAO");
				}
				if (l3.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ERROR"))
				{
					result.Add("LjvLoteBancoLojaArquivoStep|Error");
					result.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ERROR");
				}
				if (l3.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP"))
				{
					result.Add("LjvLoteBancoLojaArquivoStep|IdLjvLoteBancoLojaArquivoStep");
					result.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP");
				}
				if (l3.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.STATUS_PROCESSO"))
				{
					result.Add("LjvLoteBancoLojaArquivoStep|StatusProcesso");
					result.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.STATUS_PROCESSO");
				}
			}
			// Keys appear in a fixed order: config, file, lote, then step, and within each table
			// in the order the columns are tested. There are at most two keys per recognised
			// column.
			return result;
		}

		#region DatabaseResult

		/// <summary>
		/// The cached search is read by index, and its first two items are forwarded in that order.
		/// An entry with fewer than two items throws on the index instead of returning an empty
		/// result.
		/// </summary>
		[IgnoreAttribute]
		public IEnumerable<DatabaseResult> GetDatabaseResultByEntitySearchId(Guid entitySearchId)
		{
			var filter = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetDatabaseResultByEntitySearch(filter[0], filter[1]);
		}

		/// <summary>
		/// This mirrors the method above but forwards to the NoAssociations variant, so the choice
		/// of projection is left to that method.
		/// </summary>
		[IgnoreAttribute]
		public IEnumerable<DatabaseResult> GetDatabaseResultByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var filter = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetDatabaseResultByEntitySearchNoAssociations(filter[0], filter[1]);
		}

		#endregion

		#region LjvLoteBancoLojaConfig

		/// <summary>
		/// This method returns IQueryable rather than IEnumerable, so the result of the
		/// ByEntitySearch call stays composable for the caller.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchId(Guid entitySearchId)
		{
			var filter = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetLjvLoteBancoLojaConfigByEntitySearch(filter[0], filter[1]);
		}

		/// <summary>
		/// It reads the same cache entry as the method above and forwards to the NoAssociations
		/// version of the config search.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var filter = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(filter[0], filter[1]);
		}

		#endregion
	}
}
#endregion
