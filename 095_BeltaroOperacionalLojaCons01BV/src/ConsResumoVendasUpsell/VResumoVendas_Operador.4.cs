/*
 * Defines a read-only summary of sales per cash operator, the Entity Framework mapping for its
 * view columns, and a factory that folds a group of raw rows into one summary. CriarResumoOperador
 * takes rows already grouped by operator and sums each raw column into the matching property. It
 * then derives ticket médio, preço médio, peças por atendimento and participação, returning 0 when
 * a divisor sums to zero. The constructor first sets every listed property to null and then runs
 * the OnCreated hook, so properties the factory does not assign keep that null. The configuration
 * class maps each property to its column, keys the entity on EntityUniqueKey and ends with its own
 * partial hook.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.Linq.Expressions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	#region Entidade: VResumoVendas_Operador

	// The view attribute makes the entity read-only (IsUpdatable is false) and names
	// EntityUniqueKey as its only primary key. The FunctionalPoint string ties it to the
	// V_RESUMO_VENDAS EDM entity, shows it as "Operador de Caixa" and marks it queryable.
	// SubQueryInfo is a template whose #ParentAlias# and #Alias# placeholders are filled in by the
	// framework when it builds a subquery.
	[Serializable]
	[BeltaroPublicationViewAttribute(
    PrimaryKeys = "VResumoVendas_Operador.EntityUniqueKey", 
    IsUpdatable = false, 
    EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]

    #region FunctionalPoint "General Definition"
    [Beltaro.Tools.FunctionalPoint(
    "ClassDescription[ ];" +
    "DisplayName[Operador de Caixa];" +
    "SizeGridConfigurations[];" +
    "ReplicationKey[];" +
    "CompositionHierarchy[];" +
    "IsOlap[false];" +
    "OlapCatalogName[];" +
    "CubeName[];" +
    "IsAggregationView[false];" +
    "ForceAggregationPaging[false];" +
    "HasLocalResultEntityAdapters[false];" +
    "TemporaryKeyName[];" +
    "ReadOnly[false];" +
    "SubQueryInfo[Select 1 " + 
    "From #ParentAlias#." +
    " as #Alias#];" +
    "EdmEntityName[V_RESUMO_VENDAS];" + 
    "EntityRelations[];" +
    "EdmParentEntityName[V_RESUMO_VENDAS];" +
    "IsIQueryable[true]")]
	#endregion	
	[DataContract(Name="VResumoVendas_Operador", IsReference=false)]
	public partial class VResumoVendas_Operador: Entity



	{

		#region Construtor

		/// <summary>
		/// Starts every listed summary property at null rather than zero, so a value only appears
		/// once something assigns it.
		/// </summary>
		public VResumoVendas_Operador()
		{
			// The nulling covers the measures filled by CriarResumoOperador and the tipo and total
			// measures it never touches; those last keep null on factory-built instances.
			this.NomeOperador = null;
			this.QtdeItemCartaoPresente = null;
			this.QtdeItemValeOmni = null;
			this.QtdeItemDevolucao = null;
			this.QtdeItemDevolucaoVolume = null;
			this.QtdeItemVenda = null;
			this.QtdeItemVendaVolume = null;
			this.QtdeItemVendaMenosDevolucao = null;
			this.QtdeItemVendaVolumeMenosDevolucaoVolume = null;
			this.ValorBrutoVenda = null;
			this.ValorCartaoPresente = null;
			this.ValorValeOmni = null;
			this.ValorDescontoItem = null;
			this.ValorDescontoSubtotalRateio = null;
			this.ValorDevolucao = null;
			this.ValorLiquidoVenda = null;
			this.ValorLiquidoVendaMenosDevolucao = null;
			this.QtdeItemTipoCartaoPresente = null;
			this.QtdeItemTipoValeOmni = null;
			this.QtdeItemTipoProduto = null;
			this.ValorTotalCartaoPresente = null;
			this.ValorTotalValeOmni = null;
			this.ValorTotalProduto = null;
			this.QtdeCupomDevolucao = null;
			this.QtdeCupomVenda = null;
			this.QuantidadeCupom = null;
			this.TicketMedio = null;
			this.PrecoMedio = null;
			this.PecasPorAtendimento = null;
			this.Participacao = null;

            // Runs last, after all the nulls, so a partial implementation of OnCreated can set
            // defaults without having them overwritten; with no implementation the call does
            // nothing.
            this.OnCreated();
		}

		/// <summary>
        /// Método de Criação, implemente sua lógica aqui
		/// </summary>
		partial void OnCreated();

		#endregion

        #region Propriedades "Chave"
		#endregion

		#region Propriedades Mapeadas

		#region Chave da Entidade
		#endregion



		#region Propriedade EDM: NomeOperador
	    /// <summary>
	    /// Operator name, the only entity-key field of the functional point and the value
	    /// CriarResumoOperador copies from the group key. StringLength caps it at 249 characters
	    /// for validation. The column is NOME_OPERADOR, which the configuration maps as required.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[None]", "NomeOperador", "NomeOperador", @"", "Chave: NomeOperador", "Chave_NomeOperador")]

	    [Display(Order = 0, Name = "NomeOperador", Description = @"")]
	    [Tooltip("Nome do operador.")]

		[DataMember(Name="NomeOperador", Order=0, IsRequired=false)]
		[FunctionalPointEntityKeyField]
		[StringLength(249, ErrorMessage = "O campo {1} deve ter no máximo {0} caracteres.")]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("NOME_OPERADOR")]
		public string NomeOperador
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemCartaoPresente
	    /// <summary>
	    /// Gift-card item count, filled by summing QTDE_ITEM_CARTAO_PRESENTE over the operator's
	    /// rows; nullable decimal although it counts items, matching the factory's decimal sums.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemCartaoPresente", "Cartão Presente", @"Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo cartão presente.", "Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo cartão presente.", "Cartão Presente_Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo cartão presente")]

	    [Display(Order = 1, Name = "Cartão Presente", Description = @"Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo cartão presente.")]
	    [Tooltip("Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo cartão presente.")]

		[DataMember(Name="QtdeItemCartaoPresente", Order=1, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_CARTAO_PRESENTE")]
		public decimal? QtdeItemCartaoPresente
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemValeOmni
	    /// <summary>
	    /// Vale-omni item count, the sum of QTDE_ITEM_VALE_OMNI across the group; Display and
	    /// DataMember both use order 2, keeping grid and serialization order aligned.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemValeOmni", "Vale Omni", @"Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo vale omni.", "Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo vale omni.", "Vale Omni_Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo vale omni")]

	    [Display(Order = 2, Name = "Vale Omni", Description = @"Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo vale omni.")]
	    [Tooltip("Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo vale omni.")]

		[DataMember(Name="QtdeItemValeOmni", Order=2, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_VALE_OMNI")]
		public decimal? QtdeItemValeOmni
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemDevolucao
	    /// <summary>
	    /// Returned-item count, summed from QTDE_ITEM_DEVOLUCAO; kept separate from the volume
	    /// figure in QtdeItemDevolucaoVolume, which is summed from its own column.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemDevolucao", "Qtde. Itens de Devolução", @"Quantidade de itens de Devolução", "Quantidade de itens de Devolução", "Quantidade de itens de Devolução")]

	    [Display(Order = 3, Name = "Qtde. Itens de Devolução", Description = @"Quantidade de itens de Devolução")]
	    [Tooltip("Quantidade de itens de Devolução")]

		[DataMember(Name="QtdeItemDevolucao", Order=3, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_DEVOLUCAO")]
		public decimal? QtdeItemDevolucao
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemDevolucaoVolume
	    /// <summary>
	    /// Returned-item volume, summed from QTDE_ITEM_DEVOLUCAO_VOLUME; shown as "Qtd. itens
	    /// devolução", so both return counts appear in the grid under similar captions.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemDevolucaoVolume", "Qtd. itens devolução", @"Soma a quantidade de item de devolução da loja", "Soma a quantidade de item de devolução da loja", "Qtd. itens devolução_Soma a quantidade de item de devolução da loja")]

	    [Display(Order = 4, Name = "Qtd. itens devolução", Description = @"Soma a quantidade de item de devolução da loja")]
	    [Tooltip("Soma a quantidade de item de devolução da loja")]

		[DataMember(Name="QtdeItemDevolucaoVolume", Order=4, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_DEVOLUCAO_VOLUME")]
		public decimal? QtdeItemDevolucaoVolume
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemVenda
	    /// <summary>
	    /// Sold-item count, summed from QTDE_ITEM_VENDA; it carries no Tooltip and an empty
	    /// description, so the grid shows only the caption.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemVenda", "Itens de Venda", @"", "", "Itens de Venda")]

	    [Display(Order = 5, Name = "Itens de Venda", Description = @"")]

		[DataMember(Name="QtdeItemVenda", Order=5, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_VENDA")]
		public decimal? QtdeItemVenda
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemVendaVolume
	    /// <summary>
	    /// Sold-item volume shown as "Itens", the sum of QTDE_ITEM_VENDA_VOLUME across the group.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemVendaVolume", "Itens", @"Soma a quantidade de item de venda da loja", "Soma a quantidade de item de venda da loja", "Itens_Soma a quantidade de item de venda da loja")]

	    [Display(Order = 6, Name = "Itens", Description = @"Soma a quantidade de item de venda da loja")]
	    [Tooltip("Soma a quantidade de item de venda da loja")]

		[DataMember(Name="QtdeItemVendaVolume", Order=6, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_VENDA_VOLUME")]
		public decimal? QtdeItemVendaVolume
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemVendaMenosDevolucao
	    /// <summary>
	    /// Items sold minus items returned, already netted in each source row and summed here. The
	    /// same column is the numerator of PecasPorAtendimento and the divisor of PrecoMedio, so
	    /// changing its source changes both ratios.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemVendaMenosDevolucao", "Itens - Devoluções", @"Quantidade de itens de venda menos devolução", "Quantidade de itens de venda menos devolução", "Itens - Devoluções")]

	    [Display(Order = 7, Name = "Itens - Devoluções", Description = @"Quantidade de itens de venda menos devolução")]
	    [Tooltip("Quantidade de itens de venda menos devolução")]

		[DataMember(Name="QtdeItemVendaMenosDevolucao", Order=7, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
		public decimal? QtdeItemVendaMenosDevolucao
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemVendaVolumeMenosDevolucaoVolume
	    /// <summary>
	    /// Net volume, summed from QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME; it shares the
	    /// caption "Itens - Devoluções" with QtdeItemVendaMenosDevolucao, and only the Display
	    /// order (8 against 7) tells them apart in the grid.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemVendaVolumeMenosDevolucaoVolume", "Itens - Devoluções", @"Soma a quantidade de item de venda da loja menos a quantidade de item de devolução da loja.", "Soma a quantidade de item de venda da loja menos a quantidade de item de devolução da loja.", "Itens - Devoluções_Soma a quantidade de item de venda da loja menos a quantidade de item " +
	    "de devolução da loja")]

	    [Display(Order = 8, Name = "Itens - Devoluções", Description = @"Soma a quantidade de item de venda da loja menos a quantidade de item de devolução da loja.")]
	    [Tooltip("Soma a quantidade de item de venda da loja menos a quantidade de item de devolução da loja.")]

		[DataMember(Name="QtdeItemVendaVolumeMenosDevolucaoVolume", Order=8, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
		public decimal? QtdeItemVendaVolumeMenosDevolucaoVolume
		{ get; set; }

        #endregion

		#region Propriedade EDM: ValorBrutoVenda
	    /// <summary>
	    /// Gross billing, summed from VALOR_BRUTO_VENDA; no Tooltip, empty description.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "ValorBrutoVenda", "Faturamento Bruto", @"", "", "Faturamento Bruto")]

	    [Display(Order = 9, Name = "Faturamento Bruto", Description = @"")]

		[DataMember(Name="ValorBrutoVenda", Order=9, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("VALOR_BRUTO_VENDA")]
		public decimal? ValorBrutoVenda
		{ get; set; }

        #endregion

		#region Propriedade EDM: ValorCartaoPresente
	    /// <summary>
	    /// Gift-card sales value, summed from VALOR_CARTAO_PRESENTE. Its caption and text are the
	    /// same as ValorTotalCartaoPresente, but the two read different columns and are filled
	    /// differently: this one by the factory, that one by nothing in this class.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "ValorCartaoPresente", "Valor Cartão Presente", @"Somatório do valor de venda dos itens cuja o produto pertence ao tipo cartão presente.", "Somatório do valor de venda dos itens cuja o produto pertence ao tipo cartão presente." +
	    "", "Valor Cartão Presente_Somatório do valor de venda dos itens cuja o produto pe" +
	    "rtence ao tipo cartão presente")]

	    [Display(Order = 10, Name = "Valor Cartão Presente", Description = @"Somatório do valor de venda dos itens cuja o produto pertence ao tipo cartão presente.")]
	    [Tooltip("Somatório do valor de venda dos itens cuja o produto pertence ao tipo cartão presente.")]

		[DataMember(Name="ValorCartaoPresente", Order=10, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("VALOR_CARTAO_PRESENTE")]
		public decimal? ValorCartaoPresente
		{ get; set; }

        #endregion

		#region Propriedade EDM: ValorValeOmni



        #endregion

		#region Propriedade EDM: ValorDescontoItem



        #endregion

		#region Propriedade EDM: ValorDescontoSubtotalRateio



        #endregion

		#region Propriedade EDM: ValorDevolucao



        #endregion

		#region Propriedade EDM: ValorLiquidoVenda



        #endregion

		#region Propriedade EDM: ValorLiquidoVendaMenosDevolucao



        #endregion

		#region Propriedade EDM: QtdeItemTipoCartaoPresente
	    /// <summary>
	    /// Gift-card item count typed as int?, unlike the decimal? counts above. It has no Display
	    /// attribute, so the grid falls back to defaults for its caption and order.
	    /// CriarResumoOperador does not assign it, so built summaries leave it null.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemTipoCartaoPresente", "Qt itens c/ cartão presente", @"Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo cartão presente.", "Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo cartão presente.", "Qt itens c/ cartão presente_Soma a quantidade de item de venda da loja cuja o produt" +
	    "o pertence ao tipo cartão presente")]


		[DataMember(Name="QtdeItemTipoCartaoPresente", Order=17, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_TIPO_CARTAO_PRESENTE")]
		public int? QtdeItemTipoCartaoPresente
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemTipoValeOmni
	    /// <summary>
	    /// Vale-omni item count typed int?, read from QTDE_ITEM_TIPO_VALE_OMNI; the factory does
	    /// not fill it, so it stays null on summaries it creates.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemTipoValeOmni", "Qt itens c/ vale omni", @"Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo vale omni.", "Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo vale omni.", "Qt itens c/ vale omni_Soma a quantidade de item de venda da loja cuja o produto perte" +
	    "nce ao tipo vale omni")]

	    [Display(Order = 18, Name = "Qt itens c/ vale omni", Description = @"Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo vale omni.")]
	    [Tooltip("Soma a quantidade de item de venda da loja cuja o produto pertence ao tipo vale omni.")]

		[DataMember(Name="QtdeItemTipoValeOmni", Order=18, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_TIPO_VALE_OMNI")]
		public int? QtdeItemTipoValeOmni
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeItemTipoProduto
	    /// <summary>
	    /// Count of items that are neither vale omni nor gift card, typed int? and read from
	    /// QTDE_ITEM_TIPO_PRODUTO; it has no assignment in the factory.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeItemTipoProduto", "Qt itens c/ outros itens", @"Soma a quantidade de item de venda da loja que não sejam vale omni e cartão presente", "Soma a quantidade de item de venda da loja que não sejam vale omni e cartão pre" +
	    "sente", "Qt itens c/ outros itens_Soma a quantidade de item de venda da loja que n" +
	    "ão sejam vale omni e cartão presente")]

	    [Display(Order = 19, Name = "Qt itens c/ outros itens", Description = @"Soma a quantidade de item de venda da loja que não sejam vale omni e cartão presente")]
	    [Tooltip("Soma a quantidade de item de venda da loja que não sejam vale omni e cartão presente")]

		[DataMember(Name="QtdeItemTipoProduto", Order=19, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_ITEM_TIPO_PRODUTO")]
		public int? QtdeItemTipoProduto
		{ get; set; }

        #endregion

		#region Propriedade EDM: ValorTotalCartaoPresente
	    /// <summary>
	    /// Total gift-card value read from VALOR_TOTAL_CARTAO_PRESENTE; left null by
	    /// CriarResumoOperador, which fills ValorCartaoPresente instead.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "ValorTotalCartaoPresente", "Valor Cartão Presente", @"Somatório do valor de venda dos itens cuja o produto pertence ao tipo cartão presente.", "Somatório do valor de venda dos itens cuja o produto pertence ao tipo cartão presente." +
	    "", "Valor Cartão Presente_Somatório do valor de venda dos itens cuja o produto pe" +
	    "rtence ao tipo cartão presente")]

	    [Display(Order = 20, Name = "Valor Cartão Presente", Description = @"Somatório do valor de venda dos itens cuja o produto pertence ao tipo cartão presente.")]
	    [Tooltip("Somatório do valor de venda dos itens cuja o produto pertence ao tipo cartão presente.")]

		[DataMember(Name="ValorTotalCartaoPresente", Order=20, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("VALOR_TOTAL_CARTAO_PRESENTE")]
		public decimal? ValorTotalCartaoPresente
		{ get; set; }

        #endregion

		#region Propriedade EDM: ValorTotalValeOmni
	    /// <summary>
	    /// Total vale-omni value under the caption "Vale Omni", the same caption QtdeItemValeOmni
	    /// uses; populated only when the entity is read through the mapping, not by the factory.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "ValorTotalValeOmni", "Vale Omni", @"Somatório do valor de venda dos itens cuja o produto pertence ao tipo vale omni.", "Somatório do valor de venda dos itens cuja o produto pertence ao tipo vale omni.", "Vale Omni_Somatório do valor de venda dos itens cuja o produto pertence ao tipo val" +
	    "e omni")]

	    [Display(Order = 21, Name = "Vale Omni", Description = @"Somatório do valor de venda dos itens cuja o produto pertence ao tipo vale omni.")]
	    [Tooltip("Somatório do valor de venda dos itens cuja o produto pertence ao tipo vale omni.")]

		[DataMember(Name="ValorTotalValeOmni", Order=21, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("VALOR_TOTAL_VALE_OMNI")]
		public decimal? ValorTotalValeOmni
		{ get; set; }

        #endregion

		#region Propriedade EDM: ValorTotalProduto
	    /// <summary>
	    /// Value of the other items, from VALOR_TOTAL_PRODUTO; the factory does not assign it.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "ValorTotalProduto", "Outros itens", @"Somatório do valor de venda dos itens cuja o produto não pertence ao tipo vale omni nem cartão presente.", "Somatório do valor de venda dos itens cuja o produto não pertence ao tipo vale omni" +
	    " nem cartão presente.", "Outros itens_Somatório do valor de venda dos itens cuja o produto não" +
	    " pertence ao tipo vale omni nem cartão presente")]

	    [Display(Order = 22, Name = "Outros itens", Description = @"Somatório do valor de venda dos itens cuja o produto não pertence ao tipo vale omni nem cartão presente.")]
	    [Tooltip("Somatório do valor de venda dos itens cuja o produto não pertence ao tipo vale omni nem cartão presente.")]

		[DataMember(Name="ValorTotalProduto", Order=22, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("VALOR_TOTAL_PRODUTO")]
		public decimal? ValorTotalProduto
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeCupomDevolucao
	    /// <summary>
	    /// Receipts with returns. The factory fills it from an int? sum of E_CUPOM_DEVOLUCAO,
	    /// widened to decimal? on assignment, while the attribute and mapping point at
	    /// QTDE_CUPOM_DEVOLUCAO.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeCupomDevolucao", "Atendimentos c/ devolução", @"Quantidade de cupons de vendas que tiveram devolução", "Quantidade de cupons de vendas que tiveram devolução", "Atendimentos c/ devolução_Quantidade de cupons de vendas que tiveram devolução")]

	    [Display(Order = 23, Name = "Atendimentos c/ devolução", Description = @"Quantidade de cupons de vendas que tiveram devolução")]
	    [Tooltip("Quantidade de cupons de vendas que tiveram devolução")]

		[DataMember(Name="QtdeCupomDevolucao", Order=23, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_CUPOM_DEVOLUCAO")]
		public decimal? QtdeCupomDevolucao
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeCupomVenda
	    /// <summary>
	    /// Sales receipts, shown as "Atendimentos". It is filled from the int? sum of E_CUPOM_VENDA
	    /// and widened to decimal?.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeCupomVenda", "Atendimentos", @"Quantidade de cupons de vendas", "Quantidade de cupons de vendas", "Atendimentos_Quantidade de cupons de vendas")]

	    [Display(Order = 24, Name = "Atendimentos", Description = @"Quantidade de cupons de vendas")]
	    [Tooltip("Quantidade de cupons de vendas")]

		[DataMember(Name="QtdeCupomVenda", Order=24, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("QTDE_CUPOM_VENDA")]
		public decimal? QtdeCupomVenda
		{ get; set; }

        #endregion

		#region Propriedade EDM: QuantidadeCupom
	    /// <summary>
	    /// Receipt count typed int? and mapped to the E_CUPOM_VENDA column. It shares the caption
	    /// "Atendimentos" with QtdeCupomVenda, and the factory does not assign it.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QuantidadeCupom", "Atendimentos", @"É a soma de cupons de venda menos cupons de devolução.", "É a soma de cupons de venda menos cupons de devolução.", "Atendimentos_É a soma de cupons de venda menos cupons de devolução")]

	    [Display(Order = 25, Name = "Atendimentos", Description = @"É a soma de cupons de venda menos cupons de devolução.")]
	    [Tooltip("É a soma de cupons de venda menos cupons de devolução.")]

		[DataMember(Name="QuantidadeCupom", Order=25, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("E_CUPOM_VENDA")]
		public int? QuantidadeCupom
		{ get; set; }

        #endregion

		#region Propriedade EDM: TicketMedio
	    /// <summary>
	    /// Average ticket, computed in CriarResumoOperador as net value over receipts plus upsells
	    /// minus returns. MaskType None means no numeric mask, unlike its neighbours.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[None]", "TicketMedio", "Ticket Médio", @"Quantidade de itens de venda menos os itens de devolução, divido pela quantidade de cupons de venda menos os cupons de devolução.", "Quantidade de itens de venda menos os itens de devolução, divido pela quantidad" +
	    "e de cupons de venda menos os cupons de devolução.", "Ticket Médio_Quantidade de itens de venda menos os itens de devolução, divido pel" +
	    "a quantidade de cupons de venda menos os cupons de devolução")]

	    [Display(Order = 26, Name = "Ticket Médio", Description = @"Quantidade de itens de venda menos os itens de devolução, divido pela quantidade de cupons de venda menos os cupons de devolução.")]
	    [Tooltip("Quantidade de itens de venda menos os itens de devolução, divido pela quantidade de cupons de venda menos os cupons de devolução.")]

		[DataMember(Name="TicketMedio", Order=26, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("TICKET_MEDIO")]
		public decimal? TicketMedio
		{ get; set; }

        #endregion

		#region Propriedade EDM: PrecoMedio
	    /// <summary>
	    /// Average price, computed in the factory as net value minus returns divided by net item
	    /// count; 0 when the item count sums to zero.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "PrecoMedio", "Preco Médio", @"Faturamento líquido menos o devolutivo, dividido pelo itens de venda menos itens de devolução.", "Faturamento líquido menos o devolutivo, dividido pelo itens de venda menos iten" +
	    "s de devolução.", "Preco Médio_Faturamento líquido menos o devolutivo, dividido pelo itens de ve" +
	    "nda menos itens de devolução")]

	    [Display(Order = 27, Name = "Preco Médio", Description = @"Faturamento líquido menos o devolutivo, dividido pelo itens de venda menos itens de devolução.")]
	    [Tooltip("Faturamento líquido menos o devolutivo, dividido pelo itens de venda menos itens de devolução.")]

		[DataMember(Name="PrecoMedio", Order=27, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("PRECO_MEDIO")]
		public decimal? PrecoMedio
		{ get; set; }

        #endregion

		#region Propriedade EDM: PecasPorAtendimento
	    /// <summary>
	    /// Pieces per service, mapped to column PA. The factory divides net items by the same
	    /// receipt denominator TicketMedio uses, so both go to 0 together when that denominator is
	    /// zero.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "PecasPorAtendimento", "PA", @"Quantidade de itens de venda menos os itens de devolução dividido pela quantidade de cupons de vendas menos os cupons de devolução.", "Quantidade de itens de venda menos os itens de devolução dividido pela quantida" +
	    "de de cupons de vendas menos os cupons de devolução.", "PA_Quantidade de itens de venda menos os itens de devolução dividido pela q" +
	    "uantidade de cupons de vendas menos os cupons de devolução")]

	    [Display(Order = 28, Name = "PA", Description = @"Quantidade de itens de venda menos os itens de devolução dividido pela quantidade de cupons de vendas menos os cupons de devolução.")]
	    [Tooltip("Quantidade de itens de venda menos os itens de devolução dividido pela quantidade de cupons de vendas menos os cupons de devolução.")]

		[DataMember(Name="PecasPorAtendimento", Order=28, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("PA")]
		public decimal? PecasPorAtendimento
		{ get; set; }

        #endregion

		#region Propriedade EDM: Participacao
	    /// <summary>
	    /// Share of the store's net sales in percent, already multiplied by 100 in the factory, so
	    /// 25 means 25%, not 0.25.
	    /// </summary>
	    [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "Participacao", "Part %", @"Participação percentual sobre o total de vendas", "Participação percentual sobre o total de vendas", "Part %_Participação percentual sobre o total de vendas")]

	    [Display(Order = 29, Name = "Part %", Description = @"Participação percentual sobre o total de vendas")]
	    [Tooltip("Participação percentual sobre o total de vendas")]

		[DataMember(Name="Participacao", Order=29, IsRequired=false)]
		[GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
	    [DataTypeProperty("PARTICIPACAO")]
		public decimal? Participacao
		{ get; set; }

        #endregion

		#region Propriedade EDM: QtdeShowrooming
        /// <summary>
        /// Showrooming item count, summed from QTDE_SHOWROOMING; Display order 30 continues the
        /// sequence after Participacao.
        /// </summary>
        [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "QtdeShowrooming", "Qt c/ showrooming", @"Soma a quantidade de itens de venda da loja cuja o produto pertence ao tipo showrooming", "Soma a quantidade de itens de venda da loja cuja o produto pertence ao tipo sho" +
        "wrooming", "Qt c/ showrooming_Soma a quantidade de itens de venda da loja cuja o produto " +
        "pertence ao tipo showrooming")]

        [Display(Order = 30, Name = "Qt c/ showrooming", Description = @"Soma a quantidade de itens de venda da loja cuja o produto pertence ao tipo showrooming")]
        [Tooltip("Soma a quantidade de itens de venda da loja cuja o produto pertence ao tipo showrooming")]

        [DataMember(Name = "QtdeShowrooming", Order = 30, IsRequired = false)]
        [GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
        [DataTypeProperty("QTDE_SHOWROOMING")]
        public decimal? QtdeShowrooming { get; set; }
        #endregion

        #region Propriedade EDM: ValorShowrooming


        #endregion

        #region Propriedade EDM: ValorBrutoShowrooming
        /// <summary>
        /// Gross showrooming value, summed from VALOR_BRUTO_SHOWROOMING; no Display or Tooltip
        /// attribute, DataMember order 32.
        /// </summary>
        [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[Numeric]", "ValorBrutoShowrooming", "Bruto Showrooming", @"", "", "Bruto Showrooming")]


        [DataMember(Name = "ValorBrutoShowrooming", Order = 32, IsRequired = false)]
        [GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
        [DataTypeProperty("VALOR_BRUTO_SHOWROOMING")]
        public decimal? ValorBrutoShowrooming { get; set; }
        #endregion

        #region Propriedade EDM: ValorDescShowrooming


        #endregion

        #region Propriedade EDM: ValorFrete


        #endregion

        #region Propriedade EDM: OutrosValores
        /// <summary>
        /// Sum of OUTROS_VALORES per operator. The text says it aggregates fees, stock-evaluation
        /// discount losses, stockout discounts, bonuses, zero-value sales and sales on CPF.
        /// DataMember order 35, no Display attribute, MaskType None.
        /// </summary>
        [Beltaro.Tools.FunctionalProperty("ReportObject[false];ViewObject[false];MaxRange[0];MaskType[None]", "OutrosValores", "Outros Valores", @"Somatório da somatória das taxas, perdas de desconto por estoque avaliado, descontos por ruptura, bonificações, vendas zeradas e vendas no CPF.", "Somatório da somatória das taxas, perdas de desconto por estoque avaliado, desc" +
        "ontos por ruptura, bonificações, vendas zeradas e vendas no CPF.", "Outros Valores_Somatório da somatória das taxas, perdas de desconto por estoque a" +
        "valiado, descontos por ruptura, bonificações, vendas zeradas e vendas no CPF")]


        [DataMember(Name = "OutrosValores", Order = 35, IsRequired = false)]
        [GridViewColumnGeneration(ColumnType = Beltaro.Data.GridViewColumnType.TextBoxColumn)]
        [DataTypeProperty("OUTROS_VALORES")]
        public decimal? OutrosValores { get; set; }
        #endregion

        #region Relacionamentos
		#endregion

		#endregion

		#region Agrupamento

		/// <summary>
		/// Builds one summary from a group of dynamic rows whose key exposes NOME_OPERADOR and
		/// whose rows expose the upper-case columns read below. All access is late-bound, so a
		/// missing member fails only at run time with a binder exception. Each Sum casts to a
		/// nullable type, which makes Enumerable.Sum skip null cells and return 0, never null, for
		/// an empty or all-null group. Int sums use checked arithmetic and throw OverflowException
		/// past int range.
		/// </summary>
		internal static VResumoVendas_Operador CriarResumoOperador(IGrouping<dynamic, dynamic> grupo)
		{
			// Scales the participação ratio to a percentage: 0.25 × 100 = 25.
			int fatorPercentual = 100;

			// The name comes from the group key, not from any row, so every row in the group is
			// taken to belong to that operator.
			VResumoVendas_Operador resumo = new VResumoVendas_Operador() { NomeOperador = grupo.Key.NOME_OPERADOR };

			// Plain column totals: each row's value is cast to decimal? (a null cell stays null
			// and is skipped), so rows of 3, null and 5 give 8.
			resumo.QtdeItemCartaoPresente = grupo.Sum(f => (decimal?)f.QTDE_ITEM_CARTAO_PRESENTE);
			resumo.QtdeItemValeOmni = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VALE_OMNI);
			resumo.QtdeItemDevolucao = grupo.Sum(f => (decimal?)f.QTDE_ITEM_DEVOLUCAO);
			resumo.QtdeItemDevolucaoVolume = grupo.Sum(f => (decimal?)f.QTDE_ITEM_DEVOLUCAO_VOLUME);
			resumo.QtdeItemVenda = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VENDA);
			resumo.QtdeItemVendaVolume = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VENDA_VOLUME);
			resumo.QtdeItemVendaMenosDevolucao = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO);
			resumo.QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => (decimal?)f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME);
			resumo.ValorBrutoVenda = grupo.Sum(f => (decimal?)f.VALOR_BRUTO_VENDA);
			resumo.ValorCartaoPresente = grupo.Sum(f => (decimal?)f.VALOR_CARTAO_PRESENTE);
			resumo.ValorValeOmni = grupo.Sum(f => (decimal?)f.VALOR_VALE_OMNI);
			resumo.ValorDescontoItem = grupo.Sum(f => (decimal?)f.VALOR_DESCONTO_ITEM);
			resumo.ValorDescontoSubtotalRateio = grupo.Sum(f => (decimal?)f.VALOR_DESCONTO_SUBTOTAL_RATEIO);
			resumo.ValorDevolucao = grupo.Sum(f => (decimal?)f.VALOR_DEVOLUCAO);
			resumo.ValorLiquidoVenda = grupo.Sum(f => (decimal?)f.VALOR_LIQUIDO_VENDA);
			resumo.ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => (decimal?)f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO);
			// Receipt counts are summed as int? and widened to decimal? on assignment; these two
			// assignments read the E_CUPOM_* flags, the same columns the ratio denominators below
			// use.
			resumo.QtdeCupomDevolucao = grupo.Sum(f => (int?)f.E_CUPOM_DEVOLUCAO);
			resumo.QtdeCupomVenda = grupo.Sum(f => (int?)f.E_CUPOM_VENDA);

			// Denominator is sales receipts plus upsells minus return receipts, recomputed inside
			// the division. Example: 10 receipts, 2 upsells, 2 returns give 10, and a net value of
			// 1500 gives a ticket of 150. Only an exact zero is caught and mapped to 0, so the
			// division never divides by zero; a negative denominator divides normally.
			resumo.TicketMedio = (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO)) == 0
				? 0
				: grupo.Sum(e => (decimal?)e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO));

			// Net value over net items: 1500 over 30 items gives 50. When the net item sum is 0
			// the result is 0, because the null-skipping Sum yields 0 rather than null and the
			// comparison holds.
			resumo.PrecoMedio = grupo.Sum(e => (decimal?)e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0
				? 0
				: grupo.Sum(e => (decimal?)e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => (decimal?)e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO);

			// Same denominator as TicketMedio but with net items as numerator: 30 items over 10
			// services gives 3 pieces per service. A zero denominator yields 0.
			resumo.PecasPorAtendimento = (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO)) == 0
				? 0
				: grupo.Sum(e => (decimal?)e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => (int?)e.E_CUPOM_VENDA) + grupo.Sum(e => (int?)e.E_UPSELLS) - grupo.Sum(e => (int?)e.E_CUPOM_DEVOLUCAO));

			// Divides the operator's VALOR_LIQUIDO_VENDA, not the net-of-returns value, by the
			// average of the total column, so if every row carries the same store total the
			// divisor is that total: 2000 over 8000, × 100, gives 25. Average over decimal?
			// returns null for an empty or all-null column; null == 0 is false, so the division
			// then yields null and Participacao ends null rather than 0.
			resumo.Participacao = grupo.Average(e => (decimal?)e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0
				? 0
				: (grupo.Sum(e => (decimal?)e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => (decimal?)e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * fatorPercentual;

			// Showrooming, freight and other-value totals, summed with the same null-skipping
			// decimal? pattern as the item totals above.
			resumo.QtdeShowrooming = grupo.Sum(e => (decimal?)e.QTDE_SHOWROOMING);
			resumo.ValorShowrooming = grupo.Sum(e => (decimal?)e.VALOR_SHOWROOMING);
			resumo.ValorBrutoShowrooming = grupo.Sum(e => (decimal?)e.VALOR_BRUTO_SHOWROOMING);
			resumo.ValorDescShowrooming = grupo.Sum(e => (decimal?)e.VALOR_DESC_SHOWROOMING);
			// Freight total from VALOR_FRETE; like the lines around it, 0 when the group holds no
			// values.
			resumo.ValorFrete = grupo.Sum(f => (decimal?)f.VALOR_FRETE);
			resumo.OutrosValores = grupo.Sum(e => (decimal?)e.OUTROS_VALORES);

			// Properties not assigned above, such as the tipo counts, the total values and
			// QuantidadeCupom, reach the caller as null.
			return resumo;
		}

		#endregion
	}
	#endregion

	#region EntityTypeConfiguration

	public partial class VResumoVendas_OperadorEntityTypeConfiguration : EntityTypeConfiguration<VResumoVendas_Operador>
	{
		/// <summary>
		/// Fluent Entity Framework mapping for the summary, with EntityUniqueKey as the single key.
		/// </summary>
		public VResumoVendas_OperadorEntityTypeConfiguration()
		{
			//// Primary Key
			this.HasKey(t => new {
				t.EntityUniqueKey});

            #region Mapeamento de Propriedades 
						
			#region Propriedade: TicketMedio
            // The three derived ratios are mapped as optional decimal columns, so a null in the
            // view loads as a null property.
            this.Property(t => t.TicketMedio)
                .HasColumnName("TICKET_MEDIO")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: PrecoMedio
            this.Property(t => t.PrecoMedio)
                .HasColumnName("PRECO_MEDIO")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: Participacao
            // Participacao maps to PARTICIPACAO, which holds the value in percent when read from
            // the view.
            this.Property(t => t.Participacao)
                .HasColumnName("PARTICIPACAO")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorTotalValeOmni
            // Vale-omni total maps to VALOR_TOTAL_VALE_OMNI as an optional decimal.
            this.Property(t => t.ValorTotalValeOmni)
                .HasColumnName("VALOR_TOTAL_VALE_OMNI")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: QuantidadeCupom
            // QuantidadeCupom maps to E_CUPOM_VENDA as an int, matching its int? property type.
            this.Property(t => t.QuantidadeCupom)
                .HasColumnName("E_CUPOM_VENDA")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeCupomDevolucao
            // Return receipts map to QTDE_CUPOM_DEVOLUCAO, a decimal column, which is not the
            // E_CUPOM_DEVOLUCAO field the factory sums.
            this.Property(t => t.QtdeCupomDevolucao)
                .HasColumnName("QTDE_CUPOM_DEVOLUCAO")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeCupomVenda
            // Sales receipts map to the decimal column QTDE_CUPOM_VENDA.
            this.Property(t => t.QtdeCupomVenda)
                .HasColumnName("QTDE_CUPOM_VENDA")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorTotalCartaoPresente
            // Gift-card total maps to VALOR_TOTAL_CARTAO_PRESENTE as an optional decimal.
            this.Property(t => t.ValorTotalCartaoPresente)
                .HasColumnName("VALOR_TOTAL_CARTAO_PRESENTE")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemVenda
            // Sold items are declared on an int column although the property is decimal?.
            this.Property(t => t.QtdeItemVenda)
                .HasColumnName("QTDE_ITEM_VENDA")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorCartaoPresente
            // Gift-card sales value maps to VALOR_CARTAO_PRESENTE as an optional decimal.
            this.Property(t => t.ValorCartaoPresente)
                .HasColumnName("VALOR_CARTAO_PRESENTE")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemCartaoPresente
            // Gift-card item count uses an int column for a decimal? property, like the other item
            // counts.
            this.Property(t => t.QtdeItemCartaoPresente)
                .HasColumnName("QTDE_ITEM_CARTAO_PRESENTE")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemVendaVolumeMenosDevolucaoVolume
            // Net volume maps to QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME as an optional int.
            this.Property(t => t.QtdeItemVendaVolumeMenosDevolucaoVolume)
                .HasColumnName("QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorLiquidoVendaMenosDevolucao
            // Net value minus returns maps to VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO, the numerator
            // source of TicketMedio and PrecoMedio.
            this.Property(t => t.ValorLiquidoVendaMenosDevolucao)
                .HasColumnName("VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemDevolucaoVolume
            // Return volume maps to QTDE_ITEM_DEVOLUCAO_VOLUME as an int.
            this.Property(t => t.QtdeItemDevolucaoVolume)
                .HasColumnName("QTDE_ITEM_DEVOLUCAO_VOLUME")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemTipoProduto
            // Other-item count maps to QTDE_ITEM_TIPO_PRODUTO as an int, matching its int?
            // property.
            this.Property(t => t.QtdeItemTipoProduto)
                .HasColumnName("QTDE_ITEM_TIPO_PRODUTO")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorDescontoItem
            // Item discount maps to VALOR_DESCONTO_ITEM as an optional decimal.
            this.Property(t => t.ValorDescontoItem)
                .HasColumnName("VALOR_DESCONTO_ITEM")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemValeOmni
            // Vale-omni item count maps to QTDE_ITEM_VALE_OMNI as an int.
            this.Property(t => t.QtdeItemValeOmni)
                .HasColumnName("QTDE_ITEM_VALE_OMNI")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorDevolucao
            // Return value maps to VALOR_DEVOLUCAO as an optional decimal.
            this.Property(t => t.ValorDevolucao)
                .HasColumnName("VALOR_DEVOLUCAO")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorDescontoSubtotalRateio
            // Subtotal-apportioned discount maps to VALOR_DESCONTO_SUBTOTAL_RATEIO.
            this.Property(t => t.ValorDescontoSubtotalRateio)
                .HasColumnName("VALOR_DESCONTO_SUBTOTAL_RATEIO")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorBrutoVenda
            // Gross sales maps to VALOR_BRUTO_VENDA as an optional decimal.
            this.Property(t => t.ValorBrutoVenda)
                .HasColumnName("VALOR_BRUTO_VENDA")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemVendaVolume
            // Sold volume maps to QTDE_ITEM_VENDA_VOLUME as an int.
            this.Property(t => t.QtdeItemVendaVolume)
                .HasColumnName("QTDE_ITEM_VENDA_VOLUME")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorTotalProduto
            // Other-item value maps to VALOR_TOTAL_PRODUTO as an optional decimal.
            this.Property(t => t.ValorTotalProduto)
                .HasColumnName("VALOR_TOTAL_PRODUTO")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorValeOmni
            // Vale-omni sales value maps to VALOR_VALE_OMNI as an optional decimal.
            this.Property(t => t.ValorValeOmni)
                .HasColumnName("VALOR_VALE_OMNI")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemDevolucao
            // Returned items map to QTDE_ITEM_DEVOLUCAO as an int.
            this.Property(t => t.QtdeItemDevolucao)
                .HasColumnName("QTDE_ITEM_DEVOLUCAO")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemTipoCartaoPresente
            // Gift-card type count maps to QTDE_ITEM_TIPO_CARTAO_PRESENTE as an int, matching its
            // int? property.
            this.Property(t => t.QtdeItemTipoCartaoPresente)
                .HasColumnName("QTDE_ITEM_TIPO_CARTAO_PRESENTE")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemVendaMenosDevolucao
            // Net item count maps to QTDE_ITEM_VENDA_MENOS_DEVOLUCAO as an int; the factory sums
            // the same column to build PrecoMedio and PecasPorAtendimento.
            this.Property(t => t.QtdeItemVendaMenosDevolucao)
                .HasColumnName("QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: QtdeItemTipoValeOmni
            // Vale-omni type count maps to QTDE_ITEM_TIPO_VALE_OMNI as an int.
            this.Property(t => t.QtdeItemTipoValeOmni)
                .HasColumnName("QTDE_ITEM_TIPO_VALE_OMNI")
				.HasColumnType("int")
                .IsOptional();
			#endregion
						
			#region Propriedade: ValorLiquidoVenda
            // Net sales maps to VALOR_LIQUIDO_VENDA, the participação numerator in the factory.
            this.Property(t => t.ValorLiquidoVenda)
                .HasColumnName("VALOR_LIQUIDO_VENDA")
				.HasColumnType("decimal")
                .IsOptional();
			#endregion
						
			#region Propriedade: NomeOperador
            // The operator name is the one required column besides the key, declared as
            // fixed-length nvarchar; a row with a null name fails this mapping rule.
            this.Property(t => t.NomeOperador)
                .HasColumnName("NOME_OPERADOR")
                .IsRequired()
				.HasColumnType("nvarchar")
                .IsFixedLength();
			#endregion
						
			#region Propriedade: EntityUniqueKey
            // Required; the key is a Guid, so the string facets (Unicode, fixed length, maximum length) do not apply.
            this.Property(t => t.EntityUniqueKey)
                .HasColumnName("EntityUniqueKey")
                .IsRequired();
			#endregion
			#endregion
			
            // Runs after every mapping above, so a partial implementation can override any of
            // them; without one the call does nothing.
            this.OnTypeConfigurationCreated();
		}
		
		 /// <summary>
		 /// Extension point for extra mapping rules, declared without a body so other parts of the
		 /// partial class can supply one.
		 /// </summary>
		 partial void OnTypeConfigurationCreated();
	}
			#endregion

}
