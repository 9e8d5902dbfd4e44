namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
#region Namespaces.

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Threading.Tasks;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Tools;
using Microsoft.AnalysisServices.AdomdClient;


#endregion

/// <summary>
/// DomainService class for domain 'ConsultaOperacionalAtendimentoLojaDash'.
/// </summary>
[EnableClientAccess()]
[DomainIdentifier("ProcessorOverviewConsultaOperacionalAtendimentoLojaDashDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
{

    #region Query methods.

    /// <summary>
    /// Query method for LjvAtendimentoDash entities.
    /// </summary>
    /// <param name="tpSql">Parameter of type String.</param>
    /// <returns>Query for a collection of type LjvAtendimentoDash.</returns>
    [Query()]
    [FaixaHoraQueryCustomAuthorization()]
    public IQueryable<LjvAtendimentoDash> GetLjvAtendimentoDashQuery(String tpSql)
    {
        // The body only returns null. The logic for this query sits in
        // GetLjvAtendimentoDashQuery_Impl, marked with the Executing and Executed attributes.
        return default(IQueryable<LjvAtendimentoDash>);
    }

    /// <summary>
    /// Query method that load an entity from a group of entity of type LjvAtendimentoDash by primary key.
    /// </summary>
    /// <param name="codCanalVenda">Parameter of type Int32.</param>
    /// <param name="codigoFilial">Parameter of type String.</param>
    /// <param name="codLoja">Parameter of type Int64.</param>
    /// <param name="codVendedor">Parameter of type Int64.</param>
    /// <param name="dataAtendimento">Parameter of type DateTime.</param>
    /// <param name="descCanalVenda">Parameter of type String.</param>
    /// <param name="descLoja">Parameter of type String.</param>
    /// <param name="idBandeiraRede">Parameter of type Int32.</param>
    /// <param name="idFilialPfj">Parameter of type Int64.</param>
    /// <param name="idLjvCanalVenda">Parameter of type Int64.</param>
    /// <param name="idLoja">Parameter of type Int64.</param>
    /// <param name="idVendedor">Parameter of type Int64.</param>
    /// <param name="nomeFilial">Parameter of type String.</param>
    /// <param name="nomeVendedor">Parameter of type String.</param>
    /// <param name="atendimentoCancelado">Parameter of type Int32.</param>
    /// <param name="contagemDias">Parameter of type Decimal.</param>
    /// <param name="numeroCuponsVenda">Parameter of type Decimal.</param>
    /// <param name="precoBrutoItem">Parameter of type Decimal.</param>
    /// <param name="qtdeItem">Parameter of type Decimal.</param>
    /// <param name="qtdeItensValePresente">Parameter of type Decimal.</param>
    /// <param name="qtdeMercadoriaServico">Parameter of type Decimal.</param>
    /// <param name="qtdeMercadoriaServicoDevolucao">Parameter of type Decimal.</param>
    /// <param name="qtdeMercadoriaServicoSemDevolucao">Parameter of type Decimal.</param>
    /// <param name="valorBrutoVenda">Parameter of type Decimal.</param>
    /// <param name="valorDescontoItemBruto">Parameter of type Decimal.</param>
    /// <param name="valorDescontoSubtotalBruto">Parameter of type Decimal.</param>
    /// <param name="valorItensValePresente">Parameter of type Decimal.</param>
    /// <param name="valorTotal">Parameter of type Decimal.</param>
    /// <param name="valorTotalDevolucao">Parameter of type Decimal.</param>
    /// <param name="valorTotalSemDevolucao">Parameter of type Decimal.</param>
    /// <param name="ktdCancelado">Parameter of type Int32.</param>
    /// <param name="participacao">Parameter of type Decimal.</param>
    /// <param name="precoMedio">Parameter of type Decimal.</param>
    /// <returns>Query for an entity of type LjvAtendimentoDash.</returns>
    [FaixaHoraQueryCustomAuthorization()]
    public IQueryable<LjvAtendimentoDash> GetLjvAtendimentoDashByPrimaryKey(Int32 codCanalVenda, String codigoFilial, Int64 codLoja, Int64 codVendedor, DateTime dataAtendimento, String descCanalVenda, String descLoja, Int32 idBandeiraRede, Int64 idFilialPfj, Int64 idLjvCanalVenda, Int64 idLoja, Int64 idVendedor, String nomeFilial, String nomeVendedor, Int32 atendimentoCancelado, Decimal contagemDias, Decimal numeroCuponsVenda, Decimal precoBrutoItem, Decimal qtdeItem, Decimal qtdeItensValePresente, Decimal qtdeMercadoriaServico, Decimal qtdeMercadoriaServicoDevolucao, Decimal qtdeMercadoriaServicoSemDevolucao, Decimal valorBrutoVenda, Decimal valorDescontoItemBruto, Decimal valorDescontoSubtotalBruto, Decimal valorItensValePresente, Decimal valorTotal, Decimal valorTotalDevolucao, Decimal valorTotalSemDevolucao, Int32 ktdCancelado, Decimal participacao, Decimal precoMedio)
    {
        // The body only returns null, like the other query; the matching lives in
        // GetLjvAtendimentoDashByPrimaryKey_Impl.
        return default(IQueryable<LjvAtendimentoDash>);
    }

    #endregion

    #region Update, Insert and Delete methods.




    #endregion

    #region Query methods from domain 'ConsultaOperacionalAtendimentoLojaDash'.

    /// <summary>
    /// Implementation of query method 'GetLjvAtendimentoDashQuery'.
    /// </summary>
    /// <returns>IQueryable of type LjvAtendimentoDash.</returns>
    [Executing()]
    [Executed()]
    public IQueryable<LjvAtendimentoDash> GetLjvAtendimentoDashQuery_Impl(String tpSql)
    {

        // Verificar parâmetros se a consulta trata todos os campos envolvidos no acesso.		
        List<FilterDescriptor> lstFilters = this.DomainContext.DataContext.Descriptor.FilterDescriptors.ToList();
        List<SortDescriptor> lstSorted = this.DomainContext.DataContext.Descriptor.SortDescriptors.ToList();
        // These start at the extremes and are always overwritten in the date section below, by the
        // supplied range or by the current month.
        DateTime dtIniParam = DateTime.MinValue;
        DateTime dtFimParam = DateTime.MaxValue;

        #region Tratando operadores de consulta.

        #region idOperadorLogado.

        // Criando objeto de parâmetros e armazenando valores como estes.
        List<Object> lIdOperadorLogado = new List<Object>();

        // Criando variáveis temporárias que armazenaram os operadores tratados da consulta.
        Boolean idOperadorLogadoHasOpEqual = false;

        // [=]-Tratando consultas do tipo: IdOperadorLogado = ??.
        foreach (FilterDescriptor item in lstFilters)
        {
            // Only the first equality filter for this field is taken because of the break. Further
            // equality filters on the same field are left unmarked.
            if (item.PropertyPath == "IdOperadorLogado" && item.Operator == FilterOperator.IsEqualTo && item.Value != null)
            {
                // Equality and IN values accumulate in the same list. A request with both yields
                // their union.
                lIdOperadorLogado.Add(item.Value);
                idOperadorLogadoHasOpEqual = true;
                // This marks the descriptor as consumed here, so it is not applied a second time
                // as a normal filter. IgnoredValue is set together with it.
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // [=]-Tratando consultas do tipo: IdOperadorLogado IN (??, ??, ??, ...).
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "IdOperadorLogado" && item.Operator == FilterOperator.IsIn && item.Value != null)
            {
                // Value must be a reference-type sequence castable to IEnumerable<object>. An
                // array of a value type such as int[] fails this cast, because array covariance
                // does not apply to value types.
                object[] listValues = (object[])((IEnumerable<object>)(System.Object)item.Value).ToList().ToArray();
                lIdOperadorLogado.AddRange(listValues);
                idOperadorLogadoHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // Validação para identificar se todos as opções na cláusula IN foram preenchidos.
        if (!idOperadorLogadoHasOpEqual)
        {
            if (lIdOperadorLogado.Count > 0 || lIdOperadorLogado.Count > 0)
            {
                throw new Exception("Campo [IdOperadorLogado] é de preenchimento obrigatório.");
            }
        }

        #endregion

        #region ContagemAtendimento.

        // Criando objeto de parâmetros e armazenando valores como estes.
        List<Object> lContagemAtendimento = new List<Object>();

        // Criando variáveis temporárias que armazenaram os operadores tratados da consulta.
        Boolean contagemAtendimentoHasOpEqual = false;

        // [=]-Tratando consultas do tipo: ContagemAtendimento = ??.
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "ContagemAtendimento" && item.Operator == FilterOperator.IsEqualTo && item.Value != null)
            {
                lContagemAtendimento.Add(item.Value);
                contagemAtendimentoHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // [=]-Tratando consultas do tipo: ContagemAtendimento IN (??, ??, ??, ...).
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "ContagemAtendimento" && item.Operator == FilterOperator.IsIn && item.Value != null)
            {
                object[] listValues = (object[])((IEnumerable<object>)(System.Object)item.Value).ToList().ToArray();
                lContagemAtendimento.AddRange(listValues);
                contagemAtendimentoHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // Validação para identificar se todos as opções na cláusula IN foram preenchidos.
        if (!contagemAtendimentoHasOpEqual)
        {
            if (lContagemAtendimento.Count > 0 || lContagemAtendimento.Count > 0)
            {
                throw new Exception("Campo [ContagemAtendimento] é de preenchimento obrigatório.");
            }
        }

        #endregion

        #region DataAtendimento.

        // Criando objeto de parâmetros e armazenando valores como estes.
        List<Beltaro.ObjectModel.FilterCondition> lDataAtendimento = new List<Beltaro.ObjectModel.FilterCondition>();

        // Criando variáveis temporárias que armazenaram os operadores tratados da consulta.
        Boolean dataAtendimentoHasOpGreaterThanOrEqual = false;
        Boolean dataAtendimentoHasOpLessThanOrEqual = false;

        // [>=]-Tratando consultas do tipo: DataAtendimento >= ??.
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "DataAtendimento" && item.Operator == FilterOperator.IsGreaterThanOrEqualTo && item.Value != null)
            {
                // The ObjectModel operator value is read by reflection from the property named
                // after GreaterThanOrEqual. If that property is renamed or missing, GetProperty
                // returns null and this line throws a NullReferenceException.
                Beltaro.ObjectModel.FilterCondition condition = new Beltaro.ObjectModel.FilterCondition(item.MemberName, typeof(Beltaro.ObjectModel.FilterOperator).GetProperty(Beltaro.ObjectModel.FilterOperator.GreaterThanOrEqual.ToString()).GetValue(new Beltaro.ObjectModel.FilterOperator(), null)
                , item.Value);
                lDataAtendimento.Add(condition);
                dataAtendimentoHasOpGreaterThanOrEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // [<=]-Tratando consultas do tipo: DataAtendimento <= ??.
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "DataAtendimento" && item.Operator == FilterOperator.IsLessThanOrEqualTo && item.Value != null)
            {
                // This is the same reflective lookup as for the lower bound, using the
                // LessThanOrEqual property.
                Beltaro.ObjectModel.FilterCondition condition = new Beltaro.ObjectModel.FilterCondition(item.MemberName, typeof(Beltaro.ObjectModel.FilterOperator).GetProperty(Beltaro.ObjectModel.FilterOperator.LessThanOrEqual.ToString()).GetValue(new Beltaro.ObjectModel.FilterOperator(), null) ,
                item.Value);
                lDataAtendimento.Add(condition);
                dataAtendimentoHasOpLessThanOrEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // Verificando o range dos parâmetros disponíveis na consulta.
        if (dataAtendimentoHasOpGreaterThanOrEqual && dataAtendimentoHasOpLessThanOrEqual)
        {
            // Index 0 is the lower bound and index 1 the upper bound only because the >= loop runs
            // before the <= loop and each loop adds at most one condition. Reordering those loops
            // swaps dtIniParam and dtFimParam.
            dtIniParam = ((System.DateTime)(lDataAtendimento[0].Value.Value));
            dtFimParam = ((System.DateTime)(lDataAtendimento[1].Value.Value));

            // Gerando faixa de range máximo de um ano.
            if ((dtFimParam - dtIniParam).TotalDays >= 365)
                throw new Exception("O intervalo de datas fornecido para o parâmetro DataAtendimento é maior que o maximo permitido de um ano corridos.");
        }
        else
        {
            // With either bound missing, the range falls back to the whole current month. A single
            // bound that was supplied is still marked as consumed and its value is discarded.
            dtIniParam = DateTimeHelper.GetFirstDateTimeOfMonth();
            dtFimParam = DateTimeHelper.GetLastDateTimeOfMonth();
        }

        #endregion

        #region IdLoja.

        // Criando objeto de parâmetros e armazenando valores como estes.
        List<Object> lIdLoja = new List<Object>();

        // Criando variáveis temporárias que armazenaram os operadores tratados da consulta.
        Boolean idLojaHasOpEqual = false;

        // [=]-Tratando consultas do tipo: IdLoja = ??.
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "IdLoja" && item.Operator == FilterOperator.IsEqualTo && item.Value != null)
            {
                lIdLoja.Add(item.Value);
                idLojaHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // [=]-Tratando consultas do tipo: IdLoja IN (??, ??, ??, ...).
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "IdLoja" && item.Operator == FilterOperator.IsIn && item.Value != null)
            {
                object[] listValues = (object[])((IEnumerable<object>)(System.Object)item.Value).ToList().ToArray();
                lIdLoja.AddRange(listValues);
                idLojaHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // Validação para identificar se todos as opções na cláusula IN foram preenchidos.
        if (!idLojaHasOpEqual)
        {
            if (lIdLoja.Count > 0 || lIdLoja.Count > 0)
            {
                throw new Exception("Campo [IdLoja] é de preenchimento obrigatório.");
            }
        }

        #endregion

        #region IdLojaLogada.

        // Criando objeto de parâmetros e armazenando valores como estes.
        List<Object> lIdLojaLogada = new List<Object>();

        // Criando variáveis temporárias que armazenaram os operadores tratados da consulta.
        Boolean idLojaLogadaHasOpEqual = false;

        // [=]-Tratando consultas do tipo: IdLojaLogada = ??.
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "IdLojaLogada" && item.Operator == FilterOperator.IsEqualTo && item.Value != null)
            {
                lIdLojaLogada.Add(item.Value);
                idLojaLogadaHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // [=]-Tratando consultas do tipo: IdLojaLogada IN (??, ??, ??, ...).
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "IdLojaLogada" && item.Operator == FilterOperator.IsIn && item.Value != null)
            {
                object[] listValues = (object[])((IEnumerable<object>)(System.Object)item.Value).ToList().ToArray();
                lIdLojaLogada.AddRange(listValues);
                idLojaLogadaHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // Validação para identificar se todos as opções na cláusula IN foram preenchidos.
        if (!idLojaLogadaHasOpEqual)
        {
            if (lIdLojaLogada.Count > 0 || lIdLojaLogada.Count > 0)
            {
                throw new Exception("Campo [IdLojaLogada] é de preenchimento obrigatório.");
            }
        }

        #endregion

        #endregion

        #region Tratando ordenação da consulta.

        // The sort list is built as a comma-separated clause in the order the client sent it.
        String ordenacao = "";

        foreach (var itemSorted in lstSorted)
        {
            if (itemSorted.PropertyPath == "AtendimentoCancelado")
            {
                // Every recognised field is sorted ascending regardless of the direction the
                // client asked for. Fields not named in this chain are neither added nor marked as
                // provided.
                ordenacao = ordenacao == "" ? "AtendimentoCancelado Asc" : ordenacao + ", AtendimentoCancelado Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "CodCanalVenda")
            {
                ordenacao = ordenacao == "" ? "CodCanalVenda Asc" : ordenacao + ", CodCanalVenda Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "CodigoFilial")
            {
                ordenacao = ordenacao == "" ? "CodigoFilial Asc" : ordenacao + ", CodigoFilial Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "CodLoja")
            {
                ordenacao = ordenacao == "" ? "CodLoja Asc" : ordenacao + ", CodLoja Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "CodVendedor")
            {
                ordenacao = ordenacao == "" ? "CodVendedor Asc" : ordenacao + ", CodVendedor Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "ContagemDias")
            {
                ordenacao = ordenacao == "" ? "ContagemDias Asc" : ordenacao + ", ContagemDias Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "ContagemHora")
            {
                ordenacao = ordenacao == "" ? "ContagemHora Asc" : ordenacao + ", ContagemHora Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "DataAtendimento")
            {
                ordenacao = ordenacao == "" ? "DataAtendimento Asc" : ordenacao + ", DataAtendimento Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "DescCanalVenda")
            {
                ordenacao = ordenacao == "" ? "DescCanalVenda Asc" : ordenacao + ", DescCanalVenda Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "DescLoja")
            {
                ordenacao = ordenacao == "" ? "DescLoja Asc" : ordenacao + ", DescLoja Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "FaixaHora")
            {
                ordenacao = ordenacao == "" ? "FaixaHora Asc" : ordenacao + ", FaixaHora Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "IdBandeiraRede")
            {
                ordenacao = ordenacao == "" ? "IdBandeiraRede Asc" : ordenacao + ", IdBandeiraRede Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "IdFilialPfj")
            {
                ordenacao = ordenacao == "" ? "IdFilialPfj Asc" : ordenacao + ", IdFilialPfj Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "IdLjvCanalVenda")
            {
                ordenacao = ordenacao == "" ? "IdLjvCanalVenda Asc" : ordenacao + ", IdLjvCanalVenda Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "IdLoja")
            {
                ordenacao = ordenacao == "" ? "IdLoja Asc" : ordenacao + ", IdLoja Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "IdVendedor")
            {
                ordenacao = ordenacao == "" ? "IdVendedor Asc" : ordenacao + ", IdVendedor Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "NomeFilial")
            {
                ordenacao = ordenacao == "" ? "NomeFilial Asc" : ordenacao + ", NomeFilial Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "NomeVendedor")
            {
                ordenacao = ordenacao == "" ? "NomeVendedor Asc" : ordenacao + ", NomeVendedor Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "NumeroCuponsVenda")
            {
                ordenacao = ordenacao == "" ? "NumeroCuponsVenda Asc" : ordenacao + ", NumeroCuponsVenda Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "QtdeItensValePresente")
            {
                ordenacao = ordenacao == "" ? "QtdeItensValePresente Asc" : ordenacao + ", QtdeItensValePresente Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "QtdeMercadoriaServico")
            {
                ordenacao = ordenacao == "" ? "QtdeMercadoriaServico Asc" : ordenacao + ", QtdeMercadoriaServico Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "QtdeMercadoriaServicoDevolucao")
            {
                ordenacao = ordenacao == "" ? "QtdeMercadoriaServicoDevolucao Asc" : ordenacao + ", QtdeMercadoriaServicoDevolucao Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "QtdeMercadoriaServicoSemDevolucao")
            {
                ordenacao = ordenacao == "" ? "QtdeMercadoriaServicoSemDevolucao Asc" : ordenacao + ", QtdeMercadoriaServicoSemDevolucao Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "ValorDescontoItemBruto")
            {
                ordenacao = ordenacao == "" ? "ValorDescontoItemBruto Asc" : ordenacao + ", ValorDescontoItemBruto Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "ValorDescontoSubtotalBruto")
            {
                ordenacao = ordenacao == "" ? "ValorDescontoSubtotalBruto Asc" : ordenacao + ", ValorDescontoSubtotalBruto Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "ValorItensValePresente")
            {
                ordenacao = ordenacao == "" ? "ValorItensValePresente Asc" : ordenacao + ", ValorItensValePresente Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "ValorTotalDevolucao")
            {
                ordenacao = ordenacao == "" ? "ValorTotalDevolucao Asc" : ordenacao + ", ValorTotalDevolucao Asc";
                itemSorted.ValueProvided = true;
            }
            else if (itemSorted.PropertyPath == "ValorTotalSemDevolucao")
            {
                ordenacao = ordenacao == "" ? "ValorTotalSemDevolucao Asc" : ordenacao + ", ValorTotalSemDevolucao Asc";
                itemSorted.ValueProvided = true;
            }
        }
        #endregion

        #region Downloading database(s) for consultation.

        // The fetch window starts QTD_MESES_COMERCIAL months before the month of the start date.
        // With QTD_MESES_COMERCIAL = 2 and a start on the 10th of March, dtIni is the 1st of
        // January.
        DateTime dtIni = new DateTime(dtIniParam.Year, dtIniParam.Month, 1).AddMonths(-1 * ConstantParametro.QTD_MESES_COMERCIAL);
        // dtFim is the 1st of the month after the end date, and the loop below is inclusive. An
        // end on the 20th of May therefore also fetches the whole of June. The January-to-June
        // example above makes six monthly calls.
        DateTime dtFim = new DateTime(dtFimParam.Year, dtFimParam.Month, 1).AddMonths(1);
        // This starts empty, so a window whose months return no rows yields an empty result rather
        // than null.
        IEnumerable<LjvAtendimentoDash> resultConsulta = new List<LjvAtendimentoDash>();
        IList<LjvAtendimentoDash> consultaItens = new List<LjvAtendimentoDash>();
        Func<DateTime, DateTime, Object> lambdaIsCube;

        // Inicializando função de pesquisa em sql ou cubo.
        lambdaIsCube = (dtRef01, dtRef02) => { return (ConstantParametro.TIPO_FONTE == 0 ? (new ConsultaOperacionalAtendimentoLojaModeloDalc()).GetLjvAtendimentoDashQuery(0, dtRef01, dtRef02, tpSql, false, lstFilters, lIdOperadorLogado, lContagemAtendimento, lIdLoja, lIdLojaLogada, ordenacao, DomainContext.DataContext.Pagination.PageIndex, DomainContext.DataContext.Pagination.PageSize).ToList() : (new ConsultaOperacionalAtendimentoLojaModeloCalc()).GetLjvAtendimentoDashQuery(0, dtRef01, dtRef02, tpSql, false, lstFilters, lIdOperadorLogado, lContagemAtendimento, lIdLoja, lIdLojaLogada, ordenacao, DomainContext.DataContext.Pagination.PageIndex, DomainContext.DataContext.Pagination.PageSize).ToList()); };

        // Monthly fetches run one after another here, unlike the parallel variant below.
        try
        {
            // Iterando nos dados da consulta.
            while (dtIni <= dtFim)
            {
                // Chamando função de pesquisa.
                consultaItens = (IList<LjvAtendimentoDash>)lambdaIsCube(dtIni, dtIni.AddMonths(1).AddDays(-1));

                // Adicionando itens consultado no conjunto total.
                resultConsulta = resultConsulta.Concat(consultaItens);

                // Incrementando mês de pesquisa em loop.
                dtIni = dtIni.AddMonths(1);
            }

            // Removendo duplicados da consulta.
            resultConsulta = resultConsulta.GroupBy(p => new
            {
                p.AtendimentoCancelado,
                p.CodCanalVenda,
                p.CodigoFilial,
                p.CodLoja,
                p.CodVendedor,
                p.ContagemDias,
                p.ContagemHora,
                p.DataAtendimento,
                p.DescCanalVenda,
                p.DescLoja,
                p.FaixaHora,
                p.IdBandeiraRede,
                p.IdFilialPfj,
                p.IdLjvCanalVenda,
                p.IdLoja,
                p.IdVendedor,
                p.NomeFilial,
                p.NomeVendedor,
                p.NumeroCuponsVenda,
                p.PrecoBrutoItem,
                p.QtdeItem,
                p.QtdeItensValePresente,
                p.QtdeMercadoriaServico,
                p.QtdeMercadoriaServicoDevolucao,
                p.QtdeMercadoriaServicoSemDevolucao,
                p.ValorBrutoVenda,
                p.ValorDescontoItemBruto,
                p.ValorDescontoSubtotalBruto,
                p.ValorItensValePresente,
                p.ValorTotal,
                p.ValorTotalDevolucao,
                p.ValorTotalSemDevolucao,
                p.KtdCancelado,
                p.Participacao,
                p.PrecoMedio }).Select(p => p.FirstOrDefault());

        }
        catch (Exception)
        {
            // Any failure in the monthly fetch or in the grouping is replaced by a generic
            // message, and the original exception is not kept as an inner exception.
            throw new Exception(((DomainServiceExceptions.OperationFailedExceptionMessage)));
        }

        // The result is an in-memory sequence wrapped as IQueryable. Further query operators on it
        // run in memory and do not reach the database or cube.
        return resultConsulta.AsQueryable();
        #endregion
    }

    /// <summary>
    /// Implementation of query method 'GetLjvAtendimentoDashByPrimaryKey'.
    /// </summary>
    /// <returns>IQueryable of type LjvAtendimentoDash.</returns>
    [Executing()]
    [Executed()]
    public IQueryable<LjvAtendimentoDash> GetLjvAtendimentoDashByPrimaryKey_Impl(Int32 codCanalVenda, String codigoFilial, Int64 codLoja, Int64 codVendedor, DateTime dataAtendimento, String descCanalVenda, String descLoja, Int32 idBandeiraRede, Int64 idFilialPfj, Int64 idLjvCanalVenda, Int64 idLoja, Int64 idVendedor, String nomeFilial, String nomeVendedor, Int32 atendimentoCancelado, Decimal contagemDias, Decimal numeroCuponsVenda, Decimal precoBrutoItem, Decimal qtdeItem, Decimal qtdeItensValePresente, Decimal qtdeMercadoriaServico, Decimal qtdeMercadoriaServicoDevolucao, Decimal qtdeMercadoriaServicoSemDevolucao, Decimal valorBrutoVenda, Decimal valorDescontoItemBruto, Decimal valorDescontoSubtotalBruto, Decimal valorItensValePresente, Decimal valorTotal, Decimal valorTotalDevolucao, Decimal valorTotalSemDevolucao, Int32 ktdCancelado, Decimal participacao, Decimal precoMedio)
    {
        #region Codificando consulta de registros.

        // The filter matches every listed key field except participacao and precoMedio, which are
        // accepted as parameters but take no part in the match.
        var result = (from ljvAtendimentoDash in GetLjvAtendimentoDashQuery()
                      where (ljvAtendimentoDash.CodCanalVenda == codCanalVenda &&
                            ljvAtendimentoDash.CodigoFilial == codigoFilial &&
                            ljvAtendimentoDash.CodLoja == codLoja &&
                            ljvAtendimentoDash.CodVendedor == codVendedor &&
                            ljvAtendimentoDash.DataAtendimento == dataAtendimento &&
                            ljvAtendimentoDash.DescCanalVenda == descCanalVenda &&
                            ljvAtendimentoDash.DescLoja == descLoja &&
                            ljvAtendimentoDash.IdBandeiraRede == idBandeiraRede &&
                            ljvAtendimentoDash.IdFilialPfj == idFilialPfj &&
                            ljvAtendimentoDash.IdLjvCanalVenda == idLjvCanalVenda &&
                            ljvAtendimentoDash.IdLoja == idLoja &&
                            ljvAtendimentoDash.IdVendedor == idVendedor &&
                            ljvAtendimentoDash.NomeFilial == nomeFilial &&
                            ljvAtendimentoDash.NomeVendedor == nomeVendedor &&
                            ljvAtendimentoDash.AtendimentoCancelado == atendimentoCancelado &&
                            ljvAtendimentoDash.ContagemDias == contagemDias &&
                            ljvAtendimentoDash.NumeroCuponsVenda == numeroCuponsVenda &&
                            ljvAtendimentoDash.PrecoBrutoItem == precoBrutoItem &&
                            ljvAtendimentoDash.QtdeItem == qtdeItem &&
                            ljvAtendimentoDash.QtdeItensValePresente == qtdeItensValePresente &&
                            ljvAtendimentoDash.QtdeMercadoriaServico == qtdeMercadoriaServico &&
                            ljvAtendimentoDash.QtdeMercadoriaServicoDevolucao == qtdeMercadoriaServicoDevolucao &&
                            ljvAtendimentoDash.QtdeMercadoriaServicoSemDevolucao == qtdeMercadoriaServicoSemDevolucao &&
                            ljvAtendimentoDash.ValorBrutoVenda == valorBrutoVenda &&
                            ljvAtendimentoDash.ValorDescontoItemBruto == valorDescontoItemBruto &&
                            ljvAtendimentoDash.ValorDescontoSubtotalBruto == valorDescontoSubtotalBruto &&
                            ljvAtendimentoDash.ValorItensValePresente == valorItensValePresente &&
                            ljvAtendimentoDash.ValorTotal == valorTotal &&
                            ljvAtendimentoDash.ValorTotalDevolucao == valorTotalDevolucao &&
                            ljvAtendimentoDash.ValorTotalSemDevolucao == valorTotalSemDevolucao &&
                            ljvAtendimentoDash.KtdCancelado == ktdCancelado)
                      select ljvAtendimentoDash).AsQueryable();

        #endregion
        // The sequence is returned unevaluated; the filter runs when the caller enumerates it.
        return result;
    }

    #endregion

    #region Update, Insert and Delete methods from domain 'ConsultaOperacionalAtendimentoLojaDash'.

    /// <summary>
    /// Implementation of update method 'UpdateLjvAtendimentoDash'.
    /// </summary>
    [Updating()]
    [Updated()]
    public void UpdateLjvAtendimentoDash_Impl(LjvAtendimentoDash current)
    {

    }

    /// <summary>
    /// Implementation of insert method 'InsertLjvAtendimentoDash'.
    /// </summary>
    [Inserting()]
    [Inserted()]
    public void InsertLjvAtendimentoDash_Impl(LjvAtendimentoDash current)
    {

    }

    /// <summary>
    /// Implementation of delete method 'DeleteLjvAtendimentoDash'.
    /// </summary>
    [Deleting()]
    [Deleted()]
    public void DeleteLjvAtendimentoDash_Impl(LjvAtendimentoDash current)
    {

    }

    #endregion
    #region Estrutura somada de todas as pesquisas.
    /// <summary>
    /// Implementation of query method 'GetLjvAtendimentoDashQuery'.
    /// </summary>
    /// <returns>IQueryable of type LjvAtendimentoDash.</returns>
    public IQueryable<LjvAtendimentoDash> GetLjvAtendimentoDashQueryTemp_Impl(String tpSql)
    {
        // Verificar parâmetros se a consulta trata todos os campos envolvidos no acesso.		
        List<FilterDescriptor> lstFilters = this.DomainContext.DataContext.Descriptor.FilterDescriptors.ToList();

        #region Tratando campos de identificação da consulta.

        // Every flag is passed as false. SomatorioResultadoGrade receives them unchanged, and
        // nothing in the lines shown sets any of them.
        Boolean hasCodCanalVenda = false;
        Boolean hasNoCodCanalVenda = false;
        Boolean hasCodigoFilial = false;
        Boolean hasNoCodigoFilial = false;
        Boolean hasCodLoja = false;
        Boolean hasNoCodLoja = false;
        Boolean hasCodVendedor = false;
        Boolean hasNoCodVendedor = false;
        Boolean hasDataAtendimento = false;
        Boolean hasNoDataAtendimento = false;
        Boolean hasDescCanalVenda = false;
        Boolean hasNoDescCanalVenda = false;
        Boolean hasDescLoja = false;
        Boolean hasNoDescLoja = false;
        Boolean hasIdBandeiraRede = false;
        Boolean hasNoIdBandeiraRede = false;
        Boolean hasIdFilialPfj = false;
        Boolean hasNoIdFilialPfj = false;
        Boolean hasIdLjvCanalVenda = false;
        Boolean hasNoIdLjvCanalVenda = false;
        Boolean hasIdLoja = false;
        Boolean hasNoIdLoja = false;
        Boolean hasIdVendedor = false;
        Boolean hasNoIdVendedor = false;
        Boolean hasNomeFilial = false;
        Boolean hasNoNomeFilial = false;
        Boolean hasNomeVendedor = false;
        Boolean hasNoNomeVendedor = false;
        Boolean hasAtendimentoCancelado = false;
        Boolean hasNoAtendimentoCancelado = false;
        Boolean hasContagemDias = false;
        Boolean hasNoContagemDias = false;
        Boolean hasNumeroCuponsVenda = false;
        Boolean hasNoNumeroCuponsVenda = false;
        Boolean hasPrecoBrutoItem = false;
        Boolean hasNoPrecoBrutoItem = false;
        Boolean hasQtdeItem = false;
        Boolean hasNoQtdeItem = false;
        Boolean hasQtdeItensValePresente = false;
        Boolean hasNoQtdeItensValePresente = false;
        Boolean hasQtdeMercadoriaServico = false;
        Boolean hasNoQtdeMercadoriaServico = false;
        Boolean hasQtdeMercadoriaServicoDevolucao = false;
        Boolean hasNoQtdeMercadoriaServicoDevolucao = false;
        Boolean hasQtdeMercadoriaServicoSemDevolucao = false;
        Boolean hasNoQtdeMercadoriaServicoSemDevolucao = false;
        Boolean hasValorBrutoVenda = false;
        Boolean hasNoValorBrutoVenda = false;
        Boolean hasValorDescontoItemBruto = false;
        Boolean hasNoValorDescontoItemBruto = false;
        Boolean hasValorDescontoSubtotalBruto = false;
        Boolean hasNoValorDescontoSubtotalBruto = false;
        Boolean hasValorItensValePresente = false;
        Boolean hasNoValorItensValePresente = false;
        Boolean hasValorTotal = false;
        Boolean hasNoValorTotal = false;
        Boolean hasValorTotalDevolucao = false;
        Boolean hasNoValorTotalDevolucao = false;
        Boolean hasValorTotalSemDevolucao = false;
        Boolean hasNoValorTotalSemDevolucao = false;

        Boolean hasKtdCancelado = false;
        Boolean hasNoKtdCancelado = false;
        Boolean hasParticipacao = false;
        Boolean hasNoParticipacao = false;
        Boolean hasPrecoMedio = false;
        Boolean hasNoPrecoMedio = false;

        // The page size is taken once here and reused for every monthly call, each of which starts
        // at page index 0.
        Decimal paginationPageSize = this.DomainContext.DataContext.Pagination.PageSize;

        #endregion

        #region Tratando operadores de consulta.

        #region ContagemAtendimento.

        // Criando objeto de parâmetros e armazenando valores como estes.
        List<Object> lContagemAtendimento = new List<Object>();

        // Criando variáveis temporárias que armazenaram os operadores tratados da consulta.
        Boolean contagemAtendimentoHasOpEqual = false;

        // [=]-Tratando consultas do tipo: ContagemAtendimento = ??.
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "ContagemAtendimento" && item.Operator == FilterOperator.IsEqualTo && item.Value != null)
            {
                lContagemAtendimento.Add(item.Value);

                contagemAtendimentoHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // [=]-Tratando consultas do tipo: ContagemAtendimento IN (??, ??, ??, ...).
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "ContagemAtendimento" && item.Operator == FilterOperator.IsIn && item.Value != null)
            {
                object[] listValues = (object[])((IEnumerable<object>)(System.Object)item.Value).ToList().ToArray();
                lContagemAtendimento.AddRange(listValues);

                contagemAtendimentoHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // Validação para identificar se todos as opções na cláusula IN foram preenchidos.
        if (!contagemAtendimentoHasOpEqual)
        {
            if (lContagemAtendimento.Count > 0 || lContagemAtendimento.Count > 0)
            {
                throw new Exception("Campo [ContagemAtendimento] é de preenchimento obrigatório.");
            }
        }

        #endregion

        #region DataAtendimento.

        // Criando objeto de parâmetros e armazenando valores como estes.
        Beltaro.ObjectModel.FilterCondition lDataAtendimento = null;

        // Criando variáveis temporárias que armazenaram os operadores tratados da consulta.
        Boolean dataAtendimentoHasOpEqual = false;

        // [=]-Tratando consultas do tipo: DataAtendimento = ??.
        foreach (FilterDescriptor item in lstFilters)
        {
            // Only IsEqualTo is accepted for the date on this path, and a single date selects its
            // month plus the surrounding window.
            if (item.PropertyPath == "DataAtendimento" && item.Operator == FilterOperator.IsEqualTo && item.Value != null)
            {
                // The RIA operator's name, such as "IsEqualTo", is looked up as a property on the
                // ObjectModel FilterOperator. That type must expose a property with exactly that
                // name, or GetProperty returns null and the call throws.
                lDataAtendimento = new Beltaro.ObjectModel.FilterCondition(item.MemberName, typeof(Beltaro.ObjectModel.FilterOperator).GetProperty(item.Operator.ToString()).GetValue(new Beltaro.ObjectModel.FilterOperator(), null), item.Value);

                dataAtendimentoHasOpEqual = true;
                item.ValueProvided = true;
                // Unlike the other filters, only ValueProvided is set here; IgnoredValue is left
                // as it was.
                break;
            }
        }

        // Validação para identificar se todos as opções na cláusula IN foram preenchidos.
        if (!dataAtendimentoHasOpEqual)
        {
            // This path requires an equality date. A range given with >= and <= does not satisfy
            // it and raises this error.
            throw new Exception("Campo [DataAtendimento] é de preenchimento obrigatório.");
        }

        #endregion

        #region IdLoja.

        // Criando objeto de parâmetros e armazenando valores como estes.
        List<Object> lIdLoja = new List<Object>();

        // Criando variáveis temporárias que armazenaram os operadores tratados da consulta.
        Boolean idLojaHasOpEqual = false;

        // [=]-Tratando consultas do tipo: IdLoja = ??.
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "IdLoja" && item.Operator == FilterOperator.IsEqualTo && item.Value != null)
            {
                lIdLoja.Add(item.Value);

                idLojaHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // [=]-Tratando consultas do tipo: IdLoja IN (??, ??, ??, ...).
        foreach (FilterDescriptor item in lstFilters)
        {
            if (item.PropertyPath == "IdLoja" && item.Operator == FilterOperator.IsIn && item.Value != null)
            {
                object[] listValues = (object[])((IEnumerable<object>)(System.Object)item.Value).ToList().ToArray();
                lIdLoja.AddRange(listValues);

                idLojaHasOpEqual = true;
                item.ValueProvided = true;
                item.IgnoredValue = true;
                break;
            }
        }

        // Validação para identificar se todos as opções na cláusula IN foram preenchidos.
        if (!idLojaHasOpEqual)
        {
            if (lIdLoja.Count > 0 || lIdLoja.Count > 0)
            {
                throw new Exception("Campo [IdLoja] é de preenchimento obrigatório.");
            }
        }

        #endregion

        #endregion

        // The date condition passed here is never null, because the method has already thrown when
        // no equality date was found.
        IQueryable<LjvAtendimentoDash> resultConsulta = SomatorioResultadoGrade(tpSql, lstFilters, lContagemAtendimento, lDataAtendimento, lIdLoja, hasCodCanalVenda, hasNoCodCanalVenda, hasCodigoFilial, hasNoCodigoFilial, hasCodLoja, hasNoCodLoja, hasCodVendedor, hasNoCodVendedor, hasDataAtendimento, hasNoDataAtendimento, hasDescCanalVenda, hasNoDescCanalVenda, hasDescLoja, hasNoDescLoja, hasIdBandeiraRede, hasNoIdBandeiraRede, hasIdFilialPfj, hasNoIdFilialPfj, hasIdLjvCanalVenda, hasNoIdLjvCanalVenda, hasIdLoja, hasNoIdLoja, hasIdVendedor, hasNoIdVendedor, hasNomeFilial, hasNoNomeFilial, hasNomeVendedor, hasNoNomeVendedor, hasAtendimentoCancelado, hasNoAtendimentoCancelado, hasContagemDias, hasNoContagemDias, hasNumeroCuponsVenda, hasNoNumeroCuponsVenda, hasPrecoBrutoItem, hasNoPrecoBrutoItem, hasQtdeItem, hasNoQtdeItem, hasQtdeItensValePresente, hasNoQtdeItensValePresente, hasQtdeMercadoriaServico, hasNoQtdeMercadoriaServico, hasQtdeMercadoriaServicoDevolucao, hasNoQtdeMercadoriaServicoDevolucao, hasQtdeMercadoriaServicoSemDevolucao, hasNoQtdeMercadoriaServicoSemDevolucao, hasValorBrutoVenda, hasNoValorBrutoVenda, hasValorDescontoItemBruto, hasNoValorDescontoItemBruto, hasValorDescontoSubtotalBruto, hasNoValorDescontoSubtotalBruto, hasValorItensValePresente, hasNoValorItensValePresente, hasValorTotal, hasNoValorTotal, hasValorTotalDevolucao, hasNoValorTotalDevolucao, hasValorTotalSemDevolucao, hasNoValorTotalSemDevolucao, hasKtdCancelado, hasNoKtdCancelado, hasParticipacao, hasNoParticipacao, hasPrecoMedio, hasNoPrecoMedio, paginationPageSize);

        return resultConsulta;

    }


    /// <summary>
    /// Tratando a seleção de que método executar os cálculos necessários para geração do resultado baseado nas parametrizações recebidas.
    /// </summary>
    /// <param name="tpSql">Tipo de seleção da fonte de informação. 0 para SQLServer e 1 para Cubo.</param>
    /// <param name="lstFilters">Lista de Filtros para serem aplicados.</param>
    /// <param name="lContagemAtendimento">Atendimentos para serem filtrados.</param>
    /// <param name="dataAtendimento">Data de filtro do atendimento.</param>
    /// <param name="lIdLoja">Loja para filtrar os resultados.</param>
    /// <param name="hasCodCanalVenda">Campo selecionado na query.</param>
    /// <param name="hasNoCodCanalVenda">Campo não selecionado na query.</param>
    /// <param name="hasCodigoFilial">Campo selecionado na query.</param>
    /// <param name="hasNoCodigoFilial">Campo não selecionado na query.</param>
    /// <param name="hasCodLoja">Campo selecionado na query.</param>
    /// <param name="hasNoCodLoja">Campo não selecionado na query.</param>
    /// <param name="hasCodVendedor">Campo selecionado na query.</param>
    /// <param name="hasNoCodVendedor">Campo não selecionado na query.</param>
    /// <param name="hasDataAtendimento">Campo selecionado na query.</param>
    /// <param name="hasNoDataAtendimento">Campo não selecionado na query.</param>
    /// <param name="hasDescCanalVenda">Campo selecionado na query.</param>
    /// <param name="hasNoDescCanalVenda">Campo não selecionado na query.</param>
    /// <param name="hasDescLoja">Campo selecionado na query.</param>
    /// <param name="hasNoDescLoja">Campo não selecionado na query.</param>
    /// <param name="hasIdBandeiraRede">Campo selecionado na query.</param>
    /// <param name="hasNoIdBandeiraRede">Campo não selecionado na query.</param>
    /// <param name="hasIdFilialPfj">Campo selecionado na query.</param>
    /// <param name="hasNoIdFilialPfj">Campo não selecionado na query.</param>
    /// <param name="hasIdLjvCanalVenda">Campo selecionado na query.</param>
    /// <param name="hasNoIdLjvCanalVenda">Campo não selecionado na query.</param>
    /// <param name="hasIdLoja">Campo selecionado na query.</param>
    /// <param name="hasNoIdLoja">Campo não selecionado na query.</param>
    /// <param name="hasIdVendedor">Campo selecionado na query.</param>
    /// <param name="hasNoIdVendedor">Campo não selecionado na query.</param>
    /// <param name="hasNomeFilial">Campo selecionado na query.</param>
    /// <param name="hasNoNomeFilial">Campo não selecionado na query.</param>
    /// <param name="hasNomeVendedor">Campo selecionado na query.</param>
    /// <param name="hasNoNomeVendedor">Campo não selecionado na query.</param>
    /// <param name="hasAtendimentoCancelado">Campo selecionado na query.</param>
    /// <param name="hasNoAtendimentoCancelado">Campo não selecionado na query.</param>
    /// <param name="hasContagemDias">Campo selecionado na query.</param>
    /// <param name="hasNoContagemDias">Campo não selecionado na query.</param>
    /// <param name="hasNumeroCuponsVenda">Campo selecionado na query.</param>
    /// <param name="hasNoNumeroCuponsVenda">Campo não selecionado na query.</param>
    /// <param name="hasPrecoBrutoItem">Campo selecionado na query.</param>
    /// <param name="hasNoPrecoBrutoItem">Campo não selecionado na query.</param>
    /// <param name="hasQtdeItem">Campo selecionado na query.</param>
    /// <param name="hasNoQtdeItem">Campo não selecionado na query.</param>
    /// <param name="hasQtdeItensValePresente">Campo selecionado na query.</param>
    /// <param name="hasNoQtdeItensValePresente">Campo não selecionado na query.</param>
    /// <param name="hasQtdeMercadoriaServico">Campo selecionado na query.</param>
    /// <param name="hasNoQtdeMercadoriaServico">Campo não selecionado na query.</param>
    /// <param name="hasQtdeMercadoriaServicoDevolucao">Campo selecionado na query.</param>
    /// <param name="hasNoQtdeMercadoriaServicoDevolucao">Campo não selecionado na query.</param>
    /// <param name="hasQtdeMercadoriaServicoSemDevolucao">Campo selecionado na query.</param>
    /// <param name="hasNoQtdeMercadoriaServicoSemDevolucao">Campo não selecionado na query.</param>
    /// <param name="hasValorBrutoVenda">Campo selecionado na query.</param>
    /// <param name="hasNoValorBrutoVenda">Campo não selecionado na query.</param>
    /// <param name="hasValorDescontoItemBruto">Campo selecionado na query.</param>
    /// <param name="hasNoValorDescontoItemBruto">Campo não selecionado na query.</param>
    /// <param name="hasValorDescontoSubtotalBruto">Campo selecionado na query.</param>
    /// <param name="hasNoValorDescontoSubtotalBruto">Campo não selecionado na query.</param>
    /// <param name="hasValorItensValePresente">Campo selecionado na query.</param>
    /// <param name="hasNoValorItensValePresente">Campo não selecionado na query.</param>
    /// <param name="hasValorTotal">Campo selecionado na query.</param>
    /// <param name="hasNoValorTotal">Campo não selecionado na query.</param>
    /// <param name="hasValorTotalDevolucao">Campo selecionado na query.</param>
    /// <param name="hasNoValorTotalDevolucao">Campo não selecionado na query.</param>
    /// <param name="hasValorTotalSemDevolucao">Campo selecionado na query.</param>
    /// <param name="hasNoValorTotalSemDevolucao">Campo não selecionado na query.</param>
    /// <param name="hasKtdCancelado">Campo selecionado na query.</param>
    /// <param name="hasNoKtdCancelado">Campo não selecionado na query.</param>
    /// <param name="hasParticipacao">Campo selecionado na query.</param>
    /// <param name="hasNoParticipacao">Campo não selecionado na query.</param>
    /// <param name="hasPrecoMedio">Campo selecionado na query.</param>
    /// <param name="hasNoPrecoMedio">Campo não selecionado na query.</param>
    /// <param name="paginationPageSize">Tamanho da paginação.</param>
    /// <returns>Lista com os resultados para a grade.</returns>
    private IQueryable<LjvAtendimentoDash> SomatorioResultadoGrade(String tpSql, List<FilterDescriptor> lstFilters, List<Object> lContagemAtendimento, Beltaro.ObjectModel.FilterCondition dataAtendimento, List<Object> lIdLoja, Boolean hasCodCanalVenda, Boolean hasNoCodCanalVenda, Boolean hasCodigoFilial, Boolean hasNoCodigoFilial, Boolean hasCodLoja, Boolean hasNoCodLoja, Boolean hasCodVendedor, Boolean hasNoCodVendedor, Boolean hasDataAtendimento, Boolean hasNoDataAtendimento, Boolean hasDescCanalVenda, Boolean hasNoDescCanalVenda, Boolean hasDescLoja, Boolean hasNoDescLoja, Boolean hasIdBandeiraRede, Boolean hasNoIdBandeiraRede, Boolean hasIdFilialPfj, Boolean hasNoIdFilialPfj, Boolean hasIdLjvCanalVenda, Boolean hasNoIdLjvCanalVenda, Boolean hasIdLoja, Boolean hasNoIdLoja, Boolean hasIdVendedor, Boolean hasNoIdVendedor, Boolean hasNomeFilial, Boolean hasNoNomeFilial, Boolean hasNomeVendedor, Boolean hasNoNomeVendedor, Boolean hasAtendimentoCancelado, Boolean hasNoAtendimentoCancelado, Boolean hasContagemDias, Boolean hasNoContagemDias, Boolean hasNumeroCuponsVenda, Boolean hasNoNumeroCuponsVenda, Boolean hasPrecoBrutoItem, Boolean hasNoPrecoBrutoItem, Boolean hasQtdeItem, Boolean hasNoQtdeItem, Boolean hasQtdeItensValePresente, Boolean hasNoQtdeItensValePresente, Boolean hasQtdeMercadoriaServico, Boolean hasNoQtdeMercadoriaServico, Boolean hasQtdeMercadoriaServicoDevolucao, Boolean hasNoQtdeMercadoriaServicoDevolucao, Boolean hasQtdeMercadoriaServicoSemDevolucao, Boolean hasNoQtdeMercadoriaServicoSemDevolucao, Boolean hasValorBrutoVenda, Boolean hasNoValorBrutoVenda, Boolean hasValorDescontoItemBruto, Boolean hasNoValorDescontoItemBruto, Boolean hasValorDescontoSubtotalBruto, Boolean hasNoValorDescontoSubtotalBruto, Boolean hasValorItensValePresente, Boolean hasNoValorItensValePresente, Boolean hasValorTotal, Boolean hasNoValorTotal, Boolean hasValorTotalDevolucao, Boolean hasNoValorTotalDevolucao, Boolean hasValorTotalSemDevolucao, Boolean hasNoValorTotalSemDevolucao, Boolean hasKtdCancelado, Boolean hasNoKtdCancelado, Boolean hasParticipacao, Boolean hasNoParticipacao, Boolean hasPrecoMedio, Boolean hasNoPrecoMedio, decimal paginationPageSize)
    {
        // Criando objetos de controle de resultado.
        DateTime dtIni = new DateTime(((System.DateTime)dataAtendimento.Value.Value).Year, ((System.DateTime)dataAtendimento.Value.Value).Month, 1).AddMonths(-1 * ConstantParametro.QTD_MESES_COMERCIAL);
        // Both ends of the window derive from the single DataAtendimento value. An equality date
        // in April with QTD_MESES_COMERCIAL = 2 queries February through May, inclusive.
        DateTime dtFim = new DateTime(((System.DateTime)dataAtendimento.Value.Value).Year, ((System.DateTime)dataAtendimento.Value.Value).Month, 1).AddMonths(1);
        IEnumerable<LjvAtendimentoDash> resultConsulta = new List<LjvAtendimentoDash>();
        // This is a dedicated lock object, so only the result reassignment is serialised and the
        // monthly queries themselves run concurrently.
        Object lockResultado = new Object();
        Func<DateTime, DateTime, Object> lambdaIsCube;

        // Inicializando função de pesquisa em sql ou cubo.
        lambdaIsCube = (dtRef01, dtRef02) => { return (ConstantParametro.TIPO_FONTE == 0 ? (new ConsultaOperacionalAtendimentoLojaModeloDalc()).GetLjvAtendimentoDashQuery(0, dtRef01, dtRef02, tpSql, true, lstFilters, null, lContagemAtendimento, lIdLoja, null, null, 0, paginationPageSize).ToList() : (new ConsultaOperacionalAtendimentoLojaModeloCalc()).GetLjvAtendimentoDashQuery(0, dtRef01, dtRef02, tpSql, true, lstFilters, null, lContagemAtendimento, lIdLoja, null, null, 0, paginationPageSize).ToList()); };

        try
        {
            // Iterando nos dados da consulta.
            Parallel.ForEach(GeraListaIntervaloMensal(dtIni, dtFim), new ParallelOptions { MaxDegreeOfParallelism = ConstantParametro.QTD_MAX_PARALELISMO }, dtPesq =>
            {
                // Chamando função de pesquisa.
                IList<LjvAtendimentoDash> consultaItens = (IList<LjvAtendimentoDash>)lambdaIsCube(dtPesq, dtPesq.AddMonths(1).AddDays(-1));

                // Adicionando itens consultado no conjunto total.
                lock (lockResultado)
                    resultConsulta = resultConsulta.Concat(consultaItens);

            });

            // Removendo duplicados da consulta.
            resultConsulta = resultConsulta.GroupBy(p => new
            {
                p.AtendimentoCancelado,
                p.CodCanalVenda,
                p.CodigoFilial,
                p.CodLoja,
                p.CodVendedor,
                p.ContagemDias,
                p.ContagemHora,
                p.DataAtendimento,
                p.DescCanalVenda,
                p.DescLoja,
                p.FaixaHora,
                p.IdBandeiraRede,
                p.IdFilialPfj,
                p.IdLjvCanalVenda,
                p.IdLoja,
                p.IdVendedor,
                p.NomeFilial,
                p.NomeVendedor,
                p.NumeroCuponsVenda,
                p.PrecoBrutoItem,
                p.QtdeItem,
                p.QtdeItensValePresente,
                p.QtdeMercadoriaServico,
                p.QtdeMercadoriaServicoDevolucao,
                p.QtdeMercadoriaServicoSemDevolucao,
                p.ValorBrutoVenda,
                p.ValorDescontoItemBruto,
                p.ValorDescontoSubtotalBruto,
                p.ValorItensValePresente,
                p.ValorTotal,
                p.ValorTotalDevolucao,
                p.ValorTotalSemDevolucao,
                p.KtdCancelado,
                p.Participacao,
                p.PrecoMedio }).Select(p => p.FirstOrDefault());
        }
        catch (Exception)
        {
            // Failures raised inside Parallel.ForEach arrive wrapped in an AggregateException and
            // are replaced here by the generic message.
            throw new Exception(((DomainServiceExceptions.OperationFailedExceptionMessage)));

        }
        // The deduplicated sequence is lazy; the grouping runs when the caller enumerates the
        // returned queryable.
        return resultConsulta.AsQueryable();
    }
    #endregion

    #region Métodos complementares utilizados pelo Domain Service.
    /// <summary>
    /// Método de geração de uma lista com os intervalos mensais baseado na entrada da data inicial e final.
    /// </summary>
    /// <param name="dtIni">Data inicial da faixa.</param>
    /// <param name="dtFim">Data final da faixa.</param>
    /// <returns>List<DateTime></returns>
    private List<DateTime> GeraListaIntervaloMensal(DateTime dtIni, DateTime dtFim)
    {
        // This builds one entry per month from dtIni to dtFim inclusive, stepping by calendar
        // month. From the 1st of January to the 1st of June it yields six dates. If dtIni is after
        // dtFim, the list is empty.
        List<DateTime> result = new List<DateTime>();

        // Iterando dentro do intevalo de datas para geração da lista.
        while (dtIni <= dtFim)
        {
            // Callers pass 1sts of months, so AddMonths keeps every entry on the 1st. A start on
            // the 31st would drift to the 28th/30th after short months, and the drift would
            // persist.
            result.Add(dtIni);

            // Incrementando duração em loop do mês de referência.
            dtIni = dtIni.AddMonths(1);
        }

        return result;
    }

    #endregion

}


/// <summary>
/// Class for hour band of domain 'ConsultaOperacionalAtendimentoLojaDash'.
/// </summary>
public class Faixa
{
}


/// <summary>
/// Custom authorization attribute from domain 'ConsultaOperacionalAtendimentoLojaDash'.
/// </summary>
public class FaixaHoraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
    #region Private members.

    /// <summary>
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

    #endregion

    #region Protected methods.

    /// <summary>
    /// Authorization method for UpdateLjvAtendimentoDash operation.
    /// </summary>
    /// <param name="principal">User principal associated.</param>
    /// <param name="authorizationContext">Domain context associated.</param>
    /// <returns>AuthorizationResult value.</returns>
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    {
        // The service comes from this check's own context; without a context (as from Authorize)
        // the one Authorize stored is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

        // A service flagged IsSecure skips the permission check entirely and is allowed.
        if (domainService != null && domainService.IsSecure)
            return AuthorizationResult.Allowed;

        // The permission key names the assembly, the domain and the entity separated by '#'.
        // Headers come from the service when one is known, otherwise from the current HTTP
        // request.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    #endregion

    #region Public methods.

    /// <summary>
    /// Method to authorize services after call attribute.
    /// </summary>
    /// <param name="domainService">Service called.</param>
    /// <returns>AuthorizationResult value.</returns>
    public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
    {
        this._domainService = domainService;

        // Both arguments are null on purpose. The check relies only on the field set above, and
        // the null-conditional lookup tolerates the missing context.
        return IsAuthorized(null, null);
    }

    #endregion

}
/// <summary>
/// Custom authorization attribute from domain 'ConsultaOperacionalAtendimentoLojaDash'.
/// </summary>
public class FaixaHoraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
    #region Private members.

    /// <summary>
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

    #endregion

    #region Protected methods.

    /// <summary>
    /// Authorization method for InsertLjvAtendimentoDash operation.
    /// </summary>
    /// <param name="principal">User principal associated.</param>
    /// <param name="authorizationContext">Domain context associated.</param>
    /// <returns>AuthorizationResult value.</returns>
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    {
        // The service comes from this check's own context; without a context (as from Authorize)
        // the one Authorize stored is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

        // An IsSecure service is allowed without consulting the insert permission.
        if (domainService != null && domainService.IsSecure)
            return AuthorizationResult.Allowed;

        // This is the same key as for the other operations; only the AuthorizationType
        // distinguishes insert.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    #endregion

    #region Public methods.

    /// <summary>
    /// Method to authorize services after call attribute.
    /// </summary>
    /// <param name="domainService">Service called.</param>
    /// <returns>AuthorizationResult value.</returns>
    public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
    {
        this._domainService = domainService;

        // The null arguments make IsAuthorized depend only on the field just assigned.
        return IsAuthorized(null, null);
    }

    #endregion

}
/// <summary>
/// Custom authorization attribute from domain 'ConsultaOperacionalAtendimentoLojaDash'.
/// </summary>
public class FaixaHoraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
    #region Private members.

    /// <summary>
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

    #endregion

    #region Protected methods.

    /// <summary>
    /// Authorization method for DeleteLjvAtendimentoDash operation.
    /// </summary>
    /// <param name="principal">User principal associated.</param>
    /// <param name="authorizationContext">Domain context associated.</param>
    /// <returns>AuthorizationResult value.</returns>
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    {
        // The service comes from this check's own context; without a context (as from
        // Authorize) the one Authorize stored is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

        // An IsSecure service bypasses the delete permission check.
        if (domainService != null && domainService.IsSecure)
            return AuthorizationResult.Allowed;

        // The Delete type is checked against the same entity key; the headers source follows the
        // same fallback as the other attributes.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    #endregion

    #region Public methods.

    /// <summary>
    /// Method to authorize services after call attribute.
    /// </summary>
    /// <param name="domainService">Service called.</param>
    /// <returns>AuthorizationResult value.</returns>
    public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
    {
        this._domainService = domainService;

        // The context is null on purpose; only the assigned field is consulted.
        return IsAuthorized(null, null);
    }

    #endregion

}
/// <summary>
/// Custom authorization attribute from domain 'ConsultaOperacionalAtendimentoLojaDash'.
/// </summary>
public class FaixaHoraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
    #region Private members.

    /// <summary>
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

    #endregion

    #region Protected methods.

    /// <summary>
    /// Authorization method for GetLjvAtendimentoDash operation.
    /// </summary>
    /// <param name="principal">User principal associated.</param>
    /// <param name="authorizationContext">Domain context associated.</param>
    /// <returns>AuthorizationResult value.</returns>
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    {
        // The service comes from this check's own context; without a context (as from
        // Authorize) the one Authorize stored is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

        // An IsSecure service is allowed to query without the permission check.
        if (domainService != null && domainService.IsSecure)
            return AuthorizationResult.Allowed;

        // Query permission is checked against the entity key, using the service headers or,
        // without a service, the current HTTP request headers.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    #endregion

    #region Public methods.

    /// <summary>
    /// Method to authorize services after call attribute.
    /// </summary>
    /// <param name="domainService">Service called.</param>
    /// <returns>AuthorizationResult value.</returns>
    public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
    {
        this._domainService = domainService;

        // With null arguments, only the service assigned above influences the result.
        return IsAuthorized(null, null);
    }

    #endregion

}
}
