/*
 * Exposes promotion data through a WCF RIA Services domain service: two query methods read
 * LJV_LOTE_BANCO_LOJA rows, and attribute-marked insert, update and delete operations pass client
 * change sets to the data layer. Both queries turn serialized EntitySearch filters into one Entity
 * SQL predicate string plus a shared ObjectParameter list, after adjusting them with
 * GetExcludedFilters and mapping fields to data keys. The paged query can also add a JSON
 * expression, orders by ID_LOTE_BANCO_LOJA and returns a deferred Skip/Take page, while the
 * counting query runs the same filters and counts at once. The change operations, apart from the
 * PrmPromocaoView ones, forward their entity, DbContext and the matching ChangeOperation to
 * ApplyChanges.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using BE = Beltaro.Operacional.Loja.Carga.BV.Promocao;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        #region Query
        // ******************* Query Methods
        #region GetPagedLjvLoteBancoLoja
        /// <summary>
        /// Gets one page of the records matching the filters
        /// </summary>
        /// <param name="serializedEntitySearch">serilized string with entities filters</param>
        /// <param name="skip">Number of records to skip, used for pagination</param>
        /// <param name="take">Value to control how many records can be fetched</param>
        /// <param name="jEntitySearch">Json with a dot net Expression, like: t.Age == 27 && t.Job == "Developer"</param>
        /// <returns>Iquerieble records of the requested page</returns>
        [Ignore]
        public IQueryable<BE.LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            // A null or empty string yields an empty filter list instead of being deserialized, so
            // a call with no filters still reaches the later steps and ends up matching every row.
            var entitySearchesList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The predicate text and the parameter list grow together: parameters referenced by
            // name in queryEntitySerch must be in lstObjParams, so both the EntitySearch step and
            // the JSON step write into these same two objects.
            string queryEntitySerch = string.Empty;
            List<ObjectParameter> lstObjParams = new List<ObjectParameter>();

            // The caller's filters are adjusted against the list from GetExcludedFilters before
            // they are mapped, and the counting method repeats this step, so the page and the
            // count see the same adjusted filters.
            EntitySearch.AdjustExcludedFilters(entitySearchesList, GetExcludedFilters());

            // Field names in the filters are replaced with data keys for BE.LjvLoteBancoLoja, so
            // the predicate is built over the entity being queried rather than over the names the
            // caller sent.
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchesList, typeof(BE.LjvLoteBancoLoja), true);
            // GetEntityQueryExpression writes the predicate into queryEntitySerch through ref and
            // appends the parameter objects it uses to lstObjParams.
            filters.GetEntityQueryExpression(ref queryEntitySerch, lstObjParams);

            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The JSON expression is turned into Entity SQL by the EDM and adds its parameters
                // to the same list, so both filter sources can refer to parameters in one Where
                // call.
                var queryTmp = this.GetEDM().JExpressionToEntitySql(jEntitySearch, lstObjParams);
                // An empty translation is dropped; otherwise " And " is put in only when a
                // predicate already exists, so "A" plus "B" becomes "A And B", while "" plus "B"
                // becomes just "B".
                if (!ObjectExtension.IsNullOrEmpty(queryTmp))
                    queryEntitySerch += (ObjectExtension.IsNullOrEmpty(queryEntitySerch) ? "" : " And ") + queryTmp;
            }

            // With no filter from either source the predicate becomes "true", which gives Where a
            // valid expression that matches every row instead of an empty string.
            if (ObjectExtension.IsNullOrEmpty(queryEntitySerch))
                queryEntitySerch = "true";

            // Where with a string and parameters applies the Entity SQL predicate; the OrderBy on
            // ID_LOTE_BANCO_LOJA gives Skip a fixed order, as LINQ to Entities needs one before
            // skipping. With skip 40 and take 20 the page holds the 41st to 60th matching rows by
            // ID. The projection copies columns into BE.LjvLoteBancoLoja, and no SQL runs here.
            var ret = DbContext.LJV_LOTE_BANCO_LOJA
               .Where(queryEntitySerch, lstObjParams.ToArray())
               .OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA)
               .Select(entity0 => new BE.LjvLoteBancoLoja()
               {
                   DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                   FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                   FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                   FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                   FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                   FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                   FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                   IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                   LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                   NumeroLote = entity0.NUMERO_LOTE,
                   Tabela = entity0.TABELA
               })
               .Skip<BE.LjvLoteBancoLoja>(skip)
               .Take(take);
            // The query is returned still deferred, so it runs against the database only when the
            // caller or the framework enumerates it, while DbContext is still open.
            return ret;
        }
        #endregion
        #region GetLjvLoteBancoLojaCounting
        /// <summary>
        /// Return the count of entities based on a flexible filter by dynamic linq.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized filter</param>
        /// <returns>Value numeric with the count of entites of the table</returns>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {

            // Same filter pipeline as the paged query, but this method takes no JSON expression,
            // so its count covers only the serialized filters.
            var entitySearchesList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryEntitySerch = string.Empty;
            List<ObjectParameter> lstObjParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchesList, GetExcludedFilters());

            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchesList, typeof(BE.LjvLoteBancoLoja), true);
            // Fills queryEntitySerch and lstObjParams exactly as in the paged query; an empty
            // result becomes "true" below, so an empty filter counts the whole table.
            filters.GetEntityQueryExpression(ref queryEntitySerch, lstObjParams);

            if (ObjectExtension.IsNullOrEmpty(queryEntitySerch))
                queryEntitySerch = "true";

            // Projecting each row to the constant 1 keeps the query free of entity columns, and
            // Count runs it at once on the server, returning an int rather than a deferred query.
            return DbContext.LJV_LOTE_BANCO_LOJA
               .Where(queryEntitySerch, lstObjParams.ToArray())
               .Select(entity => 1)
               .Count();
        }
        #endregion
        // Metodos instalados para todos os servicos:
        // void Insert[EntityType](BS.[EntityType] entity)
        // 		Parametros:
        // 			entity: Entidade a ser inserida.
        // 						
        // void Update[EntityType](BS.[EntityType] entity)
        // 		Parametros:
        // 			entity: Entidade a ser atualizada.
        // 						
        // void Delete[EntityType](BS.[EntityType] entity)
        // 		Parametros:
        // 			entity: Entidade a ser removida.
        #endregion
        #region PrmPromocao Methods

        [Update()]
        public void UpdatePrmPromocao(BE.PrmPromocao entity)
        {
            // The [Update] attribute makes this the update operation for PrmPromocao in a change
            // set; the entity goes to ApplyChanges with DbContext and ChangeOperation.Update.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocao(BE.PrmPromocao entity)
        {
            // Insert for PrmPromocao goes through the same ApplyChanges call, with
            // ChangeOperation.Insert as the only difference from the update.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocao(BE.PrmPromocao entity)
        {
            // Delete passes ChangeOperation.Delete; like insert and update it only hands the
            // entity to ApplyChanges with DbContext.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region DocMultimidiaPromocao Methods

        /// <summary>
        /// DocMultimidiaPromocao follows the same three-operation pattern: each attribute marks one
        /// change kind, and the body passes the entity on with the matching ChangeOperation.
        /// </summary>
        [Update()]
        public void UpdateDocMultimidiaPromocao(BE.DocMultimidiaPromocao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertDocMultimidiaPromocao(BE.DocMultimidiaPromocao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeleteDocMultimidiaPromocao(BE.DocMultimidiaPromocao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoArtigoBrinde Methods

        /// <summary>
        /// Update, insert and delete for PrmPromocaoArtigoBrinde differ only in the ChangeOperation
        /// value passed to ApplyChanges.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoArtigoBrinde(BE.PrmPromocaoArtigoBrinde entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoArtigoBrinde(BE.PrmPromocaoArtigoBrinde entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoArtigoBrinde(BE.PrmPromocaoArtigoBrinde entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoBrindeTerceiro Methods

        /// <summary>
        /// The PrmPromocaoBrindeTerceiro operations pass DbContext, null and the ChangeOperation
        /// that matches the attribute above each method.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoBrindeTerceiro(BE.PrmPromocaoBrindeTerceiro entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoBrindeTerceiro(BE.PrmPromocaoBrindeTerceiro entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoBrindeTerceiro(BE.PrmPromocaoBrindeTerceiro entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoEscalaValores Methods

        /// <summary>
        /// The PrmPromocaoEscalaValores operations have no logic of their own; each one hands its
        /// entity to ApplyChanges.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoEscalaValores(BE.PrmPromocaoEscalaValores entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoEscalaValores(BE.PrmPromocaoEscalaValores entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoEscalaValores(BE.PrmPromocaoEscalaValores entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoFiltroOperacaoVenda Methods

        /// <summary>
        /// PrmPromocaoFiltroOperacaoVenda changes go to ApplyChanges with the ChangeOperation that
        /// matches each attribute.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoFiltroOperacaoVenda(BE.PrmPromocaoFiltroOperacaoVenda entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoFiltroOperacaoVenda(BE.PrmPromocaoFiltroOperacaoVenda entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoFiltroOperacaoVenda(BE.PrmPromocaoFiltroOperacaoVenda entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoFiltroProduto Methods

        /// <summary>
        /// The PrmPromocaoFiltroProduto update, insert and delete keep the same pairing of
        /// attribute and ChangeOperation as the other types.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoFiltroProduto(BE.PrmPromocaoFiltroProduto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoFiltroProduto(BE.PrmPromocaoFiltroProduto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoFiltroProduto(BE.PrmPromocaoFiltroProduto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoFiltroTipoPgto Methods

        /// <summary>
        /// PrmPromocaoFiltroTipoPgto changes are handed to ApplyChanges with DbContext and the
        /// matching ChangeOperation.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoFiltroTipoPgto(BE.PrmPromocaoFiltroTipoPgto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoFiltroTipoPgto(BE.PrmPromocaoFiltroTipoPgto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoFiltroTipoPgto(BE.PrmPromocaoFiltroTipoPgto entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoGrupo Methods

        /// <summary>
        /// The PrmPromocaoGrupo operations pass each entity on with the change kind named by its
        /// attribute.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoGrupo(BE.PrmPromocaoGrupo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoGrupo(BE.PrmPromocaoGrupo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoGrupo(BE.PrmPromocaoGrupo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoTag Methods

        /// <summary>
        /// The PrmPromocaoTag operations use the same ApplyChanges call, with Update, Insert or
        /// Delete to match the attribute.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoTag(BE.PrmPromocaoTag entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoTag(BE.PrmPromocaoTag entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoTag(BE.PrmPromocaoTag entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoFiltroCep Methods

        /// <summary>
        /// PrmPromocaoFiltroCep changes are forwarded to ApplyChanges with DbContext.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoFiltroCep(BE.PrmPromocaoFiltroCep entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoFiltroCep(BE.PrmPromocaoFiltroCep entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoFiltroCep(BE.PrmPromocaoFiltroCep entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoFiltroLoja Methods

        /// <summary>
        /// The PrmPromocaoFiltroLoja operations pair each attribute with the same ChangeOperation
        /// when calling ApplyChanges.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoFiltroLoja(BE.PrmPromocaoFiltroLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoFiltroLoja(BE.PrmPromocaoFiltroLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoFiltroLoja(BE.PrmPromocaoFiltroLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoHierarquia Methods

        /// <summary>
        /// PrmPromocaoHierarquia changes pass through ApplyChanges; keep each attribute and its
        /// ChangeOperation matched when editing.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoHierarquia(BE.PrmPromocaoHierarquia entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoHierarquia(BE.PrmPromocaoHierarquia entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoHierarquia(BE.PrmPromocaoHierarquia entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoHorario Methods

        /// <summary>
        /// The PrmPromocaoHorario operations hand their entity to ApplyChanges with the change kind
        /// named by the attribute.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoHorario(BE.PrmPromocaoHorario entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoHorario(BE.PrmPromocaoHorario entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoHorario(BE.PrmPromocaoHorario entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region PrmPromocaoTipoOferta Methods

        /// <summary>
        /// PrmPromocaoTipoOferta update, insert and delete follow the same pattern, each with its
        /// own ChangeOperation value.
        /// </summary>
        [Update()]
        public void UpdatePrmPromocaoTipoOferta(BE.PrmPromocaoTipoOferta entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertPrmPromocaoTipoOferta(BE.PrmPromocaoTipoOferta entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeletePrmPromocaoTipoOferta(BE.PrmPromocaoTipoOferta entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region PrmPromocaoView

        [Update()]
        public void UpdatePrmPromocaoView(BE.PrmPromocaoView entity)
        {
        }

        [Insert()]
        public void InsertPrmPromocaoView(BE.PrmPromocaoView entity)
        {
        }

        [Delete()]
        public void DeletePrmPromocaoView(BE.PrmPromocaoView entity)
        {
        }
        #endregion
        #region LjvLoteBancoLoja Methods

        /// <summary>
        /// LjvLoteBancoLoja is the type that the two queries above project into, and its change
        /// operations also pass the entity with DbContext to ApplyChanges.
        /// </summary>
        [Update()]
        public void UpdateLjvLoteBancoLoja(BE.LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertLjvLoteBancoLoja(BE.LjvLoteBancoLoja entity)
        {
            // The insert passes ChangeOperation.Insert, so an entity built on the client is handed
            // to the data layer as a new row.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeleteLjvLoteBancoLoja(BE.LjvLoteBancoLoja entity)
        {
            // The delete passes ChangeOperation.Delete; the entity carries the values that the
            // paged query copied from the table, IdLoteBancoLoja among them.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
