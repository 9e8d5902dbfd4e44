/*
 * Turns the recipient data of a nota fiscal order into a registered person record, and looks up
 * fiscal item records. ResolvePFJ copies the recipient fields of a PedidoNF into a TBC_PFJ and
 * fills missing state, municipality and country ids from the geographic tables. It then hands the
 * record to RepositorioPFJ, registers the recipient, pickup and delivery addresses, and writes the
 * address ids back onto the order. Last, it fills fiscal indicator and tax regime gaps in the
 * matching CRM rows. The item fiscal methods delegate to a RepositorioItemFiscal built on the nota
 * fiscal repository's context.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Xml.Serialization;


namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Resolve os dados do destinatario da nota e procura na tabela de CRM caso necessario
        /// </summary>
        /// <param name="repPFJ">Repositorio de PessoasFJ</param>
        /// <param name="repNotaFiscal">Repositorio de Nota Fiscal</param>
        public static TBC_PFJ ResolvePFJ(RepositorioPFJ repPFJ, RepositorioNotaFiscal repNotaFiscal, PedidoNF nf)
        {
            // PAIS is "Brasil" when the order has a positive cep id, unless UF is "EX" and
            // municipality is "Exterior". For example, IdCep 123 with UF "SP" gives "Brasil".
            // Otherwise the order's country description is used, but "Brasil" is dropped to empty
            // for a UF "EX" or "Exterior" address. So UF "EX" with "Brasil" gives empty, and
            // "Argentina" stays "Argentina". A CNPJ_CPF of 11 characters marks the person as
            // pessoaFisica; any other length, such as 14, marks it as pessoaJuridica.
            TBC_PFJ pfjDest = new TBC_PFJ
            {
                CNPJ_CPF = nf.CNPJ_DESTINATARIO,
                RAZAO_SOCIAL_NOME_COMPLETO = nf.DestinatarioRazaoSocialNomeCompleto,
                NOME_FANTASIA_APELIDO = nf.DestinatarioNomeFantasiaApelido,
                EMAIL = nf.DestinatarioEndEmail,
                DDD_FIXO = nf.DestinatarioEndDDDTelefone,
                FONE_FIXO = nf.DestinatarioEndTelefone,
                DDD_CELULAR = string.Empty,
                FONE_CELULAR = string.Empty,
                LOGRADOURO = nf.DestinatarioEndLogradouro,
                NUMERO = nf.DestinatarioEndNumero,
                BAIRRO = nf.DestinatarioEndBairro,
                CEP = nf.DestinatarioEndCep,
                MUNICIPIO = nf.DestinatarioEndDescMunicipio,
                UF = nf.DestinatarioEndSiglaUF,
                COMPLEMENTO = nf.DestinatarioEndComplemento,
                PAIS = nf.DestinatarioEndIdCep != null && nf.DestinatarioEndIdCep > 0 &&
                       (nf.DestinatarioEndSiglaUF != "EX" ||
                        nf.DestinatarioEndDescMunicipio != "Exterior")
                    ? "Brasil"
                    : string.IsNullOrEmpty(nf.DestinatarioEndDescPais)
                        ? string.Empty
                        : nf.DestinatarioEndDescPais == "Brasil" &&
                          (nf.DestinatarioEndSiglaUF == "EX" ||
                           nf.DestinatarioEndDescMunicipio == "Exterior")
                            ? string.Empty
                            : nf.DestinatarioEndDescPais,
                ID_MUNICIPIO = nf.DestinatarioEndIdMunicipio,
                ID_UF = nf.DestinatarioEndIdUf,
                ID_PAIS = nf.DestinatarioEndIdPais,
                ID_CEP = nf.DestinatarioEndIdCep,
                INSCR_ESTADUAL = nf.DestinatarioInscEstadual,
                INSCR_MUNICIPAL = nf.DestinatarioInscMunicipal,
                ID_INDICADOR_FISCAL_PFJ = nf.DestinatarioIdIndicadorFiscalPfj,
                ID_REGIME_TRIBUTARIO = nf.DestinatarioIdRegimeTributario,
                INDICA_CLIENTE_LOJA = nf.IndicaClienteLoja,
                INDICA_ESTRANGEIRO = nf.DestinatarioEndSiglaUF == "EX" ? true : false,
                LX_PFJ_FISICA_JURIDICA = nf.CNPJ_DESTINATARIO.Length == 11 ? pessoaFisica : pessoaJuridica
            };

            // Context for the state, municipality and country lookups below; it is only read,
            // never saved.
            var crudGeo = new Beltaro.CadastroBase.BM.BeltaroCadastroBase();
            // The lookup runs only when the UF text is present and its id is null or 0. If no row
            // matches, FirstOrDefault yields null, so an id of 0 becomes null.
            if (!string.IsNullOrEmpty(pfjDest.UF) && (pfjDest.ID_UF == null || pfjDest.ID_UF == 0))
            {
                short? idUf = (from w in crudGeo.GEO_UNIDADE_FEDERACAO where w.SIGLA_UF == pfjDest.UF select w.ID_UF).FirstOrDefault();
                pfjDest.ID_UF = idUf;
            }
            if (!string.IsNullOrEmpty(pfjDest.MUNICIPIO) && (pfjDest.ID_MUNICIPIO == null || pfjDest.ID_MUNICIPIO == 0))
            {
                // The municipality is matched on its description alone, without the UF, and the
                // first matching row's id is taken.
                int? idMuni = (from w in crudGeo.GEO_MUNICIPIO where w.DESC_MUNICIPIO == pfjDest.MUNICIPIO select w.ID_MUNICIPIO).FirstOrDefault();
                pfjDest.ID_MUNICIPIO = idMuni;
            }
            // An empty country defaults to "Brasil" unless UF is "EX" and municipality is
            // "Exterior". UF "EX" with any other municipality still defaults to "Brasil", and its
            // id is looked up here.
            if (pfjDest != null && string.IsNullOrEmpty(pfjDest.PAIS) && (pfjDest.UF != "EX" || pfjDest.MUNICIPIO != "Exterior"))
            {
                string pais = "Brasil";
                short? idPais = (from w in crudGeo.GEO_PAIS where w.DESC_PAIS == pais select w.ID_PAIS).FirstOrDefault();
                pfjDest.PAIS = pais;
                pfjDest.ID_PAIS = idPais;
            }
            // This fills the id for a country name kept from the order without an id, such as
            // "Argentina" with ID_PAIS 0. It also retries the "Brasil" lookup when the query above
            // returned null.
            if (!string.IsNullOrEmpty(pfjDest.PAIS) && (pfjDest.ID_PAIS == null || pfjDest.ID_PAIS == 0))
            {
                short? idPais = (from w in crudGeo.GEO_PAIS where w.DESC_PAIS == pfjDest.PAIS select w.ID_PAIS).FirstOrDefault();
                pfjDest.ID_PAIS = idPais;
            }

            // Recipients with UF "EX" skip this step. It runs before ResolvePfj so whatever it
            // sets on pfjDest is part of the resolution and of the CRM copy further down.
            if (!pfjDest.INDICA_ESTRANGEIRO)
                DefineRegimeTributarioEIndicadorFiscal(ref pfjDest);

            // The result may be null. In that case no address is registered and nf keeps its
            // address ids, but the CRM step below still runs.
            var pfj = repPFJ.ResolvePfj(pfjDest, true);

            if (pfj != null)
            {
                RepositorioPFJ rep = repPFJ;

                // The recipient address is built from the resolved pfj, not from the order, so it
                // mirrors the stored record. Only the first PAIS test still reads the order's cep
                // id, UF and municipality. A null logradouro type defaults to Rua. The address
                // type is Residencial for pessoa física and Comercial otherwise.
                TBC_PFJ_ENDERECO tbc_PFJ_ENDERECO_ADM = new TBC_PFJ_ENDERECO
                {
                    LX_TIPO_LOGRADOURO = pfj.LX_TIPO_LOGRADOURO == null ? System.Convert.ToByte(LxTipoLogradouro.Rua.Value) : pfj.LX_TIPO_LOGRADOURO,
                    LOGRADOURO = pfj.LOGRADOURO,
                    NUMERO = pfj.NUMERO,
                    BAIRRO = pfj.BAIRRO,
                    CEP = pfj.CEP,
                    MUNICIPIO = pfj.MUNICIPIO,
                    UF = pfj.UF,
                    COMPLEMENTO = pfj.COMPLEMENTO,
                    ID_MUNICIPIO = pfj.ID_MUNICIPIO,
                    ID_UF = pfj.ID_UF,
                    ID_PAIS = pfj.ID_PAIS,
                    PAIS = nf.DestinatarioEndIdCep != null && nf.DestinatarioEndIdCep > 0 &&
                       (nf.DestinatarioEndSiglaUF != "EX" ||
                        nf.DestinatarioEndDescMunicipio != "Exterior")
                        ? "Brasil"
                        : string.IsNullOrEmpty(pfj.PAIS)
                            ? string.Empty
                            : pfj.PAIS == "Brasil" &&
                              (pfj.UF == "EX" ||
                               pfj.MUNICIPIO == "Exterior")
                                ? string.Empty
                                : pfj.PAIS,
                    ID_CEP = pfj.ID_CEP,
                    INSCR_ESTADUAL = pfj.INSCR_ESTADUAL,
                    INSCR_MUNICIPAL = pfj.INSCR_MUNICIPAL,
                    INDICA_ENDERECO_ULTILIZADO = true,
                    ID_PFJ = pfj.ID_PFJ,
                    INATIVO = false,
                    INDICA_PRINCIPAL = false,
                    LX_TIPO_ENDERECO = pfj.LX_PFJ_FISICA_JURIDICA == System.Convert.ToByte(LX_PFJ_FISICA_JURIDICA.FISICA.Value) ? System.Convert.ToByte(LX_TIPO_ENDERECO.Residencial.Value) : System.Convert.ToByte(LX_TIPO_ENDERECO.Comercial.Value)
                };
                TBC_PFJ_ENDERECO tbc_PFJ_ENDERECO = rep.ResolvePfjEnderecoAdministrativo(tbc_PFJ_ENDERECO_ADM);

                // The order's recipient address id is overwritten only when a positive id comes
                // back; otherwise its previous value stays.
                if (tbc_PFJ_ENDERECO != null && tbc_PFJ_ENDERECO.ID_PFJ_ENDERECO > 0)
                    nf.ID_PFJ_ENDERECO_DESTINATARIO = tbc_PFJ_ENDERECO.ID_PFJ_ENDERECO;

                // A pickup address is registered only when the order has a pickup logradouro. Its
                // fields come from the order's Coleta fields, under the same country rule as the
                // recipient, and it is tied to the resolved person with address type Coleta.
                if (!string.IsNullOrEmpty(nf.ColetaEndLogradouro))
                {
                    RepositorioPFJ repColeta = repPFJ;

                    TBC_PFJ_ENDERECO tbc_PFJ_ENDERECO_ADM_Coleta = new TBC_PFJ_ENDERECO
                    {
                        LX_TIPO_LOGRADOURO = System.Convert.ToByte(LxTipoLogradouro.Rua.Value),
                        LOGRADOURO = nf.ColetaEndLogradouro,
                        NUMERO = nf.ColetaEndNumero,
                        BAIRRO = nf.ColetaEndBairro,
                        CEP = nf.ColetaEndCep,
                        MUNICIPIO = nf.ColetaEndDescMunicipio,
                        UF = nf.ColetaEndSiglaUF,
                        COMPLEMENTO = nf.ColetaEndComplemento,
                        ID_MUNICIPIO = nf.ColetaEndIdMunicipio,
                        ID_UF = nf.ColetaEndIdUf,
                        ID_PAIS = nf.ColetaEndIdPais,
                        PAIS = nf.ColetaEndIdCep != null && nf.ColetaEndIdCep > 0 &&
                       (nf.ColetaEndSiglaUF != "EX" ||
                        nf.ColetaEndDescMunicipio != "Exterior")
                        ? "Brasil"
                        : string.IsNullOrEmpty(nf.ColetaEndDescPais)
                            ? string.Empty
                            : nf.ColetaEndDescPais == "Brasil" &&
                              (nf.ColetaEndSiglaUF == "EX" ||
                               nf.ColetaEndDescMunicipio == "Exterior")
                                ? string.Empty
                                : nf.ColetaEndDescPais,
                        ID_CEP = nf.ColetaEndIdCep,
                        INSCR_ESTADUAL = nf.ColetaInscEstadual,
                        INSCR_MUNICIPAL = nf.ColetaInscMunicipal,
                        INDICA_ENDERECO_ULTILIZADO = true,
                        ID_PFJ = pfj.ID_PFJ,
                        INATIVO = false,
                        INDICA_PRINCIPAL = false,
                        LX_TIPO_ENDERECO = System.Convert.ToByte(LX_TIPO_ENDERECO.Coleta.Value)
                    };

                    // The pickup address id is written to nf only when the repository returns an
                    // address with a positive id.
                    var tbc_PFJ_ENDERECO_Coleta = repColeta.ResolvePfjEnderecoAdministrativo(tbc_PFJ_ENDERECO_ADM_Coleta);
                    if (tbc_PFJ_ENDERECO_Coleta != null && tbc_PFJ_ENDERECO_Coleta.ID_PFJ_ENDERECO > 0)
                        nf.ID_PFJ_ENDERECO_COLETA = tbc_PFJ_ENDERECO_Coleta.ID_PFJ_ENDERECO;
                }

                // A delivery address works the same way as pickup, using the order's Entrega
                // fields and address type Entrega. It is registered only when a delivery
                // logradouro is present.
                if (!string.IsNullOrEmpty(nf.EntregaEndLogradouro))
                {
                    RepositorioPFJ repEntrega = repPFJ;

                    TBC_PFJ_ENDERECO tbc_PFJ_ENDERECO_ADM_Entrega = new TBC_PFJ_ENDERECO
                    {
                        LX_TIPO_LOGRADOURO = System.Convert.ToByte(LxTipoLogradouro.Rua.Value),
                        LOGRADOURO = nf.EntregaEndLogradouro,
                        NUMERO = nf.EntregaEndNumero,
                        BAIRRO = nf.EntregaEndBairro,
                        CEP = nf.EntregaEndCep,
                        MUNICIPIO = nf.EntregaEndDescMunicipio,
                        UF = nf.EntregaEndSiglaUF,
                        COMPLEMENTO = nf.EntregaEndComplemento,
                        ID_MUNICIPIO = nf.EntregaEndIdMunicipio,
                        ID_UF = nf.EntregaEndIdUf,
                        ID_PAIS = nf.EntregaEndIdPais,
                        PAIS = nf.EntregaEndIdCep != null && nf.EntregaEndIdCep > 0 &&
                       (nf.EntregaEndSiglaUF != "EX" ||
                        nf.EntregaEndDescMunicipio != "Exterior")
                        ? "Brasil"
                        : string.IsNullOrEmpty(nf.EntregaEndDescPais)
                            ? string.Empty
                            : nf.EntregaEndDescPais == "Brasil" &&
                              (nf.EntregaEndSiglaUF == "EX" ||
                               nf.EntregaEndDescMunicipio == "Exterior")
                                ? string.Empty
                                : nf.EntregaEndDescPais,
                        ID_CEP = nf.EntregaEndIdCep,
                        INSCR_ESTADUAL = nf.EntregaInscEstadual,
                        INSCR_MUNICIPAL = nf.EntregaInscMunicipal,
                        INDICA_ENDERECO_ULTILIZADO = true,
                        ID_PFJ = pfj.ID_PFJ,
                        INATIVO = false,
                        INDICA_PRINCIPAL = false,
                        LX_TIPO_ENDERECO = System.Convert.ToByte(LX_TIPO_ENDERECO.Entrega.Value)
                    };

                    var tbc_PFJ_ENDERECO_Entrega = repEntrega.ResolvePfjEnderecoAdministrativo(tbc_PFJ_ENDERECO_ADM_Entrega);
                    if (tbc_PFJ_ENDERECO_Entrega != null && tbc_PFJ_ENDERECO_Entrega.ID_PFJ_ENDERECO > 0)
                        nf.ID_PFJ_ENDERECO_ENTREGA = tbc_PFJ_ENDERECO_Entrega.ID_PFJ_ENDERECO;
                }
            }

            // A new context separate from repPFJ and crudGeo, so the SaveChanges below commits
            // only the CRM changes tracked here.
            var ctx = new BeltaroOperacional();
            // Every CRM row with the same CNPJ/CPF is loaded; there may be none or several.
            var crmPfj = ctx.CRM_PFJ.Where(f => f.CNPJ_CPF == pfjDest.CNPJ_CPF).ToList();

            foreach (var dadoPFJ in crmPfj)
            {
                // Only gaps are filled: a CRM value already set is never overwritten, and an empty
                // value on pfjDest is never copied.
                if (dadoPFJ.ID_INDICADOR_FISCAL_PFJ.IsNullOrEmpty() && !pfjDest.ID_INDICADOR_FISCAL_PFJ.IsNullOrEmpty())
                    dadoPFJ.ID_INDICADOR_FISCAL_PFJ = pfjDest.ID_INDICADOR_FISCAL_PFJ;

                if (dadoPFJ.ID_REGIME_TRIBUTARIO.IsNullOrEmpty() && !pfjDest.ID_REGIME_TRIBUTARIO.IsNullOrEmpty())
                    dadoPFJ.ID_REGIME_TRIBUTARIO = pfjDest.ID_REGIME_TRIBUTARIO;
            }

            // This runs even when no CRM row matched or the person did not resolve.
            ctx.SaveChanges();

            // Returns the person record from ResolvePfj, which may be null; the address ids are
            // available on nf.
            return pfj;
        }

        /// <summary>
        /// Retorna um item fiscal apartir do id sku e idlinx ou do idsku e codigo item fiscal do item de entrada
        /// </summary>
        public static PRD_ITEM_FISCAL_AUX ResolveItemFiscalPorIDSKU(RepositorioNotaFiscal repNotaFiscal, int? idBeltaroOrigem, int? idSkuOrigem, string codItemFiscal)
        {
            // The repository is built on the context taken from repNotaFiscal, so its queries run
            // on that same context object.
            var repProd = new RepositorioItemFiscal(repNotaFiscal.GetContexto());
            return repProd.ResolveItemFiscalPorSKU(idBeltaroOrigem, idSkuOrigem, codItemFiscal);
        }
        /// <summary>
        /// Retorna uma lista de tuplas de item fiscal e seus respectivos erros
        /// </summary>
        public static List<Tuple<PRD_ITEM_FISCAL_AUX, List<string>>> ResolveItemFiscalPorIDSKU(RepositorioNotaFiscal repNotaFiscal, List<ItemFiscalParametros> itensFiscais)
        {
            var repProd = new RepositorioItemFiscal(repNotaFiscal.GetContexto());
            // Each resolved item comes paired with its own list of error messages, as returned by
            // the repository.
            var lstItensFiscaisResolvidos = repProd.ResolveItemFiscalPorSKU(itensFiscais);
            return lstItensFiscaisResolvidos;
        }

        /// <summary>
        /// Retorna um item fiscal nao produtivo apartir do codigo do item fiscal
        /// </summary>
        public static PRD_ITEM_FISCAL_AUX ResolveItemFiscalPorCodigoItemFiscal(RepositorioNotaFiscal repNotaFiscal, string codigoItemFiscal)
        {
            var repProd = new RepositorioItemFiscal(repNotaFiscal.GetContexto());
            // Looks up a non-productive fiscal item by code.
            return repProd.ResolveItemFiscalNaoProdutivo(codigoItemFiscal);
        }

        /// <summary>
        /// Retorna os itens fiscais nao produtivos apartir dos codigos de item fiscal
        /// </summary>
        public static List<PRD_ITEM_FISCAL_AUX> ResolveItemFiscalPorCodigoItemFiscal(RepositorioNotaFiscal repNotaFiscal, List<ItemFiscalParametros> codigoItemFiscal)
        {
            List<PRD_ITEM_FISCAL_AUX> lstItemFiscal = new List<PRD_ITEM_FISCAL_AUX>();

            // A new repository is built for each item. Codes that resolve to null are dropped, so
            // the output can be shorter than the input and positions may not line up. A duplicate
            // code adds one entry per occurrence.
            foreach (var item in codigoItemFiscal)
            {
                if (codigoItemFiscal?.Count > 0)
                {
                    var repProd = new RepositorioItemFiscal(repNotaFiscal.GetContexto());
                    var produto = repProd.ResolveItemFiscalNaoProdutivo(item.CodItemFiscal);
                    if (produto != null)
                        lstItemFiscal.Add(produto);
                }
            }

            // An empty input list gives an empty result.
            return lstItemFiscal;
        }
    }
}
