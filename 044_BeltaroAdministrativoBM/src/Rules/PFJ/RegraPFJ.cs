/*
 * Pushes branch and address data into the Administrativo database first and then into Operacional.
 * IntegraFilial maps each incoming Filial to a TBC_PFJ and TBC_FILIAL pair and resolves them
 * through the repository. When that works, or when the branch is being removed, it copies both
 * entities with their ids cleared and resolves the copies in Operacional. It then builds the
 * principal address from the resolved TBC_PFJ and passes it to ResolvePfjEnderecoAdministrativo.
 * That method saves each address in Administrativo and sends copies of all of them to Operacional
 * in one call. Both methods share the contexto field and the repository built on it.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Tools;
using Beltaro.Operacional.BM.Rules.Filial;
using Beltaro.Operacional.BM.Rules.Pfj;
using System;
using System.Collections.Generic;
using System.Text;
using Endereco = Beltaro.Administrativo.BM.Endereco;
using BeltaroOperacional = Beltaro.Operacional.BM.BeltaroOperacional;

namespace Beltaro.Administrativo.BM.Rules.PFJ
{
    public class RegraPFJ
    {
        /// <summary>
        /// Shared by every call on this instance; repositorioPFJ is built on this same context, so
        /// the entities it resolves belong to it.
        /// </summary>
        BeltaroAdministrativo contexto = null;
        RepositorioPFJ repositorioPFJ = null;

        #region Ctor
        /// <summary>
        /// Creates its own Administrativo context, used for all repository work done through this
        /// instance.
        /// </summary>
        public RegraPFJ()
        {            
            contexto = new BeltaroAdministrativo();
            repositorioPFJ = new RepositorioPFJ(contexto);
        }

        /// <summary>
        /// Uses the caller's context, so repository work here shares that caller's tracked entities
        /// and pending changes.
        /// </summary>
        public RegraPFJ(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
            repositorioPFJ = new RepositorioPFJ(contexto);
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Método responsável por integrar as filiais do gepcon para o administrativo.
        /// </summary>
        /// <param name="lFiliais"></param>
        /// <returns></returns>
        public List<FilialRetorno> IntegraFilial(List<Filial> lFiliais)
        {
            // Reassigned for each filial; the try and catch between them always set it before it
            // is added, giving exactly one result per input filial, in input order.
            FilialRetorno response = null;
            List<FilialRetorno> lRetorno = new List<FilialRetorno>();
            
            StringBuilder sb = null;            
            // A null list throws here, outside the per-item try, so the exception reaches the
            // caller and no results are returned.
            foreach (var filial in lFiliais)
            {
                sb = new StringBuilder();

                // preencher objeto TBC_PFJ.
                TBC_PFJ pfj = new TBC_PFJ()
                {
                    BAIRRO = filial.BAIRRO,
                    CEP = filial.CEP,
                    CNPJ_CPF = filial.CNPJ_CPF,
                    CODIGO_PFJ = filial.CODIGO_PFJ,
                    COMPLEMENTO = filial.COMPLEMENTO,
                    DDD_CELULAR = filial.DDD_CELULAR,
                    DDD_FIXO = filial.DDD_FIXO,
                    DDI_CELULAR = filial.DDI_CELULAR,
                    DDI_FIXO = filial.DDI_FIXO,
                    EMAIL = filial.EMAIL,
                    FONE_CELULAR = filial.FONE_CELULAR,
                    FONE_FIXO = filial.FONE_FIXO,
                    ID_PAIS = filial.IdPais,
                    ID_REGIME_TRIBUTARIO = filial.IdRegimeTributario,
                    ID_UF = filial.IdUF,
                    ID_INDICADOR_FISCAL_PFJ = filial.IdIndicadorFiscalPFJ,
                    INSCRICAO_SUFRAMA = filial.INSCRICAO_SUFRAMA,
                    INSCR_ESTADUAL = filial.INSCR_ESTADUAL,
                    INSCR_MUNICIPAL = filial.INSCR_MUNICIPAL,
                    LOGRADOURO = filial.LOGRADOURO,
                    LX_PFJ_FISICA_JURIDICA = filial.LX_PFJ_FISICA_JURIDICA,
                    LX_TIPO_LOGRADOURO = filial.LX_TIPO_LOGRADOURO,
                    MUNICIPIO = filial.MUNICIPIO,
                    NOME_FANTASIA_APELIDO = filial.NOME_FANTASIA_APELIDO,
                    NUMERO = filial.NUMERO,
                    OBS_ENDERECO = filial.OBS_ENDERECO,
                    PAIS = filial.PAIS,
                    RAMAL = filial.RAMAL,
                    RAZAO_SOCIAL_NOME_COMPLETO = filial.RAZAO_SOCIAL_NOME_COMPLETO,
                    UF = filial.UF
                };
                // preencher objeto TBC_FILIAL.
                TBC_FILIAL tbcFilial = new TBC_FILIAL()
                {
                    CODIGO_FILIAL = filial.CODIGO_FILIAL,
                    INATIVO = false,
                    INDICA_HUBFISCAL = true,
                    INDICA_HUBFISCAL_ATUALIZADO = true,
                    NOME_FILIAL = filial.NOME_FILIAL                   
                };

                // A positive IdFilial is used as the id of both the PFJ and the branch. With zero
                // or a negative value both ids keep their defaults, and the repository has to
                // resolve the records without them.
                if (filial.IdFilial > 0)
                {
                    pfj.ID_PFJ = filial.IdFilial;
                    tbcFilial.ID_FILIAL_PFJ = filial.IdFilial;
                }

                // Any exception for one filial becomes an error result for that filial only, and
                // the loop moves on to the next one.
                try
                {
                    // Returns a pair in which Key is the resolved TBC_PFJ and Value is the
                    // resolved TBC_FILIAL. Success needs both, each with a positive id; on removal
                    // a non-null Key is enough.
                    var pfjFilialTBC = repositorioPFJ.ResolvePfjFilial(pfj, tbcFilial, filial.CODIGO_FILIAL_MATRIZ, true, filial.ExcluirFilial);

                    // caso encontre TBC_PFJ e TBC_FILIAL AMBOS com o maior Id, mandar para a empresa via Operacional (UseCase.Filial).
                    if ((pfjFilialTBC.Key != null && pfjFilialTBC.Value != null && pfjFilialTBC.Key.ID_PFJ > 0 && pfjFilialTBC.Value.ID_FILIAL_PFJ > 0) ||
                        (pfjFilialTBC.Key != null && filial.ExcluirFilial == true))
                    {
                        // A new Operacional context and repository are built for each filial that
                        // passes the Administrativo step.
                        var repositorioFilial = new RepositorioFilial(new BeltaroOperacional());
                        
                        // The Administrativo entity is copied and its ID_PFJ cleared, so the
                        // Administrativo id is not carried over into the Operacional record.
                        var pfjOp = new Beltaro.Operacional.BM.TBC_PFJ();
                        pfjOp.CopyFrom(pfj);
                        pfjOp.ID_PFJ = 0;
                        // Recuperar código do IdBeltaro para passar como parâmetro, pois o Apphigh não aceita o parâmetro nulo.
                        int? idBeltaroAdministrativo = ContextEvents.GetIdBeltaroAdministrativo();

                        // Same as for the PFJ: the branch id is cleared on the Operacional copy.
                        var tbcFilialOp = new Beltaro.Operacional.BM.TBC_FILIAL();
                        tbcFilialOp.CopyFrom(tbcFilial);
                        tbcFilialOp.ID_FILIAL_PFJ = 0;

                        // .Value throws if no IdBeltaro was found, and the catch below reports it
                        // for this branch only.
                        var filialOperacional = repositorioFilial.ResolvePfjFilial(pfjOp, tbcFilialOp, filial.CODIGO_FILIAL_MATRIZ, true, idBeltaroAdministrativo.Value, filial.ExcluirFilial);

                        // && binds tighter than ||, so this reads (Key and Value both set) or
                        // removal; on removal the result counts as success even when Operacional
                        // returned nothing.
                        if (filialOperacional.Key != null && filialOperacional.Value != null || filial.ExcluirFilial == true)
                        {
                            // On removal the returned id is 0; otherwise it is the Administrativo
                            // ID_FILIAL_PFJ, for example 57 when the branch was resolved with
                            // ID_FILIAL_PFJ 57.
                            response = new FilialRetorno()
                            {
                                IdentificadorExterno = filial.IdentificadorExterno,
                                Erro = false,
                                IdFilialRetorno = filial.ExcluirFilial == true ? 0 : pfjFilialTBC.Value?.ID_FILIAL_PFJ ?? 0
                            };
                        }
                        else
                        {
                            // The Administrativo records already resolved above stay as they are;
                            // only the result reports the failure.
                            response = new FilialRetorno()
                            {
                                IdentificadorExterno = filial.IdentificadorExterno,
                                Erro = true,
                                Mensagem = "Não foi possível integrar a filial, erro ao integrar filial no Operacional."
                            };

                        }

                    }
                    else
                    {
                        // The Administrativo step did not return usable records, so the
                        // Operacional step is skipped.
                        response = new FilialRetorno()
                        {
                            IdentificadorExterno = filial.IdentificadorExterno,
                            Erro = true,
                            Mensagem = "Não foi possível integrar a filial."
                        };
                    }

                    // Incluir ou alterar endereco.
                    if (filial.ExcluirFilial == false)
                    {
                        // The address step runs whatever response was chosen above. If Key is
                        // null, reading it throws, and the catch replaces the response with that
                        // exception's message; any exception here also turns a success result into
                        // an error.
                        List<Endereco> enderecos = new List<Endereco>()
                    {
                        new Endereco()
                        {

                            // The address takes its data from the resolved PFJ, not from the input
                            // filial. A null LX_TIPO_LOGRADOURO becomes 1.
                            IdPfj = pfjFilialTBC.Key.ID_PFJ,
                            CnpjCpfPfj = pfjFilialTBC.Key.CNPJ_CPF,
                            LxTipoLogradouro = (pfjFilialTBC.Key.LX_TIPO_LOGRADOURO == null) ? (byte)1 : (byte)pfjFilialTBC.Key.LX_TIPO_LOGRADOURO,
                            Logradouro = pfjFilialTBC.Key.LOGRADOURO,
                            Numero = pfjFilialTBC.Key.NUMERO,
                            Bairro = pfjFilialTBC.Key.BAIRRO,
                            Complemento = pfjFilialTBC.Key.COMPLEMENTO,
                            IdCep = pfjFilialTBC.Key.ID_CEP,
                            Cep = pfjFilialTBC.Key.CEP,
                            IdUF = pfjFilialTBC.Key.ID_UF,
                            UF = pfjFilialTBC.Key.UF,
                            IdMunicipio = pfjFilialTBC.Key.ID_MUNICIPIO,
                            Municipio = pfjFilialTBC.Key.MUNICIPIO,
                            IdPais = pfjFilialTBC.Key.ID_PAIS,
                            Pais = pfjFilialTBC.Key.PAIS,
                            ObsEndereco = pfjFilialTBC.Key.OBS_ENDERECO,
                            IndicaPrincipal = true,
                            InscricaoEstadual = pfjFilialTBC.Key.INSCR_ESTADUAL,
                            InscricaoMunicipal = pfjFilialTBC.Key.INSCR_MUNICIPAL
                        }
                    };
                        // False marks the origin as Administrativo, so these addresses are also
                        // sent on to Operacional.
                        ResolvePfjEnderecoAdministrativo(enderecos, false);
                    }
                }
                catch (Exception ex)
                {
                    response = new FilialRetorno()
                    {
                        IdentificadorExterno = filial.IdentificadorExterno,
                        Erro = true,
                        Mensagem = ex.Message
                    };
                }

                // Added once per filial, including after an exception.
                lRetorno.Add(response);
            }

            return lRetorno;
        }


        /// <summary>
        /// Método responsável por salvar endereços do administrativo.
        /// </summary>
        /// <param name="lEnderecos">Lista de enderecos do tipo Endereco.</param>
        /// <param name="indicaOrigemOperacional">Indica se a origem é "true" Operacional ou "false" Administrativo.</param>
        public void ResolvePfjEnderecoAdministrativo(List<Endereco> lEnderecos, bool indicaOrigemOperacional)
        {
            // A null or empty list does nothing: nothing is saved and Operacional is not called.
            if ((lEnderecos != null) && (lEnderecos.Count > 0))
            {
                TBC_PFJ_ENDERECO tbcPfjEndereco = null;
                // Collects the Operacional copies so they can be sent in a single call after every
                // address has been saved here.
                List<Beltaro.Operacional.BM.Endereco> lEnderecosOperacional = new List<Beltaro.Operacional.BM.Endereco>();
                
                foreach (var endereco in lEnderecos)
                {
                    // An address without IdPfj is accepted only when it comes from Operacional and
                    // carries a CNPJ/CPF. Otherwise it throws, which ends the loop: later
                    // addresses are not processed and the Operacional call below does not happen.
                    if (endereco.IdPfj == 0)
                    {
                        if (indicaOrigemOperacional && !string.IsNullOrEmpty(endereco.CnpjCpfPfj))
                        {
                            // Changes the caller's object. The incoming id moves to
                            // ExIdPfjEndereco and IdPfjEndereco becomes 0, so the saved entity
                            // holds the incoming id only in EX_ID_PFJ_ENDERECO.
                            endereco.ExIdPfjEndereco = endereco.IdPfjEndereco;
                            endereco.IdPfjEndereco = 0;

                            // The PFJ is looked up by its CNPJ/CPF, and its ID_PFJ is written back
                            // onto the caller's address.
                            var pfj = repositorioPFJ.BuscaPFJ(endereco.CnpjCpfPfj);
                            if (pfj != null)
                                endereco.IdPfj = pfj.ID_PFJ;

                            else
                                throw new Exception("Pfj não encontrado!");
                        }

                        else
                            throw new Exception("Pfj do endereço não informado!");
                    }

                    // Preenche entidade de negócio do Administrativo com os valores da entidade Endereco.
                    tbcPfjEndereco = new TBC_PFJ_ENDERECO()
                    {
                        BAIRRO = endereco.Bairro,
                        CEP = endereco.Cep,
                        CNPJ_CPF_COLETA_ENTREGA = endereco.CnpjCpfColetaEntrega,
                        COMPLEMENTO = endereco.Complemento,
                        EX_ID_PFJ_ENDERECO = endereco.ExIdPfjEndereco,
                        ID_CEP = endereco.IdCep,
                        ID_MUNICIPIO = endereco.IdMunicipio,
                        ID_PAIS = endereco.IdPais,
                        INATIVO = endereco.Inativo,
                        INDICA_PRINCIPAL = endereco.IndicaPrincipal,
                        LOGRADOURO = endereco.Logradouro,
                        INSCR_ESTADUAL = endereco.InscricaoEstadual,
                        NOME_ENDERECO = endereco.NomeEndereco,
                        MUNICIPIO = endereco.Municipio,
                        NUMERO = endereco.Numero,
                        OBS_ENDERECO = endereco.ObsEndereco,
                        PAIS = endereco.Pais,
                        UF = endereco.UF,
                        LX_TIPO_ENDERECO = endereco.LxTipoEndereco,
                        LX_TIPO_LOGRADOURO = endereco.LxTipoLogradouro,
                        INSCR_MUNICIPAL = endereco.InscricaoMunicipal,
                        ID_PFJ = endereco.IdPfj,
                        ID_UF = endereco.IdUF,
                        ID_PFJ_ENDERECO = endereco.IdPfjEndereco
                    };

                    // Resolve os dados.
                    tbcPfjEndereco = repositorioPFJ.ResolvePfjEnderecoAdministrativo(tbcPfjEndereco);

                    // Only addresses that start in Administrativo are copied for Operacional; with
                    // the Operacional flag set this method only saves locally.
                    if (!indicaOrigemOperacional)
                    {
                        // Preenche uma entidade de negócio do Operacional com os valores da entidade Endereco.
                        var enderecoOperacional = new Operacional.BM.Endereco();
                        // Copied from the input address, not from the saved entity, so ids set by
                        // the repository are not carried over by this copy.
                        enderecoOperacional.CopyFrom(endereco);

                        // When the saved address has a PFJ with a document, the copy sends that
                        // CNPJ/CPF with IdPfj 0 instead of the Administrativo id. Otherwise the
                        // copy keeps the input IdPfj.
                        if (tbcPfjEndereco.TBC_PFJ != null && !string.IsNullOrEmpty(tbcPfjEndereco.TBC_PFJ.CNPJ_CPF))
                        {
                            enderecoOperacional.CnpjCpfPfj = tbcPfjEndereco.TBC_PFJ.CNPJ_CPF;
                            enderecoOperacional.IdPfj = 0;
                        }

                        // One Operacional copy per input address, in input order.
                        lEnderecosOperacional.Add(enderecoOperacional);
                    }
                }

                // Segunda integração.
                if (!indicaOrigemOperacional)
                {
                    // RegraPfj comes from the Operacional rules namespace. All copies are passed
                    // together, with true as the origin flag.
                    var regraPfj = new RegraPfj();
                    regraPfj.ResolvePfjEnderecoOperacional(lEnderecosOperacional, true);
                }
            }
        }
        #endregion
    }
}
