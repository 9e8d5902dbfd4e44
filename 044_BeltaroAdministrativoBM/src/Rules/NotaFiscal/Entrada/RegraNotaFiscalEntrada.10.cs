/*
 * Builds the header of an inbound invoice (HeaderNF) from an LNF_NOTA_FISCAL_ENTRADA entity and
 * returns it, filling a new header or one passed in by the caller. It first makes sure the note
 * has an operation purpose, either by loading it from its id or by inferring it from the first
 * item CFOP, and writes the result back onto the note. It then maps emitter and recipient into the
 * "Terceiro" (third party) and "Filial" (branch) slots, swapping them according to
 * INDICA_NF_PROPRIA. After that it derives tax parameters, the authorized-XML list, emission type,
 * the interstate and final-consumer flags, and intermediary data. It reads the class fields
 * repositorioNotaFiscal and entradaViaTransferencia and throws BusinessModelException when no
 * purpose can be found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.CFOP;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Returns the same HeaderNF instance it fills. Fields that no path here assigns keep
        /// whatever the caller's header already had, and IdNf and ParamIdUfEmissor are read from
        /// it.
        /// </summary>
        private HeaderNF PopulaHeaderNFEntrada(LNF_NOTA_FISCAL_ENTRADA nota, HeaderNF headerNF = null)
        {
            // A caller can pass a header that is already partly filled. Only a null argument
            // produces a fresh instance.
            if (headerNF == null)
                headerNF = new HeaderNF();

            // Technical note 2023.004 fields are written only when the feature is enabled and the
            // branch state is in the participating list. The check uses the same state that is
            // assigned to FilialEndSiglaUf below.
            bool indicaDestNotaTecnica = headerNF._ruleNotaTecnica.habilita_NT_2023_004;

            // Example: with the feature enabled and a note whose relevant UF is not in
            // ufs_participantes_NT_2023_004, the flag drops to false. With the feature disabled
            // the flag is already false and the list does not matter.
            if (!headerNF._ruleNotaTecnica.ufs_participantes_NT_2023_004.Contains(nota.INDICA_NF_PROPRIA ? nota.EMISSOR.UF : nota.DESTINATARIO.UF) && headerNF._ruleNotaTecnica.habilita_NT_2023_004)
            {
                indicaDestNotaTecnica = false;
            }

            // Only origin 3 overwrites VersaoXml, taking the version stored on the note. For other
            // origins the header keeps its existing value.
            if (nota.LX_ORIGEM_NF == 3)
                headerNF.VersaoXml = nota.VERSAO_NFE_IMPORTACAO;

            headerNF.IndicadorFormaPagto = nota.LX_INDICADOR_FORMA_PGTO;
            headerNF.ChaveNFe = nota.NF_DANFE_CHAVE;
            headerNF.LxPresencaComprador = Convert.ToInt32(nota.LX_INDICADOR_PRESENCA);
            // DATA_EMISSAO must be filled. Reading .Value on an empty nullable throws
            // InvalidOperationException.
            headerNF.DataEmissao = nota.DATA_EMISSAO.Value;
            headerNF.DataSaida = nota.DATA_ENTRADA_SAIDA;
            headerNF.IndicaNotaPropria = nota.INDICA_NF_PROPRIA;

            headerNF.IndicaCertificadoA3 = nota.INDICA_CERTIFICADO_A3;

            headerNF.LxTipoNotaCredito = nota.LX_TIPO_NOTA_CREDITO;

            // Three cases: the entity is missing but its id is known, so it is loaded; both are
            // missing, so it is inferred from the items; or the entity is already loaded and
            // nothing is done. This step mutates the note, so later code and callers see the
            // resolved purpose.
            if (nota.LCF_OPERACAO_FINALIDADE == null && nota.ID_OPERACAO_FINALIDADE != null)
            {
                nota.LCF_OPERACAO_FINALIDADE = repositorioNotaFiscal.GetOperacaoFinalidade((int)nota.ID_OPERACAO_FINALIDADE);
            }
            else
            {
                if (nota.LCF_OPERACAO_FINALIDADE == null && nota.ID_OPERACAO_FINALIDADE == null)
                {
                    // Only items that carry an entry CFOP count, and the first of them drives the
                    // inference even when items have different CFOPs.
                    var notaItensEntradasLista = nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.ID_CFOP_ENTRADA != null).ToList();

                    short? cfopEntrada = notaItensEntradasLista != null && notaItensEntradasLista.Count > 0 ? notaItensEntradasLista.FirstOrDefault().ID_CFOP_ENTRADA : null;

                    // A null or zero CFOP skips the lookup and leaves the purpose unresolved,
                    // which ends in the exception below.
                    if (cfopEntrada != null && cfopEntrada > 0)
                    {
                        // The CFOP repository is built on the same context as
                        // repositorioNotaFiscal, so it reads within the same unit of work.
                        var lcf_cfop_operacao_entrada = new RegraCFOPRepositorio(repositorioNotaFiscal.GetContexto()).GetLCF_CFOP_OPERACAO_ENTRADA(((short)cfopEntrada));

                        if (lcf_cfop_operacao_entrada != null)
                        {
                            // The id is copied even when the CFOP row has no linked purpose. The
                            // entity is copied only when the id is positive and the navigation is
                            // present.
                            nota.ID_OPERACAO_FINALIDADE = lcf_cfop_operacao_entrada.ID_OPERACAO_FINALIDADE;

                            if (nota.ID_OPERACAO_FINALIDADE > 0 && nota.ID_OPERACAO_FINALIDADE != null && lcf_cfop_operacao_entrada.LCF_OPERACAO_FINALIDADE != null)
                                nota.LCF_OPERACAO_FINALIDADE = lcf_cfop_operacao_entrada.LCF_OPERACAO_FINALIDADE;
                        }
                    }
                }
            }

            // All resolution paths meet here. A purpose id whose row was not found also ends here
            // with a null entity and throws.
            if (nota.LCF_OPERACAO_FINALIDADE == null)
                throw new BusinessModelException("Nota Fiscal sem Operação Finalidade.");

            // These parameters come from the branch PFJ no matter the direction. The third-party
            // municipality is always the recipient's.
            headerNF.ParamIdOperacao = nota.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
            headerNF.ParamIdIndicadorFiscalFilial = nota.TBC_FILIAL.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ;
            headerNF.ParamIdRegimeTributarioFilial = nota.TBC_FILIAL.TBC_PFJ.ID_REGIME_TRIBUTARIO;
            headerNF.ParamIdMunicipioTerceiro = nota.DESTINATARIO.ID_MUNICIPIO;
            headerNF.ParamIdMunicipioFilial = nota.TBC_FILIAL.TBC_PFJ.ID_MUNICIPIO;

            // entradaViaTransferencia 0 takes the emitter UF, 1 takes the recipient UF, and any
            // other value takes the branch PFJ UF. Both branches of the INDICA_NF_PROPRIA test
            // below assign ParamIdUfFilial again, so the value that reaches the returned header is
            // the one set there.
            if (entradaViaTransferencia == 0)
                headerNF.ParamIdUfFilial = nota.EMISSOR.ID_UF ?? nota.EMISSOR.ID_UF;
            else if (entradaViaTransferencia == 1)
                headerNF.ParamIdUfFilial = nota?.DESTINATARIO?.ID_UF ?? nota.DESTINATARIO.ID_UF;
            else
                headerNF.ParamIdUfFilial = nota.TBC_FILIAL.TBC_PFJ.ID_UF;

            if (!nota.INDICA_NF_PROPRIA)
            {
                headerNF.ParamIdUfFilial = nota.EMISSOR.ID_UF ?? nota.EMISSOR.ID_UF;
            }

            var municipiosGet = repositorioNotaFiscal.GetMunicipios(new List<int>(2) { nota.DESTINATARIO?.ID_MUNICIPIO ?? 0, nota.TBC_FILIAL?.TBC_PFJ?.ID_MUNICIPIO ?? 0 });

            // On an own-issued note the recipient is the third party and the emitter is the
            // branch. The else block maps them the other way round.
            if (nota.INDICA_NF_PROPRIA)
            {
                headerNF.TerceiroIdPfj = nota.ID_PFJ_DESTINATARIO;
                headerNF.TerceiroCnpjCpf = nota.DESTINATARIO.CNPJ_CPF != null ? nota.DESTINATARIO.CNPJ_CPF.Trim() : null;
                // Names are trimmed and capped at 60 characters, so a 75-character name keeps its
                // first 60. A null RAZAO_SOCIAL_NOME_COMPLETO throws here.
                headerNF.TerceiroRazaoSocialNomeCompleto = nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Length > 60 ? nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Substring(0, 60) : nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim();
                headerNF.TerceiroNomeFantasiaApelido = nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Length > 60 ? nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Substring(0, 60) : nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO.Trim();
                headerNF.TerceiroEndLogradouro = nota.DESTINATARIO.LOGRADOURO;
                headerNF.TerceiroEndLxTipoLogradouro = nota?.DESTINATARIO?.LX_TIPO_LOGRADOURO;
                headerNF.TerceiroEndNumero = nota.DESTINATARIO.NUMERO;
                headerNF.TerceiroEndComplemento = nota.DESTINATARIO.COMPLEMENTO;
                headerNF.TerceiroEndBairro = nota.DESTINATARIO.BAIRRO;

                // Municipality rows are fetched for the recipient id and the branch PFJ id, and a
                // missing id is sent as 0.
                var municipios = repositorioNotaFiscal.GetMunicipios(new List<int>(2) { nota.DESTINATARIO?.ID_MUNICIPIO ?? 0, nota.TBC_FILIAL?.TBC_PFJ?.ID_MUNICIPIO ?? 0 });

                // The IBGE code is set only when the municipality id is present and the lookup
                // returned a list. A missing match yields the default of COD_MUNICIPIO_IBGE.
                if (nota.DESTINATARIO.ID_MUNICIPIO != null && municipios != null)
                    headerNF.TerceiroEndCodMunicipioIBGE = municipios.Where(w => w.ID_MUNICIPIO == nota.DESTINATARIO.ID_MUNICIPIO.Value).Select(s => s.COD_MUNICIPIO_IBGE).FirstOrDefault();
                headerNF.TerceiroEndDescMunicipio = nota.DESTINATARIO.MUNICIPIO;
                headerNF.TerceiroEndCep = nota.DESTINATARIO.CEP;
                headerNF.TerceiroEndTelefone = nota.DESTINATARIO.FONE_FIXO;
                headerNF.TerceiroInscMunicipal = nota.DESTINATARIO.INSCR_MUNICIPAL;
                headerNF.TerceiroInscEstadual = nota.DESTINATARIO.INSCR_ESTADUAL;
                headerNF.TerceiroEndEmail = nota.DESTINATARIO.EMAIL;
                headerNF.TerceiroEndSiglaUF = nota.DESTINATARIO.UF;

                headerNF.FilialIdPfjFilial = nota.ID_FILIAL_PFJ;
                headerNF.FilialCnpjCpf = nota.EMISSOR.CNPJ_CPF != null ? nota.EMISSOR.CNPJ_CPF.Trim() : null;
                headerNF.FilialRazaoSocialNomeCompleto = nota.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO;
                headerNF.FilialNomeFantasiaApelido = nota.EMISSOR.NOME_FANTASIA_APELIDO;
                headerNF.FilialEndLogradouro = nota.EMISSOR.LOGRADOURO;
                headerNF.FilialEndNumero = nota.EMISSOR.NUMERO;
                headerNF.FilialEndComplemento = nota.EMISSOR.COMPLEMENTO;
                headerNF.FilialEndBairro = nota.EMISSOR.BAIRRO;

                if (nota.EMISSOR.ID_MUNICIPIO != null && municipios != null)
                    headerNF.FilialEndCodMunicipioIBGE = municipios.Where(w => w.ID_MUNICIPIO == nota.EMISSOR.ID_MUNICIPIO.Value).Select(s => s.COD_MUNICIPIO_IBGE).FirstOrDefault();
                headerNF.FilialEndDescMunicipio = nota.EMISSOR.MUNICIPIO;
                headerNF.FilialEndSiglaUf = nota.EMISSOR.UF;
                // Stays null when the emitter has no UF. This value feeds the interstate test and
                // the UF passed to the technical-note rule below.
                headerNF.EmissorEndSiglaUf = nota.EMISSOR.UF != null ? nota.EMISSOR.UF : null;
                headerNF.FilialEndCep = nota.EMISSOR.CEP;
                headerNF.FilialEndTelefone = nota.EMISSOR.FONE_FIXO;
                headerNF.FilialInscMunicipal = nota.EMISSOR.INSCR_MUNICIPAL;
                headerNF.FilialInscEstadual = nota.EMISSOR.INSCR_ESTADUAL;

                // DataPrevEntrega is copied only for own-issued notes. In the other direction the
                // header keeps its previous value.
                headerNF.ModalidadeFrete = nota.LX_MODALIDADE_FRETE;

                headerNF.DataPrevEntrega = nota.DATA_PREV_ENTREGA;

                // The third party's tax regime and indicator come from the recipient here and from
                // the emitter in the else block. Regime 99 later marks a final consumer.
                headerNF.ParamIdIndicadorFiscalTerceiro = nota.DESTINATARIO.ID_INDICADOR_FISCAL_PFJ;
                headerNF.ParamIdRegimeTributarioTerceiro = nota.DESTINATARIO.ID_REGIME_TRIBUTARIO;
                headerNF.ParamIdUfFilial = nota.EMISSOR.ID_UF;

                headerNF.ParamIdUfTerceiro = nota.DESTINATARIO.ID_UF;
            }
            else
            {
                // Third-party note: the emitter is the third party and the recipient is the
                // branch, with the same trimming and 60-character cap.
                headerNF.TerceiroIdPfj = nota.ID_PFJ_EMISSOR;
                headerNF.TerceiroCnpjCpf = nota.EMISSOR.CNPJ_CPF != null ? nota.EMISSOR.CNPJ_CPF.Trim() : null;
                headerNF.TerceiroRazaoSocialNomeCompleto = nota.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Length > 60 ? nota.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Substring(0, 60) : nota.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO.Trim();
                headerNF.TerceiroNomeFantasiaApelido = nota.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Length > 60 ? nota.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO.Trim().Substring(0, 60) : nota.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO.Trim();
                headerNF.TerceiroEndLogradouro = nota.EMISSOR.LOGRADOURO;
                headerNF.TerceiroEndNumero = nota.EMISSOR.NUMERO;
                headerNF.TerceiroEndComplemento = nota.EMISSOR.COMPLEMENTO;
                headerNF.TerceiroEndBairro = nota.EMISSOR.BAIRRO;

                // In this direction the municipality lookup uses the emitter id together with the
                // branch PFJ id.
                var municipios = repositorioNotaFiscal.GetMunicipios(new List<int>(2) { nota.EMISSOR?.ID_MUNICIPIO ?? 0, nota.TBC_FILIAL?.TBC_PFJ?.ID_MUNICIPIO ?? 0 });

                if (nota.EMISSOR.ID_MUNICIPIO != null && municipios != null)
                    headerNF.TerceiroEndCodMunicipioIBGE = municipios.Where(w => w.ID_MUNICIPIO == nota.EMISSOR.ID_MUNICIPIO.Value).Select(s => s.COD_MUNICIPIO_IBGE).FirstOrDefault();
                headerNF.TerceiroEndDescMunicipio = nota.EMISSOR.MUNICIPIO;
                headerNF.TerceiroEndCep = nota.EMISSOR.CEP;
                headerNF.TerceiroEndTelefone = nota.EMISSOR.FONE_FIXO;
                headerNF.TerceiroInscMunicipal = nota.EMISSOR.INSCR_MUNICIPAL;
                headerNF.TerceiroInscEstadual = nota.EMISSOR.INSCR_ESTADUAL;
                headerNF.TerceiroEndEmail = nota.EMISSOR.EMAIL;
                headerNF.TerceiroEndSiglaUF = nota.EMISSOR.UF;

                headerNF.FilialIdPfjFilial = nota.ID_FILIAL_PFJ;
                headerNF.FilialCnpjCpf = nota.DESTINATARIO.CNPJ_CPF != null ? nota.DESTINATARIO.CNPJ_CPF.Trim() : null;
                headerNF.FilialRazaoSocialNomeCompleto = nota.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO;
                headerNF.FilialNomeFantasiaApelido = nota.DESTINATARIO.NOME_FANTASIA_APELIDO;
                headerNF.FilialEndLogradouro = nota.DESTINATARIO.LOGRADOURO;
                headerNF.FilialEndNumero = nota.DESTINATARIO.NUMERO;
                headerNF.FilialEndComplemento = nota.DESTINATARIO.COMPLEMENTO;
                headerNF.FilialEndBairro = nota.DESTINATARIO.BAIRRO;

                if (nota.DESTINATARIO.ID_MUNICIPIO != null && municipios != null)
                    headerNF.FilialEndCodMunicipioIBGE = municipios.Where(w => w.ID_MUNICIPIO == nota.DESTINATARIO.ID_MUNICIPIO.Value).Select(s => s.COD_MUNICIPIO_IBGE).FirstOrDefault();
                headerNF.FilialEndDescMunicipio = nota.DESTINATARIO.MUNICIPIO;
                // This UF and TerceiroEndSiglaUF are compared with "EX" in the interstate test, so
                // an "EX" on either side makes the operation non-interstate.
                headerNF.FilialEndSiglaUf = nota.DESTINATARIO.UF;
                headerNF.EmissorEndSiglaUf = nota.DESTINATARIO.UF != null ? nota.DESTINATARIO.UF : null;
                headerNF.FilialEndCep = nota.DESTINATARIO.CEP;
                headerNF.FilialEndTelefone = nota.DESTINATARIO.FONE_FIXO;
                headerNF.FilialInscMunicipal = nota.DESTINATARIO.INSCR_MUNICIPAL;
                headerNF.FilialInscEstadual = nota.DESTINATARIO.INSCR_ESTADUAL;

                headerNF.ModalidadeFrete = nota.LX_MODALIDADE_FRETE;

                headerNF.ParamIdRegimeTributarioTerceiro = nota.EMISSOR.ID_REGIME_TRIBUTARIO;
                headerNF.ParamIdIndicadorFiscalTerceiro = nota.EMISSOR.ID_INDICADOR_FISCAL_PFJ;
                headerNF.ParamIdUfFilial = nota.DESTINATARIO.ID_UF;
                headerNF.ParamIdUfTerceiro = nota.EMISSOR.ID_UF;
            }

            // ParamIdPaisFilial is assigned only when the branch PFJ has a country. Otherwise the
            // header keeps its previous value.
            if (!nota.TBC_FILIAL.TBC_PFJ.ID_PAIS.IsNullOrEmpty())
            {
                headerNF.ParamIdPaisFilial = nota.TBC_FILIAL.TBC_PFJ.ID_PAIS.Value;
            }

            // The third-party country and rule grouper always come from the recipient, even when
            // the emitter is the third party.
            headerNF.ParamIdPaisTerceiro = nota.DESTINATARIO.ID_PAIS;

            headerNF.ParamIdAgrupadorTerceiro = nota.DESTINATARIO.ID_AGRUPADOR_REGRA_PFJ;
            headerNF.ParamIdAgrupadorFilial = nota.TBC_FILIAL.ID_AGRUPADOR_REGRA_FILIAL;

            // The branch's state-substitution registration is the one whose ID_UF equals the
            // recipient UF. When several match, the first one wins, and with no match the field is
            // left unchanged.
            if (nota.TBC_FILIAL.TBC_FILIAL_IEST_UF_LISTA != null && nota.TBC_FILIAL.TBC_FILIAL_IEST_UF_LISTA.Where(w => w.ID_UF == nota.DESTINATARIO.ID_UF).Count() > 0)
                headerNF.FilialInscrEstadualSt = nota.TBC_FILIAL.TBC_FILIAL_IEST_UF_LISTA.FirstOrDefault(w => w.ID_UF == nota.DESTINATARIO.ID_UF).INSCR_ESTADUAL;

            // Only active authorized-XML entries tied to this note's branch are kept. With none,
            // AutXml_LISTA is not touched.
            var autXmlContadorFilialCollection = new List<LNF_NOTA_FISCAL_AUT_XML_FILIAL>();

            if (nota.TBC_FILIAL.LNF_NOTA_FISCAL_AUT_XML_FILIAL_LISTA != null)
            {
                autXmlContadorFilialCollection = nota.TBC_FILIAL.LNF_NOTA_FISCAL_AUT_XML_FILIAL_LISTA.Where(x => x.ID_FILIAL_PFJ == nota.ID_FILIAL_PFJ
                                                                                                              && !x.LNF_NOTA_FISCAL_AUT_XML.INATIVO).ToList();
            }

            if (autXmlContadorFilialCollection.Any())
            {
                headerNF.AutXml_LISTA = new List<AutXml>();
                var id = 1;
                // Each entry becomes one AutXml. LX_PFJ_FISICA_JURIDICA equal to 1 puts the
                // document in CPF, and any other value puts it in CNPJ, always clearing the other
                // field.
                foreach (var autXmlContadorFilial in autXmlContadorFilialCollection)
                {
                    var autXml = new AutXml();
                    autXml.IdNf = id;
                    autXml.IdNf = headerNF.IdNf;

                    if (autXmlContadorFilial.LNF_NOTA_FISCAL_AUT_XML.LX_PFJ_FISICA_JURIDICA == 1)
                    {
                        autXml.CNPJ = null;
                        autXml.CPF = autXmlContadorFilial.LNF_NOTA_FISCAL_AUT_XML.CNPJ_CPF;
                    }
                    else
                    {
                        autXml.CPF = null;
                        autXml.CNPJ = autXmlContadorFilial.LNF_NOTA_FISCAL_AUT_XML.CNPJ_CPF;
                    }

                    headerNF.AutXml_LISTA.Add(autXml);
                    id = id + 1;
                }
            }

            headerNF.IdMunicipioFatoGerador = nota.DESTINATARIO.ID_MUNICIPIO;
            // A non-positive ID_BELTARO falls back to the current user's id.
            headerNF.IdBeltaro = nota.ID_BELTARO > 0 ? nota.ID_BELTARO : UserServiceHelper.GetCurrentIdBeltaro();

            // Series and number are filled only when NF_NUMERO is positive. A zero number leaves
            // both as they were in the header.
            if (nota.NF_NUMERO > 0)
            {
                headerNF.SerieNf = nota.NF_SERIE;
                headerNF.NumeroNf = Convert.ToInt32(nota.NF_NUMERO);
            }

            // When the note has no fiscal model, the model of its document type is used, so
            // MVD_DOCUMENTO_TIPO must be loaded in that case.
            headerNF.IdModeloFiscal = nota.ID_MODELO_FISCAL == null ? nota.MVD_DOCUMENTO_TIPO.ID_MODELO_FISCAL : nota.ID_MODELO_FISCAL;

            // An empty NATUREZA_OPERACAO falls back to the description of the resolved operation
            // purpose.
            headerNF.DescNatOperacao = !string.IsNullOrEmpty(nota.NATUREZA_OPERACAO) ? nota.NATUREZA_OPERACAO : nota.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE;
            headerNF.IndTipoOperacao = nota.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO;
            headerNF.IndicaFinanceiroOperacaoFinalidade = nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO;

            // Example: OBS_SISTEMA "A" and OBS_NOTA_FISCAL "B" give "A - B". Only "A" gives "A -
            // ", and both empty give "".
            headerNF.InformAdicionalEmitente = (nota.OBS_SISTEMA.IsNullOrEmpty() ? "" : nota.OBS_SISTEMA + " - ") + (nota.OBS_NOTA_FISCAL.IsNullOrEmpty() ? "" : nota.OBS_NOTA_FISCAL);

            // Fiscal additional info is written only when the 2023.004 flag survived the state
            // check. Otherwise the field keeps its previous value.
            if (indicaDestNotaTecnica == true)
            {
                headerNF.InformAdicionalFisco = nota.OBS_NOTA_FISCAL_FISCO.IsNullOrEmpty() ? "" : nota.OBS_NOTA_FISCAL_FISCO;
            }

            // A null LX_FINALIDADE_EMISSAO_NF becomes 0 before the byte conversion.
            short finalidadeEmissaoNf = 0;

            if (nota.LX_FINALIDADE_EMISSAO_NF != null)
            {
                finalidadeEmissaoNf = (short)nota.LX_FINALIDADE_EMISSAO_NF;
            }

            headerNF.FinalidadeEmissao = Convert.ToByte(finalidadeEmissaoNf);
            headerNF.TotalDesconto = nota.VALOR_DESCONTO_NF;
            headerNF.TotalFrete = nota.VALOR_FRETE;
            headerNF.TotalOutraDespesa = nota.VALOR_DESPESA;
            headerNF.TotalSeguro = nota.VALOR_SEGURO;

            // Both lists are built only when the note has observation entries. With none,
            // ObsCont_LISTA and ObsFisco_LISTA keep their previous values.
            if (nota?.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA != null && nota.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA.Count > 0)
            {
                headerNF.ObsCont_LISTA = this.PopulaObsCont(nota);
                headerNF.ObsFisco_LISTA = this.PopulaObsFisco(nota);
            }

            // In the standard 44-digit NF-e access key, index 34 (the 35th digit) holds the
            // emission type. A key that is empty or shorter than 35 characters, or that has any
            // digit other than 4 there, yields 1.
            headerNF.TipoEmissaoNfe = Convert.ToByte(string.IsNullOrEmpty(nota.NF_DANFE_CHAVE) || nota.NF_DANFE_CHAVE.Length <= 34 ? 1 : nota.NF_DANFE_CHAVE.Substring(34, 1) == "4" ? 4 : 1); // 1 - normal (operação online); 4 - Contingência DPEC ( operação off line);

            // For contingency the timestamp is DATA_RETORNO of the first XML record. If there is
            // no record, or its return date is null, the current local time is used.
            if (headerNF.TipoEmissaoNfe == 4)
            {
                if (nota.LNF_NOTA_FISCAL_XML_LISTA.Any())
                {
                    headerNF.DataHoraContingencia = nota.LNF_NOTA_FISCAL_XML_LISTA.Select(x => x.DATA_RETORNO)
                                                                                  .FirstOrDefault();

                    if (!headerNF.DataHoraContingencia.HasValue) headerNF.DataHoraContingencia = DateTime.Now;
                }
                else
                {
                    headerNF.DataHoraContingencia = DateTime.Now;
                }
            }

            headerNF.LxOrigemNf = nota.LX_ORIGEM_NF;

            // The entry/exit parameter is always 0 in this entry path.
            headerNF.ParamNFEntradaSaida = 0;

            headerNF.IndicaNotaComplementar = nota.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR;

            headerNF.IndicaNotaImportacao = nota.INDICA_NF_IMPORTACAO;

            // ParamIdUfEmissor is never assigned in this method, so it comes from a header passed
            // in. When it is set, emitter UF versus third-party UF is tested first, and if that
            // fails, branch UF versus third-party UF is tested next.
            if (headerNF.ParamIdUfEmissor != null)
            {
                // Interstate requires different UF ids, neither side marked "EX", and a presence
                // indicator that is neither in-person nor in-person outside the establishment.
                // Example: UF ids 35 and 33, neither "EX", presence 2 gives true.
                if (headerNF.ParamIdUfEmissor != headerNF.ParamIdUfTerceiro && headerNF.EmissorEndSiglaUf != "EX" && headerNF.TerceiroEndSiglaUF != "EX" && nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencial.Value) && nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencialForaEstabelecimento.Value))
                    headerNF.IndicaOperacaoInterestadual = true;
                else
                    headerNF.IndicaOperacaoInterestadual = false;

                if ((headerNF.IndicaOperacaoInterestadual == false) && (headerNF.ParamIdUfFilial != headerNF.ParamIdUfTerceiro) && (headerNF.FilialEndSiglaUf != "EX" && headerNF.TerceiroEndSiglaUF != "EX") && nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencial.Value) && nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencialForaEstabelecimento.Value))
                    headerNF.IndicaOperacaoInterestadual = true;
            }
            else
            {
                // Without an emitter UF only branch versus third party is compared, under the same
                // "EX" and presence exclusions.
                if (headerNF.ParamIdUfFilial != headerNF.ParamIdUfTerceiro && headerNF.FilialEndSiglaUf != "EX" && headerNF.TerceiroEndSiglaUF != "EX" && nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencial.Value) && nota.LX_INDICADOR_PRESENCA != Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencialForaEstabelecimento.Value))
                    headerNF.IndicaOperacaoInterestadual = true;
                else
                    headerNF.IndicaOperacaoInterestadual = false;
            }

            // Regime 99 on the third party always marks a final consumer. Otherwise only notes
            // generated via PDV do.
            if (headerNF.ParamIdRegimeTributarioTerceiro == 99)
                headerNF.IndicaConsumidorFinal = true;
            else
            {
                headerNF.IndicaConsumidorFinal = (nota.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value));
            }

            // Opens a separate BeltaroOperacional context to find the store's network flag. The
            // first matching row wins, and no match leaves ExIdBandeiraRede unchanged.
            if (!nota.EX_ID_LOJA.IsNullOrEmpty())
            {
                BeltaroOperacional lojaBandeira = new BeltaroOperacional();
                List<int?> idsBandeiraRedeEx = lojaBandeira.LJV_LOJA.Where(f => f.ID_LOJA == nota.EX_ID_LOJA).Select(f => f.ID_BANDEIRA_REDE).ToList();

                if (idsBandeiraRedeEx.Count > 0)
                    headerNF.ExIdBandeiraRede = idsBandeiraRedeEx[0];
            }

            int? idIntermediador = null;
            idIntermediador = nota?.ID_INTERMEDIADOR_TRANSACAO ?? nota?.ID_INTERMEDIADOR_TRANSACAO;
            // The intermediary row is read from the repository context. When no row matches, both
            // CNPJ and registration id become null.
            if (idIntermediador.HasValue)
            {
                BeltaroAdministrativo BeltaroAdm = repositorioNotaFiscal.GetContexto();
                var intermediador = BeltaroAdm.TBC_INTERMEDIADOR_TRANSACAO.Where(x => x.ID_INTERMEDIADOR_TRANSACAO == idIntermediador).FirstOrDefault();
                headerNF.IntermediadorTransacaoCnpj = intermediador?.CNPJ_INTERMEDIADOR;
                headerNF.IntermediadorTransacaoIdCadIntTran = intermediador?.ID_CAD_INTERMEDIADOR;
            }

            var ruleNT = new RuleNotaTecnica_2020_006_1_20(null);

            // The UF sent to the rule is the emitter UF, then the branch UF, then an empty string
            // when neither is set.
            string ufEmissorIntegradora = !string.IsNullOrEmpty(headerNF.EmissorEndSiglaUf) ? headerNF.EmissorEndSiglaUf : !string.IsNullOrEmpty(headerNF.FilialEndSiglaUf) ? headerNF.FilialEndSiglaUf : string.Empty;

            bool notaTecnicaValida = ruleNT.ValidaUtilizacaoNT(nota.ID_FILIAL_PFJ,
                                                                       nota.ID_BELTARO,
                                                                       ufEmissorIntegradora);

            if (notaTecnicaValida)
            {

                // Only with a valid technical note and presence 1, 2, 3, 4 or 9 is the indicator
                // computed. A registered intermediary id gives 1. Without one, presence 1 gives
                // null and the others give 0. All other cases give null.
                if (nota.LX_INDICADOR_PRESENCA == 1 || nota.LX_INDICADOR_PRESENCA == 2 || nota.LX_INDICADOR_PRESENCA == 3 || nota.LX_INDICADOR_PRESENCA == 4 || nota.LX_INDICADOR_PRESENCA == 9)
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
                    headerNF.LxIndicadorIntermediador = null;
            }
            else
                headerNF.LxIndicadorIntermediador = null;



            // Returns the same instance that was passed in or created at the top, now filled.
            return headerNF;
        }
    }
}
