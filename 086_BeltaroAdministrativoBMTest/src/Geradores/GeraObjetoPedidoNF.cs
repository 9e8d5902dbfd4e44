/*
 * Builds fully populated PedidoNF objects as fixed input data for tax-rule tests, together with
 * their items, invoices, referenced documents, related-note links and romaneios. Each public
 * static factory starts from a large object initializer holding the header, recipient, redespacho
 * and transporter data. It then either switches on an enumImpostoTipoTest value to attach one of
 * the private item-list builders, or builds its own items inline. Every builder and list helper
 * allocates new objects on each call, so two returned notes never share an item, invoice or list,
 * and a caller may change a result freely. Nothing is kept between calls; only DateTime.Now reads
 * make one call's result differ from another's.
 */
using Beltaro.Administrativo.BM.Domains;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using static Beltaro.Administrativo.BM.Test.Rules.FFC.NotaFiscal.Enums;
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Test.Geradores
{
    /// <summary>
    /// Holds the factories under the MSTest TestClass attribute. Every member is static, so none of
    /// them depends on an instance created by the test runner. The enum helper types used below
    /// (enumImpostoTipoTest, LX_DOCTO_RELACIONADO, LX_TIPO_NF_RELACAO and LX_STATUS_NFE) are
    /// reached unqualified through the using static import of the NotaFiscal Enums class.
    /// </summary>
    [TestClass()]
    public class GeraObjetoPedidoNF
    {

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para venda
        /// </summary>
        public static PedidoNF CriaNFVenda(enumImpostoTipoTest tipoTeste)
        {
           
            // Builds the generic sale header. Every field is a literal except DATA_EMISSAO, which
            // reads the current clock, so its value changes between calls and a test must not
            // compare it to a fixed date. The header carries non-null totals: acréscimo 10,
            // desconto 10, despesa 15, frete 10 and seguro 10. It also carries vehicle plate
            // EGU2002 and the invoice list from CriaListaFaturas. Items are not set here; the
            // switch below attaches them.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 2011,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_PedidoNF = 1,               
                ESPECIE_VOLUMES = "",          
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "32807858716",
                CNPJ_EMISSOR = "54517628000198",
                CNPJ_FILIAL_PFJ = "54517628000198",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "56124056690",                
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Av Certorio",
                DestinatarioEndNumero = "300",
                DestinatarioEndComplemento = "",
                DestinatarioEndBairro = "Passo da Areia",
                DestinatarioEndDescMunicipio = "Porto Alegre",
                DestinatarioEndCep = "91640621",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "116982156119",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "RS",
                DestinatarioEndIdMunicipio =  725,
                DestinatarioEndIdPais =  1,
                DestinatarioEndIdUf = 43,
                DestinatarioEndIdCep = 9463,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 10,
                DestinatarioIdRegimeTributario = 1,
                RedespachoEndBairro = "Jardim Brasil",
                RedespachoEndCep = "02224001",
                RedespachoEndComplemento = "",
                RedespachoEndDescMunicipio = "São Paulo",
                RedespachoEndEmail = "",
                RedespachoEndLogradouro = "Av Antenor Navarro",
                RedespachoEndNumero = "740",
                RedespachoEndSiglaUF = "SP",
                RedespachoEndTelefone = "2222-0000",
                RedespachoInscEstadual = "",
                RedespachoInscMunicipal = "",
                RedespachoNomeFantasiaApelido = "Transp A",
                RedespachoRazaoSocialNomeCompleto = "Transp A Ltda",
                TransportadoraEndBairro = "Rochdale",
                TransportadoraEndCep = "06223190",
                TransportadoraEndComplemento = "",
                TransportadoraEndDescMunicipio = "Osasco",
                TransportadoraEndEmail = "transp@transp.example",
                TransportadoraEndLogradouro = "Rua Adamantina",
                TransportadoraEndNumero = "25",
                TransportadoraEndSiglaUF = "SP",
                TransportadoraEndIdPais = 1,
                TransportadoraEndIdUf = 35,
                TransportadoraEndIdMunicipio = 2044,
                TransportadoraEndIdCep = 38289,
                TransportadoraEndTelefone = "",
                TransportadoraInscEstadual = "",
                TransportadoraInscMunicipal = "",
                TransportadoraNomeFantasiaApelido = "Segunda Transp",
                TransportadoraRazaoSocialNomeCompleto = "Segunda Transp Ltda",
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "EGU2002",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",

                PedidoNFFatura_LISTA = CriaListaFaturas()
            };

            // Chooses the item set from tipoTeste. Each case assigns PedidoNFItem_LISTA and
            // replaces the empty OBS_NOTA_FISCAL with a label naming the factory, the case and the
            // header's operation id. There is no default branch. A value not listed here, such as
            // an ICMSSN or PIS/COFINS value, returns the note with OBS_NOTA_FISCAL still "" and
            // with no item list assigned by this method.
            switch (tipoTeste)
            {

                #region TelaPedidoVendas

                #region TipoFormTelaPedidoVendasFormImp_ICMS_00
                // Itens_ICMS_00 is the only builder in this switch that yields two items; every
                // other case here yields a single item.
                case enumImpostoTipoTest.Itens_ICMS_00:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_00();
                    // ID_OPERACAO_FINALIDADE is read through .Value, so it is a nullable number.
                    // .Value cannot throw here because the initializer above set it. For this case
                    // the text becomes "Teste unitário CriaNFVenda Itens_ICMS_00 Operacao
                    // Finalidade 2000999".
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_00 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_20
                // Each case stores a freshly built list on the note. This one holds one item of
                // 180.00 with zero acréscimo and desconto.
                case enumImpostoTipoTest.Itens_ICMS_20:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_20();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_20 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_40
                // The ICMS_40 item uses classification 61019010 / 10372 and item code
                // 000866_001_GG.
                case enumImpostoTipoTest.Itens_ICMS_40:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_40();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_40 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_41
                // Itens_ICMS_41 numbers its only item 2, not 1, so a test that looks the item up
                // by ID_PedidoNFItem must use 2 for this case.
                case enumImpostoTipoTest.Itens_ICMS_41:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_41();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_41 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_50
                // ICMS_50 and ICMS_51 both price their single item at 180.00. They differ only in
                // description, item code and classification (61021000 / 10375 versus 61022000 /
                // 10376).
                case enumImpostoTipoTest.Itens_ICMS_50:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_50();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_50 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_51
                case enumImpostoTipoTest.Itens_ICMS_51:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_51();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_51 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_60
                // The ICMS_60, ICMS_70, ICMS_90 and ICMS_10 builders all use the 000920_001 item
                // family. They are told apart by size suffix and classification.
                case enumImpostoTipoTest.Itens_ICMS_60:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_60();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_60 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_70
                case enumImpostoTipoTest.Itens_ICMS_70:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_70();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_70 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_90
                case enumImpostoTipoTest.Itens_ICMS_90:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_90();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_90 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_10
                // ICMS_10 is listed after ICMS_90, but case order in a switch does not affect
                // which branch runs.
                case enumImpostoTipoTest.Itens_ICMS_10:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_10();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_10 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_IPI_Valor
                // Itens_IPI_Valor and Itens_IPI_Qtde share ID_CLASSIF_FISCAL 10512 and item code
                // 000920_001_M. They differ only in COD_CLASSIF_FISCAL (61151012 versus 22011000).
                case enumImpostoTipoTest.Itens_IPI_Valor:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_IPI_Valor();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_IPI_Valor Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_IPI_Qtde
                case enumImpostoTipoTest.Itens_IPI_Qtde:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_IPI_Qtde();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_IPI_Qtde Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_ST
                // Last case. After the switch, the same object is returned whether or not a case
                // matched.
                case enumImpostoTipoTest.Itens_ICMS_ST:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_ST();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVenda Itens_ICMS_ST Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                    #endregion

                #endregion

            }

            // Returns the note built above. Nothing is cached, so each call allocates a new
            // PedidoNF with its own item list and invoice list.
            return PedidoNFVenda;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para venda referenciada
        /// </summary>
        public static PedidoNF CriaNFVendaReferenciada(enumImpostoTipoTest tipoTeste)
        {

            // Copies CriaNFVenda's header with these differences: ID_PedidoNF is not assigned, so
            // it keeps PedidoNF's default; COD_MODELO_FISCAL "55" and ID_MODELO_FISCAL 1055 are
            // set; the note receives two referenced fiscal-printer documents from
            // CriaListaReferenciadas; and IndicaClienteLoja is true. Invoices come from the same
            // CriaListaFaturas helper, as a separate list.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 2011,
                ID_OPERACAO_FINALIDADE = 2000999 ,                
                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                COD_MODELO_FISCAL = "55",
                ID_MODELO_FISCAL = 1055,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "32807858716",
                CNPJ_EMISSOR = "54517628000198",
                CNPJ_FILIAL_PFJ = "54517628000198",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "56124056690",                
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Av Certorio",
                DestinatarioEndNumero = "300",
                DestinatarioEndComplemento = "",
                DestinatarioEndBairro = "Passo da Areia",
                DestinatarioEndDescMunicipio = "Porto Alegre",
                DestinatarioEndCep = "91640621",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "116982156119",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "RS",
                DestinatarioEndIdMunicipio =  725,
                DestinatarioEndIdPais =  1,
                DestinatarioEndIdUf =  43,
                DestinatarioEndIdCep =  9463,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 10,
                DestinatarioIdRegimeTributario = 1,
                RedespachoEndBairro = "Jardim Brasil",
                RedespachoEndCep = "02224001",
                RedespachoEndComplemento = "",
                RedespachoEndDescMunicipio = "São Paulo",
                RedespachoEndEmail = "",
                RedespachoEndLogradouro = "Av Antenor Navarro",
                RedespachoEndNumero = "740",
                RedespachoEndSiglaUF = "SP",
                RedespachoEndTelefone = "2222-0000",
                RedespachoInscEstadual = "",
                RedespachoInscMunicipal = "",
                RedespachoNomeFantasiaApelido = "Transp A",
                RedespachoRazaoSocialNomeCompleto = "Transp A Ltda",
                TransportadoraEndBairro = "Rochdale",
                TransportadoraEndCep = "06223190",
                TransportadoraEndComplemento = "",
                TransportadoraEndDescMunicipio = "Osasco",
                TransportadoraEndEmail = "transp@transp.example",
                TransportadoraEndLogradouro = "Rua Adamantina",
                TransportadoraEndNumero = "25",
                TransportadoraEndSiglaUF = "SP",
                TransportadoraEndIdPais = 1,
                TransportadoraEndIdUf = 35,
                TransportadoraEndIdMunicipio = 2044,
                TransportadoraEndIdCep = 38289,
                TransportadoraEndTelefone = "",
                TransportadoraInscEstadual = "",
                TransportadoraInscMunicipal = "",
                TransportadoraNomeFantasiaApelido = "Segunda Transp",
                TransportadoraRazaoSocialNomeCompleto = "Segunda Transp Ltda",
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "EGU2002",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",

                PedidoNFFatura_LISTA = CriaListaFaturas(),
                PedidoNFReferenciado_LISTA = CriaListaReferenciadas(),
                IndicaClienteLoja = true
            };

            // Same case set and same builders as CriaNFVenda. Only the OBS_NOTA_FISCAL label
            // changes, so a stored note can be traced back to this factory by its observation
            // text. Unlisted values again leave items unassigned and the observation empty.
            switch (tipoTeste)
            {
                #region TipoFormTelaPedidoVendasFormImp_ICMS_00
                case enumImpostoTipoTest.Itens_ICMS_00:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_00();
                    // Produces "Teste unitário CriaNFVendaReferenciada Itens_ICMS_00 Operacao
                    // Finalidade 2000999". The number is taken from the header field, not from the
                    // items.
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_00 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_20
                case enumImpostoTipoTest.Itens_ICMS_20:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_20();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_20 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_40
                case enumImpostoTipoTest.Itens_ICMS_40:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_40();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_40 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_41
                // The ICMS_41 item keeps ID_PedidoNFItem 2 in this factory as well.
                case enumImpostoTipoTest.Itens_ICMS_41:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_41();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_41 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_50
                case enumImpostoTipoTest.Itens_ICMS_50:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_50();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_50 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_51
                case enumImpostoTipoTest.Itens_ICMS_51:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_51();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_51 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_60
                case enumImpostoTipoTest.Itens_ICMS_60:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_60();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_60 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_70
                case enumImpostoTipoTest.Itens_ICMS_70:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_70();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_70 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_90
                case enumImpostoTipoTest.Itens_ICMS_90:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_90();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_90 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_10
                case enumImpostoTipoTest.Itens_ICMS_10:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_10();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_10 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_IPI_Valor
                // Itens_IPI_Valor runs again here and builds new objects, so this note's items are
                // independent of any note returned by CriaNFVenda.
                case enumImpostoTipoTest.Itens_IPI_Valor:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_IPI_Valor();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_IPI_Valor Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_IPI_Qtde
                case enumImpostoTipoTest.Itens_IPI_Qtde:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_IPI_Qtde();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_IPI_Qtde Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoVendasFormImp_ICMS_ST
                // The ICMS_ST item uses classification 61031020 / 18899 and item code
                // 000920_001_P.
                case enumImpostoTipoTest.Itens_ICMS_ST:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_ST();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaReferenciada Itens_ICMS_ST Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion
            }

            // Returns the referenced-sale note. Its referenced list, invoice list and item list
            // were each created during this call.
            return PedidoNFVenda;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para venda
        /// </summary>
        public static PedidoNF CriaNFVendaSN(enumImpostoTipoTest tipoTeste)
        { 
            // _Total exists only to fill PESO_BRUTO. The int 1 converts implicitly to the weight
            // property, giving a gross weight of 1 instead of the 0.25 used by the sale factories.
            int _Total = 1;

            // Header for the SN cases. It adds ID_DOCUMENTO_SEQUENCIAL 34 and ID_PedidoNF 3, and
            // uses a different recipient: registration 54517628001160, indicator 11 and regime 15.
            // All six header value fields are null and the plate is empty. No invoice list is
            // attached, unlike CriaNFVenda.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 2011,
                ID_DOCUMENTO_SEQUENCIAL = 34,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_PedidoNF = 3,               
                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "54517628001160",
                CNPJ_EMISSOR = "54517628000198",
                CNPJ_FILIAL_PFJ = "54517628000198",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "67147225225201",                
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Ramiro Barcelossss",
                DestinatarioEndNumero = "10",
                DestinatarioEndComplemento = "Centro",
                DestinatarioEndBairro = "Rio Branco",
                DestinatarioEndDescMunicipio = "Porto Alegre",
                DestinatarioEndCep = "90035007",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "0963532294",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "RS",
                DestinatarioEndIdMunicipio =  791,
                DestinatarioEndIdPais =  1,
                DestinatarioEndIdUf =  43,
                DestinatarioEndIdCep =  476286,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 11,
                DestinatarioIdRegimeTributario = 15,
                RedespachoEndBairro = "Jardim Brasil",
                RedespachoEndCep = "02224001",
                RedespachoEndComplemento = "",
                RedespachoEndDescMunicipio = "São Paulo",
                RedespachoEndEmail = "",
                RedespachoEndLogradouro = "Av Antenor Navarro",
                RedespachoEndNumero = "740",
                RedespachoEndSiglaUF = "SP",
                RedespachoEndTelefone = "2222-0000",
                RedespachoInscEstadual = "",
                RedespachoInscMunicipal = "",
                RedespachoNomeFantasiaApelido = "Transp A",
                RedespachoRazaoSocialNomeCompleto = "Transp A Ltda",
                TransportadoraEndBairro = "Rochdale",
                TransportadoraEndCep = "06223190",
                TransportadoraEndComplemento = "",
                TransportadoraEndDescMunicipio = "Osasco",
                TransportadoraEndEmail = "transp@transp.example",
                TransportadoraEndLogradouro = "Rua Adamantina",
                TransportadoraEndNumero = "25",
                TransportadoraEndSiglaUF = "SP",
                TransportadoraEndIdPais = 1,
                TransportadoraEndIdUf = 35,
                TransportadoraEndIdMunicipio = 2044,
                TransportadoraEndIdCep = 38289,
                TransportadoraEndTelefone = "",
                TransportadoraInscEstadual = "",
                TransportadoraInscMunicipal = "",
                TransportadoraNomeFantasiaApelido = "Transp Transp",
                TransportadoraRazaoSocialNomeCompleto = "Transp Transp Ltda",
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = _Total,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = null,
                VALOR_DESCONTO_NF = null,
                VALOR_DESPESA = null,
                VALOR_FRETE = null,                
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = null,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = ""
            };

             // Only ICMSSN values are handled here. An ICMS_xx value, which CriaNFVenda accepts,
             // falls through with no items and an empty observation.
             switch (tipoTeste)
             {
                #region Tela Pedidode Vendas SN

                    #region TipoFormTelaPedidoVendasFormImp_ICMSSN_101
                    // Each SN builder returns one item of 180.00 whose operation id 2000999 equals
                    // this header's, so the label and the item agree on the operation.
                    case enumImpostoTipoTest.Itens_ICMSSN_101:
                         PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_101();
                         // Example result: "Teste unitário CriaNFVendaSN Itens_ICMSSN_101 Operacao
                         // Finalidade 2000999".
                         PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_101 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                         break;
                     #endregion

                     #region TipoFormTelaPedidoVendasFormImp_ICMSSN_102
                    case enumImpostoTipoTest.Itens_ICMSSN_102:
                         PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_102();
                         PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_102 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                         break;
                     #endregion

                     #region TipoFormTelaPedidoVendasFormImp_ICMSSN_102Com103
                    // The 102Com103, 102Com300 and 102Com400 cases call three separate builders.
                    // Each has its own item code and classification, not a variant of the plain
                    // 102 item.
                    case enumImpostoTipoTest.Itens_ICMSSN_102Com103:
                         PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_102Com103();
                         PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_102Com103 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                         break;
                     #endregion

                    #region TipoFormTelaPedidoVendasFormImp_ICMSSN_102Com300
                    case enumImpostoTipoTest.Itens_ICMSSN_102Com300:
                        PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_102Com300();
                        PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_102Com300 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                        break;
                    #endregion

                    #region TipoFormTelaPedidoVendasFormImp_ICMSSN_102Com400
                    case enumImpostoTipoTest.Itens_ICMSSN_102Com400:
                        PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_102Com400();
                        PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_102Com400 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                        break;
                    #endregion

                     #region TipoFormTelaPedidoVendasFormImp_ICMSSN_201
                    // The 201, 202 and 203 builders use classifications 01063100, 01022990 and
                    // 01022110 respectively.
                    case enumImpostoTipoTest.Itens_ICMSSN_201:
                         PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_201();
                         PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_201 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                         break;
                     #endregion

                     #region TipoFormTelaPedidoVendasFormImp_ICMSSN_202
                    case enumImpostoTipoTest.Itens_ICMSSN_202:
                         PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_202();
                         PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_202 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                         break;
                     #endregion

                     #region TipoFormTelaPedidoVendasFormImp_ICMSSN_203
                    case enumImpostoTipoTest.Itens_ICMSSN_203:
                         PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_203();
                         PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_203 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                         break;
                     #endregion

                     #region TipoFormTelaPedidoVendasFormImp_ICMSSN_500
                    // ICMSSN_500 uses item code 001000_004_PP with classification 01064900 /
                    // 10070.
                    case enumImpostoTipoTest.Itens_ICMSSN_500:
                         PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_500();
                         PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_500 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                         break;
                     #endregion

                     #region TipoFormTelaPedidoVendasFormImp_ICMSSN_900
                    // ICMSSN_900 is the last SN case. Its item is 000204_001_P with classification
                    // 01023110 / 10019.
                    case enumImpostoTipoTest.Itens_ICMSSN_900:
                         PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMSSN_900();
                         PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSN Itens_ICMSSN_900 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                         break;
                     #endregion

                #endregion
            }



            // Returns the SN note. Its OBS_NOTA_FISCAL is still "" if tipoTeste matched no case
            // above.
            return PedidoNFVenda;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para remessa
        /// </summary>
        public static PedidoNF CriaNFRemessa(enumImpostoTipoTest tipoTeste)
        {
            // _Total fills PESO_BRUTO with 1, as in the SN factory.
            int _Total = 1;

            // Remessa header with operation 2300400 and ID_PedidoNF 4. Emitter and recipient
            // registrations are swapped relative to the sale factories: CNPJ_EMISSOR and
            // CNPJ_FILIAL_PFJ are 54517628001160 and CNPJ_DESTINATARIO is 54517628000198. The
            // recipient is in São Paulo with indicator 1. Header value fields are null and no
            // invoice list is attached.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 2011,
                ID_DOCUMENTO_SEQUENCIAL = 34,
                ID_OPERACAO_FINALIDADE = 2300400 ,
                ID_PedidoNF = 4,                
                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "54517628000198",
                CNPJ_EMISSOR = "54517628001160",
                CNPJ_FILIAL_PFJ = "54517628001160",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "67147225225201",                
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Av jARDIM JAPAO",
                DestinatarioEndNumero = "45",
                DestinatarioEndComplemento = "c1",
                DestinatarioEndBairro = "Jardim Japão",
                DestinatarioEndDescMunicipio = "São Paulo",
                DestinatarioEndCep = "02224001",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "963532294",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "SP",
                DestinatarioEndIdMunicipio =  2219,
                DestinatarioEndIdPais =  1,
                DestinatarioEndIdUf =35,
                DestinatarioEndIdCep =  893250,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 1,
                DestinatarioIdRegimeTributario = 1,
                RedespachoEndBairro = "Jardim Brasil",
                RedespachoEndCep = "02224001",
                RedespachoEndComplemento = "",
                RedespachoEndDescMunicipio = "São Paulo",
                RedespachoEndEmail = "",
                RedespachoEndLogradouro = "Av Antenor Navarro",
                RedespachoEndNumero = "740",
                RedespachoEndSiglaUF = "SP",
                RedespachoEndTelefone = "2222-0000",
                RedespachoInscEstadual = "",
                RedespachoInscMunicipal = "",
                RedespachoNomeFantasiaApelido = "Transp A",
                RedespachoRazaoSocialNomeCompleto = "Transp A Ltda",
                TransportadoraEndBairro = "Rochdale",
                TransportadoraEndCep = "06223190",
                TransportadoraEndComplemento = "",
                TransportadoraEndDescMunicipio = "Osasco",
                TransportadoraEndEmail = "transp@transp.example",
                TransportadoraEndLogradouro = "Rua Adamantina",
                TransportadoraEndNumero = "25",
                TransportadoraEndSiglaUF = "SP",
                TransportadoraEndIdPais = 1,
                TransportadoraEndIdUf = 35,
                TransportadoraEndIdMunicipio = 2044,
                TransportadoraEndIdCep = 38289,
                TransportadoraEndTelefone = "",
                TransportadoraInscEstadual = "",
                TransportadoraInscMunicipal = "",
                TransportadoraNomeFantasiaApelido = "Transp Transp",
                TransportadoraRazaoSocialNomeCompleto = "Transp Transp Ltda",
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = _Total,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = null,
                VALOR_DESCONTO_NF = null,
                VALOR_DESPESA = null,
                VALOR_FRETE = null,                
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = null,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = ""
            };

            // Handles only the PIS/COFINS values. The builders called here keep operation 2000999
            // on their items while this header carries 2300400, so header and item operation ids
            // differ in every case of this switch.
            switch (tipoTeste)
            {
                #region Tela Pedidode Remessa

                #region TipoFormTelaPedidoRemessasFormImp_PISNT_CofinsNT_04
                // Produces "Teste unitário CriaNFRemessa Itens_PISNT_CofinsNT_04 Operacao
                // Finalidade 2300400", using the header value rather than the items' 2000999.
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_04:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_PISNT_CofinsNT_04();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFRemessa Itens_PISNT_CofinsNT_04 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoRemessasFormImp_PISNT_CofinsNT_05
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_05:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_PISNT_CofinsNT_05();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFRemessa Itens_PISNT_CofinsNT_05 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoRemessasFormImp_PISNT_CofinsNT_06
                // The six PISNT builders (04 to 09) build items that are field-for-field the same.
                // Only the enum value and the observation text tell these cases apart.
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_06:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_PISNT_CofinsNT_06();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFRemessa Itens_PISNT_CofinsNT_06 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoRemessasFormImp_PISNT_CofinsNT_07
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_07:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_PISNT_CofinsNT_07();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFRemessa Itens_PISNT_CofinsNT_07 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoRemessasFormImp_PISNT_CofinsNT_08
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_08:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_PISNT_CofinsNT_08();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFRemessa Itens_PISNT_CofinsNT_08 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoRemessasFormImp_PISNT_CofinsNT_09
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_09:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_PISNT_CofinsNT_09();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFRemessa Itens_PISNT_CofinsNT_09 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoRemessasFormImp_PISAliq_CofinsAliq_02
                // Itens_PISAliq_CofinsAliq_02 and Itens_PISQtde_CofinsQtde_03 also build that same
                // item. The tax behaviour a test expects must therefore come from the tipoTeste it
                // checks, not from item data.
                case enumImpostoTipoTest.Itens_PISAliq_CofinsAliq_02:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_PISAliq_CofinsAliq_02();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFRemessa Itens_PISAliq_CofinsAliq_02 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #region TipoFormTelaPedidoRemessasFormImp_PISQtde_CofinsQtde_03
                case enumImpostoTipoTest.Itens_PISQtde_CofinsQtde_03:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_PISQtde_CofinsQtde_03();
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFRemessa Itens_PISQtde_CofinsQtde_03 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                    #endregion

                #endregion
            }



            // Returns the remessa note; with an unmatched tipoTeste it has no items assigned here.
            return PedidoNFVenda;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para outras saídas
        /// </summary>
        public static PedidoNF CriaNFOutrasSaidas(enumImpostoTipoTest tipoTeste)
        {
            // _Total gives the header a gross weight of 1.
            int _Total = 1;

            // Header for other outgoing notes: ID_DOCUMENTO_TIPO 8 instead of 2011, operation
            // 2990111 and ID_PedidoNF 5. Otherwise it matches the remessa header field for field,
            // including the null value fields, the swapped registrations and the missing invoice
            // list.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 8,
                ID_DOCUMENTO_SEQUENCIAL = 34,
                ID_OPERACAO_FINALIDADE = 2990111 ,
                ID_PedidoNF = 5,
               
                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "54517628000198",
                CNPJ_EMISSOR = "54517628001160",
                CNPJ_FILIAL_PFJ = "54517628001160",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "67147225225201",                
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Av jARDIM JAPAO",
                DestinatarioEndNumero = "45",
                DestinatarioEndComplemento = "c1",
                DestinatarioEndBairro = "Jardim Japão",
                DestinatarioEndDescMunicipio = "São Paulo",
                DestinatarioEndCep = "02224001",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "963532294",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "SP",
                DestinatarioEndIdMunicipio =  2219,
                DestinatarioEndIdPais =  1,
                DestinatarioEndIdUf =35,
                DestinatarioEndIdCep =  893250,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 1,
                DestinatarioIdRegimeTributario = 1,
                RedespachoEndBairro = "Jardim Brasil",
                RedespachoEndCep = "02224001",
                RedespachoEndComplemento = "",
                RedespachoEndDescMunicipio = "São Paulo",
                RedespachoEndEmail = "",
                RedespachoEndLogradouro = "Av Antenor Navarro",
                RedespachoEndNumero = "740",
                RedespachoEndSiglaUF = "SP",
                RedespachoEndTelefone = "2222-0000",
                RedespachoInscEstadual = "",
                RedespachoInscMunicipal = "",
                RedespachoNomeFantasiaApelido = "Transp A",
                RedespachoRazaoSocialNomeCompleto = "Transp A Ltda",
                TransportadoraEndBairro = "Rochdale",
                TransportadoraEndCep = "06223190",
                TransportadoraEndComplemento = "",
                TransportadoraEndDescMunicipio = "Osasco",
                TransportadoraEndEmail = "transp@transp.example",
                TransportadoraEndLogradouro = "Rua Adamantina",
                TransportadoraEndNumero = "25",
                TransportadoraEndSiglaUF = "SP",
                TransportadoraEndIdPais = 1,
                TransportadoraEndIdUf = 35,
                TransportadoraEndIdMunicipio = 2044,
                TransportadoraEndIdCep = 38289,
                TransportadoraEndTelefone = "",
                TransportadoraInscEstadual = "",
                TransportadoraInscMunicipal = "",
                TransportadoraNomeFantasiaApelido = "Transp Transp",
                TransportadoraRazaoSocialNomeCompleto = "Transp Transp Ltda",
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = _Total,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = null,
                VALOR_DESCONTO_NF = null,
                VALOR_DESPESA = null,
                VALOR_FRETE = null,                
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = null,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = ""
            };

            // A single case. Any other tipoTeste returns the note without items and with an empty
            // observation.
            switch (tipoTeste)
            {
                #region Tela Pedidode Outras Saidas

                #region TipoFormTelaPedidoOutrasSaidasFormImp_PISOutr_CofinsOutr_99
                case enumImpostoTipoTest.Itens_PISOutr_CofinsOutr_99:
                    // Itens_PISOutr_CofinsOutr_99 builds the same item as the PISNT builders, so
                    // this note differs from a remessa note only in its header fields.
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_PISOutr_CofinsOutr_99();
                    // Example result: "Teste unitário CriaNFOutrasSaidas
                    // Itens_PISOutr_CofinsOutr_99 Operacao Finalidade 2990111".
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFOutrasSaidas Itens_PISOutr_CofinsOutr_99 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                    #endregion
            }

            // Returns the note built above.
            return PedidoNFVenda;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para Entrada de dvolução de venda
        /// </summary>
        public static PedidoNF CriaNFEntradaDevolucaoRelacionada(enumImpostoTipoTest tipoTeste)
        {
           
            // Entry note for a returned sale: ID_DOCUMENTO_TIPO 1010, operation 1500999 and
            // ID_PedidoNF 6. CNPJ_REDESPACHO and CNPJ_TRANSPORTADORA are set, but no redespacho or
            // transporter address fields are. The recipient number is "3655". Value fields match
            // CriaNFVenda's, and invoices are attached.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 1010,
                ID_OPERACAO_FINALIDADE = 1500999 ,
                ID_PedidoNF = 6,                
                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "54517628001160",
                CNPJ_EMISSOR = "54517628000198",
                CNPJ_FILIAL_PFJ = "54517628000198",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "67147225225201",
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Av Certorio",
                DestinatarioEndNumero = "3655",
                DestinatarioEndComplemento = "",
                DestinatarioEndBairro = "Passo da Areia",
                DestinatarioEndDescMunicipio = "Porto Alegre",
                DestinatarioEndCep = "91640621",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "116982156119",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "RS",
                DestinatarioEndIdMunicipio =  725,
                DestinatarioEndIdPais =  1,
                DestinatarioEndIdUf =  43,
                DestinatarioEndIdCep =  9463,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 10,
                DestinatarioIdRegimeTributario = 1,                
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",

                PedidoNFFatura_LISTA = CriaListaFaturas()
            };

            // One case. The link to the returned note is not on the header; it is in the items,
            // each of which carries its own PedidoNFItemRelacionado entry.
            switch (tipoTeste)
            {

                #region Tela Entrada de NF de Devolucao

                #region TipoFormTelaPedidoEntradasDevolucaoFormImp_Entrada_Devolucao_Relacionada
                case enumImpostoTipoTest.Itens_Entrada_Devolucao_Relacionada:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_Entrada_Devolucao_Relacionada();
                    // Example result: "Teste unitário CriaNFEntradaDevolucaoRelacionada
                    // Itens_Entrada_Devolucao_Relacionada Operacao Finalidade 1500999".
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFEntradaDevolucaoRelacionada Itens_Entrada_Devolucao_Relacionada Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #endregion
            }



            // Returns the devolução note; its items are present only when the single case matched.
            return PedidoNFVenda;
        }

        #region Entrada com definição de impostos

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para nota de entrada que irá definir impostos
        /// </summary>
        public static PedidoNF CriaNFEntradaComDefinicaoDeImpostos(enumImpostoTipoTest tipoTeste)
        {

            // Same header as the devolução factory apart from ID_PedidoNF 7. What sets this note
            // apart is in its items, which arrive with tax lines already filled in.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 1010,
                ID_OPERACAO_FINALIDADE = 1500999,
                ID_PedidoNF = 7,
                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "54517628001160",
                CNPJ_EMISSOR = "54517628000198",
                CNPJ_FILIAL_PFJ = "54517628000198",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "67147225225201",
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Av Certorio",
                DestinatarioEndNumero = "3655",
                DestinatarioEndComplemento = "",
                DestinatarioEndBairro = "Passo da Areia",
                DestinatarioEndDescMunicipio = "Porto Alegre",
                DestinatarioEndCep = "91640621",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "116982156119",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "RS",
                DestinatarioEndIdMunicipio =  725,
                DestinatarioEndIdPais =  1,
                DestinatarioEndIdUf =  43,
                DestinatarioEndIdCep =  9463,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 10,
                DestinatarioIdRegimeTributario = 1,
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",

                PedidoNFFatura_LISTA = CriaListaFaturas()
            };

            // Only Itens_Entrada_Definindo_Impostos is handled; other values leave the note
            // without items.
            switch (tipoTeste)
            {
                #region Tela Entrada com definição de inposots

                #region tela de entrada com definicao de impostos
                case enumImpostoTipoTest.Itens_Entrada_Definindo_Impostos:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_Entrada_Definindo_Impostos();
                    // Example result: "Teste unitário CriaNFEntradaComDefinicaoDeImpostos
                    // Itens_Entrada_Definindo_Impostos Operacao Finalidade 1500999".
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFEntradaComDefinicaoDeImpostos Itens_Entrada_Definindo_Impostos Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #endregion

            }



            // Returns the note with its pre-filled tax lines reachable through the first item.
            return PedidoNFVenda;
        }

        #endregion

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para saída de retorno de remessa
        /// </summary>
        public static PedidoNF CriaNFSaidaRetornoRemessaRelacionada(enumImpostoTipoTest tipoTeste)
        {

            // Header with ID_DOCUMENTO_TIPO 1010 and the same parties as the entry factories, but
            // with operation 2400410 and ID_PedidoNF 8. Its items come from
            // Itens_Saida_Retorno_Remessa_Relacionada and carry operation 2400450, so header and
            // item operation ids differ.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 1010,
                ID_OPERACAO_FINALIDADE = 2400410 ,
                ID_PedidoNF = 8,
                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "54517628001160",
                CNPJ_EMISSOR = "54517628000198",
                CNPJ_FILIAL_PFJ = "54517628000198",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "67147225225201",
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Av Certorio",
                DestinatarioEndNumero = "3655",
                DestinatarioEndComplemento = "",
                DestinatarioEndBairro = "Passo da Areia",
                DestinatarioEndDescMunicipio = "Porto Alegre",
                DestinatarioEndCep = "91640621",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "116982156119",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "RS",
                DestinatarioEndIdMunicipio =  725,
                DestinatarioEndIdPais =  1,
                DestinatarioEndIdUf =  43,
                DestinatarioEndIdCep =  9463,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 10,
                DestinatarioIdRegimeTributario = 1,
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",

                PedidoNFFatura_LISTA = CriaListaFaturas()
            };

            // The accepted enum value is Itens_Saida_RetornoRemessa_Relacionada, with no
            // underscore between Retorno and Remessa, while the builder's name has one. Callers
            // must use the enum spelling.
            switch (tipoTeste)
            {

                #region Tela de entrada de retorno de remessa, mercadoria própria

                #region  TipoFormTelaPedidoSaidasRetornoFormImp_Saida_Retorno_Remessa_Relacionada
                case enumImpostoTipoTest.Itens_Saida_RetornoRemessa_Relacionada:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_Saida_Retorno_Remessa_Relacionada();
                    // Example result: "Teste unitário CriaNFSaidaRetornoRemessaRelacionada
                    // Itens_Saida_Retorno_Remessa_Relacionada Operacao Finalidade 2400410". The
                    // label uses the builder's spelling, not the enum's.
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFSaidaRetornoRemessaRelacionada Itens_Saida_Retorno_Remessa_Relacionada Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #endregion
            }

            // Returns the retorno note with its two related items.
            return PedidoNFVenda;
        }


        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para entrada própria
        /// </summary>
        public static PedidoNF CriaNFEntradaPropria(enumImpostoTipoTest tipoTeste)
        {
            // Entry note with ID_DOCUMENTO_SEQUENCIAL 34, operation 1400410 and ID_PedidoNF 9.
            // Besides invoices, it attaches the two referenced fiscal-printer documents, which the
            // other 1010-type factories do not.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 1010,
                ID_DOCUMENTO_SEQUENCIAL = 34,
                ID_OPERACAO_FINALIDADE = 1400410 ,
                ID_PedidoNF = 9,                
                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "54517628001160",
                CNPJ_EMISSOR = "54517628000198",
                CNPJ_FILIAL_PFJ = "54517628000198",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "67147225225201",
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Av Certorio",
                DestinatarioEndNumero = "3655",
                DestinatarioEndComplemento = "",
                DestinatarioEndBairro = "Passo da Areia",
                DestinatarioEndDescMunicipio = "Porto Alegre",
                DestinatarioEndCep = "91640621",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "116982156119",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "RS",
                DestinatarioEndIdMunicipio =  725,
                DestinatarioEndIdPais =  1,
                DestinatarioEndIdUf =  43,
                DestinatarioEndIdCep =  9463,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 10,
                DestinatarioIdRegimeTributario = 1,
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",

                PedidoNFFatura_LISTA = CriaListaFaturas(),
                PedidoNFReferenciado_LISTA = CriaListaReferenciadas()
                
            };

            // The accepted value is Itens_Entrada_Remessa, yet the builder called and the name
            // written in the observation are Itens_Entrada_Propria. A caller must pass
            // Itens_Entrada_Remessa to get items.
            switch (tipoTeste)
            {

                #region Tela de Notas de Entrada Própria

                #region TipoFormTelaPedidoEntradasMatPropriaFormImp_Entrada_Remessa
                case enumImpostoTipoTest.Itens_Entrada_Remessa:
                    PedidoNFVenda.PedidoNFItem_LISTA = Itens_Entrada_Propria();
                    // Example result: "Teste unitário CriaNFEntradaPropria Itens_Entrada_Propria
                    // Operacao Finalidade 1400410". The label names the builder, not the enum
                    // value passed in.
                    PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFEntradaPropria Itens_Entrada_Propria Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
                    break;
                #endregion

                #endregion
            }



            // Returns the entry note; with any other tipoTeste its item list stays unassigned.
            return PedidoNFVenda;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos Itens_ICMS_40
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_40()
        {
            // Builds the one-item list for ICMS_40. _Total sets both PESO_BRUTO and PESO_LIQUIDO,
            // so gross and net weight are both 1.
            int _Total = 1;

            // A new list per call. The switch cases store it directly on the note, so changes to
            // one note's items never reach another note.
            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // One unit at 180.00 with zero acréscimo and desconto, so those two fields leave the
            // value unchanged however they are applied. ID_CLASSIF_FISCAL 10372 goes with
            // COD_CLASSIF_FISCAL 61019010. The operation id 2000999 equals the sale header's.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z036 BL EST BICOLOR30_UNICA_GG",
                COD_CLASSIF_FISCAL = "61019010",
                COD_ITEM_FISCAL = "000866_001_GG",
                ID_CLASSIF_FISCAL = 10372,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);

            // Returns a list of exactly one item.
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_Saida_Retorno_Remessa_Relacionada
        /// </summary>
        private static List<PedidoNFItem> Itens_Saida_Retorno_Remessa_Relacionada()
        {
            // Builds two items, each linked to the same earlier note through
            // PedidoNFItemRelacionado entries. _Total gives each item a weight of 1.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // First item: no GTIN, ID_FINALIDADE_ITEM 209, operation 2400450 and value 49.99.
            // ID_CLASSIF_FISCAL is not set, so it keeps PedidoNFItem's default, while most
            // builders here set one.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "",
                DESC_ITEM_FISCAL = "000008_001_G - SILK1NRCARPETES 100 POLIAMIDA TAMANHO 140X303CM OBITIDO POR TECELAGEM INDUSTRIAL teste",
                COD_CLASSIF_FISCAL = "62063000",
                COD_ITEM_FISCAL = "000008_001_G",
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 209,
                ID_OPERACAO_FINALIDADE = 2400450 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 49.99m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            // Describes the earlier note: number "314", series "856", model "55", emitted one day
            // before now by 54517628001160, which is the recipient registration in the calling
            // factory. Convert.ToInt16 and Convert.ToByte throw OverflowException if the helpers'
            // Value lies outside the short or byte range. Only this object's
            // ID_PedidoNFRelacionada (1) reaches the returned items, through the links below.
            PedidoNFRelacionada PedidoNFRelacionada1 = new PedidoNFRelacionada()
            {
                ID_PedidoNFRelacionada = 1,
                NUMERO_NF_RELACIONADA = "314",
                SERIE_NF_RELACIONADA = "856",
                CNPJ_EMITENTE_NF_RELACIONADA = "54517628001160",
                MODELO_NF_RELACIONADA = "55",
                DATA_EMISSAO_NF_RELACIONADA = DateTime.Now.AddDays(-1),
                LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxIdNFE.Value),
                LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.RetornoFisico.Value)
            };

            // Each item gets its own one-element link list. Assigning one list instance to both
            // items would make each item show both links.
            List<PedidoNFItemRelacionado> PedidoNFItemRelacionado_LISTA = new List<PedidoNFItemRelacionado>();
            // Links item 1 to relation 1 for one unit. The ids are read from the objects above, so
            // renumbering either object keeps the link consistent.
            PedidoNFItemRelacionado PedidoNFItemRelacionado1 = new PedidoNFItemRelacionado()
            {
                ID_PedidoNFItem = PedidoNFItem1.ID_PedidoNFItem,
                QTDE_ITEM_RELACIONADA = 1,
                ID_PedidoNFRelacionada = PedidoNFRelacionada1.ID_PedidoNFRelacionada
            };
            PedidoNFItemRelacionado_LISTA.Add(PedidoNFItemRelacionado1);

            // The item holds the list by reference, so attaching links before or after adding the
            // item to the returned list gives the same result.
            PedidoNFItem1.PedidoNFItemRelacionado_LISTA = PedidoNFItemRelacionado_LISTA;

            PedidoNFItem_LISTA.Add(PedidoNFItem1);

            // Second item: code MAQ001, classification 84131100, value 59.99, with the first
            // item's finalidade and operation. The two items total 49.99 + 59.99 = 109.98.
            PedidoNFItem PedidoNFItem2 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 2,             
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "",
                DESC_ITEM_FISCAL = "PARA USO FORA DO ESTABELECIMENTO",
                COD_CLASSIF_FISCAL = "84131100",
                COD_ITEM_FISCAL = "MAQ001",
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 209,
                ID_OPERACAO_FINALIDADE = 2400450 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 59.99m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            List<PedidoNFItemRelacionado> PedidoNFItemRelacionado_LISTA2 = new List<PedidoNFItemRelacionado>();
            // The second link also points at relation id 1, so both items relate to the single
            // earlier note described above, one unit each.
            PedidoNFItemRelacionado PedidoNFItemRelacionado2 = new PedidoNFItemRelacionado()
            {
                ID_PedidoNFItem = PedidoNFItem2.ID_PedidoNFItem,
                QTDE_ITEM_RELACIONADA = 1,
                ID_PedidoNFRelacionada = PedidoNFRelacionada1.ID_PedidoNFRelacionada
            };
            PedidoNFItemRelacionado_LISTA2.Add(PedidoNFItemRelacionado2);

            PedidoNFItem2.PedidoNFItemRelacionado_LISTA = PedidoNFItemRelacionado_LISTA2;

            PedidoNFItem_LISTA.Add(PedidoNFItem2);

            // Returns two items, each carrying one relation link to note "314".
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos Itens_Entrada_Devolucao_Relacionada
        /// </summary>
        private static List<PedidoNFItem> Itens_Entrada_Devolucao_Relacionada()
        {
            // Builds two devolução items linked to one earlier sale note. _Total sets weights of
            // 1.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // First item: 50.00 with acréscimo 4.00 and desconto 5.00, classification 62045100 /
            // 19139. Finalidade 999 and operation 1500999 match the devolução header.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "",
                DESC_ITEM_FISCAL = "SAIA 2 BABADOS_UNICA_G",
                COD_CLASSIF_FISCAL = "62045100",
                COD_ITEM_FISCAL = "000008_001_G",
                ID_CLASSIF_FISCAL = 19139,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 999,
                ID_OPERACAO_FINALIDADE = 1500999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 4.00m,
                VALOR_DESCONTO_ITEM = 5.00m,
                VALOR_ITEM = 50.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            // Earlier note: number "494", series "857", emitter 54517628000198, dated one day
            // before now. Unlike the retorno builder, LX_TIPO_NF_RELACAO is not set here, and the
            // constant is IdNFExIdNFS rather than IdNFSxIdNFE. The Int16 conversion throws if that
            // Value overflows a short.
            PedidoNFRelacionada PedidoNFRelacionada1 = new PedidoNFRelacionada()
            {
                ID_PedidoNFRelacionada = 1,
                NUMERO_NF_RELACIONADA = "494",
                SERIE_NF_RELACIONADA = "857",
                CNPJ_EMITENTE_NF_RELACIONADA = "54517628000198",
                MODELO_NF_RELACIONADA = "55",
                DATA_EMISSAO_NF_RELACIONADA = DateTime.Now.AddDays(-1),
                LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExIdNFS.Value)
            };

            List<PedidoNFItemRelacionado> PedidoNFItemRelacionado_LISTA = new List<PedidoNFItemRelacionado>();
            // Links item 1 to relation 1 for one unit, reading both ids from the objects so they
            // stay in step.
            PedidoNFItemRelacionado PedidoNFItemRelacionado1 = new PedidoNFItemRelacionado()
            {
                ID_PedidoNFItem = PedidoNFItem1.ID_PedidoNFItem,
                QTDE_ITEM_RELACIONADA = 1,
                ID_PedidoNFRelacionada = PedidoNFRelacionada1.ID_PedidoNFRelacionada
            };
            PedidoNFItemRelacionado_LISTA.Add(PedidoNFItemRelacionado1);

            PedidoNFItem1.PedidoNFItemRelacionado_LISTA = PedidoNFItemRelacionado_LISTA;

            PedidoNFItem_LISTA.Add(PedidoNFItem1);

            // Second item: GTIN set, 121.50 with the same 4.00 and 5.00 adjustments,
            // classification 61013000 / 18887. The two item values sum to 50.00 + 121.50 = 171.50.
            PedidoNFItem PedidoNFItem2 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 2,              
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z036 BL EST BICOLOR30_UNICA_G",
                COD_CLASSIF_FISCAL = "61013000",
                COD_ITEM_FISCAL = "000866_001_G",
                ID_CLASSIF_FISCAL = 18887,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 999,
                ID_OPERACAO_FINALIDADE = 1500999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 4.00m,
                VALOR_DESCONTO_ITEM = 5.00m,
                VALOR_ITEM = 121.50m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            List<PedidoNFItemRelacionado> PedidoNFItemRelacionado_LISTA2 = new List<PedidoNFItemRelacionado>();
            // Item 2 also refers to relation id 1, so the whole return points at note "494".
            PedidoNFItemRelacionado PedidoNFItemRelacionado2 = new PedidoNFItemRelacionado()
            {
                ID_PedidoNFItem = PedidoNFItem2.ID_PedidoNFItem,
                QTDE_ITEM_RELACIONADA = 1,
                ID_PedidoNFRelacionada = PedidoNFRelacionada1.ID_PedidoNFRelacionada
            };
            PedidoNFItemRelacionado_LISTA2.Add(PedidoNFItemRelacionado2);

            PedidoNFItem2.PedidoNFItemRelacionado_LISTA = PedidoNFItemRelacionado_LISTA2;

            PedidoNFItem_LISTA.Add(PedidoNFItem2);

            // Returns two items with one relation link each.
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos Itens_Entrada_Definindo_Impostos
        /// </summary>
        private static List<PedidoNFItem> Itens_Entrada_Definindo_Impostos()
        {
            // Builds one entry item whose tax lines are supplied up front rather than left for
            // calculation.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Same item data as the first devolução item: 50.00, acréscimo 4.00, desconto 5.00 and
            // operation 1500999. The difference lies in the tax list attached below.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "",
                DESC_ITEM_FISCAL = "SAIA 2 BABADOS_UNICA_G",
                COD_CLASSIF_FISCAL = "62045100",
                COD_ITEM_FISCAL = "000008_001_G",
                ID_CLASSIF_FISCAL = 19139,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 999,
                ID_OPERACAO_FINALIDADE = 1500999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 4.00m,
                VALOR_DESCONTO_ITEM = 5.00m,
                VALOR_ITEM = 50.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };



            // A new tax list per call. Both entries go on the single item, not on the note.
            var PedidoNFItemImposto_LISTA = new List<PedidoNFItemImposto>();
            // First tax line: COD_IMPOSTO "10", CST "00", rate 10.00, base 15.25, tax 26.30,
            // desonerated 23.30, margin 10.01 and base reduction 3.01. All are literals, and none
            // is derived here from another field or from the item's 50.00.
            PedidoNFItemImposto PedidoNFItemImposto1 = new PedidoNFItemImposto()
            {                
                ALIQUOTA_IMPOSTO = 10.00m,
                COD_CST = "00",
                COD_IMPOSTO = "10",
                COD_MODALIDADE_BASE = "1",
                COD_MOTIVO_DESONERACAO = "1",
                PORC_MARGEM_AGREGADA = 10.01m,
                PORC_REDUCAO_BASE = 3.01m,
                VALOR_BASE_IMPOSTO = 15.25m,
                VALOR_IMPOSTO = 26.30m,
                VALOR_IMPOSTO_DESONERADO = 23.30m
            };

            PedidoNFItemImposto_LISTA.Add(PedidoNFItemImposto1);



            // Second tax line: COD_IMPOSTO "20", CST "02", rate 18.00, base 17.25, tax 21.30,
            // desonerated 16.30, margin 11.01 and reduction 4.01. The two lines use different
            // COD_IMPOSTO values, so each code appears once on the item.
            PedidoNFItemImposto PedidoNFItemImposto2 = new PedidoNFItemImposto()
            {
                ALIQUOTA_IMPOSTO = 18.00m,
                COD_CST = "02",
                COD_IMPOSTO = "20",
                COD_MODALIDADE_BASE = "2",
                COD_MOTIVO_DESONERACAO = "2",
                PORC_MARGEM_AGREGADA = 11.01m,
                PORC_REDUCAO_BASE = 4.01m,
                VALOR_BASE_IMPOSTO = 17.25m,
                VALOR_IMPOSTO = 21.30m,
                VALOR_IMPOSTO_DESONERADO = 16.30m
            };
            PedidoNFItemImposto_LISTA.Add(PedidoNFItemImposto2);
                       


            // The tax list is attached by reference. Doing it before the Add below gives the same
            // item as doing it after.
            PedidoNFItem1.PedidoNFItemImposto_LISTA = PedidoNFItemImposto_LISTA;
            PedidoNFItem_LISTA.Add(PedidoNFItem1);










            // Returns one item that holds two tax lines.
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos Itens_Entrada_Propria
        /// </summary>
        private static List<PedidoNFItem> Itens_Entrada_Propria()
        {
            // Builds the single item used by CriaNFEntradaPropria; _Total gives it weights of 1.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // This item sets none of ID_PedidoNF, ID_PedidoNFItem or GTIN, so those keep
            // PedidoNFItem's defaults. Finalidade 100 and operation 1400410 match the
            // CriaNFEntradaPropria header.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                DESC_ITEM_FISCAL = "SAIA 2 BABADOS_UNICA_G",
                COD_CLASSIF_FISCAL = "62045100",
                COD_ITEM_FISCAL = "000008_001_G1_TE",
                ID_CLASSIF_FISCAL = 19139,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 100,
                ID_OPERACAO_FINALIDADE = 1400410 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 4.00m,
                VALOR_DESCONTO_ITEM = 5.00m,
                VALOR_ITEM = 50.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            // Returns the one-item list.
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos Itens_ICMS_20
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_20()
        {
            // Builds the one-item list for ICMS_20, with weights of 1 from _Total.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Item code 000008_001_G with classification 61012000 / 10369, one unit at 180.00 and
            // no adjustments.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "000008_001_G",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_PISAliq_CofinsAliq_02
        /// </summary>
        private static List<PedidoNFItem> Itens_PISAliq_CofinsAliq_02()
        {
            // Builds the one-item list for the PISAliq/CofinsAliq 02 case; _Total sets both
            // weights to 1.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Field for field the same item as the other PIS/COFINS builders: code
            // 06.01.0001AM001PP, classification 61012000 / 10369, 180.00. The trailing comma after
            // UNIDADE_MEDIDA is valid in a C# object initializer.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "06.01.0001AM001PP",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_PISQtde_CofinsQtde_03
        /// </summary>
        private static List<PedidoNFItem> Itens_PISQtde_CofinsQtde_03()
        {
            // Builds the item for the PISQtde/CofinsQtde 03 case, with weights of 1.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Same values as Itens_PISAliq_CofinsAliq_02, including QTDE_ITEM 1 and VALOR_ITEM
            // 180.00. Any quantity-based or rate-based result therefore starts from identical item
            // data.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "06.01.0001AM001PP",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_PISOutr_CofinsOutr_99
        /// </summary>
        private static List<PedidoNFItem> Itens_PISOutr_CofinsOutr_99()
        {
            // Builds the item for the PISOutr/CofinsOutr 99 case used by CriaNFOutrasSaidas.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Same item as the other PIS/COFINS builders. Its operation id 2000999 differs from
            // the calling header's 2990111.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "06.01.0001AM001PP",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_PISNT_CofinsNT_04
        /// </summary>
        private static List<PedidoNFItem> Itens_PISNT_CofinsNT_04()
        {
            // Builds the item for the PISNT/CofinsNT 04 case used by CriaNFRemessa.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // One unit of 06.01.0001AM001PP at 180.00 with no adjustments. Its operation is
            // 2000999 while the remessa header's is 2300400.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "06.01.0001AM001PP",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_PISNT_CofinsNT_05
        /// </summary>
        private static List<PedidoNFItem> Itens_PISNT_CofinsNT_05()
        {
            // Builds the item for the PISNT/CofinsNT 05 case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Same data as the 04 item; only the calling case and its observation label differ.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "06.01.0001AM001PP",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }
       
        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_PISNT_CofinsNT_06
        /// </summary>
        private static List<PedidoNFItem> Itens_PISNT_CofinsNT_06()
        {
            // Builds the item for the PISNT/CofinsNT 06 case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Same data as the 04 and 05 items: classification 61012000 / 10369 and value 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,               
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "06.01.0001AM001PP",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }
        
        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_PISNT_CofinsNT_07
        /// </summary>
        private static List<PedidoNFItem> Itens_PISNT_CofinsNT_07()
        {
            // Builds the item for the PISNT/CofinsNT 07 case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Same data as the other PISNT items. Changing one builder does not change the others,
            // because each holds its own copy of the literals.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "06.01.0001AM001PP",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_PISNT_CofinsNT_08
        /// </summary>
        private static List<PedidoNFItem> Itens_PISNT_CofinsNT_08()
        {
            // Builds the item for the PISNT/CofinsNT 08 case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Same data as the other PISNT items, finalidade 110.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "06.01.0001AM001PP",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_PISNT_CofinsNT_09
        /// </summary>
        private static List<PedidoNFItem> Itens_PISNT_CofinsNT_09()
        {
            // Builds the item for the PISNT/CofinsNT 09 case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Same data as the other PISNT items; the blank line inside the initializer has no
            // effect.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                COD_CLASSIF_FISCAL = "61012000",
                COD_ITEM_FISCAL = "06.01.0001AM001PP",
                ID_CLASSIF_FISCAL = 10369,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMS_00
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_00()
        {
            // Builds the two-item list shared by the ICMS_00 sale case, the referenced-sale case
            // and CriaNFVendaVeiculo.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // First item: code 000008_001_G1_TE, classification 62045100 / 19139, 50.00 with
            // acréscimo 4.00 and desconto 5.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "SAIA 2 BABADOS_UNICA_G",
                COD_CLASSIF_FISCAL = "62045100",
                COD_ITEM_FISCAL = "000008_001_G1_TE",
                ID_CLASSIF_FISCAL = 19139,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 4.00m,
                VALOR_DESCONTO_ITEM = 5.00m,
                VALOR_ITEM = 50.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);

            // Second item: code 000008_001_G, classification 62063000 / 18887, 121.50 with the
            // same adjustments. The two VALOR_ITEM values add to 171.50, which also equals the two
            // 85.75 parcels in CriaListaFaturas.
            PedidoNFItem PedidoNFItem2 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 2,               
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "000008_001_G - SILK1NRCARPETES 100 POLIAMIDA TAMANHO 140X303CM OBITIDO POR TECELAGEM INDUSTRIAL teste",
                COD_CLASSIF_FISCAL = "62063000",
                COD_ITEM_FISCAL = "000008_001_G",
                ID_CLASSIF_FISCAL = 18887,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 4.00m,
                VALOR_DESCONTO_ITEM = 5.00m,
                VALOR_ITEM = 121.50m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem2);

            // Returns two items, ids 1 and 2. CriaNFVendaVeiculo relies on this order when it
            // gives the vehicle to the first one.
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMS_41
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_41()
        {
            // Builds the one-item list for ICMS_41, with weights of 1.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // The only item has ID_PedidoNFItem 2. Code 000866_001_M, classification 61019090 /
            // 10373, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 2,
                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z036 BL EST BICOLOR30_UNICA_M",
                COD_CLASSIF_FISCAL = "61019090",
                COD_ITEM_FISCAL = "000866_001_M",
                ID_CLASSIF_FISCAL = 10373,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);

            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMS_50
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_50()
        {
            // Builds the one-item list for ICMS_50.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000866_001_P, classification 61021000 / 10375, one unit at 180.00 with no
            // adjustments.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z036 BL EST BICOLOR30_UNICA_P",
                COD_CLASSIF_FISCAL = "61021000",
                COD_ITEM_FISCAL = "000866_001_P",
                ID_CLASSIF_FISCAL = 10375,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMS_51
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_51()
        {
            // Builds the one-item list for ICMS_51.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000866_001_PP, classification 61022000 / 10376, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z036 BL EST BICOLOR30_UNICA_PP",
                COD_CLASSIF_FISCAL = "61022000",
                COD_ITEM_FISCAL = "000866_001_PP",
                ID_CLASSIF_FISCAL = 10376,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMS_60
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_60()
        {
            // Builds the one-item list for ICMS_60.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000920_001_G, classification 61023000 / 10377, 180.00 with zero acréscimo and
            // desconto.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA EST YOLANDA_UNICA_G",
                COD_CLASSIF_FISCAL = "61023000",
                COD_ITEM_FISCAL = "000920_001_G",
                ID_CLASSIF_FISCAL = 10377,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMS_70
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_70()
        {
            // Builds the one-item list for ICMS_70.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000920_001_PP, classification 61031090 / 10383, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA EST YOLANDA_UNICA_PP",
                COD_CLASSIF_FISCAL = "61031090",
                COD_ITEM_FISCAL = "000920_001_PP",
                ID_CLASSIF_FISCAL = 10383,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }
        
        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMS_90
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_90()
        {
            // Builds the one-item list for ICMS_90.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000920_001_GG, classification 61029000 / 10378, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA EST YOLANDA_UNICA_GG",
                COD_CLASSIF_FISCAL = "61029000",
                COD_ITEM_FISCAL = "000920_001_GG",
                ID_CLASSIF_FISCAL = 10378,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMS_10
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_10()
        {
            // Builds the one-item list for ICMS_10.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000920_001_M, classification 61031010 / 10381, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA EST YOLANDA_UNICA_M",
                COD_CLASSIF_FISCAL = "61031010",
                COD_ITEM_FISCAL = "000920_001_M",
                ID_CLASSIF_FISCAL = 10381,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMS_ST
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMS_ST()
        {
            // Builds the one-item list for the ICMS_ST case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000920_001_P, classification 61031020 / 18899, 180.00 with no adjustments.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA EST YOLANDA_UNICA_GG",
                COD_CLASSIF_FISCAL = "61031020",
                COD_ITEM_FISCAL = "000920_001_P",
                ID_CLASSIF_FISCAL = 18899,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_IPI_Valor
        /// </summary>
        private static List<PedidoNFItem> Itens_IPI_Valor()
        {
            // Builds the one-item list for the IPI value-based case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000920_001_M, classification 61151012 / 10512, one unit at 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA EST YOLANDA_UNICA_M",
                COD_CLASSIF_FISCAL = "61151012",
                COD_ITEM_FISCAL = "000920_001_M",
                ID_CLASSIF_FISCAL = 10512,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_IPI_Qtde
        /// </summary>
        private static List<PedidoNFItem> Itens_IPI_Qtde()
        {
            // Builds the one-item list for the IPI quantity-based case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Same as the IPI value item apart from COD_CLASSIF_FISCAL 22011000. ID_CLASSIF_FISCAL
            // stays 10512 in both.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA EST YOLANDA_UNICA_M",
                COD_CLASSIF_FISCAL = "22011000",
                COD_ITEM_FISCAL = "000920_001_M",
                ID_CLASSIF_FISCAL = 10512,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        #region Itens ICMSSN

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_101
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_101()
        {
            // Builds the one-item list for ICMSSN_101, used by CriaNFVendaSN.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000328_007_34, classification 61046100 / 18947, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA EST YOLANDA_UNICA_M",
                COD_CLASSIF_FISCAL = "61046100",
                COD_ITEM_FISCAL = "000328_007_34",
                ID_CLASSIF_FISCAL = 18947,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_102
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_102()
        {
            // Builds the one-item list for ICMSSN_102.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000766_002_GG, classification 01061200 / 10056, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA EST YOLANDA_UNICA_M",
                COD_CLASSIF_FISCAL = "01061200",
                COD_ITEM_FISCAL = "000766_002_GG",
                ID_CLASSIF_FISCAL = 10056,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_102Com103
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_102Com103()
        {
            // Builds the one-item list for the 102Com103 case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000749_008_G, classification 01042010 / 10039, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,               
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA DEC V BARRA_CINZA_G",
                COD_CLASSIF_FISCAL = "01042010",
                COD_ITEM_FISCAL = "000749_008_G",
                ID_CLASSIF_FISCAL = 10039,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_102Com300
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_102Com300()
        {
            // Builds the one-item list for the 102Com300 case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000270_001_M, classification 01023990 / 10025, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BATA VOIL NERV27_UNICA_M",
                COD_CLASSIF_FISCAL = "01023990",
                COD_ITEM_FISCAL = "000270_001_M",
                ID_CLASSIF_FISCAL = 10025,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_102Com400
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_102Com400()
        {
            // Builds the one-item list for the 102Com400 case.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000749_008_P, classification 01051190 / 10045, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,            
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA DEC V BARRA_CINZA_P",
                COD_CLASSIF_FISCAL = "01051190",
                COD_ITEM_FISCAL = "000749_008_P",
                ID_CLASSIF_FISCAL = 10045,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_201
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_201()
        {
            // Builds the one-item list for ICMSSN_201.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000767_001_GG, classification 01063100 / 10062, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUS Z023 BL DEC V RIB1X1_UNICA_GG",
                COD_CLASSIF_FISCAL = "01063100",
                COD_ITEM_FISCAL = "000767_001_GG",
                ID_CLASSIF_FISCAL = 10062,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_202
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_202()
        {
            // Builds the one-item list for ICMSSN_202.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000204_001_M, classification 01022990 / 10016, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "CAMISA Z041 BABY TENC BORDAD_UNICA_M",
                COD_CLASSIF_FISCAL = "01022990",
                COD_ITEM_FISCAL = "000204_001_M",
                ID_CLASSIF_FISCAL = 10016,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_203
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_203()
        {
            // Builds the one-item list for ICMSSN_203.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000159_020_U, classification 01022110 / 10010, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "ARGOLA TRABALHADA_DOURADO_U",
                COD_CLASSIF_FISCAL = "01022110",
                COD_ITEM_FISCAL = "000159_020_U",
                ID_CLASSIF_FISCAL = 10010,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_500
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_500()
        {
            // Builds the one-item list for ICMSSN_500.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 001000_004_PP, classification 01064900 / 10070, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,                
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "BLUSA 3 BOTOES_BRANCO_PP",
                COD_CLASSIF_FISCAL = "01064900",
                COD_ITEM_FISCAL = "001000_004_PP",
                ID_CLASSIF_FISCAL = 10070,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados Itens_ICMSSN_900
        /// </summary>
        private static List<PedidoNFItem> Itens_ICMSSN_900()
        {
            // Builds the one-item list for ICMSSN_900.
            int _Total = 1;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Code 000204_001_P, classification 01023110 / 10019, 180.00.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,              
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "CAMISA Z041 BABY TENC BORDAD_UNICA_P",
                COD_CLASSIF_FISCAL = "01023110",
                COD_ITEM_FISCAL = "000204_001_P",
                ID_CLASSIF_FISCAL = 10019,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };

            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            return PedidoNFItem_LISTA;
        }

        #endregion

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para venda de veículo
        /// </summary>
        public static PedidoNF CriaNFVendaVeiculo()
        {
           
            // Header identical to CriaNFVenda's apart from ID_PedidoNF 10. There is no tipoTeste
            // parameter, so the items are always those of Itens_ICMS_00.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 2011,
                ID_OPERACAO_FINALIDADE = 2000999 ,
                ID_PedidoNF = 10,               
                ESPECIE_VOLUMES = "",          
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 9,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "32807858716",
                CNPJ_EMISSOR = "54517628000198",
                CNPJ_FILIAL_PFJ = "54517628000198",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "56124056690",                
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "Av Certorio",
                DestinatarioEndNumero = "300",
                DestinatarioEndComplemento = "",
                DestinatarioEndBairro = "Passo da Areia",
                DestinatarioEndDescMunicipio = "Porto Alegre",
                DestinatarioEndCep = "91640621",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "116982156119",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "RS",
                DestinatarioEndIdMunicipio = 725,
                DestinatarioEndIdPais = 1,
                DestinatarioEndIdUf = 43,
                DestinatarioEndIdCep = 9463,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 10,
                DestinatarioIdRegimeTributario = 1,
                RedespachoEndBairro = "Jardim Brasil",
                RedespachoEndCep = "02224001",
                RedespachoEndComplemento = "",
                RedespachoEndDescMunicipio = "São Paulo",
                RedespachoEndEmail = "",
                RedespachoEndLogradouro = "Av Antenor Navarro",
                RedespachoEndNumero = "740",
                RedespachoEndSiglaUF = "SP",
                RedespachoEndTelefone = "2222-0000",
                RedespachoInscEstadual = "",
                RedespachoInscMunicipal = "",
                RedespachoNomeFantasiaApelido = "Transp A",
                RedespachoRazaoSocialNomeCompleto = "Transp A Ltda",
                TransportadoraEndBairro = "Rochdale",
                TransportadoraEndCep = "06223190",
                TransportadoraEndComplemento = "",
                TransportadoraEndDescMunicipio = "Osasco",
                TransportadoraEndEmail = "transp@transp.example",
                TransportadoraEndLogradouro = "Rua Adamantina",
                TransportadoraEndNumero = "25",
                TransportadoraEndSiglaUF = "SP",
                TransportadoraEndIdPais = 1,
                TransportadoraEndIdUf = 35,
                TransportadoraEndIdMunicipio = 2044,
                TransportadoraEndIdCep = 38289,
                TransportadoraEndTelefone = "",
                TransportadoraInscEstadual = "",
                TransportadoraInscMunicipal = "",
                TransportadoraNomeFantasiaApelido = "Segunda Transp",
                TransportadoraRazaoSocialNomeCompleto = "Segunda Transp Ltda",
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "EGU2002",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",
                PedidoNFFatura_LISTA = CriaListaFaturas()
            };

            // Two items, ids 1 and 2, from Itens_ICMS_00.
            PedidoNFVenda.PedidoNFItem_LISTA = Itens_ICMS_00();
            // Produces "Teste unitário CriaNFVendaVeiculo Itens_ICMS_00 Operacao Finalidade
            // 2000999".
            PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaVeiculo Itens_ICMS_00 Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;



            // One vehicle description per call: year 2017, fixed chassi and motor number, gross
            // 2.5 and net 2.2 tonnes. Every field is a string except CapacidadeLotacao and the two
            // weights.
            PedidoNFItemVeiculoNovo PedidoNFItemVeiculoNovo = new PedidoNFItemVeiculoNovo()
            {
                AnoFabricacao = "2017",
                AnoModelo = "2017",
                CapacidadeLotacao = 7,
                CapacidadeTracao = "120",
                Chassi = "9ERTA56CVC0123654",
                Cilindradas = "1368",
                CodCorDenatran = "10",
                CodMarcaModelo = "123456",
                CondicaoChassi = "N",
                CondicaoVeiculo = "1",
                Cor = "1234",
                DescCor = "Preto",
                DistanciaEixos = "2",
                EspecieVeiculo = "1",
                NumeroMotor = "123456789123456789123",
                PesoBrutoTon = 2.5m,
                PesoLiquidoTon = 2.2m,
                Potencia = "120",
                TipoCombustivel = "3",
                TipoOperacao = "1",
                TipoPintura = "N",
                TipoRestricao = "1",
                TipoVeiculo = "3",
                NumeroSerie="123456789"
            };

            // The counter starts at 1 so the loop can recognise the first item.
            int _ItemVeiculo = 1;

            // Walks the items in list order. With Itens_ICMS_00 that means two passes, over item 1
            // and then item 2.
            foreach ( PedidoNFItem itemVeiculo in PedidoNFVenda.PedidoNFItem_LISTA)
            { 
                // Pass one: the counter is 1, so item 1 receives the vehicle. Pass two: the
                // counter is 2, so item 2 is left without one.
                if (_ItemVeiculo == 1)
                {
                    // PedidoNFItemVeiculoNovo_LISTA receives the single object itself, not a list
                    // containing it.
                    itemVeiculo.PedidoNFItemVeiculoNovo_LISTA = PedidoNFItemVeiculoNovo;
                }
                // Incremented on every pass, so each item after the first skips the assignment.
                _ItemVeiculo = _ItemVeiculo + 1;
            }

            // Returns the note; only its first item carries vehicle data.
            return PedidoNFVenda;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para transferência entre lojas
        /// </summary>
        public static PedidoNF CriaNFVendaSaidaTransferenciaLoja()
        {
            // _Total sets the inline item's weights. The header's PESO_BRUTO here is the literal
            // 0.25.
            int _Total = 1;

            // Store-transfer header: operation 2000531, ID_PedidoNF 11, LX_MODALIDADE_FRETE 100.
            // Several fields are explicitly null rather than "", including the sequential, model,
            // volumes, DANFE key, redespacho CNPJ, CEP id and observation. Redespacho address
            // fields remain set while CNPJ_REDESPACHO is null. Invoices and referenced documents
            // are attached, with IndicaClienteLoja false.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 2011,
                ID_DOCUMENTO_SEQUENCIAL = null,
                ID_OPERACAO_FINALIDADE = 2000531,
                ID_MODELO_FISCAL = null,
                ID_PedidoNF = 11,
                ESPECIE_VOLUMES = null,
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 100,

                NF_DANFE_CHAVE = null,
                CNPJ_DESTINATARIO = "07230151000266",
                CNPJ_EMISSOR = "35325628000141",
                CNPJ_FILIAL_PFJ = "35325628000141",
                CNPJ_REDESPACHO = null,
                CNPJ_TRANSPORTADORA = "15416311000103",
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "R EXEMPLO",
                DestinatarioEndNumero = "100",
                DestinatarioEndComplemento = "LJ A",
                DestinatarioEndBairro = "COPACABANA",
                DestinatarioEndDescMunicipio = "RIO DE JANEIRO",
                DestinatarioEndCep = "22000000",
                DestinatarioEndTelefone = "2255-0000",
                DestinatarioInscMunicipal = "",
                DestinatarioInscEstadual = "",
                DestinatarioEndEmail = "nfe_ent@cliente.example",
                DestinatarioEndSiglaUF = "RJ",
                DestinatarioEndIdMunicipio = 2367,
                DestinatarioEndIdPais = 1,
                DestinatarioEndIdUf = 33,
                DestinatarioEndIdCep = null,
                DestinatarioNomeFantasiaApelido = "EMPRESA MODELO VESTUARIO S/A",
                DestinatarioRazaoSocialNomeCompleto = "EMPRESA MODELO VESTUARIO S/A",
                DestinatarioIdIndicadorFiscalPfj = 11,
                DestinatarioIdRegimeTributario = 99,
                RedespachoEndBairro = "Jardim Brasil",
                RedespachoEndCep = "02224001",
                RedespachoEndComplemento = "",
                RedespachoEndDescMunicipio = "São Paulo",
                RedespachoEndEmail = "",
                RedespachoEndLogradouro = "Av Antenor Navarro",
                RedespachoEndNumero = "740",
                RedespachoEndSiglaUF = "SP",
                RedespachoEndTelefone = "2222-0000",
                RedespachoInscEstadual = "",
                RedespachoInscMunicipal = "",
                RedespachoNomeFantasiaApelido = "Transp A",
                RedespachoRazaoSocialNomeCompleto = "Transp A Ltda",
                TransportadoraEndBairro = "Rochdale",
                TransportadoraEndCep = "06223190",
                TransportadoraEndComplemento = "",
                TransportadoraEndDescMunicipio = "Osasco",
                TransportadoraEndEmail = "transp@transp.example",
                TransportadoraEndLogradouro = "Rua Adamantina",
                TransportadoraEndNumero = "25",
                TransportadoraEndSiglaUF = "SP",
                TransportadoraEndIdPais = 1,
                TransportadoraEndIdUf = 35,
                TransportadoraEndIdMunicipio = 2044,
                TransportadoraEndIdCep = 38289,
                TransportadoraEndTelefone = "",
                TransportadoraInscEstadual = "",
                TransportadoraInscMunicipal = "",
                TransportadoraNomeFantasiaApelido = "Transp Transp",
                TransportadoraRazaoSocialNomeCompleto = "Transp Transp Ltda",
                OBS_NOTA_FISCAL = null,
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = null,
                NUMERO_VOLUMES = null,
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",
                IndicaStatusAguardandoInformacoes = null ,
                IndicaClienteLoja =false,
                PedidoNFFatura_LISTA = CriaListaFaturas(),
                PedidoNFReferenciado_LISTA = CriaListaReferenciadas()
            };

            // Replaces the null observation. The first literal ends in a space and the second
            // begins with one, giving two spaces: "Teste unitário
            // CriaNFVendaSaidaTransferenciaLoja  Operacao Finalidade 2000531".
            PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSaidaTransferenciaLoja "
                                               + " Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;

            // The item list is built inline, because this factory calls no item builder.
            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Single item: 50.00 with acréscimo 4.00 and desconto 5.00, classification 62045100 /
            // 19139. Its operation id 2000999 differs from the header's 2000531.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "SAIA 2 BABADOS_UNICA_G",
                COD_CLASSIF_FISCAL = "62045100",
                COD_ITEM_FISCAL = "000008_001_G",
                ID_CLASSIF_FISCAL = 19139,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 4.00m,
                VALOR_DESCONTO_ITEM = 5.00m,
                VALOR_ITEM = 50.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };
            PedidoNFItem_LISTA.Add(PedidoNFItem1);

            // Set after the header because the initializer above assigns no item list.
            PedidoNFVenda.PedidoNFItem_LISTA = PedidoNFItem_LISTA;

            // Returns the transfer note with one item.
            return PedidoNFVenda;
        }


        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para de venda para cliente pessoa física
        /// </summary>
        public static PedidoNF CriaNFVendaSaidaLojaToPessoaFisica()
        {
            // _Total fills the inline item's weights only.
            int _Total = 1;

            // Same shape as the transfer factory, with ID_PedidoNF 12. The recipient document is
            // the 11-character "18513362816", the same string as CNPJ_SACADO in CriaListaFaturas.
            // There are no redespacho or transporter fields and no referenced documents, and
            // IndicaClienteLoja is true.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 2011,
                ID_DOCUMENTO_SEQUENCIAL = null,
                ID_OPERACAO_FINALIDADE = 2000531,
                ID_MODELO_FISCAL = null,
                ID_PedidoNF = 12,
                ESPECIE_VOLUMES = null,
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 100,

                NF_DANFE_CHAVE = null,
                CNPJ_DESTINATARIO = "18513362816",
                CNPJ_EMISSOR = "35325628000141",
                CNPJ_FILIAL_PFJ = "35325628000141",                              
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "R EXEMPLO",
                DestinatarioEndNumero = "100",
                DestinatarioEndComplemento = "LJ A",
                DestinatarioEndBairro = "COPACABANA",
                DestinatarioEndDescMunicipio = "RIO DE JANEIRO",
                DestinatarioEndCep = "22000000",
                DestinatarioEndTelefone = "2255-0000",
                DestinatarioInscMunicipal = "",
                DestinatarioInscEstadual = "",
                DestinatarioEndEmail = "nfe_ent@cliente.example",
                DestinatarioEndSiglaUF = "RJ",
                DestinatarioEndIdMunicipio = 2367,
                DestinatarioEndIdPais = 1,
                DestinatarioEndIdUf = 33,
                DestinatarioEndIdCep = null,
                DestinatarioNomeFantasiaApelido = "EMPRESA MODELO VESTUARIO S/A",
                DestinatarioRazaoSocialNomeCompleto = "EMPRESA MODELO VESTUARIO S/A",
                DestinatarioIdIndicadorFiscalPfj = 11,
                DestinatarioIdRegimeTributario = 99,                
                OBS_NOTA_FISCAL = null,
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = null,
                NUMERO_VOLUMES = null,
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",
                IndicaStatusAguardandoInformacoes = null,
                IndicaClienteLoja = true,
                PedidoNFFatura_LISTA = CriaListaFaturas()
               
            };

            // The list is created before the observation is set. The two steps touch different
            // fields, so their order has no effect.
            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();
            // Also yields two spaces: "Teste unitário CriaNFVendaSaidaLojaToPessoaFisica  Operacao
            // Finalidade 2000531".
            PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSaidaLojaToPessoaFisica "
                                               + " Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;

            // Same item values as the transfer factory's: 50.00, 4.00 and 5.00, operation 2000999.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "SAIA 2 BABADOS_UNICA_G",
                COD_CLASSIF_FISCAL = "62045100",
                COD_ITEM_FISCAL = "000008_001_G",
                ID_CLASSIF_FISCAL = 19139,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 4.00m,
                VALOR_DESCONTO_ITEM = 5.00m,
                VALOR_ITEM = 50.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN"
            };
            PedidoNFItem_LISTA.Add(PedidoNFItem1);

            // Attaches the one-item list to the note.
            PedidoNFVenda.PedidoNFItem_LISTA = PedidoNFItem_LISTA;

            // Returns the note for the individual-customer sale.
            return PedidoNFVenda;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para venda
        /// </summary>
        public static PedidoNF CriaNFVendaSaidaLoja()
        {
            // _Total sets the inline item's weights to 1.
            int _Total = 1;

            // Emitter, filial and recipient all share 54517628000198. ID_DOCUMENTO_SEQUENCIAL is
            // 34 and ID_PedidoNF is 13. There are no transporter or redespacho fields, and
            // IndicaClienteLoja is true.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO = 2011,
                ID_DOCUMENTO_SEQUENCIAL = 34,
                ID_OPERACAO_FINALIDADE = 2000531,
                ID_MODELO_FISCAL = null,
                ID_PedidoNF = 13,
                
                ESPECIE_VOLUMES = null,
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 100,

                NF_DANFE_CHAVE = null,
                CNPJ_DESTINATARIO = "54517628000198",
                CNPJ_EMISSOR = "54517628000198",
                CNPJ_FILIAL_PFJ = "54517628000198",
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro = "R EXEMPLO",
                DestinatarioEndNumero = "100",
                DestinatarioEndComplemento = "LJ A",
                DestinatarioEndBairro = "COPACABANA",
                DestinatarioEndDescMunicipio = "RIO DE JANEIRO",
                DestinatarioEndCep = "22000000",
                DestinatarioEndTelefone = "2255-0000",
                DestinatarioInscMunicipal = "",
                DestinatarioInscEstadual = "",
                DestinatarioEndEmail = "nfe_ent@cliente.example",
                DestinatarioEndSiglaUF = "RJ",
                DestinatarioEndIdMunicipio = 2367,
                DestinatarioEndIdPais = 1,
                DestinatarioEndIdUf = 33,
                DestinatarioEndIdCep = null,
                DestinatarioNomeFantasiaApelido = "EMPRESA MODELO VESTUARIO S/A",
                DestinatarioRazaoSocialNomeCompleto = "EMPRESA MODELO VESTUARIO S/A",
                DestinatarioIdIndicadorFiscalPfj = 11,
                DestinatarioIdRegimeTributario = 99,
                OBS_NOTA_FISCAL = null,
                PESO_BRUTO = 0.25m,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = 10.0m,
                VALOR_DESCONTO_NF = 10.0m,
                VALOR_DESPESA = 15.0m,
                VALOR_FRETE = 10.0m,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = 10.0m,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = null,
                NUMERO_VOLUMES = null,
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = "",
                IndicaStatusAguardandoInformacoes = null,
                IndicaClienteLoja = true,
                PedidoNFFatura_LISTA = CriaListaFaturas()
            };

            // The first literal has no trailing space, so there is a single space here: "Teste
            // unitário CriaNFVendaSaidaLoja Operacao Finalidade 2000531".
            PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaNFVendaSaidaLoja"
                                               + " Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;
            
            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // The only item in this class with INDICA_CONSUMO_FINAL set (true). It uses finalidade
            // 100, code 000025_001_U and COD_CLASSIF_FISCAL 61034100, with ID_CLASSIF_FISCAL
            // 19139.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "000025_001_U - CALCA AGATA NESS_UNICA_U - PC - T10,00%",
                COD_CLASSIF_FISCAL = "61034100",
                COD_ITEM_FISCAL = "000025_001_U",
                ID_CLASSIF_FISCAL = 19139,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 100,
                ID_OPERACAO_FINALIDADE = 2000999,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 4.00m,
                VALOR_DESCONTO_ITEM = 5.00m,
                VALOR_ITEM = 50.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
                INDICA_CONSUMO_FINAL = true
            };
            PedidoNFItem_LISTA.Add(PedidoNFItem1);
            
            // Attaches the item list after the observation; neither step reads the other.
            PedidoNFVenda.PedidoNFItem_LISTA = PedidoNFItem_LISTA;

            // Returns the store-sale note.
            return PedidoNFVenda;
        }

        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para a operação 2000110
        /// </summary>
        public static PedidoNF CriaPedidoNFOperacao2000110()
        {
            // _Total sets the header gross weight and the item weights to 1.
            int _Total = 1;

            // Header for operation 2000110: ID_DOCUMENTO_TIPO 8, ID_PedidoNF 14,
            // LX_MODALIDADE_FRETE 0, null value fields and recipient indicator 11. Parties and
            // addresses match the remessa factory, and no invoice list is attached.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_DOCUMENTO_TIPO =8,
                ID_DOCUMENTO_SEQUENCIAL = 34,
                ID_OPERACAO_FINALIDADE =2000110,
                ID_PedidoNF = 14,

                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = 0,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "54517628000198",
                CNPJ_EMISSOR = "54517628001160",
                CNPJ_FILIAL_PFJ = "54517628001160",
                CNPJ_REDESPACHO = "67330225225201",
                CNPJ_TRANSPORTADORA = "67147225225201",
                DATA_EMISSAO = DateTime.Now,
                DestinatarioEndLogradouro ="Av jARDIM JAPAO",
                DestinatarioEndNumero = "45",
                DestinatarioEndComplemento = "c1",
                DestinatarioEndBairro = "Jardim Japão",
                DestinatarioEndDescMunicipio = "São Paulo",
                DestinatarioEndCep = "02224001",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "963532294",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "SP",
                DestinatarioEndIdMunicipio = 2219,
                DestinatarioEndIdPais = 1,
                DestinatarioEndIdUf =35,
                DestinatarioEndIdCep = 893250,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 11,
                DestinatarioIdRegimeTributario = 1,
                RedespachoEndBairro = "Jardim Brasil",
                RedespachoEndCep = "02224001",
                RedespachoEndComplemento = "",
                RedespachoEndDescMunicipio = "São Paulo",
                RedespachoEndEmail = "",
                RedespachoEndLogradouro = "Av Antenor Navarro",
                RedespachoEndNumero = "740",
                RedespachoEndSiglaUF = "SP",
                RedespachoEndTelefone = "2222-0000",
                RedespachoInscEstadual = "",
                RedespachoInscMunicipal = "",
                RedespachoNomeFantasiaApelido = "Transp A",
                RedespachoRazaoSocialNomeCompleto = "Transp A Ltda",
                TransportadoraEndBairro = "Rochdale",
                TransportadoraEndCep = "06223190",
                TransportadoraEndComplemento = "",
                TransportadoraEndDescMunicipio = "Osasco",
                TransportadoraEndEmail = "transp@transp.example",
                TransportadoraEndLogradouro = "Rua Adamantina",
                TransportadoraEndNumero = "25",
                TransportadoraEndSiglaUF = "SP",
                TransportadoraEndIdPais = 1,
                TransportadoraEndIdUf = 35,
                TransportadoraEndIdMunicipio = 2044,
                TransportadoraEndIdCep = 38289,
                TransportadoraEndTelefone = "",
                TransportadoraInscEstadual = "",
                TransportadoraInscMunicipal = "",
                TransportadoraNomeFantasiaApelido = "Transp Transp",
                TransportadoraRazaoSocialNomeCompleto = "Transp Transp Ltda",
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = _Total,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = null,
                VALOR_DESCONTO_NF = null,
                VALOR_DESPESA = null,
                VALOR_FRETE = null,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = null,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                UF_PLACA_VEICULO = "SP",
                RNTC_TRANSPORTADORA = ""
            };

            // Yields "Teste unitário CriaPedidoNFOperacao2000110  Operacao Finalidade 2000110",
            // with two spaces from the joined literals.
            PedidoNFVenda.OBS_NOTA_FISCAL ="Teste unitário CriaPedidoNFOperacao2000110 "
                                               + " Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;

            // One inline item, priced at 180.00 with no adjustments.
            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // COD_ITEM_FISCAL is the literal "CODITEM".
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_PedidoNF = 1,
                ID_PedidoNFItem = 1,
                QTDE_ITEM = 1,
                ID_UNIDADE_MEDIDA = 1,
                GTIN = "7891234000118",
                DESC_ITEM_FISCAL = "CAMISETA DA SELECAO AMARELO COM LISTRAS PP",
                COD_CLASSIF_FISCAL = "62062000",
                COD_ITEM_FISCAL = "CODITEM",
                ID_CLASSIF_FISCAL = 10386,
                ID_CLASSIFICACAO_SERVICO = null,
                ID_FINALIDADE_ITEM = 110,
                ID_OPERACAO_FINALIDADE = 2000999,
                ID_ORIGEM_MERCADORIA = 100,
                INDICA_FINANCEIRO = false,
                INDICA_TOTAL_NF = true,
                VALOR_ACRESCIMO_ITEM = 0.00m,
                VALOR_DESCONTO_ITEM = 0.00m,
                VALOR_ITEM = 180.00m,
                PESO_BRUTO = _Total,
                PESO_LIQUIDO = _Total,
                UNIDADE_MEDIDA = "UN",
            };
            PedidoNFItem_LISTA.Add(PedidoNFItem1);


            // Items are set before the romaneio list. The romaneio links refer to item 1 by
            // number, not by reference, so they do not depend on this order.
            PedidoNFVenda.PedidoNFItem_LISTA = PedidoNFItem_LISTA;


            // Outer list of romaneios; this note gets exactly one.
            List<PedidoNFRomaneio> RomaneioLIST = new List<PedidoNFRomaneio>();
            // Romaneio header: deposit DEP001, number 22, EX_ID_STK_ROMANEIO 442 and status 1. The
            // item links below copy EX_ID_STK_ROMANEIO as their parent id.
            PedidoNFRomaneio PedidoNFRomaneio = new PedidoNFRomaneio()
            {
                COD_DEPOSITO = "DEP001",
                NUMERO_ROMANEIO = 22,
                EX_ID_BELTARO = 2,
                EX_ID_STK_DEPOSITO = 33,
                EX_ID_STK_ROMANEIO = 442,
                LX_STATUS_NF_ROMANEIO = 1
            };
                

            List<PedidoNFItemRomaneio> ItemRomaneio_LIST = new List<PedidoNFItemRomaneio>();
            // First romaneio row: row id 1, parent 442 read from the header, note item 1 and
            // EX_ID_SKU 0.
            PedidoNFItemRomaneio PedidoNFItemRomaneio1 = new PedidoNFItemRomaneio()
            {
                EX_ID_STK_ROMANEIO_ITEM = 1,
                ID_PedidoNFRomaneio = PedidoNFRomaneio.EX_ID_STK_ROMANEIO,
                ID_PedidoNFItem = 1,
                EX_ID_SKU = 0
            };
            ItemRomaneio_LIST.Add(PedidoNFItemRomaneio1);


            // Second row: row id 2, the same parent and the same note item 1. Note item 1
            // therefore appears in two romaneio rows while its QTDE_ITEM is 1.
            PedidoNFItemRomaneio PedidoNFItemRomaneio2 = new PedidoNFItemRomaneio()
            {
                EX_ID_STK_ROMANEIO_ITEM = 2,
                ID_PedidoNFRomaneio = PedidoNFRomaneio.EX_ID_STK_ROMANEIO,
                ID_PedidoNFItem = 1,
                EX_ID_SKU = 0
            };
            ItemRomaneio_LIST.Add(PedidoNFItemRomaneio2);
            // The row list is attached to the romaneio, not to the note item.
            PedidoNFRomaneio.PedidoNFItemRomaneio_LISTA = ItemRomaneio_LIST;
            

            RomaneioLIST.Add(PedidoNFRomaneio);

            // Attaches the one-romaneio list to the note.
            PedidoNFVenda.PedidoNFRomaneio_LISTA = RomaneioLIST;

            // Returns the note with one item and one romaneio of two rows.
            return PedidoNFVenda;
        }


        /// <summary>
        /// Obtem a Nota Fiscal com todos os dados preenchidos para venda de loja para loja
        /// </summary>
        public static PedidoNF CriaPedidoNFSaidaParaLoja()
        {
            // _Total here sets only the header's PESO_BRUTO; the item below uses decimal literals.
            int _Total = 1;

            // Header with operation 2199999 and ID_PedidoNF 15, emitter and filial 07230151001157.
            // CNPJ_DESTINATARIO is "12345678123" followed by three spaces, 14 characters in all,
            // so trimming or length checks change what code sees. No transporter, redespacho,
            // plate UF, RNTC or invoice data is set.
            PedidoNF PedidoNFVenda = new PedidoNF()
            {
                ID_PedidoNF = 15,
                ID_DOCUMENTO_TIPO = 2011,
                ID_DOCUMENTO_SEQUENCIAL = 34,
                ID_OPERACAO_FINALIDADE = 2199999,                
                DATA_EMISSAO = DateTime.Now,
                INDICA_NF_COMPLEMENTAR = false,
                ESPECIE_VOLUMES = "",
                LX_MODALIDADE_FRETE = 0,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "12345678123   ",
                CNPJ_EMISSOR ="07230151001157",
                CNPJ_FILIAL_PFJ = "07230151001157",
                DestinatarioEndLogradouro ="Av jARDIM JAPAO",
                DestinatarioEndNumero = "45",
                DestinatarioEndComplemento = "c1",
                DestinatarioEndBairro = "Jardim Japão",
                DestinatarioEndDescMunicipio = "São Paulo",
                DestinatarioEndCep = "02224001",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "15425454",
                DestinatarioInscEstadual = "963532294",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "SP",
                DestinatarioEndIdMunicipio = 2219,
                DestinatarioEndIdPais = 1,
                DestinatarioEndIdUf =35,
                DestinatarioEndIdCep = 893250,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 11,
                DestinatarioIdRegimeTributario = 1,               
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = _Total,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = null,
                VALOR_DESCONTO_NF = null,
                VALOR_DESPESA = null,
                VALOR_FRETE = null,                
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = null,
                INDICA_NF_PROPRIA = true,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10"
           };
            // Yields "Teste unitário CriaPedidoNFSaidaParaLoja  Operacao Finalidade 2199999",
            // again with two spaces.
            PedidoNFVenda.OBS_NOTA_FISCAL = "Teste unitário CriaPedidoNFSaidaParaLoja "
                                             + " Operacao Finalidade " + PedidoNFVenda.ID_OPERACAO_FINALIDADE.Value;

            List<PedidoNFItem> PedidoNFItem_LISTA = new List<PedidoNFItem>();

            // Operation 2199999 matches the header. GTIN is "6", unit "PC", quantity 1.0m at 49.99
            // with zero adjustments, and weights are 1.0m. ID_PedidoNF and ID_PedidoNFItem are not
            // set, so they keep their defaults.
            PedidoNFItem PedidoNFItem1 = new PedidoNFItem()
            {
                ID_ORIGEM_MERCADORIA = 100,
                ID_CLASSIF_FISCAL = 18913,
                COD_CLASSIF_FISCAL = "61034100",
                ID_CLASSIFICACAO_SERVICO = null,
                ID_OPERACAO_FINALIDADE = 2199999,
                ID_FINALIDADE_ITEM = 100,
                COD_ITEM_FISCAL = "000025_001_U",
                DESC_ITEM_FISCAL = "000025_001_U - CALCA AGATA NESS_UNICA_U - PC - T10,00%",
                GTIN = "6",
                QTDE_ITEM = 1.0m,
                UNIDADE_MEDIDA = "PC",
                VALOR_ITEM = 49.99m,
                VALOR_DESCONTO_ITEM = 0.0m,
                VALOR_ACRESCIMO_ITEM = 0.0m,
                INDICA_TOTAL_NF = true,
                INDICA_FINANCEIRO = false,
                ID_UNIDADE_MEDIDA = 1,
                PESO_BRUTO = 1.0m,
                PESO_LIQUIDO = 1.0m
            };
            PedidoNFItem_LISTA.Add(PedidoNFItem1);

            // Attaches the single item.
            PedidoNFVenda.PedidoNFItem_LISTA = PedidoNFItem_LISTA;

            // Returns the loja-to-loja note.
            return PedidoNFVenda;
        }

        #region LISTAS

        /// <summary>
        /// Cria lista de itens vinculados a PedidoNFReferenciados
        /// </summary>
        private static List<PedidoNFReferenciado> CriaListaReferenciadas()
        {

            // Builds two referenced fiscal-printer documents, both model "2B", with counters
            // 256504 and 256505 and order numbers 253 and 254. A new list is returned on each
            // call, so each factory that attaches it gets its own copy.
            List<PedidoNFReferenciado> PedidoNFReferenciado_LISTA = new List<PedidoNFReferenciado>();

            // ID_ATENDIMENTO is a 15-digit literal. It compiles only because the property is wider
            // than int, since an int cannot hold it.
            PedidoNFReferenciado PedidoNFReferenciado_1 = new PedidoNFReferenciado()
            {
                ECFModeloDocumentoFiscal = "2B",
                ECFNumeroContadorOrdemOperacao = 256504,
                ECFNumeroDeOrdem = 253,
                ID_ATENDIMENTO =277507559112212,                
            };
            PedidoNFReferenciado_LISTA.Add(PedidoNFReferenciado_1);

            // Second document, one step after the first in both counter and order number.
            PedidoNFReferenciado PedidoNFReferenciado_2 = new PedidoNFReferenciado()
            {
                ECFModeloDocumentoFiscal = "2B",
                ECFNumeroContadorOrdemOperacao = 256505,
                ECFNumeroDeOrdem = 254,
                ID_ATENDIMENTO = 276943600487780
            };
            PedidoNFReferenciado_LISTA.Add(PedidoNFReferenciado_2);

            // Returns the two documents in counter order.
            return PedidoNFReferenciado_LISTA;
        }

        private static List<PedidoNFRomaneio> CriaListaRomaneios()
        {

            List<PedidoNFRomaneio> PedidoNFRomaneio_LISTA = new List<PedidoNFRomaneio>();

            PedidoNFRomaneio PedidoNFRomaneio1 = new PedidoNFRomaneio()
            {
                NUMERO_ROMANEIO = 121516,
                LX_STATUS_NF_ROMANEIO = Convert.ToByte(LX_STATUS_NFE.Consultando.Value),
                COD_DEPOSITO = "121",
                EX_ID_BELTARO = 1

            };

            List <PedidoNFItemRomaneio> PedidoNFItemRomaneio_LIST = new List<PedidoNFItemRomaneio>();

            PedidoNFItemRomaneio pedidoNFItemRomaneio = new PedidoNFItemRomaneio()
            {
                EX_ID_STK_ROMANEIO_ITEM =12
            };

            PedidoNFItemRomaneio_LIST.Add(pedidoNFItemRomaneio);

            PedidoNFRomaneio1.PedidoNFItemRomaneio_LISTA = PedidoNFItemRomaneio_LIST;

            PedidoNFRomaneio_LISTA.Add(PedidoNFRomaneio1);
            return PedidoNFRomaneio_LISTA;
        }

        /// <summary>
        /// Cria lista de PedidoNFFatura com uma fatura de 2 parcelas
        /// </summary>
        private static List<PedidoNFFatura> CriaListaFaturas()
        {
            // Desconto is the int 7. C# converts it implicitly when it is assigned to
            // PORC_DESCONTO_ANTECIPACAO below.
            int Desconto = 7;

            // A new invoice list per call, so notes never share invoices.
            List<PedidoNFFatura> PedidoNFFatura_LISTA = new List<PedidoNFFatura>();

            // One invoice, FAT32, document type 2011, payer 18513362816, with 10 discount days,
            // 1.25 late fine, 2.05 late interest and 5.55 date discount. The same data goes onto
            // every note that calls this, including ID_DOCUMENTO_TIPO 1010 notes, because nothing
            // here reads the caller's type.
            PedidoNFFatura PedidoNFFatura_1 = new PedidoNFFatura()
            {

                CNPJ_SACADO = "18513362816",
                DIAS_DESCONTO_DATA = 10,
                PORC_MULTA_ATRASO = 1.25m,
                PORC_JUROS_ATRASO = 2.05m,
                PORC_DESCONTO_DATA = 5.55m,
                PORC_DESCONTO_ANTECIPACAO = Desconto,
                OBS_FATURA = "Não temos observações",
                NUMERO_FATURA = "FAT32",
                ID_DOCUMENTO_TIPO = 2011,
                PedidoNFParcela_LISTA = new List<PedidoNFParcela>
                {
                    new PedidoNFParcela()
                    {
                        // Two parcels of 85.75 total 171.50. Each date is a separate DateTime.Now
                        // read. Parcel 1 gets its discount date 10 days ahead and falls due in one
                        // month; parcel 2 gets its discount date one month plus 10 days ahead and
                        // falls due in two months. Each discount date therefore comes before its
                        // due date.
                        VALOR_PARCELA = 85.75m,
                        DATA_PAGTO_DESCONTO = DateTime.Now.AddDays(10),
                        DATA_VENCIMENTO = DateTime.Now.AddMonths(1),
                        NUMERO_PARCELA = "1",
                        VALOR_DESCONTO_DATA = 0.50m
                    },
                    new PedidoNFParcela()
                    {
                        VALOR_PARCELA = 85.75m,
                        DATA_PAGTO_DESCONTO = DateTime.Now.AddMonths(1).AddDays(10),
                        DATA_VENCIMENTO = DateTime.Now.AddMonths(2),
                        NUMERO_PARCELA = "2",
                        VALOR_DESCONTO_DATA = 0.45m
                    }
                
            }
            };
            // The list holds exactly one invoice.
            PedidoNFFatura_LISTA.Add(PedidoNFFatura_1);

            // Returns the single-invoice list.
            return PedidoNFFatura_LISTA;
        }

        #endregion
    }
}
