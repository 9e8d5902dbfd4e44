/*
 * Declares the insert, update and delete operations of a WCF RIA Services domain service for six
 * entity types. The attributes let the framework send each change submitted by a client to the
 * method matching its entity type and kind of change. Every body is empty, so a submitted change
 * set for these types completes without writing anything.
 */
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
    public partial class MobileDatabaseDomainService : DomainService, IDataServiceContext
    {
		#region UploadFileResult
		/// <summary>
		/// RIA Services lets a client change an entity type only when a matching operation like
		/// this exists, so removing one makes that kind of change fail on submit.
		/// </summary>
		[Update()]
		public void UpdateUploadFileResult(UploadFileResult entity)
		{
		}
		
		[Insert()]
		public void InsertUploadFileResult(UploadFileResult entity)
		{
		}
		
		[Delete()]
		public void DeleteUploadFileResult(UploadFileResult entity)
		{
		}
		#endregion
		#region UploadFile
		[Update()]
		public void UpdateUploadFile(UploadFile entity)
		{
		}
		
		[Insert()]
		public void InsertUploadFile(UploadFile entity)
		{
		}
		
		[Delete()]
		public void DeleteUploadFile(UploadFile entity)
		{
		}
		#endregion
		#region LjvLoteBancoLojaUpload
		[Update()]
		public void UpdateLjvLoteBancoLojaUpload(LjvLoteBancoLojaUpload entity)
		{
		}
		
		[Insert()]
		public void InsertLjvLoteBancoLojaUpload(LjvLoteBancoLojaUpload entity)
		{
		}
		
		[Delete()]
		public void DeleteLjvLoteBancoLojaUpload(LjvLoteBancoLojaUpload entity)
		{
		}
		#endregion
		#region ParametersGetFiles
		/// <summary>
		/// Same pattern: the entity argument is received and ignored.
		/// </summary>
		[Update()]
		public void UpdateParametersGetFiles(ParametersGetFiles entity)
		{
		}
		
		[Insert()]
		public void InsertParametersGetFiles(ParametersGetFiles entity)
		{
		}
		
		[Delete()]
		public void DeleteParametersGetFiles(ParametersGetFiles entity)
		{
		}
		#endregion
		#region DatabaseParameters
		[Update()]
		public void UpdateDatabaseParameters(DatabaseParameters entity)
		{
		}
		
		[Insert()]
		public void InsertDatabaseParameters(DatabaseParameters entity)
		{
		}
		
		[Delete()]
		public void DeleteDatabaseParameters(DatabaseParameters entity)
		{
		}
		#endregion
		#region ApplicationVersion
		[Update()]
		public void UpdateApplicationVersion(ApplicationVersion entity)
		{
		}
		
		[Insert()]
		public void InsertApplicationVersion(ApplicationVersion entity)
		{
		}
		
		/// <summary>
		/// A new entity type that needs client edits would follow this three-method shape.
		/// </summary>
		[Delete()]
		public void DeleteApplicationVersion(ApplicationVersion entity)
		{
		}
		#endregion
    }
}
