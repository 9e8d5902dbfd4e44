/*
 * Exposes one row per inventory adjustment item as a query entity that cannot be updated, carrying
 * SKU, store, economic group, counted and book quantities, and the positive or negative gap
 * between them. The data layer fills most properties from the column path or expression in each
 * property's EdmKey, while CreateMetaDataMaps registers the direct columns, the key and the
 * foreign keys of STK_ROMANEIO_AJUSTE_ITEM. OnSearching is the query hook: it narrows rows by
 * economic group and inventory status, sums four quantities over the result, and projects every
 * row with those sums attached as Total fields. The two lookup hooks apply the same economic group
 * restriction to the store and group pickers. The three Name properties turn coded values into
 * text through domain dictionaries every time they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado
{
	// Marked for both binary and data-contract serialization and exported under a fixed
	// implementation name. The publication view declares ID_STK_ROMANEIO_AJUSTE_ITEM as primary
	// key and IsUpdatable=false, so the entity serves queries only. The FunctionalPoint metadata
	// names IdStkRomaneioAjusteItem1 as the temporary key, matching the
	// TemporaryIdStkRomaneioAjusteItem1 property at the end of the class. It also lists the joined
	// entities that the EdmKey paths on the properties walk through.
	[Serializable]
	[DataContract(IsReference = false, Name = "StkRomaneioAjusteItem")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem")]
	[BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false)]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioAjusteItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioAjusteItem1];ReadOnly[false];Entities[STK_ROMANEIO_AJUSTE_ITEM:IdStkRomaneioAjusteItem1|PRD_SKU_PRODUTO:IdSku|STK_ROMANEIO_AJUSTE_DETALHE:IdStkRomaneioAjusteItem];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_AJUSTE_ITEM];EntityRelations[STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_AJUSTE_DETALHE_LISTA(STK_ROMANEIO_AJUSTE_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[];IsIQueryable[true]")]
	public class StkRomaneioAjusteItem : Entity
	{
		#region Atributos

		// Backing fields for the public properties. Each setter compares against its field first,
		// so assigning the current value raises no events. The nullable ones (_IdLoja,
		// _IdStkRomaneioAjusteItem, _TipoAjuste) are the only ones here that can hold no value.
		private string _CodLoja;
		private string _CodSku;
		private DateTime _DataRomaneio;
		private string _DescGrupoEconomico;
		private string _DescInventario;
		private string _DescLoja;
		private string _DescSku;
		private decimal _Entradas;
		private Int32 _IdArtigo;
		private Int32 _IdGpecon;
		private Int32? _IdLoja;
		private Int32 _IdSku;
		private Int64 _IdStkRomaneio;
		private Int64 _IdStkRomaneioAjuste;
		// _IdStkRomaneioAjusteItem and _IdStkRomaneioAjusteItem1 are different things. The
		// nullable one backs the link column into the adjustment detail list. The non-nullable one
		// backs the entity key.
		private Int32? _IdStkRomaneioAjusteItem;
		private Int32 _IdStkRomaneioAjusteItem1;
		private bool _IndicaAjustado;
		private Int16 _LxStatusInventario;
		private Int32 _LxTipoAjuste;
		private Int32 _NumeroRomaneio;
		private Int32 _ProdutoAjustado;
		private decimal _QtdeContagem;
		private decimal _QtdeSaldo;
		private decimal _Saidas;
		private Int32? _TipoAjuste;
		// The four _Total fields hold nothing from the database row itself; their EdmKey is the
		// constant 0. OnSearching sets them to sums taken over the whole filtered query.
		private decimal _TotalContagem;
		private decimal _TotalEntrada;
		private decimal _TotalEstoque;
		private decimal _TotalSaida;
		private Int32 _IdOperacaoFinalidade;
		// Holds the temporary key that the getter lazily fills from _IdStkRomaneioAjusteItem1.
		private Int32 _TemporaryIdStkRomaneioAjusteItem1;
		// The three name fields act as caches that the Name getters rebuild from the coded value
		// on every read. Any value written through a Name setter survives only until the next get.
		private string _lxTipoAjusteName;
		private string _produtoAjustadoName;
		private string _tipoAjusteName;
		
		#endregion

		#region Métodos

		// Returns a fresh list holding only this instance. The entity has no child collections, so
		// flattening yields exactly one object.
		public virtual List<object> GetFlatEntities()
		{
			var lista = new List<object>() { this };
			return lista;
		}

		// The entity holds no detail lists, so there is nothing to clear and the instance is left
		// unchanged.
		public virtual void ResetDetails()
		{
		}

		// Lookup hook for the store picker, receiving the query by ref so it can replace it with a
		// narrowed one. Stores are limited to the user's current economic group unless that group
		// equals the id returned for connBeltaroOperacional. In that case the full list is left as
		// is.
		public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			// Both ids are read on each call, so the filter follows the current user rather than
			// any cached value.
			var filIdGpecon = Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
			var filIdBeltaro = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3);
			// Example: a current group of 7 against a returned id of 1 keeps only stores with
			// IdGpecon 7. If both are 1, no Where clause is added.
			if (filIdGpecon != filIdBeltaro) searchDefinition = searchDefinition.Where(f => f.IdGpecon == filIdGpecon);
		}

		// Same group rule as the store lookup, applied to the economic group picker. A user
		// outside the principal group sees only their own group.
		public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			var filIdGpecon = Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
			var idBeltaroPrincipal = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3);
			// When the ids match, searchDefinition is left untouched and every group stays
			// selectable.
			if (filIdGpecon != idBeltaroPrincipal) searchDefinition = searchDefinition.Where(f => f.IdGpecon == filIdGpecon);
		}

		// Main query hook, receiving the query by ref. It restricts rows to the user's economic
		// group (with the same exception as the lookups) and to two inventory statuses. It
		// computes totals of book stock, positive gap, negative gap and count, then swaps the
		// query for a projection that stamps those totals on every row. The caller receives the
		// projected, still deferred query through the ref parameter. The noAssociations and
		// searchList arguments are not read here.
		public static void OnSearching(ref IQueryable<StkRomaneioAjusteItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// A local list used with Contains becomes a membership test on LxStatusInventario
			// inside the query. Rows with any other status are dropped.
			var filtroStatus = new List<int>();
			// Each domain value is turned into text and then parsed as an int. This requires the
			// Value to format as plain digits, otherwise int.Parse throws a FormatException before
			// any query runs.
			filtroStatus.Add(int.Parse(LX_STATUS_INVENTARIO.AguardandoAjuste.Value.ToString()));
			filtroStatus.Add(int.Parse(LX_STATUS_INVENTARIO.InventarioFinalizado.Value.ToString()));

			var idGpecon = Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
			var idBeltaroPrincipal = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3);
			// Group filter first, using the same comparison as the lookup hooks. The totals below
			// then cover only rows the user is allowed to see.
			if (idGpecon != idBeltaroPrincipal) searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
			// Status filter applied after the group filter and before the totals. Changing this
			// order changes nothing in the result, but moving it below the Sum calls would leave
			// excluded statuses counted in the totals.
			searchDefinition = searchDefinition.Where(w => filtroStatus.Contains(w.LxStatusInventario));

			// Totals default to 0, which is what every row carries when the filtered query returns
			// nothing.
			var TotalEstoque = (decimal)0;
			var TotalEntrada = (decimal)0;
			var TotalSaida = (decimal)0;
			var TotalContagem = (decimal)0;
			// Count and each of the four Sum calls execute the query immediately, so five queries
			// run here. The Sum calls happen only when at least one row exists, and with no rows
			// the totals keep their 0 defaults.
			if (searchDefinition.Count() > 0)
			{
				// Example with two rows, saldo 10 and 4, contagem 12 and 1. TotalEstoque is 14 and
				// TotalContagem 13. Entradas per row are 2 and 0, giving TotalEntrada 2. Saidas
				// are 0 and 3, giving TotalSaida 3.
				TotalEstoque = searchDefinition.Sum(f => f.QtdeSaldo);
				TotalEntrada = searchDefinition.Sum(f => f.Entradas);
				TotalSaida = searchDefinition.Sum(f => f.Saidas);
				TotalContagem = searchDefinition.Sum(f => f.QtdeContagem);
			}

			// The projection copies each row's own fields and captures the four already computed
			// decimals as constants. Every row in the result carries the same totals, and any
			// further narrowing of the returned query leaves those figures unchanged.
			// TipoAjusteName receives f.LxTipoAjusteName here, though the TipoAjusteName getter
			// recomputes its value from TipoAjuste on read.
			searchDefinition = searchDefinition.Select(f => new StkRomaneioAjusteItem()
			{
				CodLoja = f.CodLoja,
				CodSku = f.CodSku,
				DataRomaneio = f.DataRomaneio,
				DescGrupoEconomico = f.DescGrupoEconomico,
				DescInventario = f.DescInventario,
				DescLoja = f.DescLoja,
				DescSku = f.DescSku,
				Entradas = f.Entradas,
				IdArtigo = f.IdArtigo,
				IdGpecon = f.IdGpecon,
				IdLoja = f.IdLoja,
				IdSku = f.IdSku,
				IdStkRomaneio = f.IdStkRomaneio,
				IdStkRomaneioAjuste = f.IdStkRomaneioAjuste,
				IdStkRomaneioAjusteItem = f.IdStkRomaneioAjusteItem,
				IdStkRomaneioAjusteItem1 = f.IdStkRomaneioAjusteItem1,
				IndicaAjustado = f.IndicaAjustado,
				LxStatusInventario = f.LxStatusInventario,
				LxTipoAjuste = f.LxTipoAjuste,
				LxTipoAjusteName = f.LxTipoAjusteName,
				NumeroRomaneio = f.NumeroRomaneio,
				ProdutoAjustado = f.ProdutoAjustado,
				ProdutoAjustadoName = f.ProdutoAjustadoName,
				QtdeContagem = f.QtdeContagem,
				QtdeSaldo = f.QtdeSaldo,
				Saidas = f.Saidas,
				TipoAjuste = f.TipoAjuste,
				TipoAjusteName = f.LxTipoAjusteName,
				TotalContagem = TotalContagem,
				TotalEntrada = TotalEntrada,
				TotalEstoque = TotalEstoque,
				TotalSaida = TotalSaida,
				IdOperacaoFinalidade = f.IdOperacaoFinalidade
			});
		}

		/// <summary>
		/// Gets the lx tipo ajuste values.
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, string> GetLxTipoAjusteValues()
		{
			// Dictionary keyed by the text form of LxTipoAjuste. The LxTipoAjusteName getter calls
			// this on every read to find the display text.
			return LX_TIPO_AJUSTE.GetValues();
		}

		#endregion
		#region Auxiliares

		// Extends the base metadata with the direct column and key mappings of
		// STK_ROMANEIO_AJUSTE_ITEM. It first looks up the entry for the entity set and creates it
		// only if the base list has none. The six property maps are then added to that entry,
		// whether it came from the base or was just created.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var mapLista = base.CreateMetaDataMaps();
            // Matching is by the exact qualified set name string, so a differently spelled name
            // would lead to a second entry being created.
            var mapCurrentEntity = mapLista.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM").FirstOrDefault();

            if (mapCurrentEntity == null)
            {
                // A new entry is built with CheckExistence set to false and typed to the
                // STK_ROMANEIO_AJUSTE_ITEM model class. It is added to the list so the returned
                // maps include it.
                mapCurrentEntity = new EdmEntityMetaData()
						{
							CheckExistence = false,
							EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE_ITEM),
							QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM",
						};
                mapLista.Add(mapCurrentEntity);
            }
		
			// QtdeSaldo and QtdeContagem map straight to columns of the item table, neither as key
			// nor as foreign key. Entradas, Saidas and the other derived values are computed from
			// these two.
			mapCurrentEntity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO", Source="QtdeSaldo", Target="QTDE_SALDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName="STK_ROMANEIO_AJUSTE_ITEM"});
			mapCurrentEntity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM", Source="QtdeContagem", Target="QTDE_CONTAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName="STK_ROMANEIO_AJUSTE_ITEM"});
			// IdSku is a foreign key into PRD_SKU_PRODUTO through the PRD_SKU_PRODUTO relation. It
			// is the join that supplies CodSku, DescSku and IdArtigo.
			mapCurrentEntity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source="IdSku", Target="ID_SKU", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName="PRD_SKU_PRODUTO"});
			// The only entry with IsKey=true. It binds IdStkRomaneioAjusteItem1 to
			// ID_STK_ROMANEIO_AJUSTE_ITEM, agreeing with the publication view's primary key and
			// the Key attribute on that property.
			mapCurrentEntity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM", Source="IdStkRomaneioAjusteItem1", Target="ID_STK_ROMANEIO_AJUSTE_ITEM", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM", RelationPropertyName="STK_ROMANEIO_AJUSTE_ITEM"});
			// IdStkRomaneioAjuste is mapped as a foreign key to the ID_STK_ROMANEIO column of
			// STK_ROMANEIO_AJUSTE through the STK_ROMANEIO_AJUSTE relation. This is the same path
			// its EdmKey uses.
			mapCurrentEntity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", Source="IdStkRomaneioAjuste", Target="ID_STK_ROMANEIO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName="STK_ROMANEIO_AJUSTE"});
			// The nullable IdStkRomaneioAjusteItem maps to the detail table's
			// ID_STK_ROMANEIO_AJUSTE_ITEM. This is the only entry with a non-empty TargetKeyName,
			// and it reaches the detail rows through STK_ROMANEIO_AJUSTE_DETALHE_LISTA.
			mapCurrentEntity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE_DETALHE_LISTA.ID_STK_ROMANEIO_AJUSTE_ITEM", Source="IdStkRomaneioAjusteItem", Target="ID_STK_ROMANEIO_AJUSTE_ITEM", TargetKeyName="ID_STK_ROMANEIO_AJUSTE_ITEM", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE_DETALHE", RelationPropertyName="STK_ROMANEIO_AJUSTE_DETALHE_LISTA"});

			// Returns the base list with the added or extended entry, so earlier maps from the
			// base class are kept.
			return mapLista;
		}

		#endregion

		// Store code, read through the adjustment and its romaneio to LJV_LOJA.COD_LOJA, limited
		// to 20 characters. Its lookup metadata uses LookUpLjvLoja and carries IdGpecon and
		// DescGrupoEconomico as linked values, which ties it to the OnLookingUpLookUpLjvLoja group
		// filter.
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Codigo da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodLoja#false##200##Codigo da Loja#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
		[EditableAttribute(true)]
		[Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string CodLoja
		{
			get { return _CodLoja; }
			set
			{
				// Every setter in this class follows the same sequence: compare with the field and
				// skip everything when unchanged, validate, raise the changing notification,
				// store, then raise the changed notification. Listeners therefore see the changing
				// event while the old value is still in place.
				if (_CodLoja != value)
				{
					// Validation runs before any notification or assignment, so a value rejected
					// here never reaches the field.
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		// SKU code from PRD_SKU_PRODUTO.COD_SKU, required in the data contract and limited to 25
		// characters. Its lookup carries IdArtigo as a linked value, shared with DescSku, IdSku
		// and IdArtigo.
		[DataMember(IsRequired=true, Name = "CodSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IdArtigo"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodSku#false##25:0##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		[EditableAttribute(true)]
		[Display(Name = "Código do SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string CodSku
		{
			get { return _CodSku; }
			set
			{
				if (_CodSku != value)
				{
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}
		// Romaneio date, shown as the inventory date with the short date format "d". It is read
		// from STK_ROMANEIO.DATA_ROMANEIO through the adjustment.
		[DataMember(IsRequired=true, Name = "DataRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO")]
		[EditableAttribute(true)]
		[Display(Name = "Data do Inventário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public DateTime DataRomaneio
		{
			get { return _DataRomaneio; }
			set
			{
				if (_DataRomaneio != value)
				{
					ValidateProperty("DataRomaneio", value);
					RaiseDataMemberChanging("DataRomaneio");
					_DataRomaneio = value;
					RaiseDataMemberChanged("DataRomaneio");
				}
			}
		}
		// Economic group description, connected to IdGpecon in its metadata and looked up through
		// LookUpTbcGrupoEconomico. That lookup is where OnLookingUpLookUpTbcGrupoEconomico applies
		// the group restriction.
		[DataMember(IsRequired=true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""IdGpecon"" : ""Código do Grupo Econômico"", ""DescGrupoEconomico"" : ""Grupo Econômico""}];LookUpColumns[{""IdGpecon"" : true, ""DescGrupoEconomico"" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescGrupoEconomico#false##600##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#IQueryable###true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		[EditableAttribute(true)]
		[Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescGrupoEconomico
		{
			get { return _DescGrupoEconomico; }
			set
			{
				if (_DescGrupoEconomico != value)
				{
					ValidateProperty("DescGrupoEconomico", value);
					RaiseDataMemberChanging("DescGrupoEconomico");
					_DescGrupoEconomico = value;
					RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}
		// Inventory description taken from the adjustment header
		// (STK_ROMANEIO_AJUSTE.DESC_INVENTARIO). It is optional in the data contract, unlike most
		// fields here.
		[DataMember(Name = "DescInventario", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.DESC_INVENTARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.DESC_INVENTARIO")]
		[EditableAttribute(true)]
		[Display(Name = "Inventário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescInventario
		{
			get { return _DescInventario; }
			set
			{
				if (_DescInventario != value)
				{
					ValidateProperty("DescInventario", value);
					RaiseDataMemberChanging("DescInventario");
					_DescInventario = value;
					RaiseDataMemberChanged("DescInventario");
				}
			}
		}
		// Store name from LJV_LOJA.DESC_LOJA. It uses the same store lookup and linked group
		// values as CodLoja, so picking either fills both.
		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Codigo da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
		[EditableAttribute(true)]
		[Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescLoja
		{
			get { return _DescLoja; }
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		// SKU description, up to 120 characters, from PRD_SKU_PRODUTO.DESC_SKU. It shares the SKU
		// lookup definition with CodSku.
		[DataMember(IsRequired=true, Name = "DescSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroStringLength(120)]
		[FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IdArtigo"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescSku#false##120:0##Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		[EditableAttribute(true)]
		[Display(Name = "SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescSku
		{
			get { return _DescSku; }
			set
			{
				if (_DescSku != value)
				{
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}
		// Positive gap between count and book stock, computed by the EdmKey expression rather than
		// stored. It is contagem minus saldo when that difference is above 0, and 0 otherwise.
		// Example: contagem 12 and saldo 10 give 2, while contagem 8 and saldo 10 give 0.
		[DataMember(IsRequired=true, Name = "Entradas", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO : 0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO : 0")]
		[EditableAttribute(true)]
		[Display(Name = "Entradas (Dif. +)", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal Entradas
		{
			get { return _Entradas; }
			set
			{
				if (_Entradas != value)
				{
					ValidateProperty("Entradas", value);
					RaiseDataMemberChanging("Entradas");
					_Entradas = value;
					RaiseDataMemberChanged("Entradas");
				}
			}
		}
		// Article id reached through PRD_SKU_PRODUTO to PRD_ARTIGO. It is hidden from generated UI
		// (AutoGenerateField=false) but is the linking value in the SKU lookup.
		[DataMember(IsRequired=true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IdArtigo"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdArtigo#false##12:0##Id Artigo#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
		[EditableAttribute(true)]
		[Display(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32 IdArtigo
		{
			get { return _IdArtigo; }
			set
			{
				if (_IdArtigo != value)
				{
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}
		// Economic group id of the romaneio. OnSearching compares it with the current user's group
		// to restrict rows.
		[DataMember(IsRequired=true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""IdGpecon"" : ""Código do Grupo Econômico"", ""DescGrupoEconomico"" : ""Grupo Econômico""}];LookUpColumns[{""IdGpecon"" : true, ""DescGrupoEconomico"" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#IQueryable###true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[EditableAttribute(true)]
		[Display(Name = "Código do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Int32 IdGpecon
		{
			get { return _IdGpecon; }
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		// Store id, nullable because the store link through the romaneio is optional
		// (IsNull[true]). It is hidden from generated UI.
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Codigo da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		[EditableAttribute(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32? IdLoja
		{
			get { return _IdLoja; }
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		// SKU id read through the PRD_SKU_PRODUTO relation. CreateMetaDataMaps maps this property
		// as the foreign key to that table.
		[DataMember(IsRequired=true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""IdArtigo"" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
		[EditableAttribute(true)]
		[Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32 IdSku
		{
			get { return _IdSku; }
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}
		// Romaneio id as Int64, read through the adjustment to STK_ROMANEIO.ID_STK_ROMANEIO. It is
		// not editable in its metadata and is hidden from generated UI.
		[DataMember(IsRequired=true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO")]
		[EditableAttribute(true)]
		[Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int64 IdStkRomaneio
		{
			get { return _IdStkRomaneio; }
			set
			{
				if (_IdStkRomaneio != value)
				{
					ValidateProperty("IdStkRomaneio", value);
					RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
		}
		// Int64 id bound to STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO. CreateMetaDataMaps registers it
		// as the item's foreign key to the adjustment header.
		[DataMember(IsRequired=true, Name = "IdStkRomaneioAjuste", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
		[EditableAttribute(true)]
		[Display(Name = "Id Stk Romaneio1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int64 IdStkRomaneioAjuste
		{
			get { return _IdStkRomaneioAjuste; }
			set
			{
				if (_IdStkRomaneioAjuste != value)
				{
					ValidateProperty("IdStkRomaneioAjuste", value);
					RaiseDataMemberChanging("IdStkRomaneioAjuste");
					_IdStkRomaneioAjuste = value;
					RaiseDataMemberChanged("IdStkRomaneioAjuste");
				}
			}
		}
		// Nullable link value bound to the detail list's ID_STK_ROMANEIO_AJUSTE_ITEM, distinct
		// from the entity key IdStkRomaneioAjusteItem1. It is hidden from generated UI.
		[DataMember(Name = "IdStkRomaneioAjusteItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE_DETALHE_LISTA.ID_STK_ROMANEIO_AJUSTE_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE_DETALHE_LISTA.ID_STK_ROMANEIO_AJUSTE_ITEM")]
		[EditableAttribute(true)]
		[Display(Name = "Id Stk Romaneio Ajuste Item", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32? IdStkRomaneioAjusteItem
		{
			get { return _IdStkRomaneioAjusteItem; }
			set
			{
				if (_IdStkRomaneioAjusteItem != value)
				{
					ValidateProperty("IdStkRomaneioAjusteItem", value);
					RaiseDataMemberChanging("IdStkRomaneioAjusteItem");
					_IdStkRomaneioAjusteItem = value;
					RaiseDataMemberChanged("IdStkRomaneioAjusteItem");
				}
			}
		}
		// Entity key, marked with Key, IsKey=true in the metadata map, and
		// IsAutomaticSequency[true] in its FunctionalPoint. It maps directly to the item table's
		// ID_STK_ROMANEIO_AJUSTE_ITEM and is the source the temporary key copies from.
		[DataMember(IsRequired=true, Name = "IdStkRomaneioAjusteItem1", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM")]
		[EditableAttribute(true)]
		[Display(Name = "Id Stk Romaneio Ajuste Item1", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		public Int32 IdStkRomaneioAjusteItem1
		{
			get { return _IdStkRomaneioAjusteItem1; }
			set
			{
				if (_IdStkRomaneioAjusteItem1 != value)
				{
					ValidateProperty("IdStkRomaneioAjusteItem1", value);
					RaiseDataMemberChanging("IdStkRomaneioAjusteItem1");
					_IdStkRomaneioAjusteItem1 = value;
					RaiseDataMemberChanged("IdStkRomaneioAjusteItem1");
				}
			}
		}
		// Adjusted flag from the adjustment header, shown as a check box.
		[DataMember(IsRequired=true, Name = "IndicaAjustado", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO")]
		[EditableAttribute(true)]
		[Display(Name = "Indica Ajustado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaAjustado
		{
			get { return _IndicaAjustado; }
			set
			{
				if (_IndicaAjustado != value)
				{
					ValidateProperty("IndicaAjustado", value);
					RaiseDataMemberChanging("IndicaAjustado");
					_IndicaAjustado = value;
					RaiseDataMemberChanged("IndicaAjustado");
				}
			}
		}
		// Inventory status from the adjustment header, stored as Int16. OnSearching keeps only
		// rows whose status is one of the two values it builds from LX_STATUS_INVENTARIO.
		[DataMember(IsRequired=true, Name = "LxStatusInventario", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO")]
		[EditableAttribute(true)]
		[Display(Name = "Lx Status Inventario", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Int16 LxStatusInventario
		{
			get { return _LxStatusInventario; }
			set
			{
				if (_LxStatusInventario != value)
				{
					ValidateProperty("LxStatusInventario", value);
					RaiseDataMemberChanging("LxStatusInventario");
					_LxStatusInventario = value;
					RaiseDataMemberChanged("LxStatusInventario");
				}
			}
		}
		// Coded inventory type from STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE, shown as a combo box over
		// the LX_TIPO_AJUSTE domain. Its text comes from LxTipoAjusteName.
		[DataMember(IsRequired=true, Name = "LxTipoAjuste", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE")]
		[EditableAttribute(true)]
		[Display(Name = "Tipo do Inventário", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Int32 LxTipoAjuste
		{
			get { return _LxTipoAjuste; }
			set
			{
				if (_LxTipoAjuste != value)
				{
					ValidateProperty("LxTipoAjuste", value);
					RaiseDataMemberChanging("LxTipoAjuste");
					_LxTipoAjuste = value;
					RaiseDataMemberChanged("LxTipoAjuste");
				}
			}
		}
		// Display text for LxTipoAjuste, with no column behind it (empty EdmKey) and marked not
		// editable. The getter rebuilds it from the domain dictionary each time.
		[DataMember(IsRequired=false, Name = "LxTipoAjusteName", EmitDefaultValue = true)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "")]
		[EditableAttribute(false)]
		[Display(Name = "Tipo do Inventário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		public string LxTipoAjusteName
		{
			get
			{
				// When the IsNull extension reports the code as null, the cached name is cleared
				// to an empty string and returned.
				if (LxTipoAjuste.IsNull())
				{
					_lxTipoAjusteName = string.Empty;
				}
				else
				{
					var key = LxTipoAjuste.ToString();
					var dict = GetLxTipoAjusteValues();
					// The code is used as a string key. Example: LxTipoAjuste 2 looks up "2", and
					// a code missing from the dictionary yields an empty string instead of
					// throwing.
					var newval = dict.ContainsKey(key) ? dict[key] : string.Empty;
					if (newval != _lxTipoAjusteName) _lxTipoAjusteName = newval;
				}
				return _lxTipoAjusteName;
			}
			// The setter stores the value, but the getter above reassigns the field on every read,
			// so the stored value is replaced on the next get.
			set { _lxTipoAjusteName = value; }
		}
		// Romaneio number, shown as the inventory code, from STK_ROMANEIO.NUMERO_ROMANEIO.
		[DataMember(IsRequired=true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO")]
		[EditableAttribute(true)]
		[Display(Name = "Código do Inventário", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Int32 NumeroRomaneio
		{
			get { return _NumeroRomaneio; }
			set
			{
				if (_NumeroRomaneio != value)
				{
					ValidateProperty("NumeroRomaneio", value);
					RaiseDataMemberChanging("NumeroRomaneio");
					_NumeroRomaneio = value;
					RaiseDataMemberChanged("NumeroRomaneio");
				}
			}
		}

		/// <summary>
		/// Gets the produto ajustado values.
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, string> GetProdutoAjustadoValues()
		{
			// Dictionary for the ProdutoAjustado codes. It is read by ProdutoAjustadoName on every
			// get.
			return Domains.ProdutoAjustado.GetValues();
		}
		// Derived flag computed by the EdmKey expression: 2 when contagem equals saldo, 1 when
		// they differ. Example: 10 counted against 10 in stock gives 2, and 9 against 10 gives 1.
		// Its metadata marks it ExcludedAsFilter.
		[DataMember(IsRequired=true, Name = "ProdutoAjustado", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[ProdutoAjustado];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM = STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO ? 2 : 1)];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "(STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM == STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO ? 2 : 1)")]
		[EditableAttribute(true)]
		[Display(Name = "Somente SKU´s Ajustados", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Int32 ProdutoAjustado
		{
			get { return _ProdutoAjustado; }
			set
			{
				if (_ProdutoAjustado != value)
				{
					ValidateProperty("ProdutoAjustado", value);
					RaiseDataMemberChanging("ProdutoAjustado");
					_ProdutoAjustado = value;
					RaiseDataMemberChanged("ProdutoAjustado");
				}
			}
		}
		// Text for ProdutoAjustado, rebuilt on each read from the ProdutoAjustado domain
		// dictionary. It follows the same clear-or-look-up rule as LxTipoAjusteName.
		[DataMember(IsRequired=false, Name = "ProdutoAjustadoName", EmitDefaultValue = true)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "")]
		[EditableAttribute(false)]
		[Display(Name = "Somente SKU´s Ajustados", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		public string ProdutoAjustadoName
		{
			get
			{
				if (ProdutoAjustado.IsNull())
				{
					_produtoAjustadoName = string.Empty;
				}
				else
				{
					var key = ProdutoAjustado.ToString();
					var dict = GetProdutoAjustadoValues();
					var newval = dict.ContainsKey(key) ? dict[key] : string.Empty;
					// A code with no entry in the dictionary produces an empty name rather than an
					// exception.
					if (newval != _produtoAjustadoName) _produtoAjustadoName = newval;
				}
				return _produtoAjustadoName;
			}
			set { _produtoAjustadoName = value; }
		}

		// Counted quantity, mapped directly to QTDE_CONTAGEM and shown with N0 formatting. It is
		// the minuend in the Entradas, Saidas, TipoAjuste and ProdutoAjustado expressions, and its
		// sum becomes TotalContagem.
		[DataMember(IsRequired=true, Name = "QtdeContagem", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM")]
		[EditableAttribute(true)]
		[Display(Name = "Contagem", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal QtdeContagem
		{
			get { return _QtdeContagem; }
			set
			{
				if (_QtdeContagem != value)
				{
					ValidateProperty("QtdeContagem", value);
					RaiseDataMemberChanging("QtdeContagem");
					_QtdeContagem = value;
					RaiseDataMemberChanged("QtdeContagem");
				}
			}
		}
		// Book stock quantity from QTDE_SALDO, shown as Estoque. It is subtracted from
		// QtdeContagem in every derived gap, and its sum across the filtered query becomes
		// TotalEstoque.
		[DataMember(IsRequired=true, Name = "QtdeSaldo", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO")]
		[EditableAttribute(true)]
		[Display(Name = "Estoque", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal QtdeSaldo
		{
			get { return _QtdeSaldo; }
			set
			{
				if (_QtdeSaldo != value)
				{
					ValidateProperty("QtdeSaldo", value);
					RaiseDataMemberChanging("QtdeSaldo");
					_QtdeSaldo = value;
					RaiseDataMemberChanged("QtdeSaldo");
				}
			}
		}
		// Negative gap expressed as a positive number. When contagem minus saldo is below 0, the
		// EdmKey multiplies it by -1, otherwise the result is 0. Example: contagem 7 and saldo 10
		// give -3 times -1, which is 3. For any row, at most one of Entradas and Saidas is above
		// 0.
		[DataMember(IsRequired=true, Name = "Saidas", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? (STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO) * -1 : 0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? (STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO) * -1 : 0")]
		[EditableAttribute(true)]
		[Display(Name = "Saídas (Dif. -)", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal Saidas
		{
			get { return _Saidas; }
			set
			{
				if (_Saidas != value)
				{
					ValidateProperty("Saidas", value);
					RaiseDataMemberChanging("Saidas");
					_Saidas = value;
					RaiseDataMemberChanged("Saidas");
				}
			}
		}

		/// <summary>
		/// Gets the tipo ajuste values.
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, string> GetTipoAjusteValues()
		{
			// Dictionary for the TipoAjuste codes, consulted by TipoAjusteName on every read.
			return Domains.TipoAjuste.GetValues();
		}
		// Three-way code from the EdmKey expression: 1 when contagem exceeds saldo, 2 when it
		// falls short, 3 when they match. Example: 12 vs 10 gives 1, 7 vs 10 gives 2, and 10 vs 10
		// gives 3. It is typed Int32? even though the expression always produces one of the three
		// values.
		[DataMember(IsRequired=true, Name = "TipoAjuste", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoAjuste];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? 1 : STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? 2 : 3)];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "(STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? 1 : STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? 2 : 3)")]
		[EditableAttribute(true)]
		[Display(Name = "Tipo de Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Int32? TipoAjuste
		{
			get { return _TipoAjuste; }
			set
			{
				if (_TipoAjuste != value)
				{
					ValidateProperty("TipoAjuste", value);
					RaiseDataMemberChanging("TipoAjuste");
					_TipoAjuste = value;
					RaiseDataMemberChanged("TipoAjuste");
				}
			}
		}
		// Text for TipoAjuste, rebuilt from the TipoAjuste domain dictionary on each read.
		// Whatever OnSearching or a caller assigns is replaced when the value is next read.
		[DataMember(IsRequired=false, Name = "TipoAjusteName", EmitDefaultValue = true)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "")]
		[EditableAttribute(false)]
		[Display(Name = "Tipo de Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		public string TipoAjusteName
		{
			get
			{
				if (TipoAjuste.IsNull())
				{
					_tipoAjusteName = string.Empty;
				}
				else
				{
					var key = TipoAjuste.ToString();
					var dict = GetTipoAjusteValues();
					var newval = dict.ContainsKey(key) ? dict[key] : string.Empty;
					// The field is assigned only when the looked-up text differs. Either way the
					// getter returns the dictionary's text or an empty string.
					if (newval != _tipoAjusteName) _tipoAjusteName = newval;
				}
				return _tipoAjusteName;
			}
			set { _tipoAjusteName = value; }
		}

		// Sum of QtdeContagem over the filtered rows, set by OnSearching. Its EdmKey is the
		// constant 0, so outside that projection it stays 0.
		[DataMember(IsRequired=true, Name = "TotalContagem", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		[EditableAttribute(true)]
		[Display(Name = "Contagem", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal TotalContagem
		{
			get { return _TotalContagem; }
			set
			{
				if (_TotalContagem != value)
				{
					ValidateProperty("TotalContagem", value);
					RaiseDataMemberChanging("TotalContagem");
					_TotalContagem = value;
					RaiseDataMemberChanged("TotalContagem");
				}
			}
		}
		// Sum of the per-row Entradas, computed by OnSearching and identical on every returned
		// row.
		[DataMember(IsRequired=true, Name = "TotalEntrada", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		[EditableAttribute(true)]
		[Display(Name = "Entrada (Dif. +)", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal TotalEntrada
		{
			get { return _TotalEntrada; }
			set
			{
				if (_TotalEntrada != value)
				{
					ValidateProperty("TotalEntrada", value);
					RaiseDataMemberChanging("TotalEntrada");
					_TotalEntrada = value;
					RaiseDataMemberChanged("TotalEntrada");
				}
			}
		}
		// Sum of QtdeSaldo over the filtered rows, placed on every row by OnSearching. It is 0
		// when no row matched.
		[DataMember(IsRequired=true, Name = "TotalEstoque", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		[EditableAttribute(true)]
		[Display(Name = "Estoque", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal TotalEstoque
		{
			get { return _TotalEstoque; }
			set
			{
				if (_TotalEstoque != value)
				{
					ValidateProperty("TotalEstoque", value);
					RaiseDataMemberChanging("TotalEstoque");
					_TotalEstoque = value;
					RaiseDataMemberChanged("TotalEstoque");
				}
			}
		}
		// Sum of the per-row Saidas. Together with TotalEntrada, it splits the overall gap into
		// surplus and shortfall instead of netting them: rows of +2 and -3 give 2 and 3, not -1.
		[DataMember(IsRequired=true, Name = "TotalSaida", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
		[EditableAttribute(true)]
		[Display(Name = "Saída (Dif. -)", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal TotalSaida
		{
			get { return _TotalSaida; }
			set
			{
				if (_TotalSaida != value)
				{
					ValidateProperty("TotalSaida", value);
					RaiseDataMemberChanging("TotalSaida");
					_TotalSaida = value;
					RaiseDataMemberChanged("TotalSaida");
				}
			}
		}
		// Operation and purpose id, read through the romaneio to LCF_OPERACAO_FINALIDADE. It is
		// carried through the OnSearching projection like the other row fields.
		[DataMember(IsRequired=true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO_AJUSTE_ITEM.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		[EditableAttribute(true)]
		[Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Int32 IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set
			{
				if (_IdOperacaoFinalidade != value)
				{
					ValidateProperty("IdOperacaoFinalidade", value);
					RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}
		// Temporary key paired with IdStkRomaneioAjusteItem1, as named by TemporaryKeyName in the
		// class metadata. Unlike the other properties, it raises no change notifications and runs
		// no validation.
		[DataMember(Name = "TemporaryIdStkRomaneioAjusteItem1", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Id Stk Romaneio Ajuste Item1 (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		public Int32 TemporaryIdStkRomaneioAjusteItem1 
		{
			get
			{
				// When the IsNullOrEmpty extension reports the temporary id empty, the getter
				// copies the current key into it. After that first copy, later key changes are not
				// followed.
				if (_TemporaryIdStkRomaneioAjusteItem1.IsNullOrEmpty()) _TemporaryIdStkRomaneioAjusteItem1 = _IdStkRomaneioAjusteItem1;
				return _TemporaryIdStkRomaneioAjusteItem1;
			}
			// The setter only writes the field, skipping validation and events, and does nothing
			// when the value is unchanged.
			set { if (_TemporaryIdStkRomaneioAjusteItem1 != value) _TemporaryIdStkRomaneioAjusteItem1 = value; }
		}
	}
}
