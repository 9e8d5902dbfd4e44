/*
 * Fills a HeaderNF for an outgoing fiscal note from an LNF_NOTA_FISCAL_SAIDA entity and its loaded
 * navigation properties: operation purpose, recipient, branch, pickup and delivery addresses,
 * totals, emission type and tax-routing parameters. Most fields are copied straight across, and a
 * few are derived: names truncated to 60 characters, phones built from area code plus number, the
 * interstate flag, the emission type read from the access key, and the intermediary indicator.
 * Extra lookups go through repositorioNotaFiscal for municipalities and the intermediary, and
 * through a new BeltaroOperacional context for the store's network. Two technical-note rules gate
 * parts of the output: NT 2023_004 controls the fisco information text, and NT 2020_006 controls
 * LxIndicadorIntermediador.
 */
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.Documento.BM;
using Beltaro.CadastroBase.BM;
using System;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Domains;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Administrativo.BM.Common;
using Newtonsoft.Json;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        #region Popula HeadeNF

        /// <summary>
        /// Accepts an optional existing header and overwrites its fields in place; fields guarded
        /// by an if (paises, series/number, IBGE codes, lists, addresses) keep whatever the passed
        /// header already had when their condition is false.
        /// </summary>
        private HeaderNF PopulaHeaderNFSaida(LNF_NOTA_FISCAL_SAIDA nota, HeaderNF headerNF = null)
        {
            // With no header passed, a fresh one is built, so every guarded field stays at its
            // default.
            if (headerNF == null)
                headerNF = new HeaderNF();

            //NT_2023_004
            bool ntEmissaoAtiva = headerNF._ruleNotaTecnica.habilita_NT_2023_004;
            // The NT 2023_004 emission rules are switched off when the branch UF
            // is not in the participating UF list. This reads the UF from the branch PFJ, because
            // FilialEndSiglaUf is only assigned further down.
            if (!headerNF._ruleNotaTecnica.ufs_participantes_NT_2023_004.Contains(nota.TBC_FILIAL.TBC_PFJ.UF) && headerNF._ruleNotaTecnica.habilita_NT_2023_004)
            {
                ntEmissaoAtiva = false;
            }

            // DATA_EMISSAO must have a value here; the .Value read fails when it has none.
            headerNF.IndicadorFormaPagto = nota.LX_INDICADOR_FORMA_PGTO;
            headerNF.ChaveNFe = nota.NF_DANFE_CHAVE;
            headerNF.LxPresencaComprador = (Int32)nota.LX_INDICADOR_PRESENCA;
            headerNF.DataEmissao = nota.DATA_EMISSAO.Value;
            headerNF.DataSaida = nota.DATA_ENTRADA_SAIDA;
            headerNF.IndicaCertificadoA3 = nota.INDICA_CERTIFICADO_A3;
            headerNF.LxTipoNotaDebito = nota.LX_TIPO_NOTA_DEBITO;

            // Checked before any other access, because the operation purpose is dereferenced again
            // further down for the id, the nature-of-operation fallback, the operation type and
            // the complementary flag.
            if (nota.LCF_OPERACAO_FINALIDADE == null)
                throw new BusinessModelException("Nota Fiscal sem Operação Finalidade.");

            headerNF.IdOperacaoFinalidade = (int)nota.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE;
            headerNF.ParamIdOperacao = nota.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
            // The conditional expressions only pass a null id through as a null int?, so absent
            // ids stay null instead of defaulting to zero.
            headerNF.ParamIdIndicadorFiscalFilial = nota.TBC_FILIAL.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ == null ? null : (int?)nota.TBC_FILIAL.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ;
            headerNF.ParamIdIndicadorFiscalTerceiro = nota.DESTINATARIO.ID_INDICADOR_FISCAL_PFJ == null ? null : (int?)nota.DESTINATARIO.ID_INDICADOR_FISCAL_PFJ;

            headerNF.ParamIdRegimeTributarioFilial = nota.TBC_FILIAL.TBC_PFJ.ID_REGIME_TRIBUTARIO == null ? null : (int?)nota.TBC_FILIAL.TBC_PFJ.ID_REGIME_TRIBUTARIO;
            headerNF.ParamIdRegimeTributarioTerceiro = nota.DESTINATARIO.ID_REGIME_TRIBUTARIO == null ? null : (int?)nota.DESTINATARIO.ID_REGIME_TRIBUTARIO;

            headerNF.ParamIdMunicipioTerceiro = nota.DESTINATARIO.ID_MUNICIPIO;
            headerNF.ParamIdMunicipioFilial = nota.TBC_FILIAL.TBC_PFJ.ID_MUNICIPIO;
            headerNF.ParamIdUfFilial = nota.TBC_FILIAL.TBC_PFJ.ID_UF == null ? null : (int?)nota.TBC_FILIAL.TBC_PFJ.ID_UF;

            // ParamIdPaisFilial is assigned only when the branch has a country, so a missing
            // country leaves the previous value (default on a new header) and affects the country
            // comparison in the interstate check below.
            if (!nota.TBC_FILIAL.TBC_PFJ.ID_PAIS.IsNullOrEmpty())
                headerNF.ParamIdPaisFilial = nota.TBC_FILIAL.TBC_PFJ.ID_PAIS.Value;


            headerNF.ParamIdPaisTerceiro = nota.DESTINATARIO.ID_PAIS == null ? null : (int?)(nota.DESTINATARIO.ID_PAIS);


            headerNF.ParamIdAgrupadorTerceiro = nota.DESTINATARIO.ID_AGRUPADOR_REGRA_PFJ;
            headerNF.ParamIdAgrupadorFilial = nota.TBC_FILIAL.ID_AGRUPADOR_REGRA_FILIAL;

            headerNF.TerceiroIdPfj = nota.ID_PFJ_DESTINATARIO;
            headerNF.TerceiroCnpjCpf = nota.DESTINATARIO.CNPJ_CPF != null ?
                nota.DESTINATARIO.CNPJ_CPF.Trim() : null;
            // Recipient names are trimmed and cut to 60 characters, so a 75-character name keeps
            // only its first 60.
            headerNF.TerceiroRazaoSocialNomeCompleto = nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Length > 60 ?
            nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Substring(0, 60) :
            nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim();
            headerNF.TerceiroNomeFantasiaApelido = nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Length > 60 ?
            nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Substring(0, 60) :
            nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim();
            headerNF.TerceiroEndLogradouro = nota.DESTINATARIO.LOGRADOURO;
            headerNF.TerceiroEndLxTipoLogradouro = nota?.DESTINATARIO?.LX_TIPO_LOGRADOURO;
            headerNF.TerceiroEndNumero = nota.DESTINATARIO.NUMERO;
            headerNF.TerceiroEndComplemento = nota.DESTINATARIO.COMPLEMENTO;
            headerNF.TerceiroEndBairro = nota.DESTINATARIO.BAIRRO;

            // One repository call loads both the recipient's and the branch's municipalities; a
            // missing id is sent as 0, and the two IBGE lookups below pick their row by id from
            // this shared list.
            var listMunicipios = repositorioNotaFiscal.GetMunicipios(new List<int>(2) { nota.DESTINATARIO?.ID_MUNICIPIO ?? 0, nota.TBC_FILIAL?.TBC_PFJ?.ID_MUNICIPIO ?? 0 });
            // FirstOrDefault leaves the IBGE code null when the municipality id is not among the
            // rows returned.
            if (nota.DESTINATARIO.ID_MUNICIPIO != null && listMunicipios != null)
                headerNF.TerceiroEndCodMunicipioIBGE = listMunicipios.Where(w => w.ID_MUNICIPIO == nota.DESTINATARIO.ID_MUNICIPIO.Value).Select(s => s.COD_MUNICIPIO_IBGE).FirstOrDefault();

            headerNF.TerceiroEndDescMunicipio = nota.DESTINATARIO.MUNICIPIO;
            headerNF.TerceiroEndCep = nota.DESTINATARIO.CEP;
            // Area code and number are trimmed and joined; when both are empty the two nulls
            // concatenate to an empty string, not null.
            headerNF.TerceiroEndTelefone = (!string.IsNullOrEmpty(nota.DESTINATARIO.DDD_FIXO) ? nota.DESTINATARIO.DDD_FIXO.Trim() : null) + (!string.IsNullOrEmpty(nota.DESTINATARIO.FONE_FIXO) ? nota.DESTINATARIO.FONE_FIXO.Trim() : null);
            headerNF.TerceiroInscMunicipal = nota.DESTINATARIO.INSCR_MUNICIPAL;
            headerNF.TerceiroInscEstadual = nota.DESTINATARIO.INSCR_ESTADUAL;
            headerNF.TerceiroEndEmail = nota.DESTINATARIO.EMAIL;
            headerNF.TerceiroEndSiglaUF = nota.DESTINATARIO.UF;

            headerNF.FilialIdPfjFilial = nota.ID_FILIAL_PFJ;
            headerNF.FilialCnpjCpf = nota.TBC_FILIAL.TBC_PFJ.CNPJ_CPF != null ?
                nota.TBC_FILIAL.TBC_PFJ.CNPJ_CPF.Trim() : null;
            headerNF.FilialRazaoSocialNomeCompleto = nota.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO;
            headerNF.FilialNomeFantasiaApelido = nota.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO;
            headerNF.FilialEndLogradouro = nota.TBC_FILIAL.TBC_PFJ.LOGRADOURO;
            headerNF.FilialEndNumero = nota.TBC_FILIAL.TBC_PFJ.NUMERO;
            headerNF.FilialEndComplemento = nota.TBC_FILIAL.TBC_PFJ.COMPLEMENTO;
            headerNF.FilialEndBairro = nota.TBC_FILIAL.TBC_PFJ.BAIRRO;
            if (nota.TBC_FILIAL.TBC_PFJ.ID_MUNICIPIO != null && listMunicipios != null)
                headerNF.FilialEndCodMunicipioIBGE = listMunicipios.Where(w => w.ID_MUNICIPIO == nota.TBC_FILIAL.TBC_PFJ.ID_MUNICIPIO.Value).Select(s => s.COD_MUNICIPIO_IBGE).FirstOrDefault();
            headerNF.FilialEndDescMunicipio = nota.TBC_FILIAL.TBC_PFJ.MUNICIPIO;
            headerNF.FilialEndSiglaUf = nota.TBC_FILIAL.TBC_PFJ.UF;
            headerNF.FilialEndCep = nota.TBC_FILIAL.TBC_PFJ.CEP;
            headerNF.FilialEndTelefone = (!string.IsNullOrEmpty(nota.TBC_FILIAL.TBC_PFJ.DDD_FIXO) ? nota.TBC_FILIAL.TBC_PFJ.DDD_FIXO.Trim() : null) + (!string.IsNullOrEmpty(nota.TBC_FILIAL.TBC_PFJ.FONE_FIXO) ? nota.TBC_FILIAL.TBC_PFJ.FONE_FIXO.Trim() : null);
            headerNF.FilialInscMunicipal = nota.TBC_FILIAL.TBC_PFJ.INSCR_MUNICIPAL;
            headerNF.FilialInscEstadual = nota.TBC_FILIAL.TBC_PFJ.INSCR_ESTADUAL;
            headerNF.ModalidadeFrete = nota.LX_MODALIDADE_FRETE;
            headerNF.DataPrevEntrega = nota.DATA_PREV_ENTREGA;
            // The branch's state tax-substitution registration is taken from the list entry whose
            // UF matches the recipient's UF; with several matches the first wins, and with none
            // the field is left unchanged.
            if (nota.TBC_FILIAL.TBC_FILIAL_IEST_UF_LISTA != null && nota.TBC_FILIAL.TBC_FILIAL_IEST_UF_LISTA.Where(w => w.ID_UF == nota.DESTINATARIO.ID_UF).Count() > 0)
            {
                headerNF.FilialInscrEstadualSt = nota.TBC_FILIAL.TBC_FILIAL_IEST_UF_LISTA.Where(w => w.ID_UF == nota.DESTINATARIO.ID_UF).FirstOrDefault().INSCR_ESTADUAL;
            }

            // Keeps only authorized-XML entries for this note's branch whose linked record is not
            // inactive.
            var autXmlFilialList = nota.TBC_FILIAL.LNF_NOTA_FISCAL_AUT_XML_FILIAL_LISTA.Where(x => x.ID_FILIAL_PFJ == nota.ID_FILIAL_PFJ && !(bool)x.LNF_NOTA_FISCAL_AUT_XML.INATIVO).ToList();

            // AutXml_LISTA is created only when at least one entry qualifies; otherwise it stays
            // as it was.
            if (autXmlFilialList.Any())
            {
                headerNF.AutXml_LISTA = new List<AutXml>();
                int i = 1;
                foreach (var item in autXmlFilialList)
                {
                    var autXml = new AutXml();
                    autXml.IdNf = i;
                    autXml.IdNf = headerNF.IdNf;
                    // A type value of 1 puts the document in CPF and clears CNPJ; any other value
                    // puts it in CNPJ and clears CPF.
                    if (item.LNF_NOTA_FISCAL_AUT_XML.LX_PFJ_FISICA_JURIDICA == 1)
                    {
                        autXml.CNPJ = null;
                        autXml.CPF = item.LNF_NOTA_FISCAL_AUT_XML.CNPJ_CPF;
                    }
                    else
                    {
                        autXml.CPF = null;
                        autXml.CNPJ = item.LNF_NOTA_FISCAL_AUT_XML.CNPJ_CPF;
                    }
                    headerNF.AutXml_LISTA.Add(autXml);
                    i++;
                }
            }
            headerNF.IdMunicipioFatoGerador = nota.DESTINATARIO.ID_MUNICIPIO;
            headerNF.IdBeltaro = nota.ID_BELTARO;
            headerNF.IdNf = nota.ID_NOTA_FISCAL_SAIDA;
            // Series and number are copied only for a positive note number, so a note not yet
            // numbered carries no series or number.
            if (nota.NF_NUMERO > 0)
            {
                headerNF.SerieNf = nota.NF_SERIE;
                headerNF.NumeroNf = Convert.ToInt32(nota.NF_NUMERO);
            }
            headerNF.IdModeloFiscal = nota.MVD_DOCUMENTO_TIPO == null ? null : nota.MVD_DOCUMENTO_TIPO.ID_MODELO_FISCAL;
            // The note's own nature-of-operation text wins; when it is null or empty the operation
            // purpose description is used.
            headerNF.DescNatOperacao = !string.IsNullOrEmpty(nota.NATUREZA_OPERACAO) ? nota.NATUREZA_OPERACAO : nota.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE;
            headerNF.IndTipoOperacao = nota.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO;

            headerNF.IndicaFinanceiroOperacaoFinalidade = nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO;

            // For this operation purpose id neither additional-information field is set, so both
            // keep their previous values.
            if (nota.ID_OPERACAO_FINALIDADE != 2220990)
            {
                // Joins system and note observations: "A" and "B" give "A - B", only "A" gives "A
                // - ", and neither gives an empty string.
                headerNF.InformAdicionalEmitente =
                    ((nota.OBS_SISTEMA.IsNullOrEmpty() ? "" : nota.OBS_SISTEMA + " - ") +
                     (nota.OBS_NOTA_FISCAL.IsNullOrEmpty() ? "" : nota.OBS_NOTA_FISCAL)
                    );

                // The fisco text is filled only when NT 2023_004 is enabled and the branch UF is
                // in its participating list, as computed at the top of the method.
                if (ntEmissaoAtiva)
                {
                    headerNF.InformAdicionalFisco = nota.OBS_NOTA_FISCAL_FISCO.IsNullOrEmpty() ? "" : nota.OBS_NOTA_FISCAL_FISCO;
                }
            }

            // A null emission purpose becomes 0, which is then stored as a byte.
            short finalidadeNf = 0;
            if (nota.LX_FINALIDADE_EMISSAO_NF != null)
                finalidadeNf = (short)nota.LX_FINALIDADE_EMISSAO_NF;
            headerNF.FinalidadeEmissao = Convert.ToByte(finalidadeNf);
            headerNF.TotalDesconto = nota.VALOR_DESCONTO_NF;
            headerNF.TotalFrete = nota.VALOR_FRETE;
            headerNF.TotalOutraDespesa = nota.VALOR_DESPESA;
            headerNF.TotalSeguro = nota.VALOR_SEGURO;
            // Both observation lists are filled only when the note has observation rows;
            // PopulaObsCont and PopulaObsFisco each read them from the note.
            if (nota?.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA != null && nota.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA.Count > 0)
            {
                headerNF.ObsCont_LISTA = PopulaObsCont(nota);
                headerNF.ObsFisco_LISTA = PopulaObsFisco(nota);
            }
            // The emission type comes from the 35th character of the access key: "4" gives type 4,
            // and any other character, or a key of 34 characters or fewer or an empty one, gives
            // type 1.
            headerNF.TipoEmissaoNfe = (byte)(string.IsNullOrEmpty(nota.NF_DANFE_CHAVE) || nota.NF_DANFE_CHAVE.Length <= 34 ? 1 :
                                  nota.NF_DANFE_CHAVE.Substring(34, 1) == "4" ? 4 : 1
                                  );
            // For type 4 the contingency time is the return date of the first XML record, falling
            // back to local DateTime.Now when there is no record or it has no date.
            if (headerNF.TipoEmissaoNfe == 4)
            {
                if (nota.LNF_NOTA_FISCAL_XML_LISTA.Any())
                {
                    headerNF.DataHoraContingencia = nota.LNF_NOTA_FISCAL_XML_LISTA.Select(x => x.DATA_RETORNO).FirstOrDefault();
                    if (!headerNF.DataHoraContingencia.HasValue)
                        headerNF.DataHoraContingencia = DateTime.Now;
                }
                else
                    headerNF.DataHoraContingencia = DateTime.Now;
            }
            headerNF.LxOrigemNf = nota.LX_ORIGEM_NF;
            // This method always marks the header as an outgoing note.
            headerNF.ParamNFEntradaSaida = (Int32)Common.TipoNFE.Saida;
            // Vehicle plate and its UF are upper-cased, and empty values become null.
            headerNF.PlacaVeiculo = !string.IsNullOrEmpty(nota.PLACA_VEICULO) ? nota.PLACA_VEICULO.ToUpper() : null;
            headerNF.UFPlacaVeiculo = !string.IsNullOrEmpty(nota.UF_PLACA_VEICULO) ? nota.UF_PLACA_VEICULO.ToUpper() : null;
            // Regime 99 on the recipient or the note's own final-consumer flag forces true; in the
            // else branch that flag is already false, so only an origin equal to GeradoViaPDV
            // yields true.
            if (headerNF.ParamIdRegimeTributarioTerceiro == 99 || nota.INDICA_CONSUMO_FINAL)
                headerNF.IndicaConsumidorFinal = true;
            else
                headerNF.IndicaConsumidorFinal = nota.INDICA_CONSUMO_FINAL ? true : nota.LX_ORIGEM_NF != null && Convert.ToByte(Domains.LX_ORIGEM_NF.GeradoViaPDV.Value) == nota.LX_ORIGEM_NF ? true : false;

            headerNF.IndicaNotaComplementar = nota.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR;
            headerNF.LocalDespacho = !string.IsNullOrEmpty(nota.LOCAL_DESPACHO) ? nota.LOCAL_DESPACHO : null;
            headerNF.LocalEmbarque = !string.IsNullOrEmpty(nota.LOCAL_EMBARQUE) ? nota.LOCAL_EMBARQUE : null;
            // The embarkation UF sigla is filled only when the note has an embarkation UF id and
            // the related UF entity is loaded.
            if (nota.ID_UF_EMBARQUE != null)
            {
                if (nota.GEO_UNIDADE_FEDERACAO != null)
                    headerNF.SiglaUfEmbarque = nota.GEO_UNIDADE_FEDERACAO.SIGLA_UF;
            }
            headerNF.IdPfjEnderecoDestinatario = nota.ID_PFJ_ENDERECO_DESTINATARIO;
            headerNF.IdPfjEnderecoColeta = nota.ID_PFJ_ENDERECO_COLETA;
            headerNF.IdPfjEnderecoEntrega = nota.ID_PFJ_ENDERECO_ENTREGA;

            // Pickup fields are copied only when the pickup id is positive and equals the id of
            // the loaded TBC_PFJ_ENDERECO, so a mismatched or unloaded address leaves them
            // untouched; without a municipality the IBGE code is an empty string.
            if (headerNF.IdPfjEnderecoColeta != null && headerNF.IdPfjEnderecoColeta > 0 && nota.TBC_PFJ_ENDERECO != null && headerNF.IdPfjEnderecoColeta == nota.TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO)
            {
                headerNF.RetiradaEndLxTipoLogradouro = nota.TBC_PFJ_ENDERECO.LX_TIPO_LOGRADOURO;
                headerNF.RetiradaEndLogradouro = nota.TBC_PFJ_ENDERECO.LOGRADOURO;
                headerNF.RetiradaEndNumero = nota.TBC_PFJ_ENDERECO.NUMERO;
                headerNF.RetiradaEndBairro = nota.TBC_PFJ_ENDERECO.BAIRRO;
                headerNF.RetiradaEndDescMunicipio = nota.TBC_PFJ_ENDERECO.MUNICIPIO;
                headerNF.RetiradaEndSiglaUF = nota.TBC_PFJ_ENDERECO.UF;
                headerNF.RetiradaEndCep = nota.TBC_PFJ_ENDERECO.CEP;
                headerNF.RetiradaEndComplemento = nota.TBC_PFJ_ENDERECO.COMPLEMENTO;
                headerNF.RetiradaCnpjCpf = nota.TBC_PFJ_ENDERECO.CNPJ_CPF_COLETA_ENTREGA;
                headerNF.RetiradaInscEstadual = nota.TBC_PFJ_ENDERECO.INSCR_ESTADUAL;
                headerNF.RetiradaInscMunicipal = nota.TBC_PFJ_ENDERECO.INSCR_MUNICIPAL;
                headerNF.RetiradaEndCodMunicipioIBGE = nota.TBC_PFJ_ENDERECO.GEO_MUNICIPIO != null ? nota.TBC_PFJ_ENDERECO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE : string.Empty;
            }
            // Delivery fields follow the same rule, matched against TBC_PFJ_ENDERECO1.
            if (headerNF.IdPfjEnderecoEntrega != null && headerNF.IdPfjEnderecoEntrega > 0 && nota.TBC_PFJ_ENDERECO1 != null && headerNF.IdPfjEnderecoEntrega == nota.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO)
            {
                headerNF.EntregaEndLxTipoLogradouro = nota.TBC_PFJ_ENDERECO1.LX_TIPO_LOGRADOURO;
                headerNF.EntregaEndLogradouro = nota.TBC_PFJ_ENDERECO1.LOGRADOURO;
                headerNF.EntregaEndNumero = nota.TBC_PFJ_ENDERECO1.NUMERO;
                headerNF.EntregaEndBairro = nota.TBC_PFJ_ENDERECO1.BAIRRO;
                headerNF.EntregaEndDescMunicipio = nota.TBC_PFJ_ENDERECO1.MUNICIPIO;
                headerNF.EntregaEndSiglaUF = nota.TBC_PFJ_ENDERECO1.UF;
                headerNF.EntregaEndCep = nota.TBC_PFJ_ENDERECO1.CEP;
                headerNF.EntregaEndComplemento = nota.TBC_PFJ_ENDERECO1.COMPLEMENTO;
                headerNF.EntregaCnpjCpf = nota.TBC_PFJ_ENDERECO1.CNPJ_CPF_COLETA_ENTREGA;
                headerNF.EntregaInscEstadual = nota.TBC_PFJ_ENDERECO1.INSCR_ESTADUAL;
                headerNF.EntregaInscMunicipal = nota.TBC_PFJ_ENDERECO1.INSCR_MUNICIPAL;
                headerNF.EntregaEndCodMunicipioIBGE = nota.TBC_PFJ_ENDERECO1.GEO_MUNICIPIO != null ? nota.TBC_PFJ_ENDERECO1.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE : string.Empty;
            }

            // The recipient UF id prefers the delivery address UF when a delivery id is set and
            // that address is loaded with a UF; otherwise it uses the recipient's own UF, and
            // stays null if that is null too. Unlike the block above, this does not require the
            // ids to match.
            headerNF.ParamIdUfTerceiro = (headerNF.IdPfjEnderecoEntrega != null && nota.TBC_PFJ_ENDERECO1 != null && nota.TBC_PFJ_ENDERECO1.ID_UF != null ? nota.TBC_PFJ_ENDERECO1.ID_UF : nota.DESTINATARIO.ID_UF) == null ? null : (int?)(headerNF.IdPfjEnderecoEntrega != null && nota.TBC_PFJ_ENDERECO1 != null && nota.TBC_PFJ_ENDERECO1.ID_UF != null ? nota.TBC_PFJ_ENDERECO1.ID_UF : nota.DESTINATARIO.ID_UF);

            // Marked interstate only when the branch and recipient UF ids differ, neither sigla is
            // "EX", the presence indicator is neither OperacaoPresencial nor
            // OperacaoPresencialForaEstabelecimento, and the country ids are equal. Example:
            // branch UF 35, recipient UF 33, same country, any other presence value gives true;
            // with differing countries it gives false.
            if ((headerNF.ParamIdUfFilial != headerNF.ParamIdUfTerceiro) && (headerNF.FilialEndSiglaUf != "EX" && headerNF.TerceiroEndSiglaUF != "EX") && ((nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencial.Value)) && (nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencialForaEstabelecimento.Value))))
            {
                if ((headerNF.ParamIdPaisFilial != headerNF.ParamIdPaisTerceiro) && ((nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencial.Value)) && (nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencialForaEstabelecimento.Value))))
                    headerNF.IndicaOperacaoInterestadual = false;
                else
                    headerNF.IndicaOperacaoInterestadual = true;
            }
            else
                headerNF.IndicaOperacaoInterestadual = false;

            // When the note has a store id, its network is looked up in a new operational context
            // and the first match is stored; with no match the field is left unchanged.
            if (!nota.EX_ID_LOJA.IsNullOrEmpty())
            {
                var operacional = new Beltaro.Operacional.BM.BeltaroOperacional();
                var lstRedes = operacional.LJV_LOJA.Where(f => f.ID_LOJA == nota.EX_ID_LOJA).Select(f => f.ID_BANDEIRA_REDE).ToList();
                if (lstRedes.Count > 0)
                    headerNF.ExIdBandeiraRede = lstRedes[0];
            }

            int? idIntermediador = null;
            // The conditional just copies the note's intermediary id, null when absent.
            idIntermediador = null == nota?.ID_INTERMEDIADOR_TRANSACAO ? null : nota?.ID_INTERMEDIADOR_TRANSACAO;
            if (idIntermediador != null)
            {
                // The intermediary row is read through the repository's context; if none matches,
                // CNPJ and registration id become null.
                var beltaro = repositorioNotaFiscal.GetContexto();
                var intermed = beltaro.TBC_INTERMEDIADOR_TRANSACAO.Where(x => x.ID_INTERMEDIADOR_TRANSACAO == idIntermediador)
                                                               .FirstOrDefault();
                headerNF.IntermediadorTransacaoCnpj = intermed?.CNPJ_INTERMEDIADOR;
                headerNF.IntermediadorTransacaoIdCadIntTran = intermed?.ID_CAD_INTERMEDIADOR;
            }

            #region 2020_006_1_20

            // The NT 2020_006 rule is built with a null argument and decides, for this branch,
            // tenant and UF, whether the intermediary indicator is emitted.
            var rule_2020_006_1_20 = new RuleNotaTecnica_2020_006_1_20(null);
            // EmissorEndSiglaUf is not set in this method, so it comes only from a header passed
            // in; otherwise the branch UF assigned above is used, or an empty string.
            string utilizaFormaEmissaoUFFilial = !string.IsNullOrEmpty(headerNF.EmissorEndSiglaUf) ? headerNF.EmissorEndSiglaUf : (!string.IsNullOrEmpty(headerNF.FilialEndSiglaUf) ? headerNF.FilialEndSiglaUf : string.Empty);
            bool aplicaRegraNT = rule_2020_006_1_20.ValidaUtilizacaoNT(nota.ID_FILIAL_PFJ, nota.ID_BELTARO, utilizaFormaEmissaoUFFilial);
            // With the rule active and a presence value of 1, 2, 3, 4 or 9, a registered
            // intermediary gives 1; without one, presence 1 gives null and the others give 0.
            // Example: presence 2 with no intermediary gives 0; presence 5 gives null.
            if (aplicaRegraNT)
            {
                // Obter indicador de intermediador
                if ((nota.LX_INDICADOR_PRESENCA == 1 ||
                    nota.LX_INDICADOR_PRESENCA == 2 ||
                    nota.LX_INDICADOR_PRESENCA == 3 ||
                    nota.LX_INDICADOR_PRESENCA == 4) ||
                    nota.LX_INDICADOR_PRESENCA == 9)
                {
                    if (!headerNF.IntermediadorTransacaoIdCadIntTran.IsNullOrEmpty())
                        headerNF.LxIndicadorIntermediador = 1;
                    else
                    {
                        if (nota.LX_INDICADOR_PRESENCA == 1)
                            headerNF.LxIndicadorIntermediador = null;
                        else
                            headerNF.LxIndicadorIntermediador = 0;
                    }
                }
                else
                {
                    headerNF.LxIndicadorIntermediador = null;
                }
            }
            else
            {
                headerNF.LxIndicadorIntermediador = null;
            }
            #endregion 2020_006_1_20
            // Returns the same instance that was passed in, or the one created at the start.
            return headerNF;
        }

        #endregion
    }
}
