/*
 * Extends the stock balance entity with persistence mapping, a serializable change state, and two
 * static query hooks. CreateMetaDataMaps finds or creates the metadata entry for the STK_SALDO_SKU
 * entity set and appends one property-to-column mapping per field. OnSearching narrows a balance
 * query by the current user's group and by the sign of QtdeEstoque, unless the search asks for a
 * specific record id. OnLookingUpLookUpTbcGrupoEconomico applies the same group comparison to the
 * group lookup list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.Composition;
using Beltaro.Framework;
using System.Xml.Serialization;
using Beltaro.Framework.BV;
using System.Runtime.Serialization.Json;
using Beltaro.Operacional.BM;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	#region StkSaldoSku

	public partial class StkSaldoSku : Entity
	{
		#region Métodos: CreateMetaDataMaps
		/// <summary> 
		/// Mapeamento das propriedades associadas com o Modelo Conceitual, utilizado na persistência parametrizada na propriedade concreta da classe Entity.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Reuses the base list and looks for an existing entry for this entity set, so the
			// mappings below are appended to that entry rather than to a second one for the same
			// set.
			var listMetaData = base.CreateMetaDataMaps();
			var thisMetaData = listMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_SALDO_SKU").FirstOrDefault();
			if (thisMetaData == null) 
			{
				// A new entry is created and added only when the base list has none for this set.
				thisMetaData = new EdmEntityMetaData(){CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_SALDO_SKU), QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU"};
				listMetaData.Add(thisMetaData);
			}
			// Each mapping links an entity property (Source) to a table column (Target); EdmKey
			// combines the table and column names.
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.DATA_AJUSTE", Source = "DataAjuste", Target = "DATA_AJUSTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE", Source = "QtdeEstoque", Target = "QTDE_ESTOQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.ULTIMA_SAIDA", Source = "UltimaSaida", Target = "ULTIMA_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.DATA_BLOQUEIO", Source = "DataBloqueio", Target = "DATA_BLOQUEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.PRIMEIRA_SAIDA", Source = "PrimeiraSaida", Target = "PRIMEIRA_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.SALDO_TERCEIRO", Source = "SaldoTerceiro", Target = "SALDO_TERCEIRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.ULTIMA_ENTRADA", Source = "UltimaEntrada", Target = "ULTIMA_ENTRADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.SALDO_BLOQUEADO", Source = "SaldoBloqueado", Target = "SALDO_BLOQUEADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			// This is the only mapping marked IsKey, so ID_STK_SALDO_SKU is the row identifier.
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU", Source = "IdStkSaldoSku", Target = "ID_STK_SALDO_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.PRIMEIRA_ENTRADA", Source = "PrimeiraEntrada", Target = "PRIMEIRA_ENTRADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.QTDE_SAIDA_PENDENTE", Source = "QtdeSaidaPendente", Target = "QTDE_SAIDA_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE", Source = "QtdeEntradaPendente", Target = "QTDE_ENTRADA_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName = "STK_SALDO_SKU"});
			// The two foreign-key mappings name the related entity set and relation
			// (PRD_SKU_PRODUTO, STK_DEPOSITO) instead of STK_SALDO_SKU, while Target is still the
			// column on this table.
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
			thisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO"});
			return listMetaData;
		}
		#endregion

		#region Métodos: Serialização

		/// <summary>
		/// Parte da implementação do padrão Self-Tracking Entities.
		/// <para>Define se a entidade está como Inalterada, Adicionada, Modificada ou Deletada.</para>
		/// </summary>
		[DataMember]
		public string ChangeState
		{
			// Marked DataMember, so the state value is serialized along with the entity's data.
			get { return _changeState; }
			set { _changeState = value; }
		}
		#endregion

        /// <summary>
        /// Evento que ocorre antes da consulta das informações.
        /// </summary>
        public static void OnSearching(ref IQueryable<StkSaldoSku> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Picks the first search entry for this entity; it may be absent, in which case
            // filtering always runs.
            EntitySearch search = searchList.FirstOrDefault(f => f.EntityName == "StkSaldoSku");
            bool working = true;
            if (search != null)
            {
                // A search that gives a value for IdStkSaldoSku skips every filter below, so a
                // lookup by id returns the row whatever its group or stock sign.
                if (search.GetExpressionValue("IdStkSaldoSku", 1) != null)
                    working = false;
            }
            if (working)
            {
                var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
                // The arguments are passed as they stand; the result is only compared with
                // idGpecon below.
                var idLoja = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);

                bool? positivos = null;
                bool? negativos = null;
                bool? zerados = null;

                // The display flags are read from the first search entry, which need not be the
                // StkSaldoSku entry found above. A flag left null means no filter for that
                // category.
                if (searchList.Any())
                {
                    if (searchList[0].GetExpressionValue("ExibirPositivos", 1) != null)
                        positivos = Convert.ToBoolean(searchList[0].GetExpressionValue("ExibirPositivos", 1));
                    if (searchList[0].GetExpressionValue("ExibirNegativos", 1) != null)
                        negativos = Convert.ToBoolean(searchList[0].GetExpressionValue("ExibirNegativos", 1));
                    if (searchList[0].GetExpressionValue("ExibirZerados", 1) != null)
                        zerados = Convert.ToBoolean(searchList[0].GetExpressionValue("ExibirZerados", 1));
                }

                // When the two ids differ, only rows of the user's group are kept; when they are
                // equal, rows of every group remain.
                if (idGpecon != idLoja)
                    searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);


                // Each flag set to false removes its category; true or null keeps it. For example,
                // positivos false and zerados false leave QtdeEstoque <= 0 and != 0, so only
                // negative balances; all three false yield an empty result.
                if (positivos.HasValue && positivos == false)
                    searchDefinition = searchDefinition.Where(f => f.QtdeEstoque <= 0);
                if (negativos.HasValue && negativos == false)
                    searchDefinition = searchDefinition.Where(f => f.QtdeEstoque >= 0);
                if (zerados.HasValue && zerados == false)
                    searchDefinition = searchDefinition.Where(f => f.QtdeEstoque != 0);
            }
        }

        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, String propertyName, EntitySearch entitySearch)
        {
            // Uses the same comparison as OnSearching, so the group lookup is restricted in
            // exactly the cases where the balance query is.
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            var idLoja = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);

            if (idGpecon != idLoja)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }

    }
    #endregion
}
