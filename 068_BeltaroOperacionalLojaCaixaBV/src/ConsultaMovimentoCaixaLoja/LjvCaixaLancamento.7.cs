/*
 * Supplies the data-access hooks for cash launches. It builds the metadata that ties entity
 * properties to LJV_CAIXA_LANCAMENTO columns, narrows ordinary searches and reduces terminal
 * lookup rows to one per code. It also offers a replacement search that runs hand-written T-SQL.
 * That search reads criteria from the search list into local variables, writes numbers, flags and
 * dates as literals into DECLARE statements, and passes the three free-text values as SQL
 * parameters. A WHERE condition is switched off when its variable is NULL, so only the supplied
 * criteria narrow the rows, while the two tenant ids always apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    public partial class LjvCaixaLancamento: Entity
    {
        #region Methods
        /// <summary>
        /// Extends the base metadata list rather than replacing it. The entry for the
        /// LJV_CAIXA_LANCAMENTO set is looked up by qualified name and reused if the base produced
        /// one, otherwise it is created here. In both cases this method's property maps are
        /// appended to that entry.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<Beltaro.Data.EdmEntityMetaData> result = base.CreateMetaDataMaps();
			
			// FirstOrDefault returns null when no entry has this qualified set name, and that null
			// selects the creation branch below.
			Beltaro.Data.EdmEntityMetaData edmEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CAIXA_LANCAMENTO").FirstOrDefault();

			if (edmEntityMetaData == null)
			{
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData();

				// CheckExistence is only set on this path, so an entry that came from the base
				// keeps its own setting.
				edmEntityMetaData.CheckExistence = false;
				edmEntityMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO);
				edmEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO";
				// The entry is added before its maps are filled; the maps below go through the
				// same reference, so they reach the returned list in either branch.
				result.Add(edmEntityMetaData);
			}

			// Each map pairs an entity property (Source) with a column (Target) under an EdmKey of
			// the form table.column. Plain columns like this one have IsKey and IsFK false and
			// name this entity's own set and relation.
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO", Source = "Cancelado", Target = "CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO", Source = "Historico", Target = "HISTORICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO_ECF", Source = "CanceladoEcf", Target = "CANCELADO_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			// This is the only map marked IsKey, so ID_CAIXA_LANCAMENTO is the column that
			// identifies a launch row.
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", Source = "IdCaixaLancamento", Target = "ID_CAIXA_LANCAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO", Source = "DataHoraLancamento", Target = "DATA_HORA_LANCAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO", Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			// Foreign-key maps differ from the plain ones in three ways: IsFK is true, the EdmKey
			// reads table.related table.column, and QualifiedEntitySetName and
			// RelationPropertyName name the related set, here the cash control.
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL", Source = "IdCaixaCtrl", Target = "ID_CAIXA_CTRL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL"});
            // Same foreign-key pattern, pointing at the payment type set.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = "LJV_TIPO_PGTO" });
            // Same foreign-key pattern, pointing at the launch type set.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO", Source = "IdLancamentoTipo", Target = "ID_LANCAMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO", RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
			
            // The list holds the base entries plus the entry completed above.
            return result;
        } 

		/// <summary>
		/// Replaces the caller's query through the ref parameter, removing launches whose id
		/// appears in LJV_CAIXA_RECEBIMENTO. ToList runs the id lookup at once, so the Where
		/// captures an in-memory list. For example, receipt rows for launches 5, 5 and 9 give the
		/// distinct list {5, 9}, and launches 5 and 9 drop out of the result.
		/// </summary>
		public static void OnSearching(ref IQueryable<LjvCaixaLancamento> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
		{
            // A new domain service is created on every call, and its GetEDM result serves both
            // lookups below.
            ConferenciaCaixaDomainService confCxDs = new ConferenciaCaixaDomainService();

            //Obtém os ids de lancamento da tabela de recebimento para não retorna-los nesta view
            List<long> arrIdsLancamento = confCxDs.GetEDM().LJV_CAIXA_RECEBIMENTO.Select(x => x.ID_CAIXA_LANCAMENTO).Distinct().ToList();

            //Obtém os ids que indicadores que o vendedor é permitido ser um operador de caixa
            bool[] arrIdsVendedor = confCxDs.GetEDM().LJV_VENDEDOR.Select(x => x.INDICA_OPERADOR_CAIXA == true).Distinct().ToArray();

            //Adiciona as exclusões nos critérios de busca
            searchDefinition = searchDefinition.Where(x => !arrIdsLancamento.Contains(x.IdCaixaLancamento) && arrIdsVendedor.Contains(true));
        }

        /// <summary>
        /// Collapses the terminal lookup to one row per CodTerminalTer by grouping on that code and
        /// keeping the first row of each group. Rows coded A, A and B therefore become two rows. No
        /// ordering is applied before grouping, so this code does not fix which of the duplicate
        /// rows survives.
        /// </summary>
        public static void OnLookingUpLookUpLjvCaixaCtrlTerminais(ref IQueryable<LookUpLjvCaixaCtrlTerminais> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition
                          .GroupBy(c => c.CodTerminalTer)
                          .Select(g => g.FirstOrDefault());
        }

        /// <summary>
        /// Builds the launch query from raw T-SQL whose column aliases match LjvCaixaLancamento
        /// property names, so SqlQuery can fill each row by name. Payment type and ECF are LEFT
        /// JOINed, so launches without them still appear with null columns. Every other join is
        /// INNER, so a launch lacking its cash control, control, launch type, terminal, operator,
        /// branch or store is not returned.
        /// </summary>
        public static IQueryable<LjvCaixaLancamento> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A missing id becomes 0. Both tenant ids are written as literals, and their WHERE
            // conditions have no IS NULL escape, so with 0 the query compares ID_BELTARO and
            // ID_GPECON against 0.
            int idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional") ?? 0;
            int idGpecon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;

            // Every filter variable starts as null. One that is still null after the loop is
            // written as the SQL keyword null, which turns its WHERE condition off.
            string cancelado = null,
                   canceladoEcf = null,
                   codVendedor = null,
                   historico = null,
                   nomeVendedor = null;

            int? idCaixaLancamento = null,
                 idEcf = null,
                 idFilialPfj = null,
                 idLancamentoTipo = null,
                 idLoja = null,
                 idOperadorCaixa = null,
                 idTerminal = null,
                 idTipoPgto = null;

            decimal? valor = null;

            DateTime? dataCancelamentoInicial = null,
                      dataCancelamentoFinal = null,
                      dataLancamentoInicial = null,
                      dataLancamentoFinal = null,
                      pDataHoraAbertura = null,
                      pDataHoraFechamento = null;


            context.CommandTimeout = 3600;

            // A null or empty list skips the loop, leaving every optional filter null, so only the
            // tenant conditions restrict the rows.
            if (entitySearchList != null && entitySearchList.Count > 0)
            {
                // Every entry is checked for every property. A property found in a later entry
                // overwrites the earlier value, and an entry without it keeps the earlier value,
                // so if two entries both give Valor, the second one wins.
                foreach (EntitySearch es in entitySearchList)
                {
                    // The boolean becomes "1" or "0" through Convert.ToInt32, which fits the BIT
                    // variable it is later written into. The cast to bool requires the value to be
                    // a boolean, otherwise it throws. GetExpressionValue is called twice per
                    // property, once to test and once to read.
                    cancelado = es.GetExpressionValue("Cancelado", 1) != null ? Convert.ToInt32((bool)es.GetExpressionValue("Cancelado", 1)).ToString() : cancelado;
                    canceladoEcf = es.GetExpressionValue("CanceladoEcf", 1) != null ? Convert.ToInt32((bool)es.GetExpressionValue("CanceladoEcf", 1)).ToString() : canceladoEcf;
                    // Free-text values stay as strings and are later sent as SqlParameter values
                    // instead of being written into the SQL text.
                    codVendedor = es.GetExpressionValue("CodVendedor", 1) != null ? es.GetExpressionValue("CodVendedor", 1).ToString() : codVendedor;
                    // Both cancellation bounds read value 1 of DataHoraCancelamento, so they hold
                    // the same date, and the SQL then matches cancellations on that single
                    // calendar day.
                    dataCancelamentoInicial = es.GetExpressionValue("DataHoraCancelamento", 1) != null ? Convert.ToDateTime(es.GetExpressionValue("DataHoraCancelamento", 1)) : dataCancelamentoInicial;
                    dataCancelamentoFinal = es.GetExpressionValue("DataHoraCancelamento", 1) != null ? Convert.ToDateTime(es.GetExpressionValue("DataHoraCancelamento", 1)) : dataCancelamentoFinal;
                    // The launch range takes its lower bound from value 1 and its upper bound from
                    // value 2. Either bound can be given alone, which leaves the other end of the
                    // range open.
                    dataLancamentoInicial = es.GetExpressionValue("DataHoraLancamento", 1) != null ? Convert.ToDateTime(es.GetExpressionValue("DataHoraLancamento", 1)) : dataLancamentoInicial;
                    // The final launch date is checked and taken from value 2, the upper bound of
                    // a range. The initial date on the line
                    // above is taken from value 1.
                    dataLancamentoFinal = es.GetExpressionValue("DataHoraLancamento", 2) != null ? Convert.ToDateTime(es.GetExpressionValue("DataHoraLancamento", 2)) : dataLancamentoFinal;
                    historico = es.GetExpressionValue("Historico", 1) != null ? es.GetExpressionValue("Historico", 1).ToString() : historico;
                    // Numeric criteria go through ToString and Convert.ToInt32, so a value that is
                    // not a valid int text throws FormatException or OverflowException and ends
                    // the search.
                    idCaixaLancamento = es.GetExpressionValue("IdCaixaLancamento", 1) != null ? Convert.ToInt32(es.GetExpressionValue("IdCaixaLancamento", 1).ToString()) : idCaixaLancamento;
                    idEcf = es.GetExpressionValue("IdEcf", 1) != null ? Convert.ToInt32(es.GetExpressionValue("IdEcf", 1).ToString()) : idEcf;
                    // The search property names differ from the variable names here:
                    // IdFilialPfjCaixaControle feeds idFilialPfj and is compared with
                    // LC.ID_FILIAL_PFJ, and on the next lines IdLojaCaixaControleTerminal feeds
                    // idLoja.
                    idFilialPfj = es.GetExpressionValue("IdFilialPfjCaixaControle", 1) != null ? Convert.ToInt32(es.GetExpressionValue("IdFilialPfjCaixaControle", 1).ToString()) : idFilialPfj;
                    idLancamentoTipo = es.GetExpressionValue("IdLancamentoTipo", 1) != null ? Convert.ToInt32(es.GetExpressionValue("IdLancamentoTipo", 1).ToString()) : idLancamentoTipo;
                    idLoja = es.GetExpressionValue("IdLojaCaixaControleTerminal", 1) != null ? Convert.ToInt32(es.GetExpressionValue("IdLojaCaixaControleTerminal", 1).ToString()) : idLoja;
                    idTerminal = es.GetExpressionValue("IdTerminalTer", 1) != null ? Convert.ToInt32(es.GetExpressionValue("IdTerminalTer", 1).ToString()) : idTerminal;
                    // The IdVendedor criterion is stored as idOperadorCaixa and compared with the
                    // cash control's ID_OPERADOR_CAIXA, the same column the seller table is joined
                    // on.
                    idOperadorCaixa = es.GetExpressionValue("IdVendedor", 1) != null ? Convert.ToInt32(es.GetExpressionValue("IdVendedor", 1).ToString()) : idOperadorCaixa;
                    idTipoPgto = es.GetExpressionValue("LxIdTipoPgto", 1) != null ? Convert.ToInt32(es.GetExpressionValue("LxIdTipoPgto", 1).ToString()) : idTipoPgto;
                    nomeVendedor = es.GetExpressionValue("NomeVendedor", 1) != null ? es.GetExpressionValue("NomeVendedor", 1).ToString() : nomeVendedor;
                    // The value is stored in a nullable decimal and later written into the @valor
                    // declaration through ToString.
                    valor = es.GetExpressionValue("Valor", 1) != null ? Convert.ToDecimal(es.GetExpressionValue("Valor", 1).ToString()) : valor;
                    pDataHoraAbertura = es.GetExpressionValue("DataHoraAbertura", 1) != null ? Convert.ToDateTime(es.GetExpressionValue("DataHoraAbertura", 1)) : pDataHoraAbertura;
                    pDataHoraFechamento = es.GetExpressionValue("DataHoraFechamento", 1) != null ? Convert.ToDateTime(es.GetExpressionValue("DataHoraFechamento", 1)) : pDataHoraFechamento;
                }
            }

            // Placeholders {0} to {19} take the arguments after the text in order. An absent value
            // becomes null, so if only store 7 is given, the text reads "DECLARE @idLoja INT = 7"
            // and every other optional condition holds through IS NULL. Dates are written as
            // quoted yyyy-MM-dd and compared with CAST(... AS DATE), so both ends include whole
            // days: a launch late on the final day still matches. Valor uses the invariant
            // culture, so 12.5 is written with a dot whatever the thread culture. An empty string
            // counts as absent, like null.
            string sql = string.Format(
                        @"DECLARE @cancelado BIT = {0}
                        DECLARE @canceladoEcf BIT = {1}
                        DECLARE @codVendedor VARCHAR(MAX) = {2}
                        DECLARE @dataCancelamentoInicial DATETIME = {3}
                        DECLARE @dataCancelamentoFinal DATETIME = {4}
                        DECLARE @dataLancamentoInicial DATETIME = {5}
                        DECLARE @dataLancamentoFinal DATETIME = {6}
                        DECLARE @historico VARCHAR(MAX) =  {7}
                        DECLARE @idCaixaLancamento INT = {8}
                        DECLARE @idEcf INT = {9}
                        DECLARE @idFilialPfj INT = {10}
                        DECLARE @idLancamentoTipo INT = {11}
                        DECLARE @idLoja INT = {12}
                        DECLARE @idTerminal INT = {13}
                        DECLARE @idOperadorCaixa INT = {14}
                        DECLARE @idTipoPgto INT = {15}
                        DECLARE @nomeVendedor VARCHAR(MAX) = {16}
                        DECLARE @valor DECIMAL(14,2) =  {17}
                        DECLARE @idBeltaro INT = {18}
                        DECLARE @idGpecon INT = {19}   

                        SELECT
	                        [LCL].[id_beltaro]                AS [IdBeltaro], 
                            [LCL].[id_caixa_lancamento]    AS [IdCaixaLancamento], 
                            [LCL].[data_hora_lancamento]   AS [DataHoraLancamento], 
                            [LCL].[valor]                  AS [Valor], 
                            [LCL].[historico]              AS [Historico], 
                            [LCL].[cancelado]              AS [Cancelado], 
                            [LCL].[cancelado_ecf]          AS [CanceladoEcf], 
                            [LCL].[data_hora_cancelamento] AS [DataHoraCancelamento], 
                            LCC.[id_caixa_ctrl]            AS [IdCaixaCtrl], 
                            [LCC].[data_hora_abertura]     AS [DataHoraAbertura],
                            [LCC].[data_hora_fechamento]   AS [DataHoraFechamento],
                            [LTP].[lx_id_tipo_pgto]        AS [LxIdTipoPgto], 
                            [LTP].[desc_tipo_pgto]         AS [DescTipoPgto], 
                            [LLT].[id_lancamento_tipo]     AS [IdLancamentoTipo], 
                            [LLT].[desc_lancamento]        AS [DescLancamento], 
                            [LE].[id_ecf]                 AS [IdEcf], 
                            [LE].[numero_serie]           AS [NumeroSerie], 
                            [LE].[modelo]                 AS [Mode], 
                            [LT].[id_terminal]            AS [IdTerminalTer], 
                            [LT].[cod_terminal]           AS [CodTerminalTer], 
                            [LT].[desc_terminal]          AS [DescTerminalTer], 
                            [LV].[id_vendedor]            AS [IdVendedor], 
                            [LV].[cod_vendedor]           AS [CodVendedor], 
                            [LV].[nome_vendedor]          AS [NomeVendedor], 
                            [LL].[id_loja]               AS [IdLojaCaixaControleTerminal], 
                            [LL].[cod_loja]              AS [CodLojaCaixaControleTerminal], 
                            [LL].[desc_loja]             AS [DescLojaCaixaControleTerminal], 
                            [LCL3].[id_filial_pfj]         AS [IdFilialPfjCaixaControle], 
                            [LCL3].[codigo_filial]         AS [CodigoFilialCaixaControle], 
                            [LCL3].[nome_filial]           AS [NomeFilialCaixaControle]
                        FROM   [LX_LJV].[ljv_caixa_lancamento] AS [LCL] 
                            INNER JOIN [LX_LJV].[ljv_caixa_ctrl] AS LCC ON [LCL].[id_caixa_ctrl] = LCC.[id_caixa_ctrl] 
                            INNER JOIN [LX_LJV].[ljv_ctrl] AS [LC] ON LCC.[id_controle] = [LC].[id_controle] 
                            LEFT JOIN [LX_LJV].[ljv_tipo_pgto] AS [LTP] ON [LCL].[lx_id_tipo_pgto] = [LTP].[lx_id_tipo_pgto] 
                            INNER JOIN [LX_LJV].[ljv_lancamento_tipo] AS [LLT] ON [LCL].[id_lancamento_tipo] = [LLT].[id_lancamento_tipo] 
                            LEFT JOIN [LX_LJV].[ljv_ecf_operacao] AS [LEP] ON [LCL].[id_ecf_operacao] = [LEP].[id_ecf_operacao]
                            LEFT JOIN [LX_LJV].[ljv_ecf] AS [LE]  ON [LEP].[id_ecf] = [LE].[id_ecf] 
                            INNER JOIN [LX_LJV].[ljv_terminal] AS [LT] ON LCC.[id_terminal] = [LT].[id_terminal] 
                            INNER JOIN [LX_LJV].[ljv_vendedor] AS [LV] ON LCC.[id_operador_caixa] = [LV].[id_vendedor]
                            INNER JOIN [LX_TBC].[tbc_filial] AS [LCL3] ON [LC].[id_filial_pfj] = [LCL3].[id_filial_pfj] 
                            INNER JOIN [LX_LJV].[ljv_loja] AS [LL] ON [LT].[id_loja] = [LL].[id_loja] 
                        WHERE  
	                        [LCL].[ID_BELTARO] = @idBeltaro
                            AND [LL].[ID_GPECON] = @idGpecon
	                        AND (@cancelado IS NULL OR [LCL].[CANCELADO] = @cancelado)
	                        AND (@canceladoEcf IS NULL OR [LCL].[CANCELADO_ECF] = @canceladoEcf)
	                        AND (@codVendedor IS NULL OR [LV].[COD_VENDEDOR] = @codVendedor)
	                        AND (@nomeVendedor IS NULL OR [LV].[NOME_VENDEDOR] = @nomeVendedor)
	                        AND (@dataCancelamentoInicial IS NULL OR CAST([LCL].[DATA_HORA_CANCELAMENTO] AS DATE) >= @dataCancelamentoInicial)
	                        AND (@dataCancelamentoFinal IS NULL OR CAST([LCL].[DATA_HORA_CANCELAMENTO] AS DATE) <= @dataCancelamentoFinal)
	                        AND (@dataLancamentoInicial IS NULL OR CAST([LCL].[DATA_HORA_LANCAMENTO] AS DATE) >= @dataLancamentoInicial)
	                        AND (@dataLancamentoFinal IS NULL OR CAST([LCL].[DATA_HORA_LANCAMENTO] AS DATE) <= @dataLancamentoFinal)
	                        AND (@historico IS NULL OR [LCL].[HISTORICO] = @historico)
	                        AND (@idCaixaLancamento IS NULL OR [LCL].[ID_CAIXA_LANCAMENTO] = @idCaixaLancamento)
	                        AND (@idEcf IS NULL OR [LE].[ID_ECF] = @idEcf)
	                        AND (@idFilialPfj IS NULL OR [LC].[ID_FILIAL_PFJ] = @idFilialPfj)
	                        AND (@idLancamentoTipo IS NULL OR [LCL].[ID_LANCAMENTO_TIPO] = @idLancamentoTipo)
	                        AND (@idLoja IS NULL OR [LC].[ID_LOJA] = @idLoja)
	                        AND (@idTerminal IS NULL OR LCC.[ID_TERMINAL] = @idTerminal)
	                        AND (@idOperadorCaixa IS NULL OR LCC.[ID_OPERADOR_CAIXA] = @idOperadorCaixa)
	                        AND (@idTipoPgto IS NULL OR [LCL].[LX_ID_TIPO_PGTO] = @idTipoPgto)
	                        AND (@valor IS NULL OR [LCL].[VALOR] = @valor) 
                        ",
                        !string.IsNullOrEmpty(cancelado) ? cancelado : "null",
                        !string.IsNullOrEmpty(canceladoEcf) ? canceladoEcf : "null",
                        !string.IsNullOrEmpty(codVendedor) ? "@pCodVendedor" : "null",
                        dataCancelamentoInicial != null ? "'" + dataCancelamentoInicial.Value.ToString("yyyy-MM-dd") + "'" : "null",
                        dataCancelamentoFinal != null ? "'" + dataCancelamentoFinal.Value.ToString("yyyy-MM-dd") + "'" : "null",
                        dataLancamentoInicial != null ? "'" + dataLancamentoInicial.Value.ToString("yyyy-MM-dd") + "'" : "null",
                        dataLancamentoFinal != null ? "'" + dataLancamentoFinal.Value.ToString("yyyy-MM-dd") + "'" : "null",
                        !string.IsNullOrEmpty(historico) ? "@pHistorico" : "null",
                        idCaixaLancamento != null ? idCaixaLancamento.ToString() : "null",
                        idEcf != null ? idEcf.ToString() : "null",
                        idFilialPfj != null ? idFilialPfj.ToString() : "null",
                        idLancamentoTipo != null ? idLancamentoTipo.ToString() : "null",
                        idLoja != null ? idLoja.ToString() : "null",
                        idTerminal != null ? idTerminal.ToString() : "null",
                        idOperadorCaixa != null ? idOperadorCaixa.ToString() : "null",
                        idTipoPgto != null ? idTipoPgto.ToString() : "null",
                        !string.IsNullOrEmpty(nomeVendedor) ? "@pNomeVendedor" : "null",
                        valor != null ? valor.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "null",
                        idBeltaro,
                        idGpecon

                        );

            // All three SqlParameters are passed on every call and hold DBNull when their value is
            // null. The SQL text only refers to those whose placeholder was filled. The raw query
            // runs when the result is enumerated, and AsQueryable only wraps those rows, so LINQ
            // operators the caller adds run in memory and are not added to the SQL.
            IQueryable<LjvCaixaLancamento> query = context.Database.SqlQuery<LjvCaixaLancamento>(sql,
                new SqlParameter("@pCodVendedor", (object)codVendedor ?? DBNull.Value),
                new SqlParameter("@pHistorico", (object)historico ?? DBNull.Value),
                new SqlParameter("@pNomeVendedor", (object)nomeVendedor ?? DBNull.Value)).AsQueryable();

            return query;
        }
        #endregion
    }
}
