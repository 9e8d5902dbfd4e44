/*
 * Describes one row of the V_RESUMO_VENDAS sales-summary view and tells the data layer how its
 * properties match that view's columns. CreateMetaDataMaps builds on the list produced by the
 * Entity base class. It finds or creates the entry for the qualified set name
 * BeltaroOperacional.V_RESUMO_VENDAS, appends one property map per column and returns that same
 * list. The maps name properties by string, so each Source value has to match a property name of
 * this partial class exactly.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
	public partial class ConsultaAtendimentoLojaVendedor : Entity
	{	
	
		/// <summary>
		/// Maps to COD_LOJA. The map stores this name as text, so renaming the property without
		/// changing its Source string in CreateMetaDataMaps breaks the link, and the compiler will
		/// not report it.
		/// </summary>
		public string CodLoja {get; set;}
		public string CodVendedor {get; set;}
		/// <summary>
		/// This is not nullable, unlike the quantities below, so it always holds a date; if nothing
		/// assigns it, it stays at DateTime.MinValue.
		/// </summary>
		public System.DateTime DataAtendimento {get; set;}
		public string DescLoja {get; set;}
		/// <summary>
		/// Maps to ID_ATENDIMENTO. It is the only map entry flagged IsKey = true, so it alone
		/// identifies a row of the view to the data layer.
		/// </summary>
		public long IdAtendimento {get; set;}
		/// <summary>
		/// IdLoja is a plain int while IdVendedor is nullable, so a row can have a store and no
		/// seller; that case shows as null, not as seller 0.
		/// </summary>
		public int IdLoja {get; set;}
		public Nullable<int> IdVendedor {get; set;}
		public string NomeVendedor {get; set;}
		/// <summary>
		/// The quantities are nullable decimals, so a missing value stays null and is kept apart
		/// from zero; code that sums them must handle null.
		/// </summary>
		public Nullable<decimal> QtdeItemCartaoPresente {get; set;}
		public Nullable<decimal> QtdeItemDevolucao {get; set;}
		public Nullable<decimal> QtdeItemDevolucaoVolume {get; set;}
		public Nullable<decimal> QtdeItemVenda {get; set;}
		/// <summary>
		/// Maps to QTDE_ITEM_VENDA_MENOS_DEVOLUCAO. The value is taken as stored and is not
		/// computed here from QtdeItemVenda and QtdeItemDevolucao.
		/// </summary>
		public Nullable<decimal> QtdeItemVendaMenosDevolucao {get; set;}
		#region MetadIo
		
		/// <summary>
		/// Adds this entity's maps to the list built by the base class. The list returned is the
		/// base list itself, with at most one new entry.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData beltaroOperacional_V_RESUMO_VENDAS;
			List<Beltaro.Data.EdmEntityMetaData> baseResponse = base.CreateMetaDataMaps();
			// Finds an existing entry by ordinal, case-sensitive string comparison. If several
			// entries share the name, FirstOrDefault takes the first, and only that one receives
			// the maps below.
			beltaroOperacional_V_RESUMO_VENDAS = baseResponse.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();

			// A new entry is made only when the base list has none, so the set appears at most
			// once from this path. CheckExistence = false and EdmEntityType V_RESUMO_VENDAS are
			// set only here; an entry that already exists keeps its own settings.
			if(beltaroOperacional_V_RESUMO_VENDAS == null)
			{
				beltaroOperacional_V_RESUMO_VENDAS = new Beltaro.Data.EdmEntityMetaData { 
					CheckExistence = false, 
					EdmEntityType = typeof(V_RESUMO_VENDAS), 
					QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"
					};
				// Adding the entry before filling it is harmless because the list holds a
				// reference. The maps added below land on the same object either way.
				baseResponse.Add(beltaroOperacional_V_RESUMO_VENDAS);
			}
			
			#region Property Map
			// Each map pairs Source, the property name, with Target, the view column, under an
			// EdmKey of the form set.column. For example, this line links IdLoja to ID_LOJA under
			// V_RESUMO_VENDAS.ID_LOJA. Maps are appended with Add, so an entry that already had
			// maps keeps them and gains these as well.
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			// This is the only map with IsKey = true and the only one that sets TargetKeyName,
			// here to an empty string.
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			// The value columns, such as VALOR_DEVOLUCAO, use the same flags as the quantity
			// columns: not key, not foreign key, and updatable.
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_SHOWROOMING", Source = "QtdeShowrooming", Target = "QTDE_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING", Source = "ValorShowrooming", Target = "VALOR_SHOWROOMING", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE", Source = "ValorCartaoPresente", Target = "VALOR_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE", Source = "QtdeItemCartaoPresente", Target = "QTDE_ITEM_CARTAO_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			// The Source string here has to match the QtdeItemVendaMenosDevolucao property
			// exactly, since the link is made by name alone.
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			// This is the last of the 22 maps the method appends, one for each column from ID_LOJA
			// through QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME.
			beltaroOperacional_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"} );
			#endregion

			// The returned list also holds every entry the base class made for other sets, and
			// this method leaves those unchanged.
			return baseResponse;
		}
		#endregion
	
	}
}
