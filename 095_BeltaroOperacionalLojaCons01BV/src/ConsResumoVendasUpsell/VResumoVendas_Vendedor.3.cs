#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using Beltaro.Data;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Json;
	using System.ServiceModel;
    using Beltaro.Operacional.Loja.Cons01.BV;


	
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="VResumoVendas_Vendedor.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Vendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="VResumoVendas_Vendedor")]
	[System.SerializableAttribute()]
	public partial class VResumoVendas_Vendedor : Beltaro.Data.Entity
	{
		
        public VResumoVendas_Vendedor()
		{
			this.OlapCatalogName = "VResumoVendas_Vendedor";
		}

		#region Métodos Auxiliares para SubSelects
		public override IQueryable GetSubQuery(String propertyName, Object context)
		{
			return base.GetSubQuery(propertyName, context);
		}

		public override String GetSubQueryIdentifier()
		{
        	return "Select 1 From #ParentAlias# as #Alias#";
		}
		#endregion

        #region Redirecionamento
        public override Object GetRedirectedEntity(EntityAdapterBase parentEntityAdapter, Entity selectorParameter, Object context)
        {
            return base.GetRedirectedEntity(parentEntityAdapter, selectorParameter, context);
        }
        #endregion

        #region Property Definition

		private System.DateTime? _dataVenda;
		[System.Runtime.Serialization.DataMemberAttribute]
		[Beltaro.Tools.BeltaroRange(PrimaryKey=false, Tipo="System.DateTime", EdmName="DATAVENDA", MaxLength=0, IsNullable=true, DisplayName="Data", Precision=0, HasDefaultConstraint=false, DefaultValue="(null)", CodDataType="DataHora", IsWayIgnored=false, ValidationAttributes="", DecimalPlacesFromDomain=3, IsUserIdentityProperty=false, DisplayClassificationType=Beltaro.Tools.FunctionalPointAttribute.DisplayClassificationTypeEnum.IsDefault, WorkspaceConfiguration=Beltaro.Tools.FunctionalPointAttribute.WorkspaceConfigurationEnum.Default, HasEntityExpressionDescription=false, IsForeignKey=false, ForeignKeyPropertyNames="(null)", Order=1, UseMinMaxDefaultIfRequired=false, ModuleEdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
		public System.DateTime? DATAVENDA
		{
			get
			{
				return this._dataVenda;
			}
			set
			{
				OnPropertyValueChangingInternal(value, "DATAVENDA");
				this._dataVenda = value;
				OnPropertyValueChanged("DATAVENDA");
			}
		}

		private System.Decimal? _vlQtdPecaFat;
		[System.Runtime.Serialization.DataMemberAttribute]
		[Beltaro.Tools.BeltaroRange(PrimaryKey=false, Tipo="System.Decimal", EdmName="VL_QTDPECAFAT", MaxLength=0, IsNullable=true, DisplayName="Qtd. os", Precision=10, HasDefaultConstraint=false, DefaultValue="(null)", CodDataType="DecimaisSemMascara", IsWayIgnored=false, ValidationAttributes="", DecimalPlacesFromDomain=0, IsUserIdentityProperty=false, DisplayClassificationType=Beltaro.Tools.FunctionalPointAttribute.DisplayClassificationTypeEnum.IsDefault, WorkspaceConfiguration=Beltaro.Tools.FunctionalPointAttribute.WorkspaceConfigurationEnum.Default, HasEntityExpressionDescription=false, IsForeignKey=false, ForeignKeyPropertyNames="(null)", Order=2096, UseMinMaxDefaultIfRequired=false, ModuleEdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
		public System.Decimal? VL_QTDPECAFAT
		{
			get
			{
				return this._vlQtdPecaFat;
			}
			set
			{
				OnPropertyValueChangingInternal(value, "VL_QTDPECAFAT");
				this._vlQtdPecaFat = value;
				OnPropertyValueChanged("VL_QTDPECAFAT");
			}
		}

		private System.Decimal? _vlSubTotalItemFatBruto;
		[System.Runtime.Serialization.DataMemberAttribute]
		[Beltaro.Tools.BeltaroRange(PrimaryKey=false, Tipo="System.Decimal", EdmName="VL_SUBTOTALITEMFATBRUTO", MaxLength=0, IsNullable=true, DisplayName="Vl. Total Venda B. Descontos", Precision=18, HasDefaultConstraint=false, DefaultValue="(null)", CodDataType="DecimaisSemMascara", IsWayIgnored=false, ValidationAttributes="", DecimalPlacesFromDomain=0, IsUserIdentityProperty=false, DisplayClassificationType=Beltaro.Tools.FunctionalPointAttribute.DisplayClassificationTypeEnum.IsDefault, WorkspaceConfiguration=Beltaro.Tools.FunctionalPointAttribute.WorkspaceConfigurationEnum.Default, HasEntityExpressionDescription=false, IsForeignKey=false, ForeignKeyPropertyNames="(null)", Order=2520, UseMinMaxDefaultIfRequired=false, ModuleEdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
		public System.Decimal? VL_SUBTOTALITEMFATBRUTO
		{
			get
			{
				return this._vlSubTotalItemFatBruto;
			}
			set
			{
				OnPropertyValueChangingInternal(value, "VL_SUBTOTALITEMFATBRUTO");
				this._vlSubTotalItemFatBruto = value;
				OnPropertyValueChanged("VL_SUBTOTALITEMFATBRUTO");
			}
		}

		private System.Decimal? _vlSubTotalItemFatLiquido;
		[System.Runtime.Serialization.DataMemberAttribute]
		[Beltaro.Tools.BeltaroRange(PrimaryKey=false, Tipo="System.Decimal", EdmName="VL_SUBTOTALITEMFATLIQUIDO", MaxLength=0, IsNullable=true, DisplayName="Vl. Total Venda L. Descontos", Precision=18, HasDefaultConstraint=false, DefaultValue="(null)", CodDataType="DecimaisSemMascara", IsWayIgnored=false, ValidationAttributes="", DecimalPlacesFromDomain=0, IsUserIdentityProperty=false, DisplayClassificationType=Beltaro.Tools.FunctionalPointAttribute.DisplayClassificationTypeEnum.IsDefault, WorkspaceConfiguration=Beltaro.Tools.FunctionalPointAttribute.WorkspaceConfigurationEnum.Default, HasEntityExpressionDescription=false, IsForeignKey=false, ForeignKeyPropertyNames="(null)", Order=2521, UseMinMaxDefaultIfRequired=false, ModuleEdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
		public System.Decimal? VL_SUBTOTALITEMFATLIQUIDO
		{
			get
			{
				return this._vlSubTotalItemFatLiquido;
			}
			set
			{
				OnPropertyValueChangingInternal(value, "VL_SUBTOTALITEMFATLIQUIDO");
				this._vlSubTotalItemFatLiquido = value;
				OnPropertyValueChanged("VL_SUBTOTALITEMFATLIQUIDO");
			}
		}

		private System.Decimal? _vlTotalItemFatBruto;
		[System.Runtime.Serialization.DataMemberAttribute]
		[Beltaro.Tools.BeltaroRange(PrimaryKey=false, Tipo="System.Decimal", EdmName="VL_TOTALITEMFATBRUTO", MaxLength=0, IsNullable=true, DisplayName="Vl. Total Venda B. Acréscimos", Precision=18, HasDefaultConstraint=false, DefaultValue="(null)", CodDataType="DecimaisSemMascara", IsWayIgnored=false, ValidationAttributes="", DecimalPlacesFromDomain=0, IsUserIdentityProperty=false, DisplayClassificationType=Beltaro.Tools.FunctionalPointAttribute.DisplayClassificationTypeEnum.IsDefault, WorkspaceConfiguration=Beltaro.Tools.FunctionalPointAttribute.WorkspaceConfigurationEnum.Default, HasEntityExpressionDescription=false, IsForeignKey=false, ForeignKeyPropertyNames="(null)", Order=2528, UseMinMaxDefaultIfRequired=false, ModuleEdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
		public System.Decimal? VL_TOTALITEMFATBRUTO
		{
			get
			{
				return this._vlTotalItemFatBruto;
			}
			set
			{
				OnPropertyValueChangingInternal(value, "VL_TOTALITEMFATBRUTO");
				this._vlTotalItemFatBruto = value;
				OnPropertyValueChanged("VL_TOTALITEMFATBRUTO");
			}
		}

		private System.Decimal? _vlTotalItemFatLiquido;
		[System.Runtime.Serialization.DataMemberAttribute]
		[Beltaro.Tools.BeltaroRange(PrimaryKey=false, Tipo="System.Decimal", EdmName="VL_TOTALITEMFATLIQUIDO", MaxLength=0, IsNullable=true, DisplayName="Vl. Total Venda L. Acréscimos", Precision=18, HasDefaultConstraint=false, DefaultValue="(null)", CodDataType="DecimaisSemMascara", IsWayIgnored=false, ValidationAttributes="", DecimalPlacesFromDomain=0, IsUserIdentityProperty=false, DisplayClassificationType=Beltaro.Tools.FunctionalPointAttribute.DisplayClassificationTypeEnum.IsDefault, WorkspaceConfiguration=Beltaro.Tools.FunctionalPointAttribute.WorkspaceConfigurationEnum.Default, HasEntityExpressionDescription=false, IsForeignKey=false, ForeignKeyPropertyNames="(null)", Order=2529, UseMinMaxDefaultIfRequired=false, ModuleEdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
		public System.Decimal? VL_TOTALITEMFATLIQUIDO
		{
			get
			{
				return this._vlTotalItemFatLiquido;
			}
			set
			{
				OnPropertyValueChangingInternal(value, "VL_TOTALITEMFATLIQUIDO");
				this._vlTotalItemFatLiquido = value;
				OnPropertyValueChanged("VL_TOTALITEMFATLIQUIDO");
			}
		}
		
		private System.Decimal? _vlTotalDesconto;
		[System.Runtime.Serialization.DataMemberAttribute]
		[Beltaro.Tools.BeltaroRange(PrimaryKey=false, Tipo="System.Decimal", EdmName="VL_TOTALDESCONTO", MaxLength=0, IsNullable=true, DisplayName="Vl. Total de Desconto", Precision=18, HasDefaultConstraint=false, DefaultValue="(null)", CodDataType="DecimaisSemMascara", IsWayIgnored=false, ValidationAttributes="", DecimalPlacesFromDomain=0, IsUserIdentityProperty=false, DisplayClassificationType=Beltaro.Tools.FunctionalPointAttribute.DisplayClassificationTypeEnum.IsDefault, WorkspaceConfiguration=Beltaro.Tools.FunctionalPointAttribute.WorkspaceConfigurationEnum.Default, HasEntityExpressionDescription=false, IsForeignKey=false, ForeignKeyPropertyNames="(null)", Order=2512, UseMinMaxDefaultIfRequired=false, ModuleEdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
		public System.Decimal? VL_TOTALDESCONTO
		{
			get
			{
				return this._vlTotalDesconto;
			}
			set
			{
				OnPropertyValueChangingInternal(value, "VL_TOTALDESCONTO");
				this._vlTotalDesconto = value;
				OnPropertyValueChanged("VL_TOTALDESCONTO");
			}
		}
		
		
		#endregion
	
		#region Property Definition

	
		private System.Decimal? _vlTotalItemFatUpsell;
		[System.Runtime.Serialization.DataMemberAttribute]
		[Beltaro.Tools.BeltaroRange(PrimaryKey=false, Tipo="System.Decimal", EdmName="VL_TOTALITEMFATUPSELL", MaxLength=0, IsNullable=true, DisplayName="VL_TOTALITEMFATUPSELL", Precision=18, HasDefaultConstraint=false, DefaultValue="(null)", CodDataType="DecimaisSemMascara", IsWayIgnored=false, ValidationAttributes="", DecimalPlacesFromDomain=0, IsUserIdentityProperty=false, DisplayClassificationType=Beltaro.Tools.FunctionalPointAttribute.DisplayClassificationTypeEnum.IsDefault, WorkspaceConfiguration=Beltaro.Tools.FunctionalPointAttribute.WorkspaceConfigurationEnum.Default, HasEntityExpressionDescription=false, IsForeignKey=false, ForeignKeyPropertyNames="(null)", Order=2530, UseMinMaxDefaultIfRequired=false, ModuleEdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
		public System.Decimal? VL_TOTALITEMFATUPSELL
		{
			get
			{
				return this._vlTotalItemFatUpsell;
			}
			set
			{
				OnPropertyValueChangingInternal(value, "VL_TOTALITEMFATUPSELL");
				this._vlTotalItemFatUpsell = value;
				OnPropertyValueChanged("VL_TOTALITEMFATUPSELL");
			}
		}
	
	
		#endregion


		#region Precompiled Methods

		#pragma warning disable 1591

		#region GetCount Methods

		public int GetCount(VResumoVendasFiltro filtros, Dictionary<string, object> parametrosAdicionais)
		{
			return new CountHelper(
				() => 
				{
					var grouping = GetAggregatorQuery<VResumoVendas_Vendedor>(filtros, parametrosAdicionais, 
						() => from limite in this.OfType<VResumoVendas_Vendedor>()
							from join1 in CustomEntityHelper.GetCustomEntity<VMeioPagamentoCategoria_0, VResumoVendas_Vendedor>(this, () => this.OfType<VMeioPagamentoCategoria_0>())
							let p1 = limite.DATAVENDA
							let p2 = limite.VL_QTDPECAFAT
							let p3 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p4 = limite.VL_SUBTOTALITEMFATBRUTO
							let p5 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p6 = limite.VL_TOTALITEMFATBRUTO
							let p7 = limite.VL_TOTALITEMFATLIQUIDO
							let p8 = limite.VL_TOTALDESCONTO
							let p9 = limite.VL_TOTALITEMFATUPSELL
							group new { limite, join1 } by new { p1, p2, p3, p4, p5, p6, p7, p8, p9 } into g select g);
					
					return (from q in filtros.AplicarFiltrosGroupingQuery(grouping)
						let count = 1
						select new { q.Key.p1, q.Key.p2, q.Key.p3, q.Key.p4, q.Key.p5, q.Key.p6, q.Key.p7, q.Key.p8, q.Key.p9, cnt = count }).Count();
				}
			).GetResult();
		}

		#endregion

		#region GetSum Methods

		public object GetSum(VResumoVendasFiltro filtros, Dictionary<string, object> parametrosAdicionais)
		{
			return new SumHelper<Decimal?>(
				() => 
				{
					var grouping = GetAggregatorQuery<VResumoVendas_Vendedor>(filtros, parametrosAdicionais, 
						() => from limite in this.OfType<VResumoVendas_Vendedor>()
							from join1 in CustomEntityHelper.GetCustomEntity<VMeioPagamentoCategoria_0, VResumoVendas_Vendedor>(this, () => this.OfType<VMeioPagamentoCategoria_0>())
							let p1 = limite.DATAVENDA
							let p2 = limite.VL_QTDPECAFAT
							let p3 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p4 = limite.VL_SUBTOTALITEMFATBRUTO
							let p5 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p6 = limite.VL_TOTALITEMFATBRUTO
							let p7 = limite.VL_TOTALITEMFATLIQUIDO
							let p8 = limite.VL_TOTALDESCONTO
							let p9 = limite.VL_TOTALITEMFATUPSELL
							group new { limite, join1 } by new { p1, p2, p3, p4, p5, p6, p7, p8, p9 } into g select g);
					
					return (from q in filtros.AplicarFiltrosGroupingQuery(grouping)
						let qtd_os = q.Key.p2
						let vl_total_venda_l__descontos = q.Key.p3
						let vl_total_venda_b__descontos = q.Key.p4
						let vl_subtotalitemfatliquido = q.Key.p5
						let vl_totalitemfatbruto = q.Key.p6
						let vl_totalitemfatliquido = q.Key.p7
						let vl_totaldesconto = q.Key.p8
						let vl_totalitemfatupsell = q.Key.p9
						select new { qtd_os, vl_total_venda_l__descontos, vl_total_venda_b__descontos, vl_subtotalitemfatliquido, vl_totalitemfatbruto, vl_totalitemfatliquido, vl_totaldesconto, vl_totalitemfatupsell }).Sum(x => (Decimal?)x.qtd_os);
				}
			).GetResult();
		}

		#endregion

		#region GetMax Methods

		public object GetMax(VResumoVendasFiltro filtros, Dictionary<string, object> parametrosAdicionais)
		{
			return new MaxHelper<Decimal?>(
				() => 
				{
					var grouping = GetAggregatorQuery<VResumoVendas_Vendedor>(filtros, parametrosAdicionais, 
						() => from limite in this.OfType<VResumoVendas_Vendedor>()
							from join1 in CustomEntityHelper.GetCustomEntity<VMeioPagamentoCategoria_0, VResumoVendas_Vendedor>(this, () => this.OfType<VMeioPagamentoCategoria_0>())
							let p1 = limite.DATAVENDA
							let p2 = limite.VL_QTDPECAFAT
							let p3 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p4 = limite.VL_SUBTOTALITEMFATBRUTO
							let p5 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p6 = limite.VL_TOTALITEMFATBRUTO
							let p7 = limite.VL_TOTALITEMFATLIQUIDO
							let p8 = limite.VL_TOTALDESCONTO
							let p9 = limite.VL_TOTALITEMFATUPSELL
							group new { limite, join1 } by new { p1, p2, p3, p4, p5, p6, p7, p8, p9 } into g select g);
					
					return (from q in filtros.AplicarFiltrosGroupingQuery(grouping)
						let qtd_os = q.Key.p2
						let vl_total_venda_l__descontos = q.Key.p3
						let vl_total_venda_b__descontos = q.Key.p4
						let vl_subtotalitemfatliquido = q.Key.p5
						let vl_totalitemfatbruto = q.Key.p6
						let vl_totalitemfatliquido = q.Key.p7
						let vl_totaldesconto = q.Key.p8
						let vl_totalitemfatupsell = q.Key.p9
						select new { qtd_os, vl_total_venda_l__descontos, vl_total_venda_b__descontos, vl_subtotalitemfatliquido, vl_totalitemfatbruto, vl_totalitemfatliquido, vl_totaldesconto, vl_totalitemfatupsell }).Max(x => (Decimal?)x.qtd_os);
				}
			).GetResult();
		}

		#endregion

		#region GetMin Methods

		public object GetMin(VResumoVendasFiltro filtros, Dictionary<string, object> parametrosAdicionais)
		{
			return new MinHelper<Decimal?>(
				() => 
				{
					var grouping = GetAggregatorQuery<VResumoVendas_Vendedor>(filtros, parametrosAdicionais, 
						() => from limite in this.OfType<VResumoVendas_Vendedor>()
							from join1 in CustomEntityHelper.GetCustomEntity<VMeioPagamentoCategoria_0, VResumoVendas_Vendedor>(this, () => this.OfType<VMeioPagamentoCategoria_0>())
							let p1 = limite.DATAVENDA
							let p2 = limite.VL_QTDPECAFAT
							let p3 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p4 = limite.VL_SUBTOTALITEMFATBRUTO
							let p5 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p6 = limite.VL_TOTALITEMFATBRUTO
							let p7 = limite.VL_TOTALITEMFATLIQUIDO
							let p8 = limite.VL_TOTALDESCONTO
							let p9 = limite.VL_TOTALITEMFATUPSELL
							group new { limite, join1 } by new { p1, p2, p3, p4, p5, p6, p7, p8, p9 } into g select g);
					
					return (from q in filtros.AplicarFiltrosGroupingQuery(grouping)
						let qtd_os = q.Key.p2
						let vl_total_venda_l__descontos = q.Key.p3
						let vl_total_venda_b__descontos = q.Key.p4
						let vl_subtotalitemfatliquido = q.Key.p5
						let vl_totalitemfatbruto = q.Key.p6
						let vl_totalitemfatliquido = q.Key.p7
						let vl_totaldesconto = q.Key.p8
						let vl_totalitemfatupsell = q.Key.p9
						select new { qtd_os, vl_total_venda_l__descontos, vl_total_venda_b__descontos, vl_subtotalitemfatliquido, vl_totalitemfatbruto, vl_totalitemfatliquido, vl_totaldesconto, vl_totalitemfatupsell }).Min(x => (Decimal?)x.qtd_os);
				}
			).GetResult();
		}

		#endregion

		#region GetAverage Methods

		public object GetAverage(VResumoVendasFiltro filtros, Dictionary<string, object> parametrosAdicionais)
		{
			return new AverageHelper<Decimal?>(
				() => 
				{
					var grouping = GetAggregatorQuery<VResumoVendas_Vendedor>(filtros, parametrosAdicionais, 
						() => from limite in this.OfType<VResumoVendas_Vendedor>()
							from join1 in CustomEntityHelper.GetCustomEntity<VMeioPagamentoCategoria_0, VResumoVendas_Vendedor>(this, () => this.OfType<VMeioPagamentoCategoria_0>())
							let p1 = limite.DATAVENDA
							let p2 = limite.VL_QTDPECAFAT
							let p3 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p4 = limite.VL_SUBTOTALITEMFATBRUTO
							let p5 = limite.VL_SUBTOTALITEMFATLIQUIDO
							let p6 = limite.VL_TOTALITEMFATBRUTO
							let p7 = limite.VL_TOTALITEMFATLIQUIDO
							let p8 = limite.VL_TOTALDESCONTO
							let p9 = limite.VL_TOTALITEMFATUPSELL
							group new { limite, join1 } by new { p1, p2, p3, p4, p5, p6, p7, p8, p9 } into g select g);
					
					return (from q in filtros.AplicarFiltrosGroupingQuery(grouping)
						let qtd_os = q.Key.p2
						let vl_total_venda_l__descontos = q.Key.p3
						let vl_total_venda_b__descontos = q.Key.p4
						let vl_subtotalitemfatliquido = q.Key.p5
						let vl_totalitemfatbruto = q.Key.p6
						let vl_totalitemfatliquido = q.Key.p7
						let vl_totaldesconto = q.Key.p8
						let vl_totalitemfatupsell = q.Key.p9
						select new { qtd_os, vl_total_venda_l__descontos, vl_total_venda_b__descontos, vl_subtotalitemfatliquido, vl_totalitemfatbruto, vl_totalitemfatliquido, vl_totaldesconto, vl_totalitemfatupsell }).Average(x => (Decimal?)x.qtd_os);
				}
			).GetResult();
		}

		#endregion

        #region Anotações Precompiladas

        #region Entity Visual Anotations - QueryEntity.cs

        public List<AnotacaoVisual> GetAnotacoesEntidadeVResumoVendas_VendedorQueryEntity()
        {
            return new List<AnotacaoVisual>() {
                new AnotacaoVisual { EdmProperyName = "DATAVENDA", PropertyLabel = "Data", Position = 1, Visibility = true, VName = "Id", PropertyOrder = 1 },
                new AnotacaoVisual { EdmProperyName = "VL_QTDPECAFAT", PropertyLabel = "Qtd. os", Position = 2, Visibility = true, VName = "qtd_os", PropertyOrder = 2 },
                new AnotacaoVisual { EdmProperyName = "VL_SUBTOTALITEMFATLIQUIDO", PropertyLabel = "Vl. Total Venda L. Descontos", Position = 3, Visibility = true, VName = "vl_total_venda_l__descontos", PropertyOrder = 3 },
                new AnotacaoVisual { EdmProperyName = "VL_SUBTOTALITEMFATBRUTO", PropertyLabel = "Vl. Total Venda B. Descontos", Position = 4, Visibility = true, VName = "vl_total_venda_b__descontos", PropertyOrder = 4 },
                new AnotacaoVisual { EdmProperyName = "VL_SUBTOTALITEMFATLIQUIDO", PropertyLabel = "Vl. Total Venda L. Descontos", Position = 5, Visibility = true, VName = "vl_subtotalitemfatliquido", PropertyOrder = 5 },
                new AnotacaoVisual { EdmProperyName = "VL_TOTALITEMFATBRUTO", PropertyLabel = "Vl. Total Venda B. Acréscimos", Position = 6, Visibility = true, VName = "vl_totalitemfatbruto", PropertyOrder = 6 },
                new AnotacaoVisual { EdmProperyName = "VL_TOTALITEMFATLIQUIDO", PropertyLabel = "Vl. Total Venda L. Acréscimos", Position = 7, Visibility = true, VName = "vl_totalitemfatliquido", PropertyOrder = 7 },
                new AnotacaoVisual { EdmProperyName = "VL_TOTALDESCONTO", PropertyLabel = "Vl. Total de Desconto", Position = 8, Visibility = true, VName = "vl_totaldesconto", PropertyOrder = 8 },
                new AnotacaoVisual { EdmProperyName = "VL_TOTALITEMFATUPSELL", PropertyLabel = "VL_TOTALITEMFATUPSELL", Position = 9, Visibility = true, VName = "vl_totalitemfatupsell", PropertyOrder = 9 }
            };
        }

        #endregion

        #endregion

        #endregion
    }
}
