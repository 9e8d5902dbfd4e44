namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using AdministrativoBM = Beltaro.Administrativo.BM;
    using AutorizacaoBM = Beltaro.Framework.Autorizacao.BM;
    using BV = Beltaro.Business.Tools;
    using ControleSistemaBM = Beltaro.Framework.ControleSistema.BM;
    using FederadoBM = Beltaro.Federado.BM;
    using HttpContext = System.Web.HttpContext;
    using Loja = Beltaro.Operacional.Loja.Carga.BV;
    using OperacionalBM = Beltaro.Operacional.BM;

    public partial class LjvLoteCargaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Counting method, used for grouping the registers of table 'LjvLoteBancoLojaUpload'.
        /// </summary>
        /// <param name='serializedEntitySearch'>A serialized structure used for filtering entity LjvLoteBancoLojaUpload.</param>
        /// <returns>The entity count.</returns>
        [IgnoreAttribute()]
        public int GetLjvLoteBancoLojaUploadCounting(string serializedEntitySearch)
        {
            // A null or empty filter string yields an empty search list, so the count covers every
            // upload row instead of failing on deserialization.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() == false ?
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) :
                new List<EntitySearch>();
            string whereExpression = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // Excluded filters must be adjusted before field names are converted to filter data
            // keys, because the conversion works on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // Field names from the client are mapped to their data keys on LjvLoteBancoLojaUpload
            // so the where expression names stored columns rather than view properties.
            List<EntitySearch> convertedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaUpload), true);
            convertedEntitySearch.GetEntityQueryExpression(ref whereExpression, parameterList);
            // With no usable filter the expression is empty, and an empty string cannot serve as a
            // query predicate.
            if (whereExpression.IsNullOrEmpty() == true)
            {
                // The literal "true" keeps the Where call valid and matches every row, so an
                // unfiltered request counts the whole table.
                whereExpression = "true";
            }

            // The projection carrying LJV_TERMINAL mirrors the shape of the upload query, so the
            // count follows the same rows as the list it groups; Select(h => 1) reduces each row
            // to a constant before counting.
            return
                DbContext.LJV_LOTE_BANCO_LOJA_UPLOAD.
                    Where(whereExpression, parameterList.ToArray()).
                    Select(entity => new { entity = entity, entityAl1 = entity.LJV_TERMINAL }).
                    Select(h => 1).
                    Count();
        }

        /// <summary>
        /// Update method for the [LjvLoteBancoLoja] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLoja] entity.</param>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insertion method for the [LjvLoteBancoLoja] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLoja] entity.</param>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletion method for the [LjvLoteBancoLoja] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLoja] entity.</param>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Update method for the [LjvLoteBancoLojaArquivo] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaArquivo] entity.</param>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insertion method for the [LjvLoteBancoLojaArquivo] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaArquivo] entity.</param>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletion method for the [LjvLoteBancoLojaArquivo] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaArquivo] entity.</param>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Update method for the [LjvLoteBancoLojaArquivoStep] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaArquivoStep] entity.</param>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity)
        {
            // A step whose parent file is being deleted in the same change set is skipped, since
            // the parent deletion governs its rows and applying the step on its own would act on a
            // file that is going away.
            if (entity.LjvLoteBancoLojaArquivo.IsNull() == false && ChangeSet.IsNull() == false &&
                ChangeSet.GetChangeOperation(entity.LjvLoteBancoLojaArquivo) == ChangeOperation.Delete)
            {
                // Returning here leaves the step out of the context entirely for this submit.
                return;
            }

            // The parent file is passed so the step is applied within its file's graph rather than
            // as a standalone entity.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvLoteBancoLojaArquivo);
        }

        /// <summary>
        /// Insertion method for the [LjvLoteBancoLojaArquivoStep] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaArquivoStep] entity.</param>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity)
        {
            // Same rule as the update path: no insert is applied under a file that this change set
            // deletes.
            if (entity.LjvLoteBancoLojaArquivo.IsNull() == false && ChangeSet.IsNull() == false &&
                ChangeSet.GetChangeOperation(entity.LjvLoteBancoLojaArquivo) == ChangeOperation.Delete)
            {
                return;
            }

            // Passing the parent file ties the new step to it when the changes are applied.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvLoteBancoLojaArquivo);
        }

        /// <summary>
        /// Deletion method for the [LjvLoteBancoLojaArquivoStep] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaArquivoStep] entity.</param>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity)
        {
            // Same rule as the update path: a step is not deleted on its own when its parent file
            // is already being deleted in this change set.
            if (entity.LjvLoteBancoLojaArquivo.IsNull() == false && ChangeSet.IsNull() == false &&
                ChangeSet.GetChangeOperation(entity.LjvLoteBancoLojaArquivo) == ChangeOperation.Delete)
            {
                return;
            }

            // The parent file goes along so the deletion is applied relative to that file.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvLoteBancoLojaArquivo);
        }

        /// <summary>
        /// Update method for the [LjvLoteBancoLojaConfig] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaConfig] entity.</param>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insertion method for the [LjvLoteBancoLojaConfig] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaConfig] entity.</param>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletion method for the [LjvLoteBancoLojaConfig] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaConfig] entity.</param>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Update method for the [LjvLoteBancoLojaUpload] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaUpload] entity.</param>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLojaUpload(LjvLoteBancoLojaUpload entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insertion method for the [LjvLoteBancoLojaUpload] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaUpload] entity.</param>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLojaUpload(LjvLoteBancoLojaUpload entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletion method for the [LjvLoteBancoLojaUpload] entity.
        /// </summary>
        /// <param name='entity'>Represents an instance of the [LjvLoteBancoLojaUpload] entity.</param>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLojaUpload(LjvLoteBancoLojaUpload entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
    }
}
