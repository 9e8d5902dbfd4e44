/*
 * Reads store settings from parameters, works out the current sync batch and builds the store's
 * data filter for this API controller. GetParametrosProcesso turns store-scoped parameter strings
 * into typed properties, clamping bad or negative numbers to zero. GetCurrentBatch reads
 * IsLoteAberto, which GetParametrosProcesso sets from IsFullDatabase, so IsFullDatabase should be
 * assigned and GetParametrosProcesso run before it. GetCurrentStore loads the store, optional
 * terminal and region into a fresh DataFilter and also puts that filter into the HTTP request
 * items. The two Version methods map feature keys to fixed versions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Data;
using System.Data.SqlClient;
using Beltaro.Tools;
using Ionic.Zip;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Carga.BV.Loja;
using System.Data.SQLite;
using System.Transactions;
using Beltaro.Operacional.Loja.Carga.BV.Cliente;
using Beltaro.Framework.BV;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Carga.BV.WebAPI;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Terminal;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    [RoutePrefix("api/DatabaseWebAPI")]
    public partial class DatabaseWebAPIController : ApiController
    {
        /// <summary>
        /// Rebuilt from scratch by every GetCurrentStore call, which also places the same instance
        /// in HttpContext items.
        /// </summary>
        public DataFilter DataFilter { get; set; }
        public Dictionary<string, string> ListStep { get; set; }
        /// <summary>
        /// Set by GetParametrosProcesso; a missing, non-numeric or negative parameter leaves this
        /// at 0.
        /// </summary>
        public int TempoLimiteProcesso { get; set; }
        public int TempoLoteValido { get; set; }
        /// <summary>
        /// Decides in GetCurrentBatch whether the newest batch number or the one before it is
        /// handed out.
        /// </summary>
        public bool IsLoteAberto { get; set; }
        /// <summary>
        /// When true, GetParametrosProcesso forces IsLoteAberto to true and keeps TempoLoteValido
        /// even when QtdeLoteProcesso is set.
        /// </summary>
        public bool IsFullDatabase { get; set; }
        public int QtdeLoteProcesso { get; set; }
        public bool IsValidaPrecoProdutoAlterado { get; set; }
        /// <summary>
        /// Holds int.MaxValue when paging is off, so a single page takes every record.
        /// </summary>
        public int QuantidadeRegistroPorPagina { get; set; }
        public bool IsPaginacao { get; set; }
        public int PaginaAtual { get; set; }
        public DatabaseParameters DataBaseParameters { get; set; }

        public ApplicationVersion VersionPosValidate(string key)
        {
            switch (key)
            {
                case "CAT_GRADE_V1":
                    return new ApplicationVersion { Major = 1, Minor = 0, Build = 0, Revision = 0 };
                case "CAT_REGRA_FISCAL_IMPOSTO_V1":
                    return new ApplicationVersion { Major = 9, Minor = 5, Build = 2, Revision = 15 };
                case "LJV_OPERACAO_VENDA_V1":
                    return new ApplicationVersion { Major = 9, Minor = 7, Build = 0, Revision = 0 };
                case "LJV_ADM_CARTAO_V1":
                    return new ApplicationVersion { Major = 9, Minor = 7, Build = 3, Revision = 0 };
                case "LJV_ADM_CARTAO_V2":
                    return new ApplicationVersion { Major = 9, Minor = 7, Build = 4, Revision = 2 };
                default:
                    return new ApplicationVersion { Major = 1, Minor = 0, Revision = 0, Build = 0 };
            }
        }

        public ApplicationVersion VersionPosServiceValidate(string key)
        {
            switch (key)
            {
                case "CAT_GRADE_V1":
                    return new ApplicationVersion { Major = 1, Minor = 0, Build = 0, Revision = 0 };
                case "CAT_REGRA_FISCAL_IMPOSTO_V1":
                    return new ApplicationVersion { Major = 1, Minor = 9, Build = 0, Revision = 10 };
                case "LJV_OPERACAO_VENDA_V1":
                    return new ApplicationVersion { Major = 2, Minor = 0, Build = 0, Revision = 1 };
                case "LJV_ADM_CARTAO_V1":
                    return new ApplicationVersion { Major = 3, Minor = 0, Build = 0, Revision = 2 };
                case "LJV_ADM_CARTAO_V2":
                    return new ApplicationVersion { Major = 4, Minor = 0, Build = 0, Revision = 2 };
                default:
                    return new ApplicationVersion { Major = 1, Minor = 0, Revision = 0, Build = 0 };
            }
        }

        /// <summary>
        /// Reads each process parameter and stores it in a property; most are filtered by the store
        /// id under "LJV_LOJA", while the process time limit, open-batch flag, page size and fiscal
        /// description flag use no store filter.
        /// </summary>
        private void GetParametrosProcesso(int storeId)
        {
            Dictionary<string, string> filtros = new Dictionary<string, string>();
            int tempoLimiteProcesso;
            // When parsing fails, TryParse leaves 0, so a missing parameter counts as no limit.
            int.TryParse(BeltaroParameters.GetParameter<string>("LOTE_BANCO_ARQUIVO_STEP_TEMPO_PROCESSO", filtros), out tempoLimiteProcesso);
            TempoLimiteProcesso = tempoLimiteProcesso < 0 ? 0 : tempoLimiteProcesso;

            filtros = new Dictionary<string, string>();
            filtros.Add("LJV_LOJA", storeId.ToString());
            int tempoLoteValido;
            int.TryParse(BeltaroParameters.GetParameter<string>("LOTE_BANCO_TEMPO_ARQUIVO_DISPONIVEL", filtros), out tempoLoteValido);
            TempoLoteValido = tempoLoteValido < 0 ? 0 : tempoLoteValido;

            filtros = new Dictionary<string, string>();
            filtros.Add("LJV_LOJA", storeId.ToString());
            int qtdeLoteProcesso;
            int.TryParse(BeltaroParameters.GetParameter<string>("LOTE_BANCO_QTDE_LOTE_POR_PROCESSO", filtros), out qtdeLoteProcesso);
            QtdeLoteProcesso = qtdeLoteProcesso < 0 ? 0 : qtdeLoteProcesso;

            if (!IsFullDatabase)
            {
                Dictionary<string, string> parametros = new Dictionary<string, string>();
                // An empty value allows open batches; otherwise Convert.ToBoolean accepts only
                // "true" or "false" text in any case and throws on anything else.
                string paramLoteAberto = BeltaroParameters.GetParameter<string>("LOTE_BANCO_BAIXAR_LOTE_ABERTO", parametros);
                if (paramLoteAberto.IsNullOrEmpty())
                    IsLoteAberto = true;
                else
                    IsLoteAberto = Convert.ToBoolean(paramLoteAberto);
            }
            else
                IsLoteAberto = true;

            if (!IsFullDatabase)
            {
                // A batch count wins over a validity time: with a count of 3 and a time of 48 the
                // time drops to 0. This applies only when not loading the full database.
                if (QtdeLoteProcesso > 0 && TempoLoteValido > 0)
                    TempoLoteValido = 0;
            }

            filtros = new Dictionary<string, string>();
            filtros.Add("LJV_LOJA", storeId.ToString());
            bool isValidaPrecoProdutoAlterado;
            // Missing or unparseable text gives false.
            bool.TryParse(BeltaroParameters.GetParameter<string>("LOTE_BANCO_VALIDA_PRECO_PRODUTO_ALTERADO", filtros), out isValidaPrecoProdutoAlterado);
            IsValidaPrecoProdutoAlterado = isValidaPrecoProdutoAlterado;

            Dictionary<string, string> parametrosPaginacao = new Dictionary<string, string>();
            int qtdeRegPagina;
            int.TryParse(BeltaroParameters.GetParameter<string>("LOTE_BANCO_ARQUIVO_QTDE_REGISTRO_PAGINA", parametrosPaginacao), out qtdeRegPagina);
            // Paging turns on only at 1000 or more records per page: a value of 500 or a missing
            // value means no paging and a page size of int.MaxValue, while 5000 gives pages of
            // 5000. The page counter restarts at 0 on each call.
            IsPaginacao = qtdeRegPagina >= 1000;
            QuantidadeRegistroPorPagina = IsPaginacao ? qtdeRegPagina : int.MaxValue;
            PaginaAtual = 0;
            bool utilizaDescricaoFiscalSku;
            bool.TryParse(BeltaroParameters.GetParameter<string>("UTILIZA_DESCRICAO_FISCAL_SKU", (Dictionary<string, string>)null), out utilizaDescricaoFiscalSku);
            UtilizaDescricaoFiscalSku = utilizaDescricaoFiscalSku;
            filtros = new Dictionary<string, string>();
            filtros.Add("LJV_LOJA", storeId.ToString());
            bool habilitaFeature;
            // Filtered by store, and false when missing or not a boolean.
            bool.TryParse(BeltaroParameters.GetParameter<string>("OMNI_POS_HABILITA_REGRA_IMPOSTO_RT", filtros), out habilitaFeature);
            HabilitaFeature = habilitaFeature;
        }

        /// <summary>
        /// Keeps null as null, trims trailing whitespace and turns each Environment.NewLine
        /// sequence into one space, so on Windows "A\r\nB  " becomes "A B".
        /// </summary>
        public string NullOrTrimEnd(string s) { return s == null ? s : s.TrimEnd().Replace(Environment.NewLine, " "); }
        /// <summary>
        /// Turns any value the IsNullOrEmpty extension flags into an empty string and returns other
        /// strings unchanged.
        /// </summary>
        public string NotNullOrEmpty(string s) { if (s.IsNullOrEmpty()) s = ""; return s; }

        /// <summary>
        /// Joins the messages of an exception and all its inner exceptions, each after a CRLF,
        /// after the optional leading message. Two Entity Framework boilerplate phrases are removed
        /// and trailing spaces trimmed, so "Falha" with outer "X" and inner "Y" gives
        /// "Falha\r\nX\r\nY".
        /// </summary>
        private string GetExceptionMessages(Exception source, string message = null)
        {
            string messages = "";
            if (message != null)
                messages = message;

            // Declared as null first so that the lambda can call itself for the inner exception.
            Action<Exception> concat = null;
            concat = (e) =>
            {
                if (e != null)
                {
                    messages += "\r\n" + e.Message.Replace("An error occurred while executing the command definition.", "").Replace("See the inner exception for details.", "").TrimEnd();
                    concat(e.InnerException);
                }
            };
            concat(source);
            return messages;
        }

        /// <summary>
        /// Returns the batch number to serve and moves the stored batch forward once its timeout in
        /// hours has passed since the last batch, inserting the config row if none exists.
        /// </summary>
        private int GetCurrentBatch()
        {
            int batchNumber = 0;
            int timeout = 0;
            // Together with the 24-hour timeout below, this 30-day-old default makes a newly
            // created config roll over at once.
            DateTime lastUpdated = DateTime.Today.AddDays(-30);
            bool isNew = false;

            try
            {
                using (MobileDatabaseDomainService mobileDomain = new MobileDatabaseDomainService())
                {
                    mobileDomain.IsSecure = true;

                    LjvLoteBancoLojaConfig loteBanco = mobileDomain.GetLjvLoteBancoLojaConfigNoAssociations().FirstOrDefault();

                    if (loteBanco == null)
                    {
                        isNew = true;
                        loteBanco = new LjvLoteBancoLojaConfig()
                        {
                            NumeroLoteAtual = 0,
                            DataHoraUltimoLote = lastUpdated,
                            TimeoutAtualizacao = 24
                        };
                    }

                    // With open batches allowed the current number is used; otherwise the one
                    // before it. For example, with a stored 10 and the timeout passed, open gives
                    // 11 and closed gives 10, and 11 is saved either way. On a new row, open gives
                    // 1, closed gives 0, and 1 is inserted.
                    batchNumber = IsLoteAberto ? loteBanco.NumeroLoteAtual : loteBanco.NumeroLoteAtual - 1;
                    lastUpdated = loteBanco.DataHoraUltimoLote;
                    timeout = loteBanco.TimeoutAtualizacao;

                    if (DateTime.Now.Subtract(lastUpdated).TotalHours >= timeout)
                    {
                        batchNumber++;

                        loteBanco.NumeroLoteAtual = loteBanco.NumeroLoteAtual + 1;
                        // The new timestamp is set five minutes in the past, so the next rollover
                        // comes five minutes before the full timeout.
                        loteBanco.DataHoraUltimoLote = DateTime.Now.AddMinutes(-5);
                        // Insert is used only for a row created above; an existing row is updated,
                        // and SaveCustomChanges writes it.
                        mobileDomain.AddCustomChanges(loteBanco, null, isNew ? ChangeOperation.Insert : ChangeOperation.Update);
                        mobileDomain.SaveCustomChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return batchNumber;
        }

        /// <summary>
        /// Looks up the store and optional terminal, fills DataFilter from them, then reads the
        /// store and terminal parameter list and returns it wrapped in a one-item tuple.
        /// </summary>
        private Tuple<List<TcsParametroValor>> GetCurrentStore(int storeId, int? terminalId)
        {
            CatLoja currentStore = null;
            LjvTerminal terminal = null;
            GeoRegiaoMembro geoRegiaoMembro = null;
            List<TcsParametroValor> _parametrosLoja = new List<TcsParametroValor>();

            try
            {
                using (LojaDomainService lojaDomain = new LojaDomainService())
                {
                    lojaDomain.IsSecure = true;

                    // Builds a single search for IdLoja == storeId, which is serialized to a
                    // string for the domain service query.
                    EntitySearch ses = new EntitySearch("CatLoja");
                    ses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdLoja"));
                    ses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
                    ses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, storeId));

                    currentStore = lojaDomain.GetCatLojaByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { ses }), "").FirstOrDefault(); ;

                    if (currentStore == null)
                        throw new Exception($"Não foi possível encontrar a Loja {storeId} informada.");

                    // A store with neither a CEP id nor a UF id but with a CEP text takes both ids
                    // from the first active GeoCep whose CEP matches; with no match both stay
                    // null.
                    if (currentStore.IdCep == null && currentStore.IdUf == null && !String.IsNullOrEmpty(currentStore.Cep))
                    {
                        var geoCep = lojaDomain.GetGeoCep().FirstOrDefault(qr => !qr.Inativo && qr.Cep == currentStore.Cep);
                        if (geoCep != null)
                        {
                            currentStore.IdCep = geoCep.IdCep;
                            currentStore.IdUf = geoCep.IdUf;
                        }
                    }

                    // Takes the first region membership for the store's UF; with none, IdGeoRegiao
                    // is set to 0 below.
                    geoRegiaoMembro = lojaDomain.GetGeoRegiaoMembro().Where(qr => qr.IdUf == currentStore.IdUf).FirstOrDefault();
                }

                // The terminal is checked only when an id is given; without one, IdTerminal
                // becomes 0.
                if (terminalId != null)
                {
                    using (TerminalDomainService terminalDomain = new TerminalDomainService())
                    {
                        terminalDomain.IsSecure = true;

                        terminal = terminalDomain.GetLjvTerminalNoAssociations().Where(qr => qr.IdLoja == storeId && qr.IdTerminal == terminalId.Value).FirstOrDefault();

                        if (terminal == null)
                            throw new Exception($"Não foi possível encontrar o Terminal {terminalId} para a Loja {storeId}.");
                    }
                }

                this.DataFilter = new DataFilter();
                // The application id comes from the "Application" request header; a missing header
                // or a value that is not a GUID makes this throw.
                this.DataFilter.IdApp = Guid.Parse(Request.Headers.GetValues("Application").FirstOrDefault());
                this.DataFilter.VersaoDatabase = "5.2.0.0";
                this.DataFilter.IdBeltaro = currentStore.IdBeltaro;
                this.DataFilter.IdLoja = currentStore.IdLoja;
                this.DataFilter.IdFilialPfj = currentStore.IdFilialPfj;
                this.DataFilter.IdTerminal = terminal == null ? 0 : terminal.IdTerminal;
                this.DataFilter.IdGpecon = currentStore.IdGpecon;
                // Null ids for brand, municipality, country, UF and commercial region are stored
                // as 0.
                this.DataFilter.IdBandeiraRede = currentStore.IdBandeiraRede != null ? (int)currentStore.IdBandeiraRede : 0;
                this.DataFilter.IdCanalVenda = currentStore.IdLjvCanalVenda;
                this.DataFilter.IdMunicipio = currentStore.IdMunicipio != null ? (int)currentStore.IdMunicipio : 0;
                this.DataFilter.IdPais = currentStore.IdPais == null ? 0 : (short)currentStore.IdPais;
                this.DataFilter.IdUf = currentStore.IdUf == null ? 0 : (short)currentStore.IdUf;
                this.DataFilter.IdGeoRegiao = geoRegiaoMembro == null ? 0 : Convert.ToInt32(geoRegiaoMembro.IdGeoRegiao);
                this.DataFilter.IdRegiaoComercial = currentStore.IdRegiaoComercial != null ? (int)currentStore.IdRegiaoComercial : 0;
                this.DataFilter.CepLoja = currentStore.Cep;
                this.DataFilter.CnpjCpf = currentStore.CnpjCpf;
                this.DataFilter.IsIndicaSkuVenda = true;
                this.DataFilter.InFinalidade = new List<short>();
                // The purpose list is fixed to these three codes, whatever the store.
                this.DataFilter.InFinalidade.AddRange(new short[] { 100, 119, 139 });
                this.DataFilter.LxTipoPreco = 3;

                _parametrosLoja = GetParametroLojaTerminal().ToList();

                try
                {
                    // A missing parameter throws on .ValorParametro and a non-numeric one throws
                    // in the conversion; both fall back to 4, and a value of 0 also becomes 4 on
                    // the next line.
                    this.DataFilter.IdPrdGrupoMercadologico = Convert.ToInt32(_parametrosLoja.Where(p => p.TituloParametro == "ID_MERCADOLOGICO_PDV").FirstOrDefault().ValorParametro);
                }
                catch
                {
                    this.DataFilter.IdPrdGrupoMercadologico = 4;
                }

                this.DataFilter.IdPrdGrupoMercadologico = this.DataFilter.IdPrdGrupoMercadologico == 0 ? 4 : this.DataFilter.IdPrdGrupoMercadologico;

                try
                {
                    // Lowercased and trimmed before conversion; a missing or non-boolean value
                    // gives false.
                    this.DataFilter.ImpostoLojaIntegracao = Convert.ToBoolean(_parametrosLoja.Where(p => p.TituloParametro == "IMPOSTO_LOJA_INTEGRACAO").FirstOrDefault().ValorParametro.ToLower().Trim());
                }
                catch
                {
                    this.DataFilter.ImpostoLojaIntegracao = false;
                }

                try
                {
                    // On failure the default from the new DataFilter stays in place.
                    this.DataFilter.NfceSerieOficial = Convert.ToInt32(_parametrosLoja.Where(p => p.TituloParametro == "NFCE_SERIE_OFICIAL").FirstOrDefault().ValorParametro);
                }
                catch
                {

                }

                // When still 0, the same parameter is read again and a failure then sets series 1;
                // a parameter that parses to 0 keeps 0.
                if (this.DataFilter.NfceSerieOficial == 0)
                {
                    try
                    {
                        this.DataFilter.NfceSerieOficial = Convert.ToInt32(_parametrosLoja.Where(p => p.TituloParametro == "NFCE_SERIE_OFICIAL").FirstOrDefault().ValorParametro);
                    }
                    catch
                    {
                        this.DataFilter.NfceSerieOficial = 1;
                    }
                }

                using (LojaDomainService lojaDomain = new LojaDomainService())
                {
                    lojaDomain.IsSecure = true;

                    BeltaroOperacional unidadeRede = lojaDomain.GetEDM();

                    var sqlParams = new SqlParameter[]
                    {
                        new SqlParameter("@ID_BELTARO", unidadeRede.IdBeltaro),
                        new SqlParameter("@LX_STATUS", 4)
                    };
                    // Loads the status ids with LX_STATUS 4 for the IdBeltaro taken from the
                    // domain's EDM object, passed as SQL parameters.
                    this.DataFilter.InIdStatus = lojaDomain.GetEDM().Database.SqlQuery<short>("SELECT ID_STATUS FROM LX_PRD.PRD_STATUS WHERE ID_BELTARO = @ID_BELTARO AND LX_STATUS = @LX_STATUS", sqlParams).ToList();
                }

                // Shares this filter with other code running in the same HTTP request under the
                // "SharedDataFilter" key.
                System.Web.HttpContext.Current.Items["SharedDataFilter"] = this.DataFilter;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return new Tuple<List<TcsParametroValor>>(_parametrosLoja);
        }
    }
}
