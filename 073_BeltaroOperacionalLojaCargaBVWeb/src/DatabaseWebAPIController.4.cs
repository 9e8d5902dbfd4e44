/*
 * Part of the database Web API controller with two jobs. It writes parameterized SQLite commands
 * for tax-related catalog tables to an Arquivo output, and it exposes HTTP endpoints that save and
 * read back file-upload records in the server database. The three tax methods follow one pattern:
 * build each command once, then for every input row overwrite its parameter values, pass it to the
 * output and flush, and dispose the commands at the end. SetListStep fills the ListStep dictionary
 * of named steps before a run. UploadFile saves a LjvLoteBancoLojaUpload built from the request,
 * and the GetUploadFiles and GetUploadFile routes read those records through raw SQL on the entity
 * model.
 */
using Ionic.Zip;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using Beltaro.Operacional.Loja.Carga.BV.Storage;
using Beltaro.Operacional.Loja.Carga.BV.WebAPI;
using Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers;
using Microsoft.WindowsAzure;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Text;
using System.Transactions;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public partial class DatabaseWebAPIController : ApiController
    {
        /// <summary>
        /// Replaces each SKU's CAT_SKU_TRIBUTO rows. Every SKU gets a delete by ID_SKU. When the
        /// SKU's ID_Tributo matches an entry in Tributo_LISTA, an insert built from that entry
        /// follows.
        /// </summary>
        internal void AlterSkuTributo(ImpostosPDV taxesList, Arquivo fileStream)
        {
            // The loop reads parameters by position (0 to 7), so their order here must stay in
            // step with the index assignments there.
            DbCommand cmdInsert = new SQLiteCommand()
            {
                CommandText = @"INSERT INTO CAT_SKU_TRIBUTO (ID_CAT_SKU_TRIBUTO, ID_SKU, DATA_INICIO_VIGENCIA, TAXA_TRIBUTOS_FEDERAL, TAXA_TRIBUTOS_ESTADUAL, TAXA_TRIBUTOS_MUNICIPAL, CHAVE_IBPT, FONTE) VALUES(@ID_CAT_SKU_TRIBUTO, @ID_SKU, @DATA_INICIO_VIGENCIA, @TAXA_TRIBUTOS_FEDERAL, @TAXA_TRIBUTOS_ESTADUAL, @TAXA_TRIBUTOS_MUNICIPAL, @CHAVE_IBPT, @FONTE)",
                Parameters = { new SQLiteParameter { ParameterName = "@ID_CAT_SKU_TRIBUTO" },
                                new SQLiteParameter { ParameterName = "@ID_SKU" },
                                new SQLiteParameter { ParameterName = "@DATA_INICIO_VIGENCIA" },
                                new SQLiteParameter { ParameterName = "@TAXA_TRIBUTOS_FEDERAL" },
                                new SQLiteParameter { ParameterName = "@TAXA_TRIBUTOS_ESTADUAL" },
                                new SQLiteParameter { ParameterName = "@TAXA_TRIBUTOS_MUNICIPAL" },
                                new SQLiteParameter { ParameterName = "@CHAVE_IBPT" },
                                new SQLiteParameter { ParameterName = "@FONTE" }
                }
            };

            DbCommand cmdDelete = new SQLiteCommand()
            {
                CommandText = "DELETE FROM CAT_SKU_TRIBUTO WHERE ID_SKU = @ID_SKU",
                Parameters = { new SQLiteParameter { ParameterName = "@ID_SKU" } }
            };

            // GroupJoin plus DefaultIfEmpty makes a left outer join: every SKU is kept and paired
            // with null when no Tributo_LISTA entry shares its ID_Tributo. Example: SKUs A
            // (ID_Tributo 5) and B (ID_Tributo 9) with only tributo 5 present give rows (A, t5)
            // and (B, null). A gets a delete plus an insert, B only a delete, so B's previous tax
            // row is removed and nothing replaces it.
            var skuTax = taxesList.Sku_LISTA.GroupJoin(taxesList.Tributo_LISTA, sku => sku.ID_Tributo, tributo => tributo.ID_Tributo,
                        (sku, joined) => new { sku, joined }).SelectMany(e => e.joined.DefaultIfEmpty(), (e, leftJoin) => new { e.sku, leftJoin }).ToList();

            foreach (var row in skuTax)
            {
                // The delete is written for every row, matched or not, and always before the
                // insert, so it cannot remove the row inserted just after it.
                cmdDelete.Parameters[0].Value = row.sku.ID_Sku;

                // The same command object is reused for every row, so its current values must be
                // handed to fileStream before the next iteration overwrites them.
                fileStream.WriteLine(cmdDelete);

                fileStream.Flush();

                // Unmatched SKUs stop here, after their delete.
                if (row.leftJoin == null)
                    continue;

                // The SKU's ID_Tributo is also used as the ID_CAT_SKU_TRIBUTO of the inserted row.
                cmdInsert.Parameters[0].Value = row.sku.ID_Tributo;
                cmdInsert.Parameters[1].Value = row.sku.ID_Sku;
                cmdInsert.Parameters[2].Value = row.leftJoin.DataInicialVigencia;
                cmdInsert.Parameters[3].Value = row.leftJoin.AliquotaFederal;
                cmdInsert.Parameters[4].Value = row.leftJoin.AliquotaEstadual;
                cmdInsert.Parameters[5].Value = row.leftJoin.AliquotaMunicipal;
                cmdInsert.Parameters[6].Value = row.leftJoin.Chave;
                cmdInsert.Parameters[7].Value = row.leftJoin.Fonte;

                fileStream.WriteLine(cmdInsert);

                fileStream.Flush();
            }

            // Disposed only after the loop because every row shares both commands.
            cmdDelete.Dispose();

            cmdInsert.Dispose();
        }

        /// <summary>
        /// Writes an insert and then an update for each tax rule in ImpostoRegra_LISTA.
        /// CatRegraFiscalImpostoControllers fills the command parameters for
        /// CAT_REGRA_FISCAL_IMPOSTO.
        /// </summary>
        internal void AlteraRegraFiscalImposto(ImpostosPDV taxesList, Arquivo fileStream)
        {
            // These empty commands go to the helper, and the loop uses the helper's CmdInsert and
            // CmdUpdate. This method keeps the references to dispose them at the end.
            DbCommand cmdInsert = new SQLiteCommand();
            DbCommand cmdUpdate = new SQLiteCommand();

            var ToSkip = new CatRegraFiscalImpostoControllers(this, null, cmdInsert, cmdUpdate, null, null)
            {
                DbName = "",
                TableName = "CAT_REGRA_FISCAL_IMPOSTO"
            };

            // Changeset is called once, before any SetParametersValue call on the helper's
            // commands.
            ToSkip.Changeset();

            // The projection is deferred: it runs while the foreach below enumerates, so
            // HabilitaFeature is read then, not here. Distinct compares the projected objects with
            // ImpostoRegra's default equality comparer.
            var lines = taxesList.ImpostoRegra_LISTA.Select(it =>
                {

                    ImpostoRegra impostoRegra =
                        new ImpostoRegra()
                        {
                            ID_ImpostoRegra = it.ID_ImpostoRegra,
                            UID_ImpostoRegra = it.UID_ImpostoRegra,
                            ID_Imposto = it.ID_Imposto,
                            Cod_Situacao_Tributaria = it.Cod_Situacao_Tributaria,
                            Cod_Modalidade_Base = it.Cod_Modalidade_Base,
                            Aliquota_Imposto = it.Aliquota_Imposto,
                            Porc_Reducao_Base = it.Porc_Reducao_Base,
                            Porc_Margem_Agregada = it.Porc_Margem_Agregada,
                            Texto_Legal = it.Texto_Legal,
                            ID_Unidade_Tributavel = it.ID_Unidade_Tributavel,
                            Fator_Unidade_Tributavel = it.Fator_Unidade_Tributavel,
                            LxTipoRegra = it.LxTipoRegra,
                            Cod_Beneficio_Fiscal = it.Cod_Beneficio_Fiscal
                        };

                    // The four extra fields are copied only when HabilitaFeature is true.
                    // Otherwise they keep the values a new ImpostoRegra starts with.
                    if (HabilitaFeature)
                    {
                        impostoRegra.Cod_Class_Trib = it.Cod_Class_Trib;
                        impostoRegra.Cod_Credito_Presumido = it.Cod_Credito_Presumido;
                        impostoRegra.Desc_Imposto = it.Desc_Imposto;
                        impostoRegra.Porc_Reducao_Aliquota = it.Porc_Reducao_Aliquota;

                    }

                    return impostoRegra;

                }).Distinct();

            foreach (var row in lines)
            {
                // For each rule the insert is written first and the update second. Each gets its
                // values from the same row just before it is written.
                ToSkip.SetParametersValue(ToSkip.CmdInsert, row);

                fileStream.WriteLine(ToSkip.CmdInsert);

                fileStream.Flush();

                ToSkip.SetParametersValue(ToSkip.CmdUpdate, row);

                fileStream.WriteLine(ToSkip.CmdUpdate);

                fileStream.Flush();

            }

            cmdInsert.Dispose();

            cmdUpdate.Dispose();
        }

        /// <summary>
        /// For each SKU, updates its CFOP code and finalidade in CAT_SKU, then replaces its
        /// CAT_REGRA_FISCAL rows with the entries in ImpostoRegraSku_LISTA.
        /// </summary>
        internal void AlterRegraFiscal(ImpostosPDV taxesList, Arquivo fileStream)
        {
            DbCommand cmdDelete = new SQLiteCommand()
            {
                CommandText = "DELETE FROM CAT_REGRA_FISCAL WHERE ID_SKU = @ID_SKU",
                Parameters = { new SQLiteParameter{ ParameterName = "@ID_SKU" } }
            };

            DbCommand cmdInsert = new SQLiteCommand()
            {
                CommandText = "INSERT INTO CAT_REGRA_FISCAL (ID_SKU, ID_REGRA_FISCAL_IMPOSTO, LX_TIPO_REGRA) VALUES (@ID_SKU, @ID_REGRA_FISCAL_IMPOSTO, @LX_TIPO_REGRA)",
                Parameters = { new SQLiteParameter{ ParameterName = "@ID_SKU" },
                               new SQLiteParameter{ ParameterName = "@ID_REGRA_FISCAL_IMPOSTO" },
                               new SQLiteParameter{ ParameterName = "@LX_TIPO_REGRA" }
                }
            };

            // Parameter positions differ from the order in the SQL text. Index 0 is @ID_SKU, 1 is
            // @COD_CFOP and 2 is @ID_FINALIDADE, matching the assignments in the loop.
            DbCommand cmdUpdate = new SQLiteCommand()
            {
                CommandText = "UPDATE CAT_SKU SET COD_CFOP = @COD_CFOP, ID_FINALIDADE = @ID_FINALIDADE WHERE ID_SKU = @ID_SKU",
                Parameters = { new SQLiteParameter{ ParameterName = "@ID_SKU" },
                               new SQLiteParameter{ ParameterName = "@COD_CFOP" },
                               new SQLiteParameter{ ParameterName = "@ID_FINALIDADE" }
                }
            };

            foreach (var sku in taxesList.Sku_LISTA)
            {
                cmdUpdate.Parameters[0].Value = sku.ID_Sku;
                // Cod_CFOP is passed through NullOrTrimEnd before it is bound.
                cmdUpdate.Parameters[1].Value = NullOrTrimEnd(sku.Cod_CFOP);
                cmdUpdate.Parameters[2].Value = sku.IdFinalidade;

                fileStream.WriteLine(cmdUpdate);

                fileStream.Flush();

                // The delete is written before the inserts, so the SKU ends with exactly the
                // listed rules. A SKU with two listed rules gets one delete followed by two
                // inserts.
                cmdDelete.Parameters[0].Value = sku.ID_Sku;

                fileStream.WriteLine(cmdDelete);

                fileStream.Flush();

                // With a null list the SKU is left with no fiscal rule rows, because its delete
                // has already been written.
                if (sku.ImpostoRegraSku_LISTA == null)
                    continue;

                foreach (var taxSku in sku.ImpostoRegraSku_LISTA)
                {
                    // The insert takes ID_SKU from each taxSku entry, not from the outer SKU.
                    cmdInsert.Parameters[0].Value = taxSku.ID_Sku;
                    // The rule's UID, not its numeric id, is stored as text in
                    // ID_REGRA_FISCAL_IMPOSTO.
                    cmdInsert.Parameters[1].Value = taxSku.UID_ImpostoRegra.ToString();
                    cmdInsert.Parameters[2].Value = taxSku.LxTipoRegra;

                    fileStream.WriteLine(cmdInsert);

                    fileStream.Flush();
                }
            }

            cmdUpdate.Dispose();

            cmdDelete.Dispose();

            cmdInsert.Dispose();
        }

        /// <summary>
        /// Replaces ListStep with a new dictionary holding one entry per processing step, each with
        /// an empty value. A LOTES_PROCESSADOS label comes first.
        /// </summary>
        internal void SetListStep(int currentVersion, int currentBatch)
        {
            ListStep = new Dictionary<string, string>();

            // Example: when the database is not full, IsLoteAberto is true, currentVersion is 10
            // and currentBatch is 12, the label is "[LOTE ABERTO] - De 10 até 12". A full database
            // gets the fixed "[LOTES] - Banco Full" label instead.
            if (!IsFullDatabase)
                ListStep.Add("LOTES_PROCESSADOS", string.Format("[LOTE {0}] - De {1} até {2}", (IsLoteAberto ? "ABERTO" : "FECHADO"), currentVersion, currentBatch));
            else
                ListStep.Add("LOTES_PROCESSADOS", "[LOTES] - Banco Full");

            // Dictionary.Add throws on a repeated key, so each step name may appear only once in
            // this method.
            ListStep.Add("LJV_DATABASE", "");
            ListStep.Add("LJ_LX_ETL_TIPO", "");
            ListStep.Add("LJV_UNIDADE_MEDIDA", "");
            ListStep.Add("CAT_ATRIBUTO_DEFINICAO", "");
            // The two grid steps are added only when VersionPosService is set and compares at or
            // above the value VersionPosServiceValidate returns for "CAT_GRADE_V1". Otherwise
            // ListStep has no grid entries.
            if (DataBaseParameters.VersionPosService != null)
                if (DataBaseParameters.VersionPosService.CompareTo(VersionPosServiceValidate("CAT_GRADE_V1")) >= 0)
                {
                    ListStep.Add("CAT_GRADE", "");
                    ListStep.Add("CAT_GRADE_POSICAO", "");
                }
            ListStep.Add("CAT_ATRIBUTO", "");
            ListStep.Add("CAT_ARTIGO e CAT_ARTIGO_ATRIBUTO", "");
            ListStep.Add("CAT_ARTIGO_VARIANTE_VALOR", "");
            ListStep.Add("CAT_ATRIBUTO_HIERARQUIA", "");
            ListStep.Add("CAT_CATALOGO", "");
            ListStep.Add("CAT_CLASSE_VARIANTE", "");
            ListStep.Add("CAT_CLASSE_VARIANTE_NIVEL", "");
            ListStep.Add("CAT_COR_BASICA", "");
            ListStep.Add("CAT_SKU - IMPOSTOS", "");
            ListStep.Add("CAT_SKU - SKU", "");
            ListStep.Add("CAT_SKU_TRIBUTO", "");
            ListStep.Add("CAT_REGRA_FISCAL_IMPOSTO", "");
            ListStep.Add("CAT_SKU - ESTOQUE", "");
            ListStep.Add("CAT_SKU_CODIGO_BARRA", "");
            ListStep.Add("CAT_SKU_EMBALAGEM", "");
            ListStep.Add("CAT_SKU_LOOK_COMPOSICAO", "");
            ListStep.Add("CAT_SKU_PRECO", "");
            ListStep.Add("CAT_MULTIMIDIA", "");
            ListStep.Add("LJV_CONDICAO_PAGAMENTO", "");
            ListStep.Add("LJV_CONDICAO_PAGAMENTO_PARCELA", "");
            ListStep.Add("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", "");
            ListStep.Add("LJV_LANCAMENTO_TIPO", "");
            ListStep.Add("LJV_LOJA", "");
            ListStep.Add("LJV_TERMINAL", "");
            ListStep.Add("LJV_LOJA_HORARIO", "");
            ListStep.Add("LJV_VENDEDOR", "");
            ListStep.Add("LJV_META_CENARIO", "");
            ListStep.Add("LJV_META_CHAVE", "");
            ListStep.Add("LJV_META_VALOR", "");
            ListStep.Add("LJV_META_VENDEDOR", "");
            ListStep.Add("LJV_PARAMETRO", "");
            ListStep.Add("LJV_LAYOUT_CADASTRO", "");
            ListStep.Add("STK_DEPOSITO", "");
            ListStep.Add("LJV_NOTA_FISCAL_SERIE", "");
            ListStep.Add("LJV_TIPO_PGTO", "");
            ListStep.Add("LJV_CREDENCIADORA_CARTAO", "");
            ListStep.Add("LJV_ADM_CARTAO", "");
            ListStep.Add("LJV_TEF_REDE", "");
            ListStep.Add("LJV_MOEDA_INDICADOR", "");
            ListStep.Add("LJV_MOTIVO_DESCONTO", "");
            ListStep.Add("LJV_MOTIVO_CANCELAMENTO", "");
            ListStep.Add("CRM_SEGMENTO_CLIENTE", "");
            ListStep.Add("CRM_CLASSIFICACAO_CLIENTE", "");
            ListStep.Add("CRM_FAIXA_RENDA", "");
            ListStep.Add("CRM_TIPO_CLIENTE", "");
            ListStep.Add("CRM_SUBTIPO_CLIENTE", "");
            ListStep.Add("CRM_PROFISSAO", "");
            ListStep.Add("CRM_ESCOLARIDADE", "");
            ListStep.Add("GEO_PAIS", "");
            ListStep.Add("LJV_CANAL_VENDA_LOJA", "");
            ListStep.Add("LJV_OPERACAO_VENDA", "");
            ListStep.Add("LJV_OPERACAO_VENDA_COND_PGTO", "");
            ListStep.Add("LJV_OPERACAO_VENDA_TIPO_CLIENTE", "");
            ListStep.Add("LJV_OPERACAO_VENDA_LOJA", "");
            ListStep.Add("LJV_FIDELIDADE_PROGRAMA", "");
            ListStep.Add("LJV_FIDELIDADE_PROGRAMA_MENSAGEM", "");
            ListStep.Add("LJV_FIDELIDADE_OPERACAO_VENDA", "");
            ListStep.Add("LJV_INTERMEDIADOR", "");
            ListStep.Add("PRM_TIPO_OFERTA", "");
            ListStep.Add("PRM_PROMOCAO_GRUPO", "");
            ListStep.Add("PRM_PROMOCAO", "");
            ListStep.Add("PRM_PROMOCAO_TIPO_OFERTA", "");
            ListStep.Add("PRM_PROMOCAO_ARTIGO_BRINDE", "");
            ListStep.Add("PRM_PROMOCAO_BRINDE_TERCEIRO", "");
            ListStep.Add("PRM_PROMOCAO_ESCALA_VALORES", "");
            ListStep.Add("PRM_PROMOCAO_TAG", "");
            ListStep.Add("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA", "");
            ListStep.Add("PRM_PROMOCAO_FILTRO_PRODUTO", "");
            ListStep.Add("PRM_PROMOCAO_FILTRO_TIPO_PGTO", "");
            ListStep.Add("PRM_PROMOCAO_FILTRO_CEP", "");
            ListStep.Add("PRM_PROMOCAO_HIERARQUIA", "");
            ListStep.Add("PRM_PROMOCAO_HORARIO", "");
            ListStep.Add("LJV_CONFIG_VERSAO_UF", "");
            ListStep.Add("LJV_BLOCOX_CERTIFICADO_DIGITAL", "");
            ListStep.Add("LJV_BLOCOX_ESTOQUE_MENSAL", "");
            ListStep.Add("LJV_MODULO", "");
            ListStep.Add("LJV_MODULO_MENU", "");
            ListStep.Add("LJV_TRANSACAO", "");
            ListStep.Add("LJV_TRANSACAO_MENU", "");
            ListStep.Add("COMPACTAÇÃO DOS ARQUIVOS", "");
            ListStep.Add("EXCLUSÃO DOS ARQUIVOS", "");
        }

        /// <summary>
        /// Accepts one piece of an upload and stores it as a LjvLoteBancoLojaUpload keyed by
        /// RequestId. The result reports success, or the error text on failure.
        /// </summary>
        [Route("UploadFile")]
        [DatabaseWebAPIControllerAuthorize]
        [HttpPost]
        public UploadFileResult UploadFile(UploadFile uploadFile)
        {
            var resultadoUpload = new UploadFileResult();
            // The content is decoded with the default encoding only to test it for blank text.
            // Empty or whitespace-only content skips saving and returns a result with its default
            // values. A null ConteudoArquivo makes GetString throw before any record is built.
            if (!String.IsNullOrWhiteSpace(Encoding.Default.GetString(uploadFile.ConteudoArquivo)))
            {
                using (MemoryStream streamConteudo = new MemoryStream())
                {
                    LjvLoteBancoLojaUpload loteBancoLojaUpload = new LjvLoteBancoLojaUpload();

                    try
                    {
                        loteBancoLojaUpload.IdLjvLoteBancoLojaUpload = uploadFile.RequestId;
                        // The status starts as in processing and becomes concluded only when the
                        // current size equals the total size. Example: 1024 of 4096 stays in
                        // processing with no DataHoraUpload, while 4096 of 4096 is concluded and
                        // stamped with the local time.
                        loteBancoLojaUpload.StatusProcesso = (short)StepStatusProcesso.EmProcessamento;
                        loteBancoLojaUpload.TamanhoAtualArquivo = uploadFile.TamanhoAtualArquivo;
                        loteBancoLojaUpload.TamanhoTotalArquivo = uploadFile.TamanhoTotalArquivo;
                        loteBancoLojaUpload.ConteudoArquivo = uploadFile.ConteudoArquivo;
                        loteBancoLojaUpload.ErroUpload = "";

                        if (uploadFile.TamanhoAtualArquivo.Equals(uploadFile.TamanhoTotalArquivo))
                        {
                            loteBancoLojaUpload.StatusProcesso = (short)StepStatusProcesso.Concluido;
                            loteBancoLojaUpload.DataHoraUpload = DateTime.Now;
                        }

                        // On success the record is saved once here.
                        SaveFileUpload(loteBancoLojaUpload);

                        resultadoUpload.Resultado = true;
                        resultadoUpload.MensagemErro = "";
                    }
                    catch (Exception ex)
                    {
                        // On failure the same record is saved again with a failed status and the
                        // error text, which includes the inner exception's message when there is
                        // one. If this second save also throws, that exception leaves the method.
                        loteBancoLojaUpload.StatusProcesso = (short)StepStatusProcesso.ComFalha;
                        loteBancoLojaUpload.ErroUpload = string.Format("Ocorreu um erro durante o processo. Erro: {0} {1}Detalhes {2}", ex.Message, Environment.NewLine, ex.InnerException == null ? "" : ex.InnerException.Message);

                        SaveFileUpload(loteBancoLojaUpload);

                        resultadoUpload.Resultado = false;
                        // The caller gets the same message that is stored in ErroUpload.
                        resultadoUpload.MensagemErro = string.Format("Ocorreu um erro durante o processo. Erro: {0} {1}Detalhes {2}", ex.Message, Environment.NewLine, ex.InnerException == null ? "" : ex.InnerException.Message);
                    }
                    finally
                    {
                        if (streamConteudo != null)
                        {
                            streamConteudo.Flush();
                            streamConteudo.Close();
                            streamConteudo.Dispose();
                        }
                    }
                }

            }

            return resultadoUpload;
        }

        /// <summary>
        /// Returns the upload records for the terminal and application names in parametersGetFiles,
        /// by delegating to GetFilesUpload.
        /// </summary>
        [Route("GetUploadFiles")]
        [DatabaseWebAPIControllerAuthorize]
        [HttpPost]
        public List<LjvLoteBancoLojaUpload> GetUploadFiles(ParametersGetFiles parametersGetFiles)
        {
            try
            {
                return GetFilesUpload(parametersGetFiles);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one upload record by its request id, or null when none matches, by delegating to
        /// GetFileUpload.
        /// </summary>
        [Route("GetUploadFile")]
        [DatabaseWebAPIControllerAuthorize]
        [HttpGet]
        public LjvLoteBancoLojaUpload GetUploadFile(Guid requestId)
        {
            try
            {
                return GetFileUpload(requestId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Queries LJV_LOTE_BANCO_LOJA_UPLOAD through the entity model's raw SQL. It joins
        /// UPD_APLICATIVO to filter by application technical name.
        /// </summary>
        internal List<LjvLoteBancoLojaUpload> GetFilesUpload(ParametersGetFiles parametersGetFiles)
        {
            try
            {
                // The domain service is disposed when this block ends. The ToList call on the
                // query reads all rows before that happens.
                using (MobileDatabaseDomainService mobileService = new MobileDatabaseDomainService { IsSecure = true })
                {
                    var beltaroEDM = mobileService.GetEDM();

                    // Aplicativos is copied to a list once, so the placeholder text and the
                    // parameter list are built from the same order.
                    var aplicativos = parametersGetFiles.Aplicativos.ToList();

                    StringBuilder getFilesUpload = new StringBuilder();
                    // Each column is aliased to a LjvLoteBancoLojaUpload property name because
                    // SqlQuery maps result columns to properties by name.
                    getFilesUpload.AppendLine("SELECT\tLJV_LOTE_BANCO_LOJA_UPLOAD.ID_LJV_LOTE_BANCO_LOJA_UPLOAD AS IdLjvLoteBancoLojaUpload,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.ID_TERMINAL AS IdTerminal,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.ID_APLICATIVO AS IdAplicativo,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.LX_TIPO_ARQUIVO AS LxTipoArquivo,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_REGISTRO AS DataHoraRegistro,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_UPLOAD AS DataHoraUpload,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.STATUS_PROCESSO AS StatusProcesso,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_ATUAL_ARQUIVO AS TamanhoAtualArquivo,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_TOTAL_ARQUIVO AS TamanhoTotalArquivo,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.CONTEUDO_ARQUIVO AS ConteudoArquivo,");
                    getFilesUpload.AppendLine("          LJV_LOTE_BANCO_LOJA_UPLOAD.ERRO_UPLOAD AS ErroUpload");
                    getFilesUpload.AppendLine("  FROM\tLX_LJV.LJV_LOTE_BANCO_LOJA_UPLOAD");
                    getFilesUpload.AppendLine("          INNER JOIN LX_UPD.UPD_APLICATIVO ON UPD_APLICATIVO.ID_APLICATIVO = LJV_LOTE_BANCO_LOJA_UPLOAD.ID_APLICATIVO");
                    getFilesUpload.AppendLine("  WHERE\tLJV_LOTE_BANCO_LOJA_UPLOAD.ID_BELTARO = @ID_BELTARO");
                    getFilesUpload.AppendLine("          AND LJV_LOTE_BANCO_LOJA_UPLOAD.ID_TERMINAL = @ID_TERMINAL");
                    // Only uploads with STATUS_PROCESSO 0 are listed, restricted to this
                    // installation's IdBeltaro and the given terminal, newest first.
                    getFilesUpload.AppendLine("          AND LJV_LOTE_BANCO_LOJA_UPLOAD.STATUS_PROCESSO = 0");
                    // One numbered placeholder per application name forms the IN list. Example:
                    // Aplicativos ["PDV", "ESTOQUE"] gives "IN (@APLICATIVO0,@APLICATIVO1)", and
                    // the parameters added below bind the values.
                    getFilesUpload.AppendLine(string.Format("          AND UPD_APLICATIVO.NOME_TECNICO IN ({0})", string.Join(",", aplicativos.Select((sl, index) => String.Format("@APLICATIVO{0}", index)))));
                    getFilesUpload.AppendLine("  ORDER BY LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_REGISTRO DESC");

                    var paramsGetFilesUpload = new List<SqlParameter>{
                        new SqlParameter("@ID_BELTARO", beltaroEDM.IdBeltaro),
                        new SqlParameter("@ID_TERMINAL", parametersGetFiles.IdTerminal)
                    };

                    // Uses the same index order as the placeholders, so each name binds to its own
                    // placeholder. A null name is sent as an empty string.
                    paramsGetFilesUpload.AddRange(aplicativos.Select((sl, index) => new SqlParameter(String.Format("@APLICATIVO{0}", index), sl ?? string.Empty)));

                    return beltaroEDM.Database.SqlQuery<LjvLoteBancoLojaUpload>(getFilesUpload.ToString(), paramsGetFilesUpload.ToArray()).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads one upload record from LJV_LOTE_BANCO_LOJA_UPLOAD by its id, through the same
        /// raw-SQL path as GetFilesUpload.
        /// </summary>
        internal LjvLoteBancoLojaUpload GetFileUpload(Guid requestId)
        {
            try
            {

                using (MobileDatabaseDomainService mobileService = new MobileDatabaseDomainService { IsSecure = true })
                {
                    var beltaroEDM = mobileService.GetEDM();

                    StringBuilder getFilesUpload = new StringBuilder();
                    getFilesUpload.AppendLine("SELECT\tID_LJV_LOTE_BANCO_LOJA_UPLOAD AS IdLjvLoteBancoLojaUpload,");
                    getFilesUpload.AppendLine("          ID_TERMINAL AS IdTerminal,");
                    getFilesUpload.AppendLine("          ID_APLICATIVO AS IdAplicativo,");
                    getFilesUpload.AppendLine("          LX_TIPO_ARQUIVO AS LxTipoArquivo,");
                    getFilesUpload.AppendLine("          DATA_HORA_REGISTRO AS DataHoraRegistro,");
                    getFilesUpload.AppendLine("          DATA_HORA_UPLOAD AS DataHoraUpload,");
                    getFilesUpload.AppendLine("          STATUS_PROCESSO AS StatusProcesso,");
                    getFilesUpload.AppendLine("          TAMANHO_ATUAL_ARQUIVO AS TamanhoAtualArquivo,");
                    getFilesUpload.AppendLine("          TAMANHO_TOTAL_ARQUIVO AS TamanhoTotalArquivo,");
                    getFilesUpload.AppendLine("          CONTEUDO_ARQUIVO AS ConteudoArquivo,");
                    getFilesUpload.AppendLine("          ERRO_UPLOAD AS ErroUpload");
                    getFilesUpload.AppendLine("  FROM\tLX_LJV.LJV_LOTE_BANCO_LOJA_UPLOAD");
                    getFilesUpload.AppendLine("  WHERE\tID_LJV_LOTE_BANCO_LOJA_UPLOAD = @ID_LJV_LOTE_BANCO_LOJA_UPLOAD");
                    getFilesUpload.AppendLine("  ORDER BY DATA_HORA_REGISTRO DESC");

                    var paramsGetFileUpload = new SqlParameter[]{
                        new SqlParameter("@ID_LJV_LOTE_BANCO_LOJA_UPLOAD", requestId)
                    };

                    // FirstOrDefault returns null when no record has the given id.
                    return beltaroEDM.Database.SqlQuery<LjvLoteBancoLojaUpload>(getFilesUpload.ToString(), paramsGetFileUpload).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
