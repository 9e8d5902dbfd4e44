/*
 * Imports financial and store-target spreadsheet rows, already split into DadosArquivoCSV fields,
 * as documents, chart-of-accounts lines, sales targets or target periods, depending on the
 * ArquivoFinanceiro kind given at construction. ConverteDadosParaTipoImportacao maps the rows,
 * looks up registered ids where needed, runs the kind's validation rules, appends HTML error text
 * to the caller's message and stores the surviving rows in the inherited _registrosIncluir.
 * ValidaImportacao must run before GetComandoInclusao, because it fills the INSERT header and the
 * per-row prefix that GetComandoInclusao joins into one multi-row statement for documents and
 * target periods. Chart-of-accounts rows are instead written through Entity Framework, building
 * view-account trees recursively and creating missing financial accounts and account types along
 * the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Data.Entity;


using System.Web.Mvc;

using Beltaro.Comum.BV.Utils.ImportacaoArquivos;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.BM.Domains;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using System.Data.Entity.Validation;
using Beltaro.Tools;
using Beltaro.Comum.BV.Utils;
using System.Linq.Expressions;

using Beltaro.Financeiro.BM.Common;
using Beltaro.LinqExtensions;



namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    /// <summary>
    /// Every switch below branches on the inherited _tipoArquivo, and one instance carries state
    /// from ValidaImportacao into GetComandoInclusao, so both calls must use the same object.
    /// </summary>
    public class ImportacaoFinanceiro : AbstractImportacaoFinanceiro, ITipoImportacao
    {
        /// <summary>
        /// Posted form values: IdImportacao is read for documents and IdFinVisao for the chart of
        /// accounts, so those keys must be present for those kinds.
        /// </summary>
        private FormCollection _formData;
        /// <summary>
        /// Values written at the start of each VALUES tuple, before the row's own columns;
        /// ValidaImportacao assigns it only for documents, so for target periods it stays empty.
        /// </summary>
        private string _comandoDadosFixo = "";
        /// <summary>
        /// INSERT ... VALUES header that GetComandoInclusao puts in front of the tuple list, and
        /// only when at least one tuple was built; ValidaImportacao sets it per kind.
        /// </summary>
        private string _comandoLinhaInsert = "";

        /// <summary>
        /// Only stores the kind and the form; no database access happens until the convert and
        /// validate methods run.
        /// </summary>
        public ImportacaoFinanceiro(ArquivoFinanceiro tipoArquivo, FormCollection formData)
        {
            this._tipoArquivo = tipoArquivo;
            _formData = formData;
        }

        #region Métodos para converter o dadosArquivo em um objeto comum entre os tipos de importação

        /// <summary>
        /// Dispatches on the file kind, and each branch ends by replacing _registrosIncluir with
        /// the rows that passed validation. Error text builds up in mensagemRetorno as HTML joined
        /// by &lt;br&gt;; geraArquivoTexto and temErro change only in the branches that receive
        /// them, and the target branches reset temErro to false before validating.
        /// </summary>
        public void ConverteDadosParaTipoImportacao(List<DadosArquivoCSV> dadosArquivo, ref string mensagemRetorno, ref bool geraArquivoTexto, ref bool temErro, ref  int qtdeImportados, string origemRequisicao)
        {

            try
            {
                // A kind with no case here leaves _registrosIncluir and the ref arguments
                // unchanged.
                switch (_tipoArquivo)
                {

                    case ArquivoFinanceiro.DocumentoFinanceiro: ConverteDadosParaDocumentoFinanceiro(dadosArquivo, ref mensagemRetorno, ref geraArquivoTexto); break;
                    case ArquivoFinanceiro.PlanoConta: ConverteDadosParaPlanoConta(dadosArquivo, ref mensagemRetorno, ref geraArquivoTexto); break;
                    case ArquivoFinanceiro.Metas: ConverteDadosParaMetas(dadosArquivo, ref mensagemRetorno, ref geraArquivoTexto, ref temErro); break;
                    case ArquivoFinanceiro.PeriodoMetas: ConverteDadosParaPriodoMetas(dadosArquivo, ref mensagemRetorno, ref geraArquivoTexto, ref temErro); break;
                }

            }
            catch (Exception espErr)
            {
                // Any failure inside a branch, such as a parse error or a missing owner id,
                // reaches the caller as BeltaroComumBVException carrying only the original message
                // text.
                throw new BeltaroComumBVException("Ocorreu um erro na Conversão dos Dados para a Importação: " + espErr.Message.ToString());
            }

        }

        /// <summary>
        /// Maps each CSV row to a Documento, drops rows already staged for the same import batch,
        /// derives a missing due date for one operation, and keeps only the rows that break none of
        /// the non-negative rules.
        /// </summary>
        private void ConverteDadosParaDocumentoFinanceiro(List<DadosArquivoCSV> dadosArquivo, ref string mensagemRetorno, ref bool geraArquivoTexto)
        {

            // Owner id from the administrative connection; the .Value reads below throw when it is
            // null, so conversion needs a resolvable owner.
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null);
            // Batch id from the form; a missing key or a non-numeric value throws, and the caller
            // rewraps the error.
            int IdImportacao = int.Parse(_formData.GetValue("IdImportacao").AttemptedValue.ToString());
            // Deferred projection that runs only at the ToList below. CNPJ/CPF columns lose dots,
            // slashes and hyphens, so 11.111.111/1111-11 becomes 11111111111111, the form compared
            // by the join against staged rows. A blank parcela becomes "1". Field numbers do not
            // follow property order: TaxaJuros reads Campo25 and TaxaMulta Campo24.
            var dados0 = dadosArquivo.Select(arq => new Documento()
            {
                IdBeltaro = idBeltaro.Value,
                IdImportacao = IdImportacao,
                DocumentoFin = arq.Campo1,
                CnpjFilial = arq.Campo2.Replace(".", string.Empty).Replace("/", string.Empty).Replace("-", string.Empty),
                IdFilialPfj = null,
                CnpjCpfPfJ = arq.Campo3.Replace(".", string.Empty).Replace("/", string.Empty).Replace("-", string.Empty),
                IdPfj = null as int?,
                RazaoSocialPFJ = arq.Campo4,
                IdOperacaoFinalidade = ValidacaoImportacao.ConvertToInt32(arq.Campo5),
                Emissao = ValidacaoImportacao.ConvertToDateTime(arq.Campo9),
                DataReferencia = ValidacaoImportacao.ConvertToDateTime(arq.Campo10),
                Vencimento = ValidacaoImportacao.ConvertToDateTime(arq.Campo11),
                ValorOriginal = ValidacaoImportacao.ConvertToDecimal(arq.Campo12),
                ValorTotalMovimentado = ValidacaoImportacao.ConvertToDecimal(arq.Campo13),
                QtdTotalParcela = arq.Campo14,
                Parcela = string.IsNullOrEmpty(arq.Campo15) ? "1" : arq.Campo15,
                SaldoDesconto = ValidacaoImportacao.ConvertToDecimal(arq.Campo16),
                SaldoMulta = ValidacaoImportacao.ConvertToDecimal(arq.Campo17),
                SaldoAcrescimo = ValidacaoImportacao.ConvertToDecimal(arq.Campo18),
                SaldoJuros = ValidacaoImportacao.ConvertToDecimal(arq.Campo19),
                CodigoBarra = arq.Campo20,
                IdContaCaixaCorrente = null,
                IdContaReceitaDespesa = null,
                DataVencimentoDesconto = ValidacaoImportacao.ConvertToDateTime(arq.Campo21),
                PorcentagemVencimentoDesconto = ValidacaoImportacao.ConvertToDecimal(arq.Campo22),
                DiasProrrogados = ValidacaoImportacao.ConvertToInt32(arq.Campo23),
                TaxaJuros = ValidacaoImportacao.ConvertToDecimal(arq.Campo25),
                TaxaMulta = ValidacaoImportacao.ConvertToDecimal(arq.Campo24),
                LxStatusImportacao = Convert.ToByte(LX_STATUS_IMPORTACAO.NaoImportado.Value),
                FavorecidoSacadoNrBanco = arq.Campo27,
                FavorecidoSacadoNrContaCorrente = arq.Campo28,
                FavorecidoSacadoNrAgencia = arq.Campo29,
                FavorecidoSacadoNome = arq.Campo30,
                FavorecidoSacadoCnpjCpf = arq.Campo31.Replace(".", string.Empty).Replace("/", string.Empty).Replace("-", string.Empty),
                NrAprovacaoCartao = arq.Campo26,
                NrDevolucoes = ValidacaoImportacao.ConvertToInt32(arq.Campo33),
                IdFinAlineaCheque = ValidacaoImportacao.ConvertToInt32(arq.Campo32),
                IdCodTefBandeira = arq.Campo34,
                LxCodTefRede = arq.Campo35,
                IndicaTEF = arq.Campo36,
                Obs = null,
                IdDocumento = null,
                IdDocumentoMov = null,
                Serie = null,
                Banco = arq.Campo6,
                Agencia = arq.Campo7,
                NrConta = arq.Campo8,
                LxTipoDoc = ValidacaoImportacao.ConvertToByte(arq.Campo37),
                LxPgto = ValidacaoImportacao.ConvertToByte(arq.Campo38)
            });

            // Separate financial context, used here only to read the rows already staged.
            var f = new BeltaroFinanceiro();

            // Only staging rows of this batch are loaded, so rows staged under other batches never
            // block a line.
            var registrosExistentes = f.FIN_IMPORTACAO_DOC.Where(w => w.ID_IMPORTACAO == IdImportacao).ToList();
            // Materialized once so the join below returns the same Documento instances that Remove
            // can find by reference.
            List<Documento> dados = dados0.ToList();
            // Inner join on operation, branch CNPJ, third-party CNPJ/CPF, document number and
            // parcela; anonymous types compare these values member by member, and a file row is
            // returned once for each staged row it matches.
            var ExisteReg = registrosExistentes.Join(dados,
                i => new { Operacao = i.ID_OPERACAO_FINALIDADE, Filial = i.CNPJ_FILIAL, Terceiro = i.CNPJ_CPF_PFJ, Documento = i.DOCUMENTO, Parcela = i.PARCELA },
                p => new { Operacao = p.IdOperacaoFinalidade, Filial = p.CnpjFilial, Terceiro = p.CnpjCpfPfJ, Documento = p.DocumentoFin, Parcela = p.Parcela },
                (i, p) => p).ToList();

            if (ExisteReg.Any())
            {
                foreach (var sitem in ExisteReg)
                {
                    // A row returned several times by the join is removed by its first match;
                    // later Remove calls for it just return false.
                    dados.Remove(sitem);
                }
            }
            // verificar se tem Vencimento caso sem, atribuir 
            foreach (var item in dados)
            {
                // Only rows with operation id 6200998 and a blank due date get one derived; every
                // other row keeps what the file gave.
                if (string.IsNullOrEmpty(item.Vencimento) && item.IdOperacaoFinalidade == 6200998)
                {
                    // Emission date plus Parcela months, moved by the helper to a business day
                    // that respects holidays, then stored as yyyy-MM-dd text; with parcela 3 the
                    // base date is three months after emission. int.Parse throws on a non-numeric
                    // parcela, ending the conversion.
                    item.Vencimento = new Util().GetProximoDiaUtilComFeriado(ValidacaoImportacao.ConvertToDateTimeExact(item.Emissao).AddMonths(int.Parse(item.Parcela)), null, null, null).ToString("yyyy-MM-dd");
                }
            }

            // Rows with negative values are reported in mensagemRetorno and dropped here.
            List<Documento> registrosIncluir = ValidaRegraImportacao(dados, ref mensagemRetorno, ref geraArquivoTexto);

            // Boxed as objects so one shared list serves every file kind; GetComandoInclusao casts
            // each back to its own type.
            _registrosIncluir = registrosIncluir.ToList<Object>();

        }

        /// <summary>
        /// Indicates whether the specified string can be parsed as a date.
        /// </summary>
        /// <param name="txtDate">The date string to validate</param>
        /// <returns>true if the date is a valid date; otherwise, false.</returns>
        public static bool IsDateTime(string txtDate)
        {
            DateTime tempDate;
            // TryParse uses the current culture's formats, so the same text can be a date under
            // one server culture and not under another.
            return DateTime.TryParse(txtDate, out tempDate);
        }

        /// <summary>
        /// Maps chart-of-accounts rows, gives missing orders a position-based value and validates
        /// code and description; the validation step also deletes the accounts already in the
        /// selected view.
        /// </summary>
        private void ConverteDadosParaPlanoConta(List<DadosArquivoCSV> dadosArquivo, ref string mensagemRetorno, ref bool geraArquivoTexto)
        {
            // As in the other branches, .Value throws when no owner id resolves.
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null);

            List<PlanoConta> dados = dadosArquivo.Select(arq => new PlanoConta()
            {
                IdBeltaro = idBeltaro.Value,
                Ordem = ValidacaoImportacao.ConvertToInt32(arq.Campo1),
                Nivel = ValidacaoImportacao.ConvertToInt32(arq.Campo2),
                CodVisaoConta = arq.Campo3,
                DescVisaoConta = arq.Campo4,
                CodVisaoContaSuperior = arq.Campo5,
                Analitica = arq.Campo6,
                TipoConta = arq.Campo7,
                CodGrupoConta = arq.Campo8,
                GrupoConta = arq.Campo9,
                PercValorConta = ValidacaoImportacao.ConvertToDecimal(arq.Campo10),
                TotalizaComo = arq.Campo11
            }).ToList();

            // x is the 1-based row position: rows with orders 0, 5, 0 end up as 1, 5, 3, so a
            // filled order can equal an explicit one.
            int x = 1;
            foreach (var plano in dados)
            {
                if (plano.Ordem == 0) plano.Ordem = x;
                x++;
            }

            // Rows without code or description are reported and left out of the result.
            List<PlanoConta> registrosIncluir = ValidaRegraImportacaoPlanoCotas(dados, ref mensagemRetorno, ref geraArquivoTexto);
            _registrosIncluir = registrosIncluir.ToList<Object>();
        }

        /// <summary>
        /// Maps target rows, builds a composite key and per-day totals, flags repeated vendors,
        /// resolves store and vendor ids against the registry, then validates.
        /// </summary>
        private void ConverteDadosParaMetas(List<DadosArquivoCSV> dadosArquivo, ref string mensagemRetorno, ref bool geraArquivoTexto, ref bool temErro)
        {
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null);

            // Operational context for store and vendor lookups; the loop below issues one or more
            // queries per row.
            var a = new BeltaroOperacional();

            // Data uses two sentinels: blank text becomes 1 Jan 1900 and text that does not parse
            // becomes 1 Jan 1901; with day and month both 01, each literal means the same date
            // under either day-month order. The IsAlpha flags mark fidelity text that IsNumeric
            // rejects, and validation reports them later.
            List<Metas> dados0 = dadosArquivo.Select(arq => new Metas()
            {
                IdBeltaro = idBeltaro.Value,
                IdLoja = 0,
                Id = "",
                Periodo = arq.Campo1,
                CodLoja = arq.Campo2,
                Loja = arq.Campo3,
                CodVendedor = arq.Campo4,
                Vendedor = arq.Campo5,
                Data =Convert.ToDateTime(arq.Campo6 == "" ? "01/01/1900" : IsDateTime(arq.Campo6) ? arq.Campo6 : "01/01/1901"),
                PercValor = ValidacaoImportacao.ConvertToDecimal(arq.Campo7),
                Valor = ValidacaoImportacao.ConvertToDecimal(arq.Campo8),
                Volume = ValidacaoImportacao.ConvertToDecimal(arq.Campo9),
                QtdeTickets = ValidacaoImportacao.ConvertToDecimal(arq.Campo10),
                QtdeItensTickets = ValidacaoImportacao.ConvertToDecimal(arq.Campo11),
                ValorMedioTickets = ValidacaoImportacao.ConvertToDecimal(arq.Campo12),
                PercReceitaFidelidade = ValidacaoImportacao.ConvertToDecimal(arq.Campo13),
                PercResgateFidelidade = ValidacaoImportacao.ConvertToDecimal(arq.Campo14),
                PercReceitaFidelidadeIsAlpha = arq.Campo13.IsNumeric() ? false : true,
                PercResgateFidelidadeIsAlpha = arq.Campo14.IsNumeric() ? false : true,
                ValorData = 0
            }).ToList().OrderBy(o => o.Periodo).ThenBy(o => o.Loja).ThenBy(o => o.Data).ThenBy(o => o.CodVendedor).ToList();

            // Second pass over the sorted rows. Id joins trimmed period, store code, yyyyMMdd date
            // and vendor code, e.g. P1 + L01 + 19000101 + V9. ValorData sums Valor over rows
            // sharing period, store and date whatever the vendor, so amounts 100 and 50 from two
            // vendors both give 150. TemPerDupl is true when more than one row shares period,
            // store, date and a non-empty vendor code, flagging every copy. Each row scans the
            // whole list, so cost grows with the square of the row count.
            List<Metas> dados = dados0.Select(arq => new Metas()
            {
                IdBeltaro = arq.IdBeltaro,
                IdLoja = arq.IdLoja,
                Id = arq.Periodo.Trim() + arq.CodLoja.Trim() + arq.Data.ToString("yyyyMMdd").Trim() + arq.CodVendedor.Trim(),
                Periodo = arq.Periodo,
                CodLoja = arq.CodLoja,
                Loja = arq.Loja,
                CodVendedor = arq.CodVendedor,
                Vendedor = arq.Vendedor,
                Data = arq.Data,
                PercValor = arq.PercValor,
                Valor = arq.Valor,
                Volume = arq.Volume,
                QtdeTickets = arq.QtdeTickets,
                QtdeItensTickets = arq.QtdeItensTickets,
                ValorMedioTickets = arq.ValorMedioTickets,
                PercReceitaFidelidade = arq.PercReceitaFidelidade,
                PercResgateFidelidade = arq.PercResgateFidelidade,
                ValorData = dados0.Where(f => f.Periodo == arq.Periodo && f.CodLoja == arq.CodLoja && f.Data == arq.Data).Sum(f => f.Valor),
                TemPerDupl = dados0.Where(f => f.Periodo == arq.Periodo && f.CodLoja == arq.CodLoja && f.Data == arq.Data && f.CodVendedor == arq.CodVendedor && arq.CodVendedor != string.Empty).Count() > 1,
                NaoTemvendedor = false,
                PercReceitaFidelidadeIsAlpha = arq.PercReceitaFidelidadeIsAlpha,

                PercResgateFidelidadeIsAlpha = arq.PercResgateFidelidadeIsAlpha
            }).ToList().OrderBy(o => o.Periodo).ThenBy(o => o.Loja).ThenBy(o => o.Data).ThenBy(o => o.CodVendedor).ToList();

            //validação para ver se tem loja anteriormente

            foreach (var item in dados)
            {
                // A blank store code marks the row with IdLoja -1, which validation reports as a
                // target without a store code.
                if (item.CodLoja.Trim().IsNullOrEmpty())
                {
                    item.IdLoja = -1;
                }
                else
                {
                    // Exact code match. An unknown code sets CodLoja to "-1" and leaves IdLoja at
                    // 0, which validation reports as an unregistered store.
                    var Loja = a.LJV_LOJA.Where(f => f.COD_LOJA == item.CodLoja).FirstOrDefault();
                    if (Loja != null)
                    {
                        item.IdLoja = Loja.ID_LOJA;
                        // Replaces the file's code and name with the registered ones.
                        item.CodLoja = Loja.COD_LOJA;
                        item.Loja = Loja.DESC_LOJA;

                        if (!item.CodVendedor.IsNullOrEmpty())
                        {
                            // Vendor id looked up by code across all stores; an unknown code gives
                            // 0, and both lookups below then search for vendor id 0.
                            var idVendedor = a.LJV_VENDEDOR.Where(f => f.COD_VENDEDOR == item.CodVendedor).Select(i => i.ID_VENDEDOR).FirstOrDefault();
                            var idVendedorLoja = a.LJV_VENDEDOR.Where(f => f.ID_VENDEDOR == idVendedor && f.ID_LOJA == Loja.ID_LOJA).FirstOrDefault();
                            // A vendor belongs to the store either through its own store column or
                            // through the vendor-store link table, and either match is enough.
                            var idVendedorVend = a.LJV_VENDEDOR_LOJA.Where(f => f.ID_VENDEDOR == idVendedor && f.ID_LOJA == Loja.ID_LOJA).FirstOrDefault();
                            if (idVendedorLoja != null || idVendedorVend != null)
                            {
                                // Prefers the vendor row found by store column; otherwise takes
                                // the vendor through the link row's navigation property.
                                item.CodVendedor = idVendedorLoja == null ? idVendedorVend.LJV_VENDEDOR.COD_VENDEDOR : idVendedorLoja.COD_VENDEDOR;
                                item.Vendedor = idVendedorLoja == null ? idVendedorVend.LJV_VENDEDOR.NOME_VENDEDOR : idVendedorLoja.NOME_VENDEDOR;
                                item.IdVendedor = idVendedorLoja == null ? idVendedorVend.LJV_VENDEDOR.ID_VENDEDOR : idVendedorLoja.ID_VENDEDOR;
                            }
                            else
                                item.NaoTemvendedor = true;
                        }


                    }
                    else
                    {
                        item.CodLoja = "-1";
                    }
                }
            }

            // Validation may leave rows with errors in the result; temErro tells the caller that a
            // message was produced.
            List<Metas> registrosIncluir = ValidaRegraImportacaoMetas(dados, ref mensagemRetorno, ref geraArquivoTexto, ref temErro);
            _registrosIncluir = registrosIncluir.ToList<Object>();
        }


        /// <summary>
        /// Maps target-period rows, resolves each store by code and validates; any error makes the
        /// result empty, so nothing from the file is imported.
        /// </summary>
        private void ConverteDadosParaPriodoMetas(List<DadosArquivoCSV> dadosArquivo, ref string mensagemRetorno, ref bool geraArquivoTexto, ref bool temErro)
        {
            // Owner id for this kind comes from the operational connection, unlike the other
            // kinds.
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);

            var a = new BeltaroOperacional();

            // IdMetaCenario and VolumeTotal use Convert.ToInt32, which throws on text that is not
            // an integer, blank included, and so stops the whole conversion. The vigencia dates
            // use the same 1900/1901 sentinels as targets. Campo15 feeds QtdeItemTicket and
            // Campo16 ValorMedioTicket.
            List<PeriodoMetas> dados = dadosArquivo.Select(arq => new PeriodoMetas()
            {
                IdBeltaro = idBeltaro.Value,
                IdLoja = 0,
                IdMetaCenario = Convert.ToInt32(arq.Campo17),
                DestricaoPeriodo = arq.Campo1,
                CodLoja = arq.Campo2,
                Loja = arq.Campo3,
                VigenciaInicial = Convert.ToDateTime(arq.Campo4 == "" ? "01/01/1900" : IsDateTime(arq.Campo4) ? arq.Campo4 : "01/01/1901"),
                VigenciaFinal = Convert.ToDateTime(arq.Campo5 == "" ? "01/01/1900" : IsDateTime(arq.Campo5) ? arq.Campo5 : "01/01/1901"),
                ValorTotalReceita = ValidacaoImportacao.ConvertToDecimal(arq.Campo6),
                PorcRateioDomigo = ValidacaoImportacao.ConvertToDecimal(arq.Campo7),
                PorcRateioSegunda = ValidacaoImportacao.ConvertToDecimal(arq.Campo8),
                PorcRateioTerca = ValidacaoImportacao.ConvertToDecimal(arq.Campo9),
                PorcRateioQuarta = ValidacaoImportacao.ConvertToDecimal(arq.Campo10),
                PorcRateioQuinta = ValidacaoImportacao.ConvertToDecimal(arq.Campo11),
                PorcRateioSexta = ValidacaoImportacao.ConvertToDecimal(arq.Campo12),
                PorcRateioSabado = ValidacaoImportacao.ConvertToDecimal(arq.Campo13),
                ValorMedioTicket = ValidacaoImportacao.ConvertToDecimal(arq.Campo16),
                QtdeItemTicket = ValidacaoImportacao.ConvertToDecimal(arq.Campo15),
                VolumeTotal = Convert.ToInt32(arq.Campo14)
            }).ToList<PeriodoMetas>().OrderBy(o => o.VigenciaInicial).ThenBy(o => o.Loja).ToList();
            

            foreach (var item in dados)
            {
                if (item.CodLoja.Trim().IsNullOrEmpty())
                {
                    item.IdLoja = -1;
                }
                else
                {
                    // Trimmed, case-insensitive match, unlike the exact match used for targets.
                    var Loja = a.LJV_LOJA.Where(f => f.COD_LOJA.Trim().ToUpper() == item.CodLoja.Trim().ToUpper()).FirstOrDefault();
                    if (Loja != null)
                    {
                        item.IdLoja = Loja.ID_LOJA;
                        item.CodLoja = Loja.COD_LOJA;
                        item.Loja = Loja.DESC_LOJA;

                    }
                    else
                    {
                        // An unknown store keeps IdLoja 0 and its code becomes "-1"; validation
                        // reports it as a store not found for the period.
                        item.CodLoja = "-1";
                    }
                }
            }

            // The returned list is either every row or empty, depending on whether any error text
            // was produced.
            List<PeriodoMetas> registrosIncluir = ValidaRegraImportacaoPeriodoMetas(dados, ref mensagemRetorno, ref geraArquivoTexto, ref temErro);
            _registrosIncluir = registrosIncluir.ToList<Object>();
        }
        #endregion

        /// <summary>
        /// Builds one message block per rule for rows with a negative parcela, parcel count,
        /// balance, amount, rate or day count, and returns the rows hit by none of the rules; a row
        /// breaking two rules is listed under both.
        /// </summary>
        private List<Documento> ValidaRegraImportacao(List<Documento> dados, ref string mensagemRetorno, ref bool geraArquivoTexto)
        {
            // Parcela is text, so it goes through IntTryParse before the sign check.
            var documentos = dados.Where(f => HelperTryParse.IntTryParse(f.Parcela) < 0);
            // Each rejected row is named by document, branch CNPJ, operation and third-party
            // CNPJ/CPF.
            PreencheMensagemErro(documentos.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois a parcela está negativa", ref mensagemRetorno);

            var saldoDesconto = dados.Where(f => f.SaldoDesconto < 0);
            PreencheMensagemErro(saldoDesconto.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois o saldo de desconto está negativo", ref mensagemRetorno);

            var SaldoMulta = dados.Where(f => f.SaldoMulta < 0);
            PreencheMensagemErro(SaldoMulta.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois o saldo de multa está negativo", ref mensagemRetorno);

            var SaldoAcrescimo = dados.Where(f => f.SaldoAcrescimo < 0);
            PreencheMensagemErro(SaldoAcrescimo.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois o saldo de acréscimo está negativo", ref mensagemRetorno);

            //SaldoJuros
            var SaldoJuros = dados.Where(f => f.SaldoJuros < 0);
            PreencheMensagemErro(SaldoJuros.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois o saldo de juros está negativo", ref mensagemRetorno);


            var ValorOriginal = dados.Where(f => f.ValorOriginal < 0);
            PreencheMensagemErro(ValorOriginal.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois o valor original está negativo", ref mensagemRetorno);

            var TotalValorMovimentado = dados.Where(f => f.ValorTotalMovimentado < 0);
            PreencheMensagemErro(TotalValorMovimentado.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois o valor total movimentado está negativo", ref mensagemRetorno);

            var QtdParcela = dados.Where(f => HelperTryParse.IntTryParse(f.QtdTotalParcela) < 0);
            PreencheMensagemErro(QtdParcela.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois a quantidade de parcelas está negativa", ref mensagemRetorno);

            var PorcVencDescon = dados.Where(f => f.PorcentagemVencimentoDesconto < 0);
            PreencheMensagemErro(PorcVencDescon.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois a % de desconto no vencimento está negativa", ref mensagemRetorno);

            var DiasProrrogados = dados.Where(f => f.DiasProrrogados < 0);
            PreencheMensagemErro(DiasProrrogados.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois os dias prorrogados está negativo", ref mensagemRetorno);

            var TaxaJuros = dados.Where(f => f.TaxaJuros < 0);
            PreencheMensagemErro(TaxaJuros.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois a taxa de juros está negativo", ref mensagemRetorno);

            var TaxaMulta = dados.Where(f => f.TaxaMulta < 0);
            PreencheMensagemErro(TaxaMulta.Select(f => "Documento: " + f.DocumentoFin + ", CNPJ Filial:" + f.CnpjFilial + ", Operacao: " + f.IdOperacaoFinalidade + ", Cpf Terceiro: " + f.CnpjCpfPfJ).ToList(), "Os documentos a seguir não foram importados pois a taxa de multa está negativo", ref mensagemRetorno);

            var registrosExcluir = dados.Concat(documentos).Concat(saldoDesconto).Concat(SaldoMulta).Concat(SaldoAcrescimo).Concat(ValorOriginal).Concat(TotalValorMovimentado).Concat(QtdParcela).Concat(PorcVencDescon).Concat(DiasProrrogados).Concat(TaxaJuros).Concat(TaxaMulta).Concat(SaldoJuros);

            if (registrosExcluir.Count() > 10) geraArquivoTexto = true;

            // Chained Except keeps rows found in none of the rule sets; each Where is deferred, so
            // it is evaluated against dados again here.
            var registros = dados.Except(documentos).Except(saldoDesconto).Except(SaldoMulta).Except(SaldoAcrescimo).Except(ValorOriginal).Except(TotalValorMovimentado).Except(QtdParcela).Except(PorcVencDescon).Except(DiasProrrogados).Except(TaxaJuros).Except(TaxaMulta).Except(SaldoJuros);


            return registros.ToList();
        }

        /// <summary>
        /// Deletes every account already in the selected view before checking the file, then drops
        /// rows that lack a code or a description.
        /// </summary>
        private List<PlanoConta> ValidaRegraImportacaoPlanoCotas(List<PlanoConta> dados, ref string mensagemRetorno, ref bool geraArquivoTexto)
        {

            var financeiro = new BeltaroFinanceiro();

            string idFinVisao = _formData.Get("IdFinVisao");
            // Deletion runs only when IdFinVisao is present and parses to a positive number;
            // otherwise the view is left as it is.
            if (idFinVisao != null)
            {
                int _idFinVisao = 0;
                int.TryParse(idFinVisao, out _idFinVisao);
                if (_idFinVisao > 0)
                {
                    List<FIN_VISAO_CONTA> lst = new List<FIN_VISAO_CONTA>();
                    lst = financeiro.FIN_VISAO_CONTA.Where(w => w.ID_FIN_VISAO == _idFinVisao).ToList();
                    if (lst.Any())
                    {
                        // exclui os itens para repopular com os novos registros da importação:
                        foreach (var item in lst)
                        {
                            financeiro.Entry(item).State = EntityState.Deleted;
                        }
                        // Saved at once, so the old view accounts are gone even if a later step of
                        // the import fails.
                        financeiro.SaveChanges();
                    }
                }

            }

            // Only an exact empty string counts as missing; null or whitespace-only codes pass
            // this check.
            var documentos = dados.Where(f => f.CodVisaoConta == "");
            PreencheMensagemErro(documentos.Select(f => "CodVisaoConta: " + f.CodVisaoConta).ToList(), "Código da Conta Não Informado", ref mensagemRetorno);

            var saldoDesconto = dados.Where(f => f.DescVisaoConta == "");
            PreencheMensagemErro(saldoDesconto.Select(f => "DescVisaoConta: " + f.DescVisaoConta).ToList(), "Descrição da Conta Não Informada", ref mensagemRetorno);
           
            var registrosExcluir = documentos.Concat(saldoDesconto);
            // More than ten rejected rows asks the caller to produce the text-file output.
            if (registrosExcluir.Count() > 10) geraArquivoTexto = true;

            var registros = dados.Except(documentos).Except(saldoDesconto);

            List<PlanoConta> dasdadsd = registros.ToList();
            return dasdadsd;
        }

        /// <summary>
        /// Runs the checks in a fixed order. Once a check writes a message, mens turns false and
        /// every later Where matches nothing, so the user sees one kind of problem per attempt.
        /// </summary>
        private List<Metas> ValidaRegraImportacaoMetas(List<Metas> dados, ref string mensagemRetorno, ref bool geraArquivoTexto, ref bool temErro)
        {
            string Periodo = ""; string _Loja = ""; string Data = ""; string Vendedor = "";
            bool temLoja = true;
            bool mens = true;
            temErro = false;
            foreach (var item in dados.OrderBy(o => o.Periodo).ThenBy(o => o.Loja).ThenBy(o => o.Data).ThenBy(o => o.CodVendedor))
            {
                Periodo = item.Periodo;
                _Loja = item.Loja;
                Data = item.Data.ToString("dd/MM/yyyy").Trim();
                Vendedor = item.Vendedor;
            }
            //Valida campo vazio! || Código da Loja
            mens = true;
            var r = dados.Where(f => f.IdLoja == -1);
            // Projecting each match to an empty string and applying Distinct leaves a single blank
            // entry, so the message is printed once, with no row list.
            PreencheMensagemErro(r.Select(f => "").Distinct().ToList(), "Não foi possível importar a Meta, o arquivo contém Meta sem Código da Loja informado.", ref mensagemRetorno);
            mens = mensagemRetorno.IsNullOrEmpty();
            // IdLoja 0 means a code was given but no registered store has it.
            var s = dados.Where(f => f.IdLoja == 0 && mens);
            PreencheMensagemErro(s.Select(f => "").Distinct().ToList(), "Não foi possível importar a Meta. A loja informada no arquivo não está cadastrada.", ref mensagemRetorno);
            mens = mensagemRetorno.IsNullOrEmpty();

            //Data
            var w = dados.Where(f => f.Data.ToString("yyyyMMdd").Trim() == "19000101" && mens);
            // 19000101 is the sentinel set during conversion for a blank date.
            PreencheMensagemErro(w.Select(f => "").Distinct().ToList(), "Não foi possível importar a Meta. O arquivo contém Meta sem data informada.", ref mensagemRetorno);
            mens = mensagemRetorno.IsNullOrEmpty();

            var x = dados.Where(f => f.Data.ToString("yyyyMMdd").Trim() == "19010101" && mens);
            // 19010101 is the sentinel set during conversion for date text that did not parse.
            PreencheMensagemErro(x.Select(f => "").Distinct().ToList(), "Não foi possível importar a Meta. O arquivo contém Meta com data inválida.", ref mensagemRetorno);
            mens = mensagemRetorno.IsNullOrEmpty();

            //Percent
            var aa = dados.Where(f => (f.PercReceitaFidelidade < 0 || f.PercReceitaFidelidade > 100 || f.PercResgateFidelidade < 0 || f.PercResgateFidelidade > 100) && mens);
            // Both fidelity percentages must lie between 0 and 100 inclusive.
            PreencheMensagemErro(aa.Select(f => "").Distinct().ToList(), "Não foi possível importar a Meta, % Fidelidade ou % Resgate deve conter valor entre 0 e 100.", ref mensagemRetorno);
            mens = mensagemRetorno.IsNullOrEmpty();

            var bb = dados.Where(f => mens && f.TemPerDupl);
            // Lists store, date and vendor for each row sharing period, store, date and vendor
            // with another row; Distinct collapses the copies into one entry.
            PreencheMensagemErro(bb.Select(f => "Código da Loja: " + f.CodLoja.Trim() + "<br>Data : " + f.Data.ToString("dd/MM/yyyy").Trim() + "<br>Vendedor: " + f.Vendedor.Trim() + "<br>").Distinct().ToList(), "Não foi possível importar a Meta, existe(m) vendedor(es) com meta(s) duplicada(s) para a(s) mesma(s) data(s).<br>", ref mensagemRetorno);
            mens = mensagemRetorno.IsNullOrEmpty();

            var g = dados.Where(f => !temLoja && f.CodLoja == _Loja && mens);
            PreencheMensagemErro(g.Select(f => "Código da Loja: " + _Loja).Distinct().ToList(), "Não foi possível importar a Meta. A loja informada no arquivo não está cadastrada.<br>", ref mensagemRetorno);
            mens = mensagemRetorno.IsNullOrEmpty();

            var i = dados.Where(f => f.NaoTemvendedor && mens);
            // Lists vendors whose code exists but who are not tied to the row's store.
            PreencheMensagemErro(i.Select(f => "Vendedor: " + f.CodVendedor.Trim() + "<br>Código da Loja: " + f.CodLoja.Trim()).Distinct().ToList(), "Não foi possível importar a Meta. O(s) vendedor(es) informado(s) no arquivo não está(ão) cadastrado(s) para a(s) loja(s).<br>", ref mensagemRetorno);
            mens = mensagemRetorno.IsNullOrEmpty();

            //% Fidelidade || % Resgate
            var e = dados.Where(f => mens && (f.PercReceitaFidelidadeIsAlpha || f.PercResgateFidelidadeIsAlpha)).OrderBy(o => o.Periodo).ThenBy(o => o.Loja).ThenBy(o => o.Data).ThenBy(o => o.CodVendedor);
            // Non-numeric fidelity text is reported with the same 0-100 message, one entry per
            // store, date and vendor.
            PreencheMensagemErro(e.Select(f => "Código da Loja: " + f.CodLoja.Trim() + "<br>Data : " + f.Data.ToString("dd/MM/yyyy").Trim() + "<br>Vendedor: " + f.Vendedor.Trim() + "<br>").Distinct().ToList(), "Não foi possível importar a Meta, % Fidelidade ou % Resgate deve conter valor entre 0 e 100.<br>", ref mensagemRetorno);
            // Any text in mensagemRetorno sets temErro, including text already present when the
            // method was called.
            if (!mensagemRetorno.IsNullOrEmpty()) temErro = true;

            // w, aa, bb and g are deferred queries that read the captured mens, so here they run
            // again with its last value, not the value they had when their messages were built.
            var registrosExcluir = dados.Except(w).Except(aa).Except(bb).Except(g);

            List<Metas> registros = registrosExcluir.ToList();
            return registros;
        }

        /// <summary>
        /// Checks each period row and appends a message for each rule it breaks; the same message
        /// repeats for every failing row. Any message means the method returns an empty list.
        /// </summary>
        private List<PeriodoMetas> ValidaRegraImportacaoPeriodoMetas(List<PeriodoMetas> dados, ref string mensagemRetorno, ref bool geraArquivoTexto, ref bool temErro)
        {
            string Periodo = ""; string _CodLoja = ""; string VigenciaInicial = ""; string VigenciaFinal = "";
            decimal total = 0;
            temErro = false;
            foreach (var item in dados)
            {
                Periodo = item.Loja;
                _CodLoja = item.CodLoja;
                VigenciaInicial = item.VigenciaInicial.ToString("dd/MM/yyyy").Trim();
                VigenciaFinal = item.VigenciaFinal.ToString("dd/MM/yyyy").Trim();
                // The seven weekday shares must sum to exactly 100: 10+10+15+15+15+20+15 passes, a
                // total of 99.99 fails.
                total = item.PorcRateioDomigo + item.PorcRateioSegunda + item.PorcRateioTerca + item.PorcRateioQuarta + item.PorcRateioQuinta + item.PorcRateioSexta + item.PorcRateioSabado;
                bool mens = true;
                //Validação de Campos
                if (item.DestricaoPeriodo.IsNullOrEmpty()) PreencheMensagemErro(dados.Select(f => "").Distinct().ToList(), "O campo 'Descrição do Período' é requerido.", ref mensagemRetorno);
                mens = mensagemRetorno.IsNullOrEmpty();

                // -1 marks a blank store code from conversion.
                if (item.IdLoja == -1) PreencheMensagemErro(dados.Select(f => "").Distinct().ToList(), "Não foi possível localizar a loja [" + item.Loja + "] para o período [PERÍODO " + item.DestricaoPeriodo + "].", ref mensagemRetorno);
                mens = mensagemRetorno.IsNullOrEmpty();

                // 0 marks a store code that matched no registered store.
                if (item.IdLoja == 0) PreencheMensagemErro(dados.Select(f => "").Distinct().ToList(), "Não foi possível localizar a loja [" + item.Loja + "] para o período [PERÍODO " + item.DestricaoPeriodo + "].", ref mensagemRetorno);
                mens = mensagemRetorno.IsNullOrEmpty();

                if (item.VigenciaInicial > item.VigenciaFinal) PreencheMensagemErro(dados.Select(f => "").Distinct().ToList(), "O campo 'Vigênia Inicial' não pode ser maior que a 'Vigência Final'.", ref mensagemRetorno);
                mens = mensagemRetorno.IsNullOrEmpty();

                if (item.VigenciaFinal < item.VigenciaInicial) PreencheMensagemErro(dados.Select(f => "").Distinct().ToList(), "O campo 'Vigênia Final' não pode ser menor que a 'Vigência Inicial'.", ref mensagemRetorno);
                mens = mensagemRetorno.IsNullOrEmpty();

                // Compares the formatted date with the blank-input sentinel 01/01/1900.
                if (VigenciaInicial == "01/01/1900") PreencheMensagemErro(dados.Select(f => "").Distinct().ToList(), "Não foi possível importar o Período Meta. O arquivo contém Período sem vigência inicial.", ref mensagemRetorno);
                mens = mensagemRetorno.IsNullOrEmpty();

                if (VigenciaFinal == "01/01/1900") PreencheMensagemErro(dados.Select(f => "").Distinct().ToList(), "Não foi possível importar o Período Meta. O arquivo contém Período sem vigência final.", ref mensagemRetorno);
                mens = mensagemRetorno.IsNullOrEmpty();

                if (total != 100) PreencheMensagemErro(dados.Select(f => "").Distinct().ToList(), "A soma dos percentuais de rateio deve totalizar 100%.", ref mensagemRetorno);
                mens = mensagemRetorno.IsNullOrEmpty();

                //Validação de Datas - se já existe meta na mesma loja
                List<PeriodoMetas> cc = dados.Where(w => w.CodLoja == _CodLoja && (w.VigenciaInicial != item.VigenciaInicial && w.VigenciaFinal!= item.VigenciaFinal) ).ToList();
                if (cc.Count >= 1)
                {
                    bool dupl = false;
                    foreach (var ite in cc)
                    {
                        // Overlap when the other row's start or end falls within this row's
                        // inclusive range: this row covering the 1st to the 31st and another
                        // starting on the 15th overlap, because the 15th lies inside.
                        if ((ite.VigenciaInicial >= item.VigenciaInicial && ite.VigenciaInicial <= item.VigenciaFinal) ||
                            (ite.VigenciaFinal >= item.VigenciaInicial && ite.VigenciaFinal <= item.VigenciaFinal))
                            dupl = true;
                    }

                    if (dupl)
                        PreencheMensagemErro(dados.Select(f => "").Distinct().ToList(), "Há mais de um registro para a loja " + item.Loja + " com datas iguais ou intercaladas.", ref mensagemRetorno);

                    mens = mensagemRetorno.IsNullOrEmpty();
                }

                // temErro stays true once any message exists, even if later rows are valid.
                if (!mensagemRetorno.IsNullOrEmpty()) temErro = true;
            }
            var registros = new List<PeriodoMetas>();
            // All-or-nothing: every row is returned only when no rule failed.
            if (!temErro)
                registros = dados;
            List<PeriodoMetas> registrosb = registros.ToList();
            return registrosb;
        }

        /// <summary>
        /// Appends a title and its entries, each after &lt;br&gt;, to the running message, with
        /// &lt;br&gt;&lt;br&gt; between blocks; an empty entry list adds nothing. Title T with
        /// entries A and B on an empty message gives T&lt;br&gt;A&lt;br&gt;B.
        /// </summary>
        private void PreencheMensagemErro(List<string> documentos, string mensagem, ref string mensagemRetorno)
        {
            if (documentos.Count > 0)
            {
                if (mensagemRetorno != "") mensagemRetorno = mensagemRetorno + "<br><br>";

                mensagemRetorno = mensagemRetorno + mensagem + "<br>" + string.Join("<br>", documentos);
            }
        }

        private static string EscapaAspas(string valor)
        {
            // Doubles each single quote so the value can sit inside a single-quoted SQL literal:
            // d'agua becomes d''agua. Null stays null.
            return valor == null ? null : valor.Replace("'", "''");
        }

        public string GetComandoAlteracao(List<Object> dados)
        {
            // Changing staged rows is not supported for this import.
            throw new NotSupportedException();
        }

        public string GetComandoExclusao(List<Object> dados)
        {
            // Deleting staged rows is not supported for this import.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds one INSERT with a VALUES tuple per row for documents and target periods; the
        /// chart-of-accounts kind is saved here directly through Entity Framework and yields no
        /// SQL. Kinds without a case, Metas included, return an empty string.
        /// </summary>
        public string GetComandoInclusao(List<Object> dados)
        {
            var comandoSQLPrincipal = "";
            switch (_tipoArquivo)
            {
                case ArquivoFinanceiro.DocumentoFinanceiro:
                    dados.ForEach(g =>
                    {
                        // Rows must be Documento instances; any other object makes the cast throw.
                        var doc = (Documento)g;
                        #region reformatar campos

                        // Empty ids become the unquoted SQL keyword NULL, while the amounts that
                        // follow default to 0.
                        var FilalBeltaroIDBeltaro = doc.IdFilialPfj.IsNullOrEmpty() ? "NULL" : doc.IdFilialPfj.ToString();
                        var PfjIdBeltaro = doc.IdPfj.IsNullOrEmpty() ? "NULL" : doc.IdPfj.ToString();
                        var IdContaCaixaCorrente = doc.IdContaCaixaCorrente.IsNullOrEmpty() ? "NULL" : doc.IdContaCaixaCorrente.ToString();
                        var IdContaReceitaDespesa = doc.IdContaReceitaDespesa.IsNullOrEmpty() ? "NULL" : doc.IdContaReceitaDespesa.ToString();
                        // Decimal's default text has no group separator, so replacing the comma
                        // turns a pt-BR 1234,5 into the SQL literal 1234.5; under a culture that
                        // already uses a dot nothing changes.
                        var ValorOriginal = doc.ValorOriginal.IsNullOrEmpty() ? "0" : doc.ValorOriginal.ToString().Replace(",", ".");
                        var ValorTotalMovimentado = doc.ValorTotalMovimentado.IsNullOrEmpty() ? "0" : doc.ValorTotalMovimentado.ToString().Replace(",", ".");
                        var SaldoDesconto = doc.SaldoDesconto.IsNullOrEmpty() ? "0" : doc.SaldoDesconto.ToString().Replace(",", ".");
                        var SaldoAcrescimo = doc.SaldoAcrescimo.IsNullOrEmpty() ? "0" : doc.SaldoAcrescimo.ToString().Replace(",", ".");
                        var SaldoJuros = doc.SaldoJuros.IsNullOrEmpty() ? "0" : doc.SaldoJuros.ToString().Replace(",", ".");
                        var SaldoMulta = doc.SaldoMulta.IsNullOrEmpty() ? "0" : doc.SaldoMulta.ToString().Replace(",", ".");
                        // Optional text columns are quoted and escaped only when present; when
                        // absent they become NULL.
                        var DataVencimentoDesconto = doc.DataVencimentoDesconto.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.DataVencimentoDesconto.ToString()) + "'";
                        var PorcentagemVencimentoDesconto = doc.PorcentagemVencimentoDesconto.IsNullOrEmpty() ? "0" : doc.PorcentagemVencimentoDesconto.ToString().Replace(",", ".");
                        var TaxaJuros = doc.TaxaJuros.IsNullOrEmpty() ? "0" : doc.TaxaJuros.ToString().Replace(",", ".");
                        var TaxaMulta = doc.TaxaMulta.IsNullOrEmpty() ? "0" : doc.TaxaMulta.ToString().Replace(",", ".");
                        var Vencimento = doc.Vencimento.IsNullOrEmpty() ? "NULL" : doc.Vencimento.ToString();
                        // A missing reference date falls back to the emission date.
                        var DataReferencia = doc.DataReferencia.IsNullOrEmpty() ? doc.Emissao.ToString() : doc.DataReferencia.ToString();
                        var Obs = doc.Obs.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.Obs.ToString()) + "'";
                        var IdDocumento = doc.IdDocumento.IsNullOrEmpty() ? "NULL" : doc.IdDocumento.ToString();
                        var IdDocumentoMov = doc.IdDocumentoMov.IsNullOrEmpty() ? "NULL" : doc.IdDocumentoMov.ToString();
                        var Serie = doc.Serie.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.Serie.ToString()) + "'";
                        var FavorecidoSacadoNrBanco = doc.FavorecidoSacadoNrBanco.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.FavorecidoSacadoNrBanco.ToString()) + "'";
                        var FavorecidoSacadoNrContaCorrente = doc.FavorecidoSacadoNrContaCorrente.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.FavorecidoSacadoNrContaCorrente.ToString()) + "'";
                        var FavorecidoSacadoNrAgencia = doc.FavorecidoSacadoNrAgencia.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.FavorecidoSacadoNrAgencia.ToString()) + "'";
                        var FavorecidoSacadoNome = doc.FavorecidoSacadoNome.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.FavorecidoSacadoNome.ToString()) + "'";
                        var FavorecidoSacadoCnpjCpf = doc.FavorecidoSacadoCnpjCpf.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.FavorecidoSacadoCnpjCpf.ToString()) + "'";
                        var IdCodTefBandeira = doc.IdCodTefBandeira.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.IdCodTefBandeira.ToString()) + "'";
                        var LxCodTefRede = doc.LxCodTefRede.IsNullOrEmpty() ? "NULL" : "'" + EscapaAspas(doc.LxCodTefRede.ToString()) + "'";
                        // The cheque reason id is written quoted, as text.
                        var IdFinAlineaCheque = doc.IdFinAlineaCheque.IsNullOrEmpty() ? "NULL" : "'" + doc.IdFinAlineaCheque.ToString() + "'";
                        // Defaults for absent values: TEF flag N, document type 1, payment 1.
                        var IndicaTEF = doc.IndicaTEF.IsNullOrEmpty() ? "N" : doc.IndicaTEF.ToString();
                        var LxTipoDoc = doc.LxTipoDoc.IsNullOrEmpty() ? "1" : doc.LxTipoDoc.ToString();
                        var LxPgto = doc.LxPgto.IsNullOrEmpty() ? "1" : doc.LxPgto.ToString();
                        #endregion

                        // Comma between tuples; the first tuple gets none.
                        if (!comandoSQLPrincipal.IsNullOrEmpty()) comandoSQLPrincipal += ", ";
                        // Values must follow the column order of the header set in
                        // ValidaImportacao; the fixed prefix fills ID_BELTARO and ID_IMPORTACAO.
                        // Document number, CNPJs, name, emission, quantities, barcode, card
                        // approval and bank fields call ToString directly, so none of them may be
                        // null.
                        comandoSQLPrincipal += "(" + _comandoDadosFixo + "'" + EscapaAspas(doc.DocumentoFin.ToString()) + "', '" + EscapaAspas(doc.CnpjFilial.ToString()) + "', " + FilalBeltaroIDBeltaro.ToString() + ", '" + EscapaAspas(doc.CnpjCpfPfJ.ToString()) + "', " + PfjIdBeltaro.ToString() + ", '" + EscapaAspas(doc.RazaoSocialPFJ.ToString()) + "', " + doc.IdOperacaoFinalidade.ToString() + ", '" + EscapaAspas(doc.Emissao.ToString()) + "', '" + EscapaAspas(DataReferencia.ToString()) + "', '" + EscapaAspas(Vencimento.ToString()) + "', " + ValorOriginal.ToString() + ", " + ValorTotalMovimentado.ToString() + ", '" + EscapaAspas(doc.QtdTotalParcela.ToString()) + "', '" + EscapaAspas(doc.Parcela.ToString()) + "', " + SaldoDesconto.ToString() + ", " + SaldoMulta.ToString() + ", " + SaldoAcrescimo.ToString() + ", " + SaldoJuros.ToString() + ", '" + EscapaAspas(doc.CodigoBarra.ToString()) + "', " + IdContaCaixaCorrente.ToString() + ", " + IdContaReceitaDespesa.ToString() + ", " + DataVencimentoDesconto.ToString() + ", " + PorcentagemVencimentoDesconto.ToString() + ", " + doc.DiasProrrogados.ToString() + ", " + TaxaJuros.ToString() + ", " + TaxaMulta.ToString() + ", " + doc.LxStatusImportacao.ToString() + ", " + FavorecidoSacadoNrBanco.ToString() + ", " + FavorecidoSacadoNrContaCorrente.ToString() + ", " + FavorecidoSacadoNrAgencia.ToString() + ", " + FavorecidoSacadoNome.ToString() + ", " + FavorecidoSacadoCnpjCpf.ToString() + ", '" + EscapaAspas(doc.NrAprovacaoCartao.ToString()) + "', " + doc.NrDevolucoes.ToString() + ", " + IdFinAlineaCheque + ", " + IdCodTefBandeira + ", " + LxCodTefRede + ", '" + EscapaAspas(IndicaTEF) + "', " + Obs.ToString() + ", " + IdDocumento.ToString() + ", " + IdDocumentoMov.ToString() + ", " + Serie.ToString() + ", '" + EscapaAspas(doc.Banco.ToString()) + "', '" + EscapaAspas(doc.Agencia.ToString()) + "', '" + EscapaAspas(doc.NrConta.ToString()) + "', " + LxTipoDoc + ", " + LxPgto + ") \n ";
                    });
                    break;
                // The chart of accounts is written as an entity graph rather than SQL text, so
                // comandoSQLPrincipal stays empty for this kind.
                case ArquivoFinanceiro.PlanoConta:
                    List<PlanoConta> listDadosFilhos = new List<PlanoConta>();
                    List<PlanoConta> lstDadosFull = new List<PlanoConta>();
                    dados.ForEach(g =>
                    {
                        var plano = (PlanoConta)g;
                        lstDadosFull.Add(plano);
                    });

                    string idFinVisao = _formData.Get("IdFinVisao");
                    // Codes already present in the selected view stop the whole load with a list
                    // of duplicates before anything is added.
                    string strLstPlanoNaoImportados = ValidaDuplicidadeImportacao(Convert.ToInt32(idFinVisao), lstDadosFull);
                    if (!string.IsNullOrEmpty(strLstPlanoNaoImportados))
                        throw new BeltaroComumBVException("\r\nPor favor,Verifique a duplicidade dos códigos:" + strLstPlanoNaoImportados);
                    // Roots are rows without a superior code; getItensFilhos builds each root's
                    // subtree from the full list.
                    listDadosFilhos = lstDadosFull.Where(s => s.CodVisaoContaSuperior == null || s.CodVisaoContaSuperior.Trim() == "").ToList();

                    foreach (PlanoConta item in listDadosFilhos)
                    {


                        FIN_VISAO_CONTA gui = new FIN_VISAO_CONTA();
                        // Returns a wrapper holding only the child lists; the root's own fields
                        // are filled in next.
                        gui = getItensFilhos(Convert.ToInt16(idFinVisao), item.CodVisaoConta, lstDadosFull);

                        gui.ORDEM_VISAO = item.Ordem;
                        gui.NIVEL_VISAO = item.Nivel;
                        gui.ID_FIN_VISAO = Convert.ToInt16(idFinVisao);
                        gui.COD_VISAO_CONTA = item.CodVisaoConta;
                        gui.DESC_VISAO_CONTA = item.DescVisaoConta;

                        // INDICA_SINTETICA is true when Analitica equals S in any case.
                        if (item.Analitica.ToUpper() == "S")
                            gui.INDICA_SINTETICA = true;
                        else
                            gui.INDICA_SINTETICA = false;
                        // Each root is added to the shared _bm context together with the child
                        // entities in its lists, and all are saved in one SaveChanges.
                        _bm.FIN_VISAO_CONTA.Add(gui);
                    }
                    _bm.SaveChanges();
                    break;


                case ArquivoFinanceiro.PeriodoMetas:
                    dados.ForEach(g =>
                    {
                        // Rows must be PeriodoMetas instances; any other object makes the cast
                        // throw.
                        var doc = (PeriodoMetas)g;
                        #region reformatar campos

                        var Id = doc.IdBeltaro.IsNullOrEmpty() ? "NULL" : doc.IdBeltaro.ToString();
                        var IdMetaCenario = doc.IdMetaCenario.ToString();
                        var IdLoja = doc.IdLoja.ToString();
                        var DestricaoPeriodo = EscapaAspas(doc.DestricaoPeriodo.ToString());
                        var CodigoLoja = doc.CodLoja;
                        var Loja = doc.Loja;
                        // In a custom date format the "/" is the current culture's date separator.
                        var VigenciaInicial = doc.VigenciaInicial.ToString("yyyy/MM/dd");
                        var VigenciaFinal = doc.VigenciaFinal.ToString("yyyy/MM/dd");
                        var ValorTotalReceita = doc.ValorTotalReceita.ToString().Replace(",", ".");
                        var PorcRateioDomigo = doc.PorcRateioDomigo.ToString().Replace(",", ".");
                        var PorcRateioSegunda = doc.PorcRateioSegunda.ToString().Replace(",", ".");
                        var PorcRateioTerca = doc.PorcRateioTerca.ToString().Replace(",", ".");
                        var PorcRateioQuarta = doc.PorcRateioQuarta.ToString().Replace(",", ".");
                        var PorcRateioQuinta = doc.PorcRateioQuinta.ToString().Replace(",", ".");
                        var PorcRateioSexta = doc.PorcRateioSexta.ToString().Replace(",", ".");
                        var PorcRateioSabado = doc.PorcRateioSabado.ToString().Replace(",", ".");
                        var VolumeTotal = doc.VolumeTotal.ToString().Replace(",", ".");
                        var QtdeItemTicket = doc.QtdeItemTicket.ToString().Replace(",", ".");
                        var ValorMedioTicket = doc.ValorMedioTicket.ToString().Replace(",", ".");

                        #endregion

                        if (!comandoSQLPrincipal.IsNullOrEmpty()) comandoSQLPrincipal += ", ";
                        // Order matches the LJV_META_PERIODO header: owner, scenario, store,
                        // description, seven weekday shares, start and end dates, total, volume,
                        // items per ticket and average ticket. The trailing constants put 0 in
                        // QTDE_TICKET and both fidelity percentages, the server time in
                        // DATA_PROCESSAMENTO and 0 in INDICA_NAO_DISTRIBUIR.
                        comandoSQLPrincipal += "(" + _comandoDadosFixo +
                                               Id + "," +
                                               IdMetaCenario + "," +
                                               IdLoja + ",'" +
                                               DestricaoPeriodo + "'," +
                                               PorcRateioDomigo + "," +
                                               PorcRateioSegunda + "," +
                                               PorcRateioTerca + "," +
                                               PorcRateioQuarta + "," +
                                               PorcRateioQuinta + "," +
                                               PorcRateioSexta + "," +
                                               PorcRateioSabado + ",'" + VigenciaInicial + "','" +
                                               VigenciaFinal + "'," +
                                               ValorTotalReceita + "," +
                                               VolumeTotal + "," +
                                               QtdeItemTicket + "," +
                                               ValorMedioTicket + ",0" +
                                               ", 0, 0, GETDATE(), 0)" +
                                               " \n ";
                    });
                    break;
            }

            // The header is added only when at least one tuple was built.
            if (comandoSQLPrincipal != "") comandoSQLPrincipal = _comandoLinhaInsert + comandoSQLPrincipal;


            return comandoSQLPrincipal;
        }

        /// <summary>
        /// Returns the financial account with the given code, matched trimmed and case-insensitive,
        /// creating it and, if needed, its account type. Each creation is saved at once in its own
        /// context.
        /// </summary>
        private FIN_CONTA verificaContaFinanceira(string codigoConta, string descContaFinanceira, string codigoGrupoConta, string GrupoConta, string TipoConta)
        {
            var financeiro = new BeltaroFinanceiro();
            var conta = financeiro.FIN_CONTA.Where(f => f.CONTA_FINANCEIRA.ToUpper().Trim() == codigoConta.ToUpper().Trim()).FirstOrDefault();
            if (conta == null)
            {
                // Type 4 when TipoConta is RECEITA in any case, otherwise 3; the type lookup needs
                // both the group code and this value to match.
                var _contaTipo = TipoConta.ToUpper() == "RECEITA" ? 4 : 3;
                var FIN_TIPO_CONTA = financeiro.FIN_CONTA_TIPO.Where(f => f.CONTA_TIPO_FINANCEIRA.ToUpper().Trim() == codigoGrupoConta.ToUpper().Trim() && f.LX_CONTA_TIPO == _contaTipo).FirstOrDefault();
                if (FIN_TIPO_CONTA == null)
                {
                    if (!String.IsNullOrEmpty(codigoGrupoConta))
                    {
                        try
                        {
                            // A new type is created from the group code and name, with the kind
                            // chosen above.
                            FIN_CONTA_TIPO f = new FIN_CONTA_TIPO();
                            f.CONTA_TIPO_FINANCEIRA = codigoGrupoConta;
                            f.DESC_CONTA_TIPO_FINANCEIRA = GrupoConta;
                            f.LX_CONTA_TIPO = Convert.ToInt16(_contaTipo);
                            financeiro.FIN_CONTA_TIPO.Add(f);
                            financeiro.SaveChanges();
                        }
                        catch (Exception)
                        {
                            // A save failure is reported as a group code already tied to another
                            // account kind.
                            throw new BeltaroComumBVException(string.Format("Verifique no arquivo se não existe registro com o mesmo código de grupo para tipo de conta diferente. O código de grupo: {0} do grupo: {1}, já está associado a outro tipo de conta.", codigoGrupoConta, GrupoConta));
                        }

                        // Re-read by exact group code alone, so it returns the type just added or
                        // an existing one with that code.
                        FIN_TIPO_CONTA = financeiro.FIN_CONTA_TIPO.Where(f => f.CONTA_TIPO_FINANCEIRA == codigoGrupoConta).FirstOrDefault();

                    }
                    else
                    {
                        // Without a group code no type can be created, and the account cannot be
                        // placed.
                        throw new BeltaroComumBVException("Não foi possível encontrar a Conta Superior Informada: (Cód Conta:"+ codigoConta +")");
                    }

                }
                //Parte que adiciona a nova conta financeira.
                var c = new FIN_CONTA()
                {
                    CONTA_FINANCEIRA = codigoConta,
                    DESC_CONTA_FINANCEIRA = descContaFinanceira,
                    ID_CONTA_TIPO_FINANCEIRA = FIN_TIPO_CONTA.ID_CONTA_TIPO_FINANCEIRA,
                    SALDO_INICIAL_CONTA = 0,
                    DATA_SALDO_INICIAL_CONTA = DateTime.Now
                };
                // New accounts start with zero balance dated at the current server time.
                financeiro.FIN_CONTA.Add(c);
                financeiro.SaveChanges();

                // Re-read by exact code to get the stored row with its generated id.
                conta = financeiro.FIN_CONTA.Where(f => f.CONTA_FINANCEIRA == codigoConta).FirstOrDefault();
            }
            return conta;
        }

        /// <summary>
        /// Recursively collects the rows whose superior code is codContaSuperior: rows with a
        /// TipoConta become analytic entries tied to a financial account, the others become view
        /// nodes carrying their own children. Superior codes must form a tree; a cycle recurses
        /// without end.
        /// </summary>
        private FIN_VISAO_CONTA getItensFilhos(int idFinVisao, string codContaSuperior, List<PlanoConta> lstDados)
        {

            // Trim is called on every row's superior code, so none may be null.
            List<PlanoConta> listaFilhos = lstDados.Where(x => x.CodVisaoContaSuperior.Trim() == codContaSuperior.Trim()).ToList();
            FIN_VISAO_CONTA visaoContaFilho = new FIN_VISAO_CONTA();
            List<FIN_VISAO_CONTA> _itens = new List<FIN_VISAO_CONTA>();
            List<FIN_VISAO_CONTA_ANALITICA> _itensAnalitica = new List<FIN_VISAO_CONTA_ANALITICA>();

            foreach (PlanoConta item in listaFilhos)
            {
                FIN_VISAO_CONTA dados = new FIN_VISAO_CONTA();

                // A filled TipoConta marks an analytic leaf that points to a financial account.
                if (!item.TipoConta.IsNullOrEmpty())
                {
                    FIN_VISAO_CONTA_ANALITICA gui = new FIN_VISAO_CONTA_ANALITICA();
                    gui.DESC_VISAO_CONTA = item.DescVisaoConta;
                    gui.PORCENTAGEM = item.PercValorConta;
                    // Totalizes as 0 for SOMA in any case, otherwise 1.
                    gui.LX_TOTALIZA_COMO = item.TotalizaComo.Trim().ToUpper() == "SOMA" ? 0 : 1;
                    gui.ORDEM_ANALITICA = item.Ordem;

                    // May create the account and its type, each committed immediately, before the
                    // view itself is saved.
                    FIN_CONTA conta = verificaContaFinanceira(item.CodVisaoConta, item.DescVisaoConta, item.CodGrupoConta, item.GrupoConta, item.TipoConta);
                    gui.ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA;
                    _itensAnalitica.Add(gui);
                }
                else
                {
                    FIN_VISAO_CONTA itensFilhos = new FIN_VISAO_CONTA();
                    // Recursion returns the child's own sub-lists, which are copied into this
                    // node.
                    itensFilhos = getItensFilhos(idFinVisao, item.CodVisaoConta, lstDados);

                    if (itensFilhos != null)
                    {
                        var lstVisaoContaFilhoAux = new List<FIN_VISAO_CONTA>();
                        var lstVisaoContaAnaliticaFilhoAux = new List<FIN_VISAO_CONTA_ANALITICA>();

                        foreach (var visaoConta in itensFilhos.FIN_VISAO_CONTA_LISTA)
                        {
                            // Every nested node gets the view id being imported.
                            visaoConta.ID_FIN_VISAO = idFinVisao;
                            lstVisaoContaFilhoAux.Add(visaoConta);
                        }

                        if (itensFilhos.FIN_VISAO_CONTA_ANALITICA_LISTA.Any())
                        {
                            foreach (var visaoContaAnaliticaFilho in itensFilhos.FIN_VISAO_CONTA_ANALITICA_LISTA)
                            {
                                lstVisaoContaAnaliticaFilhoAux.Add(visaoContaAnaliticaFilho);
                            }
                        }

                        dados.FIN_VISAO_CONTA_LISTA = lstVisaoContaFilhoAux;
                        dados.FIN_VISAO_CONTA_ANALITICA_LISTA = lstVisaoContaAnaliticaFilhoAux;
                    }
                    // Header fields of the child node come from its file row.
                    dados.ID_FIN_VISAO = idFinVisao;
                    dados.COD_VISAO_CONTA = item.CodVisaoConta;
                    dados.DESC_VISAO_CONTA = item.DescVisaoConta;
                    dados.ORDEM_VISAO = item.Ordem;
                    dados.NIVEL_VISAO = item.Nivel;
                    if (item.Analitica.ToUpper() == "S")
                        dados.INDICA_SINTETICA = true;
                    else
                        dados.INDICA_SINTETICA = false;
                    _itens.Add(dados);
                }

            }

            // Only the two lists are set on the wrapper; the caller fills the header fields.
            visaoContaFilho.FIN_VISAO_CONTA_LISTA = _itens;
            visaoContaFilho.FIN_VISAO_CONTA_ANALITICA_LISTA = _itensAnalitica;
            return visaoContaFilho;
        }

        /// <summary>
        /// Returns "\r\n - code" for each file code already in the given view, one query per row;
        /// an empty result means no duplicates.
        /// </summary>
        private string ValidaDuplicidadeImportacao(int _idFinVisao, List<PlanoConta> lstPlanosImportar)
        {
            string _strRetorno = "";
            foreach (var item in lstPlanosImportar)
            {
                if (_bm.FIN_VISAO_CONTA.Any(t => t.ID_FIN_VISAO == _idFinVisao && t.COD_VISAO_CONTA == item.CodVisaoConta))
                {
                    _strRetorno += "\r\n - " + item.CodVisaoConta;
                }
            }
            return _strRetorno;
        }

        /// <summary>
        /// Prepares the INSERT header and, for documents, the per-row prefix that
        /// GetComandoInclusao uses; call it first for each kind.
        /// </summary>
        public void ValidaImportacao()
        {
            try
            {
                int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null); //2 - _bm BeltaroFinanceiro

                switch (_tipoArquivo)
                {
                    case ArquivoFinanceiro.DocumentoFinanceiro:
                        #region Para o Arquivo do Financeiro
                        int IdImportacao = int.Parse(_formData.GetValue("IdImportacao").AttemptedValue.ToString());
                        // Owner id or NULL, then the batch id, each followed by a comma: e.g. "7,
                        // 42, ".
                        _comandoDadosFixo = (idBeltaro.IsNullOrEmpty() ? "NULL" : idBeltaro.ToString()) + ", " + IdImportacao.ToString() + ", ";
                        _comandoLinhaInsert = "INSERT INTO LX_FIN.FIN_IMPORTACAO_DOC (ID_BELTARO, ID_IMPORTACAO, DOCUMENTO, CNPJ_FILIAL, ID_FILIAL_PFJ, CNPJ_CPF_PFJ, ID_PFJ, RAZAO_SOCIAL_NOME_COMPLETO_PFJ, ID_OPERACAO_FINALIDADE, EMISSAO, DATA_REFERENCIA, VENCIMENTO, VALOR_ORIGINAL, TOTAL_VALOR_MOV, QTDE_TOTAL_PARCELA, PARCELA, SALDO_DESCONTO, SALDO_MULTA, SALDO_ACRESCIMO, SALDO_JUROS, CODIGO_BARRA, ID_CONTA_CAIXA_CORRENTE, ID_CONTA_RECEITA_DESPESA, DATA_VENCIMENTO_DESCONTO, PORC_VENCIMENTO_DESCONTO, DIAS_PRORROGADOS, TAXA_JUROS, TAXA_MULTA, LX_STATUS_IMPORTACAO, FAVORECIDO_SACADO_NR_BANCO, FAVORECIDO_SACADO_NR_CONTA_CORRENTE, FAVORECIDO_SACADO_NR_AGENCIA, FAVORECIDO_SACADO_NOME, FAVORECIDO_SACADO_CNPJ_CPF, NR_APROVACAO_CARTAO, NR_DEVOLUCOES, ID_FIN_ALINEA_CHEQUE, ID_COD_TEF_BANDEIRA, LX_COD_TEF_REDE, INDICA_TEF, OBS, ID_DOCUMENTO, ID_DOCUMENTO_MOV, SERIE, BANCO, AGENCIA, NR_CONTA, LX_TIPO_DOC, LX_PGTO) VALUES \n ";
                        #endregion
                        break;
                    case ArquivoFinanceiro.PlanoConta:
                        _comandoLinhaInsert = "INSERT INTO LX_FIN.FIN_VISAO_CONTA (ID_BELTARO, ID_FIN_VISAO, COD_VISAO_CONTA, DESC_VISAO_CONTA, COD_VISAO_CONTA_SUPERIOR, INDICA_SINTETICA) VALUES \n ";
                        break;
                    case ArquivoFinanceiro.PeriodoMetas:
                         // _comandoDadosFixo is not assigned for periods, so each tuple starts
                         // with the owner id taken from the row.
                         _comandoLinhaInsert = "INSERT INTO LX_LJV.LJV_META_PERIODO ( ID_BELTARO, ID_META_CENARIO, ID_LOJA, DESC_META_PERIODO, RATEIO_D1, RATEIO_D2, RATEIO_D3, RATEIO_D4, RATEIO_D5, RATEIO_D6, RATEIO_D7, DATA_GERACAO_INICIAL, DATA_GERACAO_FINAL, VALOR_TOTAL, VOLUME,  QTDE_ITEM_TICKET,  VALOR_MEDIO_TICKET, QTDE_TICKET,  PORC_RECEITA_FIDELIDADE, PORC_RESGATE_FIDELIDADE, DATA_PROCESSAMENTO, INDICA_NAO_DISTRIBUIR) VALUES \n ";
                        break;
                }

            }
            catch (Exception espErr)
            {
                // Failures, including a missing or non-numeric IdImportacao, come back as
                // BeltaroComumBVException with the original message.
                throw new BeltaroComumBVException("Ocorreu um erro na Validação da Importação: " + espErr.Message.ToString());
            }

        }

    }

}
