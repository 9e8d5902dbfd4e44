/*
 * Builds a deferred, grouped query over LJV_MOVIMENTO_TROCA_W rows for completed, non-cancelled
 * returns, with the grouping depending on which columns the caller asked for. The method first
 * authorizes the call, then parses the serialized filters and works out the selected columns. It
 * records those columns as has/hasNo flags on an LjvMovimentoTrocaWColumnFlags instance, and the
 * expression tree reads that instance as a constant. The filters become an Entity SQL predicate.
 * Unselected key columns collapse to fixed defaults, so they do not split groups. Each group is
 * projected into an LjvMovimentoTrocaW with aggregates and then passed to
 * SetLjvMovimentoTrocaWBusinessFilter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

using QueryAttributes = Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
using DbModel = Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	using LjvMovimentoTrocaWGroupKey = eq<bool, string, string, string, string, string, string, int?, System.DateTime, string, string, string, decimal?, string, string, long, long, int?, int, int, short?, int, int, int, bool, byte, string, byte, string, byte, string, string, decimal?>;

	public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Retorna os registros agrupados da entidade <c>LjvMovimentoTrocaW</c> (devoluções concluídas e não canceladas), filtrados pelos parâmetros <paramref name="serializedEntitySearch"/> e <paramref name="jEntitySearch"/>.
		/// </summary>
		[QueryAttributes.LjvMovimentoTrocaWQueryCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public IQueryable<QueryAttributes.LjvMovimentoTrocaW> GetPagedLjvMovimentoTrocaW(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// The check runs only when the instance is not yet secured and the call did not arrive
			// as the GetPagedLjvMovimentoTrocaW service operation, either because there is no
			// authorization context or because the operation has another name. In that case the
			// custom authorization attribute is run by hand. A result other than Allowed throws
			// DomainException with its message; otherwise IsSecure is set, so later calls on this
			// instance skip the check.
			if ((!this.IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetPagedLjvMovimentoTrocaW"))))
			{
				QueryAttributes.LjvMovimentoTrocaWQueryCustomAuthorizationAutoAttribute attCustomAuthorization = new QueryAttributes.LjvMovimentoTrocaWQueryCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult result = attCustomAuthorization.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}

			// A null or empty string gives an empty filter list, which later leads to the default
			// column set and to the "true" predicate.
			List<EntitySearch> _filterCollection = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			EntitySearch entitySearchRaiz = _filterCollection.FirstOrDefault(e => e.EntityName == "LjvMovimentoTrocaW");
			if (entitySearchRaiz != null)
			{
				// Filters written against LjvAtendimentoDash are retargeted to this entity by
				// copying the root filter's entity metadata, so they join the same predicate. When
				// there is no LjvMovimentoTrocaW root filter, they are left as they are.
				foreach (EntitySearch entitySearch in _filterCollection.Where(e => e.EntityName == "LjvAtendimentoDash").ToArray())
				{
					entitySearch.EntityName = entitySearchRaiz.EntityName;
					entitySearch.SubQueryInfo = entitySearchRaiz.SubQueryInfo;
					entitySearch.EdmEntityName = entitySearchRaiz.EdmEntityName;
					entitySearch.EdmParentEntityName = entitySearchRaiz.EdmParentEntityName;
					entitySearch.BaseEntityNames = entitySearchRaiz.BaseEntityNames;
				}
			}

			string[] selColumns = EntitySearch.GetValidProperties(_filterCollection);
			// Selecting a description column counts as selecting its code column. In keyValues,
			// each description entry is governed by its code column's flag, so selecting
			// LxTipoItemName groups by both LxTipoItem and its text.
			string[] tempSelColumns = new string[] { "LxStatusAtendimentoName", "LxTipoAtendimentoName", "LxTipoItemName" };
			for (int i = 0; i < selColumns.Length; i++)
			{
				if (tempSelColumns.Contains(selColumns[i]))
					selColumns[i] = $"{selColumns[i]}#".Left("Name#");
			}
			// With nothing requested, a default column set is used. Because that set is not empty,
			// every column outside it is flagged as unselected below.
			if (selColumns.Length == 0)
			{
				selColumns = new string[] { "CodLoja", "CodOperador", "CodSku", "CodTerminal", "Coo", "DataAtendimento", "DescLoja", "DescMotivoDevolucao", "DescontoItem", "DescSku", "DescTerminal", "IdAtendimentoItem", "LxStatusAtendimento", "NomeOperador", "PrecoBrutoItem", "QtdeItem", "ValorBruto", "ValorItem", "ValorLiquidoPago" };
			}
			else
			{
				List<string> tempSelColumnsList = new List<string>();
				// Excluded columns are dropped from a requested list, so they stay unselected and
				// never split groups. If this leaves the list empty, isMissing below is false for
				// every column and every column becomes a real key; for example, a request for
				// only IdLoja groups by all 33 key values.
				string[] excludedColumns = new string[] { "AtendimentoCancelado", "CodCanalVenda", "CodMotivoDevolucao", "DescCanalVenda", "IdAtendimento", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja", "IdMotivoDevolucao", "IdOperador", "IdSku", "IdTerminal", "ItemCancelado", "LxTipoAtendimento", "LxTipoItem" };
				foreach (string selColumn in selColumns)
				{
					if (!excludedColumns.Contains(selColumn)) tempSelColumnsList.Add(selColumn);
				}
				selColumns = tempSelColumnsList.ToArray();
			}

			LjvMovimentoTrocaWColumnFlags columnFlags = new LjvMovimentoTrocaWColumnFlags();
			string[] flagColumns = new string[] { "AtendimentoCancelado", "CodCanalVenda", "CodLoja", "CodMotivoDevolucao", "CodOperador", "CodSku", "CodTerminal", "Coo", "DataAtendimento", "DescCanalVenda", "DescLoja", "DescMotivoDevolucao", "DescontoItem", "DescSku", "DescTerminal", "IdAtendimento", "IdAtendimentoItem", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja", "IdMotivoDevolucao", "IdOperador", "IdSku", "IdTerminal", "ItemCancelado", "LxStatusAtendimento", "LxTipoAtendimento", "LxTipoItem", "NomeOperador", "PrecoBrutoItem", "QtdeItem", "ValorBruto", "ValorItem", "ValorLiquidoPago" };
			foreach (string flagColumn in flagColumns)
			{
				// A column is missing only when the list is non-empty and lacks it. An empty list
				// marks every column as present.
				bool isMissing = selColumns.Length != 0 && (selColumns.Contains(flagColumn) == false);
				// GetField returns null for a name with no matching field, and SetValue then
				// throws. Each flagColumns entry therefore needs its has/hasNo pair in
				// LjvMovimentoTrocaWColumnFlags.
				typeof(LjvMovimentoTrocaWColumnFlags).GetField("has" + flagColumn).SetValue(columnFlags, isMissing ? _falseMetaCondition : _trueMetaCondition);
				typeof(LjvMovimentoTrocaWColumnFlags).GetField("hasNo" + flagColumn).SetValue(columnFlags, isMissing ? _trueMetaCondition : _falseMetaCondition);
			}

			string entityQuery = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> sqlParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Exclusions are adjusted on the raw list, field names are swapped for data keys of
			// the LjvMovimentoTrocaW type, and the result becomes Entity SQL text over alias "it",
			// with its values added to sqlParams.
			EntitySearch.AdjustExcludedFilters(_filterCollection, GetExcludedFilters());
			List<EntitySearch> filterCollection = EntitySearch.ReplaceFieldToFilterDataKey(_filterCollection, typeof(QueryAttributes.LjvMovimentoTrocaW), true);
			DbContextExtensions.GetEntityQueryExpression(filterCollection, ref entityQuery, sqlParams, string.Empty, "it", 0);
			// The J expression is converted into the same sqlParams list, so its parameters sit
			// beside those of the main predicate. " And " is inserted only when both parts are
			// non-empty.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jContent = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, sqlParams);
				if (!jContent.IsNullOrEmpty())
					entityQuery = entityQuery + (entityQuery.IsNullOrEmpty() ? "" : " And ") + jContent;
			}
			// "true" keeps the string-based Where valid when no filter produced any text.
			if (entityQuery.IsNullOrEmpty())
				entityQuery = "true";

			// After the caller's predicate, rows are ordered by item id and kept only for status 3
			// and type 2, with neither the service nor the item cancelled under either the regular
			// or the ECF flag. The describeCode tables below label 3 as "Atendimento Concluído"
			// and 2 as "Devolução", so these two keys hold a single value across the result.
			IQueryable<DbModel.LJV_MOVIMENTO_TROCA_W> result_0 = DbContext.LJV_MOVIMENTO_TROCA_W.Where(entityQuery, sqlParams.ToArray()).OrderBy(entity0 => entity0.ID_ATENDIMENTO_ITEM).Where(entity0 => (((((entity0.ATENDIMENTO_CANCELADO == false) && (entity0.ATENDIMENTO_CANCELADO_ECF == false)) && (entity0.LX_TIPO_ATENDIMENTO == 2)) && (entity0.LX_STATUS_ATENDIMENTO == 3)) && (entity0.ITEM_CANCELADO == false)) && (entity0.ITEM_CANCELADO_ECF == false));

			ParameterExpression param_0 = Expression.Parameter(typeof(DbModel.LJV_MOVIMENTO_TROCA_W), "entity0");
			// The helper finds the single public static generic Enumerable method with the given
			// name and return type whose two parameters are IEnumerable<T> and
			// secondParameterType(T), then closes it over elementType. Single throws when there is
			// no match or more than one match. For example, ("Sum", decimal?, T => Func<T,
			// decimal?>, row type) yields Sum<row>(IEnumerable<row>, Func<row, decimal?>).
			Func<string, Type, Func<Type, Type>, Type, MethodInfo> findEnumerableMethod = (methodName, returnType, secondParameterType, elementType) => typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly).Single(m => m.Name == methodName && m.IsGenericMethodDefinition && m.GetGenericArguments().Length == 1 && m.GetParameters().Length == 2 && m.ReturnType == returnType && m.GetParameters().Select(p1 => p1.ParameterType).SequenceEqual(new Type[] { typeof(IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), secondParameterType(m.GetGenericArguments()[0]) })).MakeGenericMethod(elementType);
			// Yields Contains<bool>(IEnumerable<bool>, bool). The two-parameter rule leaves out
			// the overload that takes a comparer.
			MethodInfo containsMethod = findEnumerableMethod("Contains", typeof(bool), t => t, typeof(bool));
			// The test is true when the column's has sequence contains true or its hasNo sequence
			// does not. The flags are read as fields of the columnFlags constant, so the values
			// set in the loop above are what the query receives.
			Func<string, Expression> isColumnSelected = flagColumn => Expression.OrElse(
				Expression.Call(null, containsMethod, Expression.Field(Expression.Constant(columnFlags, typeof(LjvMovimentoTrocaWColumnFlags)), typeof(LjvMovimentoTrocaWColumnFlags).GetField("has" + flagColumn)), Expression.Constant(true, typeof(bool))),
				Expression.Not(Expression.Call(null, containsMethod, Expression.Field(Expression.Constant(columnFlags, typeof(LjvMovimentoTrocaWColumnFlags)), typeof(LjvMovimentoTrocaWColumnFlags).GetField("hasNo" + flagColumn)), Expression.Constant(true, typeof(bool)))));
			Func<string, Expression> entityColumn = columnName => Expression.Property(param_0, columnName);
			// A selected column yields its real value and an unselected one yields a fixed
			// default. The default is the same for every row, so that key position never splits
			// groups.
			Func<string, Expression, Expression, Expression> groupColumn = (flagColumn, value, defaultValue) => Expression.Condition(isColumnSelected(flagColumn), value, defaultValue);
			Expression emptyText = Expression.Constant("", typeof(string));
			// The conditional chain is built from the last code to the first, so the first code is
			// tested first, and no match gives "". For example, codes {2, 1} become value == 2 ?
			// "Devolução" : (value == 1 ? "Venda" : "").
			Func<string, int[], string[], Expression> describeCode = (columnName, codes, descriptions) =>
			{
				Expression description = emptyText;
				for (int index = codes.Length - 1; index >= 0; index--)
					description = Expression.Condition(Expression.Equal(Expression.Convert(entityColumn(columnName), typeof(int)), Expression.Constant(codes[index], typeof(int))), Expression.Constant(descriptions[index], typeof(string)), description);
				return description;
			};
			Expression descMotivoDevolucao = entityColumn("DESC_MOTIVO_DEVOLUCAO");

			string[] keyColumns = new string[] { "AtendimentoCancelado", "CodCanalVenda", "CodLoja", "CodMotivoDevolucao", "CodOperador", "CodSku", "CodTerminal", "Coo", "DataAtendimento", "DescCanalVenda", "DescLoja", "DescMotivoDevolucao", "DescontoItem", "DescSku", "DescTerminal", "IdAtendimento", "IdAtendimentoItem", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja", "IdMotivoDevolucao", "IdOperador", "IdSku", "IdTerminal", "ItemCancelado", "LxStatusAtendimento", "LxStatusAtendimentoName", "LxTipoAtendimento", "LxTipoAtendimentoName", "LxTipoItem", "LxTipoItemName", "NomeOperador", "ValorBruto" };
			// keyValues must line up by position with keyColumns and with the 33 type arguments of
			// LjvMovimentoTrocaWGroupKey, and each default has the matching type.
			// DescMotivoDevolucao turns an empty or null text into "Não Definido". ValorBruto is a
			// key rather than an aggregate, so rows with different ValorBruto values stay in
			// separate groups.
			Expression[] keyValues = new Expression[]
			{
				groupColumn("AtendimentoCancelado", entityColumn("ATENDIMENTO_CANCELADO"), Expression.Constant(false, typeof(bool))),
				groupColumn("CodCanalVenda", entityColumn("COD_CANAL_VENDA"), emptyText),
				groupColumn("CodLoja", entityColumn("COD_LOJA"), emptyText),
				groupColumn("CodMotivoDevolucao", entityColumn("COD_MOTIVO_DEVOLUCAO"), emptyText),
				groupColumn("CodOperador", entityColumn("COD_OPERADOR"), emptyText),
				groupColumn("CodSku", entityColumn("COD_SKU"), emptyText),
				groupColumn("CodTerminal", entityColumn("COD_TERMINAL"), emptyText),
				groupColumn("Coo", entityColumn("COO"), Expression.Constant(null, typeof(int?))),
				groupColumn("DataAtendimento", entityColumn("DATA_ATENDIMENTO"), Expression.Field(null, typeof(DateTime).GetField("MinValue"))),
				groupColumn("DescCanalVenda", entityColumn("DESC_CANAL_VENDA"), emptyText),
				groupColumn("DescLoja", entityColumn("DESC_LOJA"), emptyText),
				groupColumn("DescMotivoDevolucao", Expression.Condition(Expression.Equal(descMotivoDevolucao, emptyText), Expression.Constant("Não Definido", typeof(string)), Expression.Condition(Expression.Equal(descMotivoDevolucao, Expression.Constant(null, typeof(string))), Expression.Constant("Não Definido", typeof(string)), descMotivoDevolucao)), emptyText),
				groupColumn("DescontoItem", entityColumn("DESCONTO_ITEM"), Expression.Constant(null, typeof(decimal?))),
				groupColumn("DescSku", entityColumn("DESC_SKU"), emptyText),
				groupColumn("DescTerminal", entityColumn("DESC_TERMINAL"), emptyText),
				groupColumn("IdAtendimento", entityColumn("ID_ATENDIMENTO"), Expression.Constant(0L, typeof(long))),
				groupColumn("IdAtendimentoItem", entityColumn("ID_ATENDIMENTO_ITEM"), Expression.Constant(0L, typeof(long))),
				groupColumn("IdBandeiraRede", entityColumn("ID_BANDEIRA_REDE"), Expression.Constant(null, typeof(int?))),
				groupColumn("IdLjvCanalVenda", entityColumn("ID_LJV_CANAL_VENDA"), Expression.Constant(0, typeof(int))),
				groupColumn("IdLoja", entityColumn("ID_LOJA"), Expression.Constant(0, typeof(int))),
				groupColumn("IdMotivoDevolucao", entityColumn("ID_MOTIVO_DEVOLUCAO"), Expression.Constant(null, typeof(short?))),
				groupColumn("IdOperador", entityColumn("ID_OPERADOR"), Expression.Constant(0, typeof(int))),
				groupColumn("IdSku", entityColumn("ID_SKU"), Expression.Constant(0, typeof(int))),
				groupColumn("IdTerminal", entityColumn("ID_TERMINAL"), Expression.Constant(0, typeof(int))),
				groupColumn("ItemCancelado", entityColumn("ITEM_CANCELADO"), Expression.Constant(false, typeof(bool))),
				groupColumn("LxStatusAtendimento", entityColumn("LX_STATUS_ATENDIMENTO"), Expression.Constant((byte)0, typeof(byte))),
				groupColumn("LxStatusAtendimento", describeCode("LX_STATUS_ATENDIMENTO", new int[] { 3, 1, 2, 0 }, new string[] { "Atendimento Concluído", "Atendimento em Andamento", "Atendimento Suspenso", "Indefinido" }), emptyText),
				groupColumn("LxTipoAtendimento", entityColumn("LX_TIPO_ATENDIMENTO"), Expression.Constant((byte)0, typeof(byte))),
				groupColumn("LxTipoAtendimento", describeCode("LX_TIPO_ATENDIMENTO", new int[] { 2, 1 }, new string[] { "Devolução", "Venda" }), emptyText),
				groupColumn("LxTipoItem", entityColumn("LX_TIPO_ITEM"), Expression.Constant((byte)0, typeof(byte))),
				groupColumn("LxTipoItem", describeCode("LX_TIPO_ITEM", new int[] { 6, 1, 7, 3, 5, 2, 4 }, new string[] { "Correspondente Bancário", "Mercadoria", "Outros Recebimentos Financeiros", "Pedido", "Recarga Celular", "Serviço", "Vale Presente" }), emptyText),
				groupColumn("NomeOperador", entityColumn("NOME_OPERADOR"), emptyText),
				groupColumn("ValorBruto", entityColumn("VALOR_BRUTO"), Expression.Constant(null, typeof(decimal?)))
			};

			// Each keyColumns name must exist as a property on LjvMovimentoTrocaWGroupKey;
			// otherwise GetProperty yields null and Expression.New throws. The member list ties
			// each constructor argument to its property.
			IQueryable<IGrouping<LjvMovimentoTrocaWGroupKey, DbModel.LJV_MOVIMENTO_TROCA_W>> result_1 = result_0.GroupBy(Expression.Lambda<Func<DbModel.LJV_MOVIMENTO_TROCA_W, LjvMovimentoTrocaWGroupKey>>(
				Expression.New(typeof(LjvMovimentoTrocaWGroupKey).GetConstructor(typeof(LjvMovimentoTrocaWGroupKey).GetGenericArguments()), keyValues, keyColumns.Select(keyColumn => (MemberInfo)typeof(LjvMovimentoTrocaWGroupKey).GetProperty(keyColumn)).ToArray()),
				param_0));

			ParameterExpression groupParameter = Expression.Parameter(typeof(IGrouping<LjvMovimentoTrocaWGroupKey, DbModel.LJV_MOVIMENTO_TROCA_W>), "rg0");
			Expression groupKey = Expression.Property(groupParameter, "Key");
			// Copies the group key property into the LjvMovimentoTrocaW property of the same name.
			Func<string, MemberBinding> bindKey = column => Expression.Bind(typeof(QueryAttributes.LjvMovimentoTrocaW).GetProperty(column), Expression.Property(groupKey, column));
			// A selected column gets the Enumerable aggregate over the group's rows using the
			// selector, and an unselected one gets a constant default of resultType. For example,
			// ("QtdeItem", "Sum", decimal, 0m, ...) becomes Sum<row>(rg0, e => e.QTDE_ITEM) or 0m.
			Func<string, string, Type, object, LambdaExpression, MemberBinding> bindAggregate = (column, methodName, resultType, defaultValue, selector) => Expression.Bind(typeof(QueryAttributes.LjvMovimentoTrocaW).GetProperty(column), Expression.Condition(
				isColumnSelected(column),
				Expression.Call(null, findEnumerableMethod(methodName, resultType, t => typeof(Func<,>).MakeGenericType(t, resultType), typeof(DbModel.LJV_MOVIMENTO_TROCA_W)), groupParameter, selector),
				Expression.Constant(defaultValue, resultType)));

			// ValorBruto is held back here and bound after QtdeItem, so the final bindings run
			// PrecoBrutoItem, QtdeItem, ValorBruto, ValorItem, ValorLiquidoPago.
			List<MemberBinding> bindings = keyColumns.Where(keyColumn => keyColumn != "ValorBruto").Select(bindKey).ToList();
			// PrecoBrutoItem takes the largest value in the group, or null when the column is
			// unselected.
			bindings.Add(bindAggregate("PrecoBrutoItem", "Max", typeof(decimal?), null, (Expression<Func<DbModel.LJV_MOVIMENTO_TROCA_W, decimal?>>)(e => e.PRECO_BRUTO_ITEM)));
			// QtdeItem is non-nullable, so its unselected default is 0m instead of null.
			bindings.Add(bindAggregate("QtdeItem", "Sum", typeof(decimal), 0m, (Expression<Func<DbModel.LJV_MOVIMENTO_TROCA_W, decimal>>)(e => e.QTDE_ITEM)));
			bindings.Add(bindKey("ValorBruto"));
			bindings.Add(bindAggregate("ValorItem", "Sum", typeof(decimal?), null, (Expression<Func<DbModel.LJV_MOVIMENTO_TROCA_W, decimal?>>)(e => e.VALOR_ITEM)));
			bindings.Add(bindAggregate("ValorLiquidoPago", "Sum", typeof(decimal?), null, (Expression<Func<DbModel.LJV_MOVIMENTO_TROCA_W, decimal?>>)(e => e.VALOR_LIQUIDO_PAGO)));

			// Each group becomes one LjvMovimentoTrocaW. The query is still deferred, and nothing
			// reaches the database until it is enumerated.
			IQueryable<QueryAttributes.LjvMovimentoTrocaW> query = result_1.Select(Expression.Lambda<Func<IGrouping<LjvMovimentoTrocaWGroupKey, DbModel.LJV_MOVIMENTO_TROCA_W>, QueryAttributes.LjvMovimentoTrocaW>>(
				Expression.MemberInit(Expression.New(typeof(QueryAttributes.LjvMovimentoTrocaW)), bindings),
				groupParameter));
			// The business filter receives the deserialized filter list and, through ref, may
			// replace the query that is returned.
			SetLjvMovimentoTrocaWBusinessFilter(ref query, _filterCollection);
			return query;
		}

		/// <summary>
		/// Holds a has/hasNo pair for each of the 34 flagColumns entries. The fields are written by
		/// reflection from "has" + name and "hasNo" + name and read by the same names in
		/// isColumnSelected, so renaming a field breaks both places.
		/// </summary>
		private sealed class LjvMovimentoTrocaWColumnFlags
		{
			public IEnumerable<bool> hasAtendimentoCancelado, hasNoAtendimentoCancelado;
			public IEnumerable<bool> hasCodCanalVenda, hasNoCodCanalVenda;
			public IEnumerable<bool> hasCodLoja, hasNoCodLoja;
			public IEnumerable<bool> hasCodMotivoDevolucao, hasNoCodMotivoDevolucao;
			public IEnumerable<bool> hasCodOperador, hasNoCodOperador;
			public IEnumerable<bool> hasCodSku, hasNoCodSku;
			public IEnumerable<bool> hasCodTerminal, hasNoCodTerminal;
			public IEnumerable<bool> hasCoo, hasNoCoo;
			public IEnumerable<bool> hasDataAtendimento, hasNoDataAtendimento;
			public IEnumerable<bool> hasDescCanalVenda, hasNoDescCanalVenda;
			public IEnumerable<bool> hasDescLoja, hasNoDescLoja;
			public IEnumerable<bool> hasDescMotivoDevolucao, hasNoDescMotivoDevolucao;
			public IEnumerable<bool> hasDescontoItem, hasNoDescontoItem;
			public IEnumerable<bool> hasDescSku, hasNoDescSku;
			public IEnumerable<bool> hasDescTerminal, hasNoDescTerminal;
			public IEnumerable<bool> hasIdAtendimento, hasNoIdAtendimento;
			public IEnumerable<bool> hasIdAtendimentoItem, hasNoIdAtendimentoItem;
			public IEnumerable<bool> hasIdBandeiraRede, hasNoIdBandeiraRede;
			public IEnumerable<bool> hasIdLjvCanalVenda, hasNoIdLjvCanalVenda;
			public IEnumerable<bool> hasIdLoja, hasNoIdLoja;
			public IEnumerable<bool> hasIdMotivoDevolucao, hasNoIdMotivoDevolucao;
			public IEnumerable<bool> hasIdOperador, hasNoIdOperador;
			public IEnumerable<bool> hasIdSku, hasNoIdSku;
			public IEnumerable<bool> hasIdTerminal, hasNoIdTerminal;
			public IEnumerable<bool> hasItemCancelado, hasNoItemCancelado;
			public IEnumerable<bool> hasLxStatusAtendimento, hasNoLxStatusAtendimento;
			public IEnumerable<bool> hasLxTipoAtendimento, hasNoLxTipoAtendimento;
			public IEnumerable<bool> hasLxTipoItem, hasNoLxTipoItem;
			public IEnumerable<bool> hasNomeOperador, hasNoNomeOperador;
			public IEnumerable<bool> hasPrecoBrutoItem, hasNoPrecoBrutoItem;
			public IEnumerable<bool> hasQtdeItem, hasNoQtdeItem;
			public IEnumerable<bool> hasValorBruto, hasNoValorBruto;
			public IEnumerable<bool> hasValorItem, hasNoValorItem;
			public IEnumerable<bool> hasValorLiquidoPago, hasNoValorLiquidoPago;
		}
	}
}
