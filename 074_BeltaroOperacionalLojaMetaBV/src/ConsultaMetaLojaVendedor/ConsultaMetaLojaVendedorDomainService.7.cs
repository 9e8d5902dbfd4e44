/*
 * Builds a list of filter exclusions for two function imports over the
 * W_LJV_META_COMPARA_LOJA_VENDEDOR entity set, and stores, reads back and removes search
 * definitions in the web cache under a Guid key. GetExcludedFilters mixes fixed entries with
 * entries that depend on the column list returned by GetEDM().GetFilteringDisabledList for that
 * entity set, so its result changes whenever that list changes. The three cache methods build the
 * key the same way, from the Guid's ToString() text. So AddEntitySearchId writes the entry that
 * GetWLjvMetaComparaLojaVendedorByEntitySearchId reads and RemoveEntitySearchId drops. The lookup
 * can only find a definition that AddEntitySearchId stored under the same Guid.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;


    [EnableClientAccess()]    
    [DomainIdentifier("ProcessorOverviewConsultaMetaLojaVendedorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
    {

    	/// <summary>
    	/// Returns strings of the form "FunctionImport|expression". The part before the pipe is
    	/// WLjvMetaComparaLojaVendedor or WLjvMetaComparaLojaVendedorAgrupada, and the part after
    	/// is a property name, a table-qualified column or a literal. Each excluded column adds two
    	/// entries, one per spelling. For example, a disabled
    	/// W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA yields "WLjvMetaComparaLojaVendedor|CodLoja"
    	/// and "WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA".
    	/// </summary>
    	private List<string> GetExcludedFilters()
     	{
     		// A new list is built on each call, so a caller that changes the returned list does
     		// not affect later calls.
     		var excludedFilters = new List<string>();
     		// Unconditional entries for the ungrouped import: DescComissaoPeriodo,
     		// PercAtingimentoReceita and the expressions beside them are added whatever the
     		// disabled list holds.
     		excludedFilters.Add("WLjvMetaComparaLojaVendedor|DescComissaoPeriodo");
     		// Follows the property name above in the same name-then-expression pattern as the
     		// column pairs, but here the second entry is a quoted literal instead of a qualified
     		// column.
     		excludedFilters.Add("WLjvMetaComparaLojaVendedor|''");
     		// PercAtingimentoReceita is listed both by name and by the formula on the next line,
     		// so the derived column has the same two spellings as the plain columns.
     		excludedFilters.Add("WLjvMetaComparaLojaVendedor|PercAtingimentoReceita");
     		// The percentage expression, stored as text. Its divisor becomes 1 when
     		// VALOR_TOTAL_META is 0: realizado 500 with meta 1000 gives 500 / 1000 * 100 = 50,
     		// while realizado 500 with meta 0 gives 500 / 1 * 100 = 50000.
     		excludedFilters.Add("WLjvMetaComparaLojaVendedor|(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)");

       		#region Excluded Filters of Function Import WLjvMetaComparaLojaVendedor that are returned from call of GetFilteringDisabledList from entitySet W_LJV_META_COMPARA_LOJA_VENDEDOR
            
            // Asks the model for the columns of this entity set that have filtering disabled; each
            // check below looks for the table-qualified column name, not the property name.
            var filteringExceptionList = this.GetEDM().GetFilteringDisabledList("W_LJV_META_COMPARA_LOJA_VENDEDOR");
            // When the returned list is empty, no conditional entries are added and only the fixed
            // entries above remain for the ungrouped import.
            if (filteringExceptionList.Length > 0)
            {
	     		// Each block maps one qualified column to its property name and adds both. A
	     		// column added to the view needs its own block here, or it gets no entry even when
	     		// the model disables it.
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|CodigoFilial");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|CodLoja");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA");
	     		}
	     		// The four vendor columns (COD_VENDEDOR, CPF, ID_VENDEDOR, NOME_VENDEDOR) are also
	     		// the only columns the grouped import checks conditionally further down.
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|CodVendedor");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|Cpf");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF");
	     		}
	     		// DATA_META is conditional for the ungrouped import, while the grouped import
	     		// lists DataMeta unconditionally.
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|DataMeta");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|DescCenario");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|DescLoja");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|DescMetaPeriodo");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO");
	     		}
	     		// ID_FILIAL_PFJ, like CODIGO_FILIAL, NOME_FILIAL, DESC_META_PERIODO and
	     		// ID_META_PERIODO, is checked only for the ungrouped import. The grouped section
	     		// has no entries for these columns, fixed or conditional.
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdFilialPfj");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdGpecon");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdLoja");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdMetaCenario");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdMetaPeriodo");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdVendedor");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|NomeFilial");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|NomeVendedor");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcParticipacao");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcReceitaFidelidadeMeta");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcReceitaFidelidadePendente");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcReceitaFidelidadeRealizado");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcResgateFidelidadeMeta");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcResgateFidelidadePendente");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcResgateFidelidadeRealizado");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO");
	     		}
	     		// The ticket, average-ticket, total-value and volume checks come in Meta,
	     		// Pendente, Realizado triples. Each member is tested on its own, so disabling one
	     		// leaves its siblings without entries.
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeItemTicketMeta");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeItemTicketPendente");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeItemTicketRealizado");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeTicketMeta");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeTicketPendente");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeTicketRealizado");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorMedioTicketMeta");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorMedioTicketPendente");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorMedioTicketRealizado");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO");
	     		}
	     		// VALOR_TOTAL_META and VALOR_TOTAL_REALIZADO are also the operands of the
	     		// percentage expression listed at the top. Whether they are disabled here does not
	     		// add or remove that expression entry, which is always present.
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorTotalMeta");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorTotalPendente");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorTotalRealizado");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|VolumeMeta");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|VolumeTotalPendente");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE");
	     		}
	     		if (filteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|VolumeTotalRealizado");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO");
	     		}
            }
            #endregion

            #region Excluded Filters of Function Import WLjvMetaComparaLojaVendedorAgrupada
			// For the grouped import, most columns are excluded without consulting the model, so
			// these entries are present even when the disabled list is empty; only the vendor
			// columns further down depend on it.
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|CodLoja");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|DataMeta");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|DescCenario");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|DescLoja");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|IdGpecon");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|IdLoja");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|IdMetaCenario");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|PorcParticipacao");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|PorcReceitaFidelidadeMeta");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|PorcReceitaFidelidadePendente");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|PorcReceitaFidelidadeRealizado");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|PorcResgateFidelidadeMeta");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|PorcResgateFidelidadePendente");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|PorcResgateFidelidadeRealizado");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|QtdeItemTicketMeta");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|QtdeItemTicketPendente");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|QtdeItemTicketRealizado");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|QtdeTicketMeta");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|QtdeTicketPendente");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|QtdeTicketRealizado");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|ValorMedioTicketMeta");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|ValorMedioTicketPendente");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|ValorMedioTicketRealizado");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|ValorTotalMeta");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|ValorTotalPendente");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|ValorTotalRealizado");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|VolumeMeta");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|VolumeTotalPendente");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|VolumeTotalRealizado");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO");
			// The same percentage text as the ungrouped import, repeated under the grouped prefix
			// because each entry carries its own import name.
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|PercAtingimentoReceita");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)");
			// DataFinalPeriodo, DataInicialPeriodo and MetaAtingida are each followed by a literal
			// (null or false) instead of a qualified column.
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|DataFinalPeriodo");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|null");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|DataInicialPeriodo");
			// List<string> keeps duplicates, so "WLjvMetaComparaLojaVendedorAgrupada|null" appears
			// twice in the result.
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|null");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|MetaAtingida");
			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|false");

       		#region Excluded Filters of Function Import WLjvMetaComparaLojaVendedorAgrupada that are returned from call of GetFilteringDisabledList from entitySet W_LJV_META_COMPARA_LOJA_VENDEDOR
            
            // Reads the disabled list for the same entity set again. The grouped entries carry
            // their own prefix, so they sit alongside the ungrouped ones for the same columns
            // rather than replacing them.
            var groupedFilteringExceptionList = this.GetEDM().GetFilteringDisabledList("W_LJV_META_COMPARA_LOJA_VENDEDOR");
            // As for the ungrouped import, an empty result leaves only the fixed grouped entries.
            if (groupedFilteringExceptionList.Length > 0)
            {
	     		// Only the vendor columns are conditional here. The branch and period columns
	     		// checked for the ungrouped import get no grouped entries, so disabling them in
	     		// the model changes only the ungrouped part of the result.
	     		if (groupedFilteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|CodVendedor");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR");
	     		}
	     		if (groupedFilteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|Cpf");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF");
	     		}
	     		if (groupedFilteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|IdVendedor");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR");
	     		}
	     		if (groupedFilteringExceptionList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR"))
	     		{
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|NomeVendedor");
	     			excludedFilters.Add("WLjvMetaComparaLojaVendedorAgrupada|W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR");
	     		}
            }
            #endregion
       		#endregion

     		// The result holds, in order, the fixed ungrouped entries, the conditional ungrouped
     		// entries, the fixed grouped entries and then the conditional grouped entries.
     		return excludedFilters;
     	}

        #region Add/Remove entitySearchId from Webcache

        /// <summary>
        /// AddEntitySearchId is used by the SearchPage to add the definition of a search to the Webcache providing it's ID.
        /// </summary>
        /// <param name="entitySearchId">EntitySearch Id</param>
        /// <param name="searchDefinition">Search Definition</param>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default ToString() text (32 hex digits separated by hyphens).
            // RemoveEntitySearchId and the lookup build the key the same way, so changing the
            // format in one method alone would stop the other two from finding the entry.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// RemoveEntitySearchId is used by the SearchPage to remove the definition of a search from the Webcache providing the ID.
        /// </summary>
        /// <param name="entitySearchId">EntitySearch Id</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Builds the same key as AddEntitySearchId, so only the definition stored under this
            // Guid is targeted.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// GetWLjvMetaComparaLojaVendedorByEntitySearchId is used by the SearchPage to get the definition of a search from the Webcache providing the ID and executing it.
        /// </summary>
        /// <param name="entitySearchId">EntitySearch Id</param>
        /// <returns>Entity Collection executed by the Search Definition</returns>
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null instead of throwing when the cached object is not a string,
            // and that null is passed on unchanged to the search call below.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Hands the cached definition text to GetWLjvMetaComparaLojaVendedorByEntitySearch, so
            // the query returned here is whatever that method builds from it.
            return GetWLjvMetaComparaLojaVendedorByEntitySearch(searchDefinition, "");
        }
        #endregion
    }
}
