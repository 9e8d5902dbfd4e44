// DatabaseWebAPIController's own members that the first commit calls and no part held: the status of a request, a
// step and an upload (StepStatusProcesso), the parameters of the store (GetParametroLojaTerminal) and the two threads
// that GenerateFullDatabase and GenerateAllChanges start. The threads write the store tables whose writers the part
// holds (the *Controllers classes) from the rows their own SQL selects for the store, mark each step
// (SetProcessStep), store the zipped result on the request row (SetCurrentRequest) and save the store's batch
// version (SetDatabaseVersion); the full database is a SQLite file (EntityBase's full mode), the changes a SQL script
// (Arquivo), as their callers and the classes' comments show.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;
using Beltaro.Framework.BV.Parametro;
using Beltaro.Framework.BV.ParametroAutorizacao;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using LjvLancamentoTipoView = Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LjvLancamentoTipo;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public partial class DatabaseWebAPIController
    {
        /// <summary>
        /// STATUS_PROCESSO of a request, a step and an upload. Inferred values: the request SQL reuses rows of status 0
        /// or more and never negative ones, and a step of status 1 is shown as a success.
        /// </summary>
        public enum StepStatusProcesso : short
        {
            ComFalha = -1,
            EmProcessamento = 0,
            Concluido = 1
        }

        /// <summary>The store's table (TCS_PARAMETRO_VALOR.UID_TABELA of a value per store), as GetDatabaseVersion keys it.</summary>
        private static readonly Guid UidTabelaLoja = new Guid("513CBC3E-FF6A-4B56-BCC5-350C63BF902F");

        /// <summary>
        /// Every registered parameter with the value that applies to the current store (DataFilter): its active value
        /// for the store when there is one, else its active value without variation. Parameters without either are
        /// left out.
        /// </summary>
        private IEnumerable<TcsParametroValor> GetParametroLojaTerminal()
        {
            var loja = DataFilter.IdLoja.ToString();
            var idBeltaro = DataFilter.IdBeltaro;
            List<TcsParametroAutorizacao> definicoes;
            List<TcsParametroValorVariacaoP> valores;
            using (var autorizacao = new ParametroAutorizacaoDomainService { IsSecure = true })
                definicoes = autorizacao.GetTcsParametroAutorizacaoNoAssociations().ToList();
            using (var parametros = new ParametroDomainService { IsSecure = true })
                valores = parametros.GetTcsParametroValorVariacaoPNoAssociations().Where(v => v.IdBeltaro == idBeltaro && !v.Inativo).ToList();

            var result = new List<TcsParametroValor>();
            foreach (var definicao in definicoes)
            {
                var doParametro = valores.Where(v => v.IdParametro == definicao.IdParametro).ToList();
                var valor = doParametro.FirstOrDefault(v => v.PossuiVariacao && v.UidTabela == UidTabelaLoja && (v.ChaveSelecao ?? "").Trim() == loja)
                    ?? doParametro.FirstOrDefault(v => !v.PossuiVariacao);
                if (valor != null)
                    result.Add(new TcsParametroValor { IdParametro = definicao.IdParametro, TituloParametro = definicao.TituloParametro, ValorParametro = valor.ValorParametro });
            }
            return result;
        }

        /// <summary>Builds the store's whole database as a SQLite file, zipped onto the request row.</summary>
        private void FullDatabaseThread(object state)
        {
            var arguments = (Tuple<HttpContext, Guid, TcsParametroValorVariacaoP>)state;
            HttpContext.Current = arguments.Item1;
            var requestId = arguments.Item2;
            var folder = HostingEnvironment.MapPath("~/Database");
            string databaseFile = null;
            string zipFile = null;
            var inicio = DateTime.Now;

            try
            {
                SetListStep(DataBaseParameters.CurrentBatchLoja, DataBaseParameters.CurrentBatch);
                GetCurrentStore(DataBaseParameters.IdLoja, DataBaseParameters.IdTerminal);

                databaseFile = Path.Combine(folder, String.Format("StoreDB-{0}-{1}-{2}.db", DataFilter.IdBeltaro, DataFilter.IdLoja, requestId.ToString().ToLower()));
                SQLiteConnection.CreateFile(databaseFile);
                using (var conn = new SQLiteConnection("Data Source=" + databaseFile))
                {
                    conn.Open();
                    using (var transaction = conn.BeginTransaction())
                    {
                        WriteStoreTables(requestId, conn, null);
                        transaction.Commit();
                    }
                }
                SQLiteConnection.ClearAllPools();

                inicio = DateTime.Now;
                zipFile = CompressFile(databaseFile, "db");
                SetProcessStep(requestId, inicio, "COMPACTAÇÃO DOS ARQUIVOS", (short)StepStatusProcesso.Concluido, "");

                SetCurrentRequest(requestId, DateTime.Now, (short)StepStatusProcesso.Concluido, File.ReadAllBytes(zipFile));
                SetDatabaseVersion(arguments.Item3);
            }
            catch (Exception ex)
            {
                FailRequest(requestId, inicio, ex);
            }
            finally
            {
                foreach (var file in new[] { databaseFile, zipFile }.Where(f => f != null && File.Exists(f)))
                    File.Delete(file);
            }
        }

        /// <summary>Writes the store's tables as a SQL script of inserts and updates, zipped onto the request row.</summary>
        private void ChangesetThread(object state)
        {
            var arguments = (Tuple<HttpContext, Guid, TcsParametroValorVariacaoP>)state;
            HttpContext.Current = arguments.Item1;
            var requestId = arguments.Item2;
            var inicio = DateTime.Now;
            Arquivo arquivo = null;

            try
            {
                SetListStep(DataBaseParameters.CurrentBatchLoja, DataBaseParameters.CurrentBatch);
                GetCurrentStore(DataBaseParameters.IdLoja, DataBaseParameters.IdTerminal);

                arquivo = new Arquivo(DataFilter.IdBeltaro, DataFilter.IdLoja, requestId, HostingEnvironment.MapPath("~/Database"), false);
                WriteStoreTables(requestId, null, arquivo);
                arquivo.UploadText();

                inicio = DateTime.Now;
                var conteudo = arquivo.CompressFile();
                SetProcessStep(requestId, inicio, "COMPACTAÇÃO DOS ARQUIVOS", (short)StepStatusProcesso.Concluido, "");

                SetCurrentRequest(requestId, DateTime.Now, (short)StepStatusProcesso.Concluido, conteudo);
                SetDatabaseVersion(arguments.Item3);
            }
            catch (Exception ex)
            {
                FailRequest(requestId, inicio, ex);
            }
            finally
            {
                if (arquivo != null)
                {
                    arquivo.DeleteContainer();
                    arquivo.Dispose();
                }
            }
        }

        /// <summary>
        /// Marks the request failed, with the reason on a failed step. Nothing leaves the thread: an exception there
        /// would end the process (SetCurrentRequest has written its own failure to ~/Database/Threads.log).
        /// </summary>
        private void FailRequest(Guid requestId, DateTime inicio, Exception ex)
        {
            var message = GetExceptionMessages(ex, "Erro gerando o banco de dados da loja.");
            try
            {
                SetProcessStep(requestId, inicio, "LJV_DATABASE", (short)StepStatusProcesso.ComFalha, message);
            }
            catch { }
            try
            {
                SetCurrentRequest(requestId, DateTime.Now, (short)StepStatusProcesso.ComFalha, null);
            }
            catch { }
        }

        /// <summary>
        /// The store tables the part has writers for (its nine *Controllers classes), each one step: into conn (full
        /// database: its table is created, then its rows inserted) or into arquivo (changes: an insert and an update per row).
        /// </summary>
        private void WriteStoreTables(Guid requestId, SQLiteConnection conn, Arquivo arquivo)
        {
            using (var mobile = new MobileDatabaseDomainService { IsSecure = true })
            {
                var database = mobile.GetEDM().Database;

                var lancamentoTipo = NewWriter((w, c, i, u, d, o) => new LjvLancamentoTipoControllers(w, c, i, u, d, o), conn);
                WriteStep(requestId, "LJV_LANCAMENTO_TIPO", lancamentoTipo, conn, arquivo, database.SqlQuery<LjvLancamentoTipoView>(lancamentoTipo.GetSqlCommand(),
                    new SqlParameter("@ID_BELTARO", DataFilter.IdBeltaro),
                    new SqlParameter("@ID_LOJA", DataFilter.IdLoja),
                    new SqlParameter("@ID_GPECON_FILTRO", DataFilter.IdGpecon)).ToList());
            }

            using (var classeVariante = new Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.ClasseVarianteDomainService { IsSecure = true })
                WriteStep(requestId, "CAT_CLASSE_VARIANTE", NewWriter((w, c, i, u, d, o) => new CatClasseVarianteControllers(w, c, i, u, d, o), conn), conn, arquivo,
                    classeVariante.GetPrdClasseVarianteNoAssociations().ToList());

            using (var operacaoVenda = new Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.OperacaoVendaDomainService { IsSecure = true })
                WriteStep(requestId, "LJV_OPERACAO_VENDA", NewWriter((w, c, i, u, d, o) => new LjvOperacaoVendaControllers(w, c, i, u, d, o), conn), conn, arquivo,
                    operacaoVenda.GetLjvOperacaoVendaNoAssociations().ToList());

            // The article views carry the brand network and sales channel they are sold in (no table column holds them):
            // the store's are kept.
            using (var artigo = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService { IsSecure = true })
            {
                WriteStep(requestId, "CAT_ARTIGO e CAT_ARTIGO_ATRIBUTO", NewWriter((w, c, i, u, d, o) => new CatArtigoControllers(w, c, i, u, d, o), conn), conn, arquivo,
                    artigo.GetCatArtigoNoAssociations().Where(a => a.IdBandeiraRede == DataFilter.IdBandeiraRede && a.IdLjvCanalVenda == DataFilter.IdCanalVenda).Distinct().ToList());
                WriteStep(requestId, "CAT_ARTIGO_VARIANTE_VALOR", NewWriter((w, c, i, u, d, o) => new CatArtigoVarianteValorControllers(w, c, i, u, d, o), conn), conn, arquivo,
                    artigo.GetCatArtigoVarianteValorNoAssociations().Where(a => a.IdBandeiraRede == DataFilter.IdBandeiraRede && a.IdLjvCanalVenda == DataFilter.IdCanalVenda).Distinct().ToList());
            }

            // The tax rules of the store's branch (its CNPJ); a store whose branch has none has no rules to load.
            using (var regrasImposto = new Beltaro.Administrativo.BM.Rules.Impostos.Loja.RegraImpostoLoja())
                WriteStep(requestId, "CAT_REGRA_FISCAL_IMPOSTO", NewWriter((w, c, i, u, d, o) => new CatRegraFiscalImpostoControllers(w, c, i, u, d, o), conn), conn, arquivo,
                    String.IsNullOrEmpty(DataFilter.CnpjCpf) ? new List<Beltaro.Administrativo.BM.ImpostoRegra>()
                        : regrasImposto.GetRegrasImpostoLoja(DataFilter.CnpjCpf, DataFilter.IdBandeiraRede, DataFilter.IdCanalVenda, null, DataFilter.IdLoja).ImpostoRegra_LISTA.ToList());

            using (var mobile = new MobileDatabaseDomainService { IsSecure = true })
            {
                var database = mobile.GetEDM().Database;

                var admCartao = NewWriter((w, c, i, u, d, o) => new LjvAdmCartaoControllers(w, c, i, u, d, o), conn);
                WriteStep(requestId, "LJV_ADM_CARTAO", admCartao, conn, arquivo, database.SqlQuery<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa>(admCartao.GetSqlCommand(),
                    new SqlParameter("@ID_BELTARO", DataFilter.IdBeltaro),
                    new SqlParameter("@ID_GPECON", DataFilter.IdGpecon),
                    new SqlParameter("@ID_LOJA", DataFilter.IdLoja)).ToList());

                var canalVendaLoja = NewWriter((w, c, i, u, d, o) => new LjvCanalVendaLojaControllers(w, c, i, u, d, o), conn);
                WriteStep(requestId, "LJV_CANAL_VENDA_LOJA", canalVendaLoja, conn, arquivo, database.SqlQuery<CanalVendaLojaRow>(canalVendaLoja.GetSqlCommand(),
                    new SqlParameter("@ID_BELTARO", DataFilter.IdBeltaro),
                    new SqlParameter("@ID_GPECON", DataFilter.IdGpecon),
                    new SqlParameter("@ID_LOJA", DataFilter.IdLoja)).ToList()
                    .Select(r => new Beltaro.Operacional.Loja.Carga.BV.Loja.LjvCanalVendaLoja { IdCanalVendaLoja = r.IdCanalVendaLoja, DescCanalVenda = r.DescCanalVenda, Inativo = r.Inativo }).ToList());

                var intermediador = NewWriter((w, c, i, u, d, o) => new LjvIntermediadorControllers(w, c, i, u, d, o), conn);
                WriteStep(requestId, "LJV_INTERMEDIADOR", intermediador, conn, arquivo, database.SqlQuery<IntermediadorRow>(intermediador.GetSqlCommand(),
                    new SqlParameter("@ID_BELTARO", DataFilter.IdBeltaro),
                    new SqlParameter("@ID_GPECON_FILTRO", DataFilter.IdGpecon),
                    new SqlParameter("@ID_FILIAL_PFJ", DataFilter.IdFilialPfj),
                    new SqlParameter("@ID_LOJA", DataFilter.IdLoja)).ToList()
                    .Select(r => new Beltaro.Operacional.Loja.Carga.BV.Intermediador.TbcIntermediadorTransacao { IdIntermediadorTransacao = r.IdIntermediadorTransacao, NomeIntermediador = r.NomeIntermediador,
                        IdCadIntermediador = r.IdCadIntermediador, CnpjIntermediador = r.CnpjIntermediador, Inativo = r.Inativo }).ToList());
            }
        }

        // The rows of the sales channels' and the intermediaries' SQL, with the columns it selects: their views hold more
        // properties than it selects, and Database.SqlQuery wants a column for each property of its type.
        private class CanalVendaLojaRow
        {
            public int IdCanalVendaLoja { get; set; }
            public string DescCanalVenda { get; set; }
            public bool Inativo { get; set; }
        }

        private class IntermediadorRow
        {
            public int IdIntermediadorTransacao { get; set; }
            public string NomeIntermediador { get; set; }
            public string IdCadIntermediador { get; set; }
            public string CnpjIntermediador { get; set; }
            public bool Inativo { get; set; }
        }

        private T NewWriter<T>(Func<DatabaseWebAPIController, SQLiteConnection, DbCommand, DbCommand, DbCommand, DbCommand, T> create, SQLiteConnection conn) where T : EntityBase
        {
            return create(this, conn, new SQLiteCommand(), new SQLiteCommand(), new SQLiteCommand(), new SQLiteCommand());
        }

        private void WriteStep<T>(Guid requestId, string step, EntityBase writer, SQLiteConnection conn, Arquivo arquivo, List<T> rows)
        {
            var inicio = DateTime.Now;
            if (conn != null)
            {
                writer.FullDatabase();
                writer.Constraints = writer.Constraints ?? new List<string>();
                writer.Indexes = writer.Indexes ?? new List<string>();
                using (var ddl = new SQLiteCommand(writer.GetDDL(), conn))
                    ddl.ExecuteNonQuery();
                foreach (var row in rows)
                {
                    writer.SetParametersValue(writer.CmdInsert, row);
                    writer.CmdInsert.ExecuteNonQuery();
                }
            }
            else
            {
                writer.Changeset();
                foreach (var row in rows)
                {
                    writer.SetParametersValue(writer.CmdInsert, row);
                    arquivo.WriteLine(writer.CmdInsert);
                    writer.SetParametersValue(writer.CmdUpdate, row);
                    arquivo.WriteLine(writer.CmdUpdate);
                }
            }
            SetProcessStep(requestId, inicio, step, (short)StepStatusProcesso.Concluido, "");
        }
    }
}
