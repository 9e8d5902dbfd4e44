/*
 * Builds HeaderNF objects in memory, each a complete fiscal note with fixed party, address, date,
 * transport, payment and invoice data, plus an item list picked for one tax scenario. Each public
 * factory fills the header in one object initializer and attaches sub-lists made fresh by the
 * private list builders. Most factories then switch on enumImpostoTipoTest to attach one
 * single-item list from a private item builder. The CFOP and DI factories take no argument and
 * build their items inline. No state is shared between calls, and every date that is not a literal
 * is read from DateTime.Now when the call runs.
 */
using static Beltaro.Administrativo.BM.Test.Rules.FFC.NotaFiscal.Enums;
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Test
{
    /// <summary>
    /// The class holds only static factories and private builders, with no fields. Calling any
    /// member twice returns two separate object graphs, so callers can change a returned header
    /// without affecting later results.
    /// </summary>
    public class GeraObjetoHeaderNF
    {
        /// <summary>
        /// Builds a sale note in which the filial and the terceiro have different ParamIdUf values
        /// (43 and 35), the filial has ParamIdRegimeTributario 1, and the terceiro's regime and
        /// fiscal indicator are null. The terceiro street and the filial bairro contain accented
        /// letters, an apostrophe and a run of spaces, so any code that formats or checks text
        /// receives non-ASCII and irregular input from this note. Only the thirteen ICMS and IPI
        /// enum values in the switch attach items. Any other value returns a header whose
        /// ItemNF_LISTA this method never sets.
        /// </summary>
        public static HeaderNF CriaNFVenda(enumImpostoTipoTest tipoTeste)
        {
            // DataEmissao and DataSaida read DateTime.Now separately, so DataSaida is one day
            // after emission plus the few ticks between the two reads. ModalidadeFrete is 100
            // here, while the SN, Remessa and OutrasSaidas headers use 0. AutXml_LISTA is attached
            // here but not in those three headers. Every nested list comes from a builder call
            // that allocates new objects, so two headers built one after the other share no list
            // or item instance.
            var headerNF = new HeaderNF
            {
                IdNf = 1,

                ParamIdMunicipioFilial = null,
                ParamIdMunicipioTerceiro = null,
                ParamIdAgrupadorTerceiro = null,
                ParamIdPaisTerceiro = 1,
                ParamIdPaisFilial = 1,
                ParamIdUfTerceiro = 35,
                ParamIdUfFilial = 43,
                ParamIdRegimeTributarioTerceiro = null,
                ParamIdRegimeTributarioFilial = 1,
                ParamIdIndicadorFiscalTerceiro = null,
                ParamIdIndicadorFiscalFilial = null,

                TerceiroCnpjCpf = "54517628000198",
                TerceiroEndLogradouro = "Av das Palmeiras Cação ÃôÔcançõesãáureà",
                TerceiroEndNumero = "740",
                TerceiroEndComplemento = "c2",
                TerceiroEndBairro = "Jardim Brasil",
                TerceiroEndDescMunicipio = "São Paulo",
                TerceiroEndSiglaUF = "SP",
                TerceiroEndCep = "02224001",
                TerceiroEndTelefone = "11900000000",
                TerceiroInscMunicipal = "15425454",
                TerceiroInscEstadual = "116982156119",
                TerceiroEndEmail = "terceiro@cliente.example",
                TerceiroEndCodMunicipioIBGE = "3550308",

                FilialEndLogradouro = "Av das Flores",
                FilialEndNumero = "40",
                FilialEndComplemento = "",
                FilialEndBairro = "Jar'd    ìm Jápão",
                FilialEndDescMunicipio = "São Paulo",
                FilialEndSiglaUf = "RS",
                FilialEndCep = "01025001",
                FilialEndTelefone = "11900000000",
                FilialInscMunicipal = "15425454",
                FilialInscEstadual = "963532294",
                FilialCnpjCpf = "54517628001160",
                FilialEndCodMunicipioIBGE = "4319307",

                EntregaCnpjCpf = null,
                RetiradaCnpjCpf = null,
                Transporte_LISTA = CriaListaTransporte(),
                Pagamento_LISTA = CriaListaPagamento(),
                Fatura_LISTA = CriaListaFatura(),
                AutXml_LISTA = CriaListaAutorizacaoXmls(),

                ContratoCompra = "",
                DataEmissao = DateTime.Now,
                DataHoraContingencia = null,
                DataSaida = DateTime.Now.AddDays(1),
                DataValidacao = null,
                DescNatOperacao = "VENDA DE MERCADORIA CONFORME CFOP",
                FinalidadeEmissao = 1,
                HoraSaida = null,
                IdGpecon = 1,
                IdModeloFiscal = 1055,
                IdMunicipioFatoGerador = null,
                IndicadorFormaPagto = 0,
                IndTipoOperacao = null,
                InformAdicionalEmitente = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                InformAdicionalFisco = "",
                ModalidadeFrete = 100,
                TerceiroNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                FilialNomeFantasiaApelido = "Beltaro",
                EntregaNomeFantasiaApelido = null,
                RetiradaNomeFantasiaApelido = null,
                NotaEmpenhoCompra = "",
                NumeroNf = 21796,
                PedidoCompra = "",
                ParamNFEntradaSaida = 1,
                TerceiroRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                FilialRazaoSocialNomeCompleto = "BELTARO SISTEMAS E CONSULTORIA LTDA - RS",
                EntregaRazaoSocialNomeCompleto = null,
                RetiradaRazaoSocialNomeCompleto = null,
                SerieNf = "71",
                TipoEmissaoNfe = 1,
                LxLocalDestino = null,
                IndicaConsumidorFinal = false,
                LxPresencaComprador = 0,
                IdBeltaro = 1
            };

            // Picks the item list from tipoTeste. The switch has no default branch, so any enum
            // value not listed here, such as the ICMSSN or PIS/COFINS values that other factories
            // handle, falls through without assigning ItemNF_LISTA. The header is returned anyway,
            // with whatever ItemNF_LISTA value the HeaderNF type starts with.
            switch (tipoTeste)
            {
                // Each case calls a builder that returns a new list with exactly one item:
                // NumeroItem 1, quantity 1, unit "PC" and ParamIdOperacao 2000. The builders
                // differ mainly in ParamIdClassifFiscal, CodNcm, CodItem and DescItem. So the
                // classification id and NCM chosen in the builder are what set one scenario apart
                // from another.
                case enumImpostoTipoTest.Itens_ICMS_00:
                    headerNF.ItemNF_LISTA = Itens_ICMS_00();
                    break;
                // The ICMS_20 builder uses ParamIdClassifFiscal 10369, where ICMS_00 uses 10370.
                // It is also the only item builder with both GTIN fields filled, so it is the
                // scenario that carries barcode data into the item.
                case enumImpostoTipoTest.Itens_ICMS_20:
                    headerNF.ItemNF_LISTA = Itens_ICMS_20();
                    break;
                case enumImpostoTipoTest.Itens_ICMS_40:
                    headerNF.ItemNF_LISTA = Itens_ICMS_40();
                    break;
                case enumImpostoTipoTest.Itens_ICMS_41:
                    headerNF.ItemNF_LISTA = Itens_ICMS_41();
                    break;
                case enumImpostoTipoTest.Itens_ICMS_50:
                    headerNF.ItemNF_LISTA = Itens_ICMS_50();
                    break;
                // The ICMS_51 builder prices its item at 1000 instead of 180, with ValorTotal
                // equal to 1 × 1000. Any total or base derived from this scenario is therefore
                // larger than in the other sale cases.
                case enumImpostoTipoTest.Itens_ICMS_51:
                    headerNF.ItemNF_LISTA = Itens_ICMS_51();
                    break;
                case enumImpostoTipoTest.Itens_ICMS_60:
                    headerNF.ItemNF_LISTA = Itens_ICMS_60();
                    break;
                case enumImpostoTipoTest.Itens_ICMS_70:
                    headerNF.ItemNF_LISTA = Itens_ICMS_70();
                    break;
                case enumImpostoTipoTest.Itens_ICMS_90:
                    headerNF.ItemNF_LISTA = Itens_ICMS_90();
                    break;
                // A C# switch picks a case by value, not by position. ICMS_10 sitting after
                // ICMS_90 does not change which builder runs, and a new case can be added anywhere
                // in the block.
                case enumImpostoTipoTest.Itens_ICMS_10:
                    headerNF.ItemNF_LISTA = Itens_ICMS_10();
                    break;
                // The two IPI cases call builders that share ParamIdClassifFiscal 10512, CodItem
                // and description, and differ only in CodNcm. Any difference in outcome between
                // these two scenarios can only come from the NCM code, so keep the other fields
                // equal when editing either one.
                case enumImpostoTipoTest.Itens_IPI_Valor:
                    headerNF.ItemNF_LISTA = Itens_IPI_Valor();
                    break;
                case enumImpostoTipoTest.Itens_IPI_Qtde:
                    headerNF.ItemNF_LISTA = Itens_IPI_Qtde();
                    break;
                // The ICMS_ST item sets ValorDesconto 1 and ValorOutrasDespesas 2 on a 180 total,
                // and its ParamIdClassifFiscal of 18899 lies outside the 10000–10600 range that
                // most other sale items use.
                case enumImpostoTipoTest.Itens_ICMS_ST:
                    headerNF.ItemNF_LISTA = Itens_ICMS_ST();
                    break;


            }

            // Returns the only reference to the header. Nothing is cached, so the next call builds
            // a new graph even for the same tipoTeste.
            return headerNF;
        }

        /// <summary>
        /// Builds a sale note in which filial and terceiro share ParamIdUf 35 and
        /// ParamIdRegimeTributario 15, the filial has sigla "SP", and both parties have the same
        /// municipal code string. Addresses here have no apostrophes or irregular spacing,
        /// ModalidadeFrete is 0, and AutXml_LISTA is never assigned. Only the ten ICMSSN enum
        /// values attach items. All others leave ItemNF_LISTA unassigned by this method.
        /// </summary>
        public static HeaderNF CriaNFVendaSN(enumImpostoTipoTest tipoTeste)
        {
            // Field order in the initializer does not matter to C#: IdNf, IdBeltaro and
            // ParamNFEntradaSaida are listed first here but are set just as in the other
            // factories. FilialInscMunicipal "789000741" and FilialEndCep "95780000" differ from
            // the values used by every other header in the file. DataEmissao is DateTime.Now and
            // DataSaida is one day later.
            var headerNF = new HeaderNF
            {
                IdNf = 1,

                IdBeltaro = 1,
                ParamNFEntradaSaida = 1,
                ParamIdMunicipioFilial = null,
                ParamIdMunicipioTerceiro = null,
                ParamIdAgrupadorTerceiro = null,
                ParamIdPaisTerceiro = 1,
                ParamIdPaisFilial = 1,
                ParamIdUfTerceiro = 35,
                ParamIdUfFilial = 35,
                ParamIdRegimeTributarioTerceiro = 15,
                ParamIdRegimeTributarioFilial = 15,
                ParamIdIndicadorFiscalTerceiro = null,
                ParamIdIndicadorFiscalFilial = null,

                TerceiroCnpjCpf = "54517628000198",
                TerceiroEndLogradouro = "Av das Palmeiras",
                TerceiroEndNumero = "740",
                TerceiroEndComplemento = "c2",
                TerceiroEndBairro = "Jardim Brasil",
                TerceiroEndDescMunicipio = "São Paulo",
                TerceiroEndSiglaUF = "SP",
                TerceiroEndCep = "02224001",
                TerceiroEndTelefone = "11900000000",
                TerceiroInscMunicipal = "15425454",
                TerceiroInscEstadual = "116982156119",
                TerceiroEndEmail = "terceiro@cliente.example",
                TerceiroEndCodMunicipioIBGE = "3550308",

                FilialEndLogradouro = "RUA das Laranjeiras",
                FilialEndNumero = "130",
                FilialEndComplemento = "",
                FilialEndBairro = "Centro",
                FilialEndDescMunicipio = "São Paulo",
                FilialEndSiglaUf = "SP",
                FilialEndCep = "95780000",
                FilialEndTelefone = "11900000000",
                FilialInscMunicipal = "789000741",
                FilialInscEstadual = "963532294",
                FilialCnpjCpf = "54517628001160",
                FilialEndCodMunicipioIBGE = "3550308",

                EntregaCnpjCpf = null,
                RetiradaCnpjCpf = null,
                Transporte_LISTA = CriaListaTransporte(),
                Pagamento_LISTA = CriaListaPagamento(),
                Fatura_LISTA = CriaListaFatura(),

                ContratoCompra = "",
                DataEmissao = DateTime.Now,
                DataHoraContingencia = null,
                DataSaida = DateTime.Now.AddDays(1),
                DataValidacao = null,
                DescNatOperacao = "VENDA DE MERCADORIA CONFORME CFOP",
                FinalidadeEmissao = 1,
                HoraSaida = null,
                IdGpecon = 1,
                IdModeloFiscal = 1055,
                IdMunicipioFatoGerador = null,
                IndicadorFormaPagto = 0,
                IndTipoOperacao = null,
                InformAdicionalEmitente = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                InformAdicionalFisco = "",
                ModalidadeFrete = 0,
                TerceiroNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                FilialNomeFantasiaApelido = "Beltaro",
                EntregaNomeFantasiaApelido = null,
                RetiradaNomeFantasiaApelido = null,
                NotaEmpenhoCompra = "",
                NumeroNf = 21796,
                PedidoCompra = "",

                TerceiroRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                FilialRazaoSocialNomeCompleto = "BELTARO SISTEMAS E CONSULTORIA LTDA - RS",
                EntregaRazaoSocialNomeCompleto = null,
                RetiradaRazaoSocialNomeCompleto = null,
                SerieNf = "71",
                TipoEmissaoNfe = 1,
                LxLocalDestino = null,
                IndicaConsumidorFinal = false,
                LxPresencaComprador = 0
            };

            // Ten ICMSSN cases map one-to-one to builders of the same name. There is no default,
            // so passing a non-SN value such as Itens_ICMS_00 returns a header without items from
            // this method.
            switch (tipoTeste)
            {
                // Every SN builder uses the same operation, finalidade and item-fiscal values
                // (2000, 999, 119) as the regular sale items. ParamIdClassifFiscal and CodNcm are
                // the fields that separate these scenarios.
                case enumImpostoTipoTest.Itens_ICMSSN_101:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_101();
                    break;
                case enumImpostoTipoTest.Itens_ICMSSN_102:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_102();
                    break;
                // The combined names (102Com103, 102Com300, 102Com400) still produce a single item
                // with a single ParamIdClassifFiscal (10039, 10025, 10045). The item data carry
                // one classification id, not two codes.
                case enumImpostoTipoTest.Itens_ICMSSN_102Com103:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_102Com103();
                    break;
                case enumImpostoTipoTest.Itens_ICMSSN_102Com300:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_102Com300();
                    break;
                case enumImpostoTipoTest.Itens_ICMSSN_102Com400:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_102Com400();
                    break;
                case enumImpostoTipoTest.Itens_ICMSSN_201:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_201();
                    break;
                case enumImpostoTipoTest.Itens_ICMSSN_202:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_202();
                    break;
                case enumImpostoTipoTest.Itens_ICMSSN_203:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_203();
                    break;
                case enumImpostoTipoTest.Itens_ICMSSN_500:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_500();
                    break;
                case enumImpostoTipoTest.Itens_ICMSSN_900:
                    headerNF.ItemNF_LISTA = Itens_ICMSSN_900();
                    break;

            }

            // Returns the header. Unlike CriaNFVenda, its AutXml_LISTA was never assigned here.
            return headerNF;
        }

        /// <summary>
        /// Builds a note whose DataEmissao is parsed from a fixed ISO-style literal by
        /// Convert.ToDateTime, while DataSaida is still DateTime.Now plus one day. The gap between
        /// emission and departure therefore grows with every day the code runs. The header
        /// otherwise matches CriaNFVenda except for plainer filial address text, ModalidadeFrete 0
        /// and no AutXml_LISTA. Eight PIS/COFINS enum values attach items.
        /// </summary>
        public static HeaderNF CriaNFRemessa(enumImpostoTipoTest tipoTeste)
        {
            // The filial street and bairro here ("Av dAS FLORES", "Jardim Japão") have no
            // apostrophe or extra spaces. Text-handling differences between this note and
            // CriaNFVenda come only from the terceiro and filial strings, which differ between the
            // two initializers.
            var headerNF = new HeaderNF
            {
                IdNf = 1,

                ParamIdMunicipioFilial = null,
                ParamIdMunicipioTerceiro = null,
                ParamIdAgrupadorTerceiro = null,
                ParamIdPaisTerceiro = 1,
                ParamIdPaisFilial = 1,
                ParamIdUfTerceiro = 35,
                ParamIdUfFilial = 43,
                ParamIdRegimeTributarioTerceiro = null,
                ParamIdRegimeTributarioFilial = 1,
                ParamIdIndicadorFiscalTerceiro = null,
                ParamIdIndicadorFiscalFilial = null,

                TerceiroCnpjCpf = "54517628000198",
                TerceiroEndLogradouro = "Av das Palmeiras",
                TerceiroEndNumero = "740",
                TerceiroEndComplemento = "c2",
                TerceiroEndBairro = "Jardim Brasil",
                TerceiroEndDescMunicipio = "São Paulo",
                TerceiroEndSiglaUF = "SP",
                TerceiroEndCep = "02224001",
                TerceiroEndTelefone = "11900000000",
                TerceiroInscMunicipal = "15425454",
                TerceiroInscEstadual = "116982156119",
                TerceiroEndEmail = "terceiro@cliente.example",
                TerceiroEndCodMunicipioIBGE = "3550308",

                FilialEndLogradouro = "Av dAS FLORES",
                FilialEndNumero = "40",
                FilialEndComplemento = "",
                FilialEndBairro = "Jardim Japão",
                FilialEndDescMunicipio = "São Paulo",
                FilialEndSiglaUf = "RS",
                FilialEndCep = "01025001",
                FilialEndTelefone = "11900000000",
                FilialInscMunicipal = "15425454",
                FilialInscEstadual = "963532294",
                FilialCnpjCpf = "54517628001160",
                FilialEndCodMunicipioIBGE = "4319307",

                EntregaCnpjCpf = null,
                RetiradaCnpjCpf = null,
                Transporte_LISTA = CriaListaTransporte(),
                Pagamento_LISTA = CriaListaPagamento(),
                Fatura_LISTA = CriaListaFatura(),

                ContratoCompra = "",
                DataEmissao = Convert.ToDateTime("2014-03-14T00:00:00"),
                DataHoraContingencia = null,
                DataSaida = DateTime.Now.AddDays(1),
                DataValidacao = null,
                DescNatOperacao = "VENDA DE MERCADORIA CONFORME CFOP",
                FinalidadeEmissao = 1,
                HoraSaida = null,
                IdGpecon = 1,
                IdModeloFiscal = 1055,
                IdMunicipioFatoGerador = null,
                IndicadorFormaPagto = 0,
                IndTipoOperacao = null,
                InformAdicionalEmitente = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                InformAdicionalFisco = "",
                ModalidadeFrete = 0,
                TerceiroNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                FilialNomeFantasiaApelido = "Beltaro",
                EntregaNomeFantasiaApelido = null,
                RetiradaNomeFantasiaApelido = null,
                NotaEmpenhoCompra = "",
                NumeroNf = 21796,
                PedidoCompra = "",
                ParamNFEntradaSaida = 1,
                TerceiroRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                FilialRazaoSocialNomeCompleto = "BELTARO SISTEMAS E CONSULTORIA LTDA - RS",
                EntregaRazaoSocialNomeCompleto = null,
                RetiradaRazaoSocialNomeCompleto = null,
                SerieNf = "71",
                TipoEmissaoNfe = 1,
                LxLocalDestino = null,
                IndicaConsumidorFinal = false,
                LxPresencaComprador = 0,
                IdBeltaro = 1
            };

            // Seven of the eight builders reached here (02, 03, 04, 06, 07, 08, 09) produce items
            // identical field for field: operation 2300, finalidade 400, item-fiscal 999,
            // classification 10370, one piece at 180. Only the 05 builder differs, with
            // ParamIdFinalidadeItemFiscal 110. For the other seven, the item data never
            // distinguish the scenarios; only the enum value passed by the caller does.
            switch (tipoTeste)
            {
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_04:
                    headerNF.ItemNF_LISTA = Itens_PISNT_CofinsNT_04();
                    break;
                // The _05 case is the one scenario in this switch whose item differs, through
                // ParamIdFinalidadeItemFiscal 110 instead of 999. Changing that value would make
                // it identical to its neighbours.
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_05:
                    headerNF.ItemNF_LISTA = Itens_PISNT_CofinsNT_05();
                    break;
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_06:
                    headerNF.ItemNF_LISTA = Itens_PISNT_CofinsNT_06();
                    break;
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_07:
                    headerNF.ItemNF_LISTA = Itens_PISNT_CofinsNT_07();
                    break;
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_08:
                    headerNF.ItemNF_LISTA = Itens_PISNT_CofinsNT_08();
                    break;
                case enumImpostoTipoTest.Itens_PISNT_CofinsNT_09:
                    headerNF.ItemNF_LISTA = Itens_PISNT_CofinsNT_09();
                    break;
                case enumImpostoTipoTest.Itens_PISAliq_CofinsAliq_02:
                    headerNF.ItemNF_LISTA = Itens_PISAliq_CofinsAliq_02();
                    break;
                case enumImpostoTipoTest.Itens_PISQtde_CofinsQtde_03:
                    headerNF.ItemNF_LISTA = Itens_PISQtde_CofinsQtde_03();
                    break;
            }


            // Returns the header. A tipoTeste outside these eight cases yields a note with no item
            // list assigned by this method.
            return headerNF;
        }

        /// <summary>
        /// Builds a header identical field for field to CriaNFRemessa's: fixed literal emission
        /// date, DataSaida one day after now, ModalidadeFrete 0, no AutXml_LISTA. It handles a
        /// single enum value, whose item uses operation 2990 and finalidade 111 instead of the
        /// 2300/400 pair used by the Remessa items.
        /// </summary>
        public static HeaderNF CriaNFOutrasSaidas(enumImpostoTipoTest tipoTeste)
        {
            // Shares every literal with the CriaNFRemessa initializer. A change to one does not
            // reach the other, so edits meant for both notes must be made in both places.
            var headerNF = new HeaderNF
            {
                IdNf = 1,

                ParamIdMunicipioFilial = null,
                ParamIdMunicipioTerceiro = null,
                ParamIdAgrupadorTerceiro = null,
                ParamIdPaisTerceiro = 1,
                ParamIdPaisFilial = 1,
                ParamIdUfTerceiro = 35,
                ParamIdUfFilial = 43,
                ParamIdRegimeTributarioTerceiro = null,
                ParamIdRegimeTributarioFilial = 1,
                ParamIdIndicadorFiscalTerceiro = null,
                ParamIdIndicadorFiscalFilial = null,

                TerceiroCnpjCpf = "54517628000198",
                TerceiroEndLogradouro = "Av das Palmeiras",
                TerceiroEndNumero = "740",
                TerceiroEndComplemento = "c2",
                TerceiroEndBairro = "Jardim Brasil",
                TerceiroEndDescMunicipio = "São Paulo",
                TerceiroEndSiglaUF = "SP",
                TerceiroEndCep = "02224001",
                TerceiroEndTelefone = "11900000000",
                TerceiroInscMunicipal = "15425454",
                TerceiroInscEstadual = "116982156119",
                TerceiroEndEmail = "terceiro@cliente.example",
                TerceiroEndCodMunicipioIBGE = "3550308",

                FilialEndLogradouro = "Av dAS FLORES",
                FilialEndNumero = "40",
                FilialEndComplemento = "",
                FilialEndBairro = "Jardim Japão",
                FilialEndDescMunicipio = "São Paulo",
                FilialEndSiglaUf = "RS",
                FilialEndCep = "01025001",
                FilialEndTelefone = "11900000000",
                FilialInscMunicipal = "15425454",
                FilialInscEstadual = "963532294",
                FilialCnpjCpf = "54517628001160",
                FilialEndCodMunicipioIBGE = "4319307",

                EntregaCnpjCpf = null,
                RetiradaCnpjCpf = null,
                Transporte_LISTA = CriaListaTransporte(),
                Pagamento_LISTA = CriaListaPagamento(),
                Fatura_LISTA = CriaListaFatura(),

                ContratoCompra = "",
                DataEmissao = Convert.ToDateTime("2014-03-14T00:00:00"),
                DataHoraContingencia = null,
                DataSaida = DateTime.Now.AddDays(1),
                DataValidacao = null,
                DescNatOperacao = "VENDA DE MERCADORIA CONFORME CFOP",
                FinalidadeEmissao = 1,
                HoraSaida = null,
                IdGpecon = 1,
                IdModeloFiscal = 1055,
                IdMunicipioFatoGerador = null,
                IndicadorFormaPagto = 0,
                IndTipoOperacao = null,
                InformAdicionalEmitente = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                InformAdicionalFisco = "",
                ModalidadeFrete = 0,
                TerceiroNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                FilialNomeFantasiaApelido = "Beltaro",
                EntregaNomeFantasiaApelido = null,
                RetiradaNomeFantasiaApelido = null,
                NotaEmpenhoCompra = "",
                NumeroNf = 21796,
                PedidoCompra = "",
                ParamNFEntradaSaida = 1,
                TerceiroRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                FilialRazaoSocialNomeCompleto = "BELTARO SISTEMAS E CONSULTORIA LTDA - RS",
                EntregaRazaoSocialNomeCompleto = null,
                RetiradaRazaoSocialNomeCompleto = null,
                SerieNf = "71",
                TipoEmissaoNfe = 1,
                LxLocalDestino = null,
                IndicaConsumidorFinal = false,
                LxPresencaComprador = 0,
                IdBeltaro = 1
            };

            // Only Itens_PISOutr_CofinsOutr_99 is handled. Every other enum value returns the
            // header without an item list assigned here.
            switch (tipoTeste)
            {
                case enumImpostoTipoTest.Itens_PISOutr_CofinsOutr_99:
                    headerNF.ItemNF_LISTA = Itens_PISOutr_CofinsOutr_99();
                    break;
            }


            // Returns the header, with ItemNF_LISTA set only when the single case above matched.
            return headerNF;
        }

        /// <summary>
        /// Builds a sale header like CriaNFVenda but with DataEmissao twenty days in the past and
        /// NumeroNf 21797 instead of 21796. Its single enum case attaches an item whose quantities
        /// and unit values are zero while ValorTotal is 250. FinalidadeEmissao stays 1, as in every
        /// other header here.
        /// </summary>
        public static HeaderNF CriaNFComplementarVenda(enumImpostoTipoTest tipoTeste)
        {
            // With DateTime.Now at noon on some day, DataEmissao is noon twenty days earlier and
            // DataSaida is noon the next day, a span of 21 days between emission and departure.
            // Both values are read from the clock separately, so the span is off by the few ticks
            // between the two reads.
            var headerNF = new HeaderNF
            {
                IdNf = 1,

                ParamIdMunicipioFilial = null,
                ParamIdMunicipioTerceiro = null,
                ParamIdAgrupadorTerceiro = null,
                ParamIdPaisTerceiro = 1,
                ParamIdPaisFilial = 1,
                ParamIdUfTerceiro = 35,
                ParamIdUfFilial = 43,
                ParamIdRegimeTributarioTerceiro = null,
                ParamIdRegimeTributarioFilial = 1,
                ParamIdIndicadorFiscalTerceiro = null,
                ParamIdIndicadorFiscalFilial = null,

                TerceiroCnpjCpf = "54517628000198",
                TerceiroEndLogradouro = "Av das Palmeiras Cação ÃôÔcançõesãáureà",
                TerceiroEndNumero = "740",
                TerceiroEndComplemento = "c2",
                TerceiroEndBairro = "Jardim Brasil",
                TerceiroEndDescMunicipio = "São Paulo",
                TerceiroEndSiglaUF = "SP",
                TerceiroEndCep = "02224001",
                TerceiroEndTelefone = "11900000000",
                TerceiroInscMunicipal = "15425454",
                TerceiroInscEstadual = "116982156119",
                TerceiroEndEmail = "terceiro@cliente.example",
                TerceiroEndCodMunicipioIBGE = "3550308",

                FilialEndLogradouro = "Av das Flores",
                FilialEndNumero = "40",
                FilialEndComplemento = "",
                FilialEndBairro = "Jar'd    ìm Jápão",
                FilialEndDescMunicipio = "São Paulo",
                FilialEndSiglaUf = "RS",
                FilialEndCep = "01025001",
                FilialEndTelefone = "11900000000",
                FilialInscMunicipal = "15425454",
                FilialInscEstadual = "963532294",
                FilialCnpjCpf = "54517628001160",
                FilialEndCodMunicipioIBGE = "4319307",

                EntregaCnpjCpf = null,
                RetiradaCnpjCpf = null,
                Transporte_LISTA = CriaListaTransporte(),
                Pagamento_LISTA = CriaListaPagamento(),
                Fatura_LISTA = CriaListaFatura(),
                AutXml_LISTA = CriaListaAutorizacaoXmls(),

                ContratoCompra = "",
                DataEmissao = DateTime.Now.AddDays(-20),
                DataHoraContingencia = null,
                DataSaida = DateTime.Now.AddDays(1),
                DataValidacao = null,
                DescNatOperacao = "VENDA DE MERCADORIA CONFORME CFOP",
                FinalidadeEmissao = 1,
                HoraSaida = null,
                IdGpecon = 1,
                IdModeloFiscal = 1055,
                IdMunicipioFatoGerador = null,
                IndicadorFormaPagto = 0,
                IndTipoOperacao = null,
                InformAdicionalEmitente = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                InformAdicionalFisco = "",
                ModalidadeFrete = 100,
                TerceiroNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                FilialNomeFantasiaApelido = "Beltaro",
                EntregaNomeFantasiaApelido = null,
                RetiradaNomeFantasiaApelido = null,
                NotaEmpenhoCompra = "",
                NumeroNf = 21797,
                PedidoCompra = "",
                ParamNFEntradaSaida = 1,
                TerceiroRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                FilialRazaoSocialNomeCompleto = "BELTARO SISTEMAS E CONSULTORIA LTDA - RS",
                EntregaRazaoSocialNomeCompleto = null,
                RetiradaRazaoSocialNomeCompleto = null,
                SerieNf = "71",
                TipoEmissaoNfe = 1,
                LxLocalDestino = null,
                IndicaConsumidorFinal = false,
                LxPresencaComprador = 0,
                IdBeltaro = 1
            };

            // Only Itens_ICMS_00_Complementar_Imposto is handled. Any other value returns a header
            // without items from this method.
            switch (tipoTeste)
            {
                case enumImpostoTipoTest.Itens_ICMS_00_Complementar_Imposto:
                    headerNF.ItemNF_LISTA = Itens_ICMS_00_Complementar_Imposto();
                    break;
            }

            // Returns the header. Its single item's ValorTotal of 250 equals the
            // ValorOriginalFatura built by CriaListaFatura.
            return headerNF;
        }

        #region Lista de itens
        /// <summary>
        /// Returns one item that uses ParamIdClassifFiscal 10369, NCM 61012000 and both GTIN fields
        /// set to the same barcode string. It is the only item in the file with GTIN data; all
        /// other items pass empty strings.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_20()
        {
            // aux feeds both QtdeComercial and QtdeTributavel, so the two quantities always match.
            // ValorTotal is a literal, though, so setting aux to 2 would leave ValorTotal at 180
            // rather than 2 × 180 = 360. The literal would have to change with it. The same holds
            // in every builder that declares aux.
            int aux = 1;
            var item = new List<ItemNF>();

            // ValorTotal 180 equals QtdeComercial 1 × ValorUnitario 180. ValorUnitarioTributavel
            // repeats 180 because the taxable quantity equals the commercial one. Discount,
            // freight, other expenses and insurance are all zero, so nothing adjusts the 180.
            var itemNF = new ItemNF()
            {
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10369,
                CodItem = "06.01.0001AM001PP",
                CodNcm = "61012000",
                NumeroItem = 1,
                CodBarrasGtin = "7891234000118",
                CodBarrasGtinTributavel = "7891234000118",
                CodNcmExTipi = "",
                DescItem = "BLUS Z023 BL DEC V RIB1X1_UNICA_PP",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            // The list holds exactly this one item, so scenarios built from it always have a
            // single line.
            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Builds the item shared by the PIS/COFINS scenarios: operation 2300, finalidade 400,
        /// item-fiscal 999, classification 10370, NCM 61043300, one piece at 180, empty GTINs.
        /// Builders _03, _04, _06, _07, _08 and _09 return field-for-field copies of this item,
        /// each as a new instance.
        /// </summary>
        private static List<ItemNF> Itens_PISAliq_CofinsAliq_02()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            // The property order here differs from the _03 builder, but an object initializer
            // assigns each property once whatever the order, so both produce equal items.
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2300,
                ParamIdFinalidade = 400,
                ParamIdFinalidadeItemFiscal = 999,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001119_010_GG", 
                CodNcm = "61043300",
                CodNcmExTipi = "",
                DescItem = "BLUSA MANGA BALONE_VERMELHO_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns an item identical in every field to Itens_PISAliq_CofinsAliq_02. Which
        /// quantity-based rule applies cannot come from the item; it can only come from the enum
        /// value the caller used.
        /// </summary>
        private static List<ItemNF> Itens_PISQtde_CofinsQtde_03()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                ParamIdOperacao = 2300,
                ParamIdFinalidade = 400,
                NumeroItem = 1,
                ParamIdFinalidadeItemFiscal = 999,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001119_010_GG",
                CodNcm = "61043300",
                CodNcmExTipi = "",
                DescItem = "BLUSA MANGA BALONE_VERMELHO_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns the only item with ParamIdOperacao 2990 and ParamIdFinalidade and
        /// ParamIdFinalidadeItemFiscal both 111. Classification 10370, NCM 61043300 and the 180
        /// price are shared with the PIS/COFINS items, so the operation and finalidade ids are what
        /// differ.
        /// </summary>
        private static List<ItemNF> Itens_PISOutr_CofinsOutr_99()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2990,
                ParamIdFinalidade = 111,
                ParamIdFinalidadeItemFiscal = 111,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001119_010_GG",
                CodNcm = "61043300",
                CodNcmExTipi = "",
                DescItem = "BLUSA MANGA BALONE_VERMELHO_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns the standard PIS/COFINS item: 2300/400/999, classification 10370, one piece at
        /// 180. It matches builders _02, _03 and _06 to _09 field for field.
        /// </summary>
        private static List<ItemNF> Itens_PISNT_CofinsNT_04()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2300,
                ParamIdFinalidade = 400,
                ParamIdFinalidadeItemFiscal = 999,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001119_010_GG",
                CodNcm = "61043300",
                CodNcmExTipi = "",
                DescItem = "BLUSA MANGA BALONE_VERMELHO_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns the PIS/COFINS item with ParamIdFinalidadeItemFiscal 110. This is the only field
        /// that separates it from the _04 and sibling builders, so it is the single lever for this
        /// scenario.
        /// </summary>
        private static List<ItemNF> Itens_PISNT_CofinsNT_05()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2300,
                ParamIdFinalidade = 400,
                ParamIdFinalidadeItemFiscal = 110,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001119_010_GG",
                CodNcm = "61043300",
                CodNcmExTipi = "",
                DescItem = "BLUSA MANGA BALONE_VERMELHO_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns an item identical to the _04 builder's. Every call allocates a new ItemNF, so
        /// changing it does not affect items returned by the sibling builders.
        /// </summary>
        private static List<ItemNF> Itens_PISNT_CofinsNT_06()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2300,
                ParamIdFinalidade = 400,
                ParamIdFinalidadeItemFiscal = 999,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001119_010_GG",
                CodNcm = "61043300",
                CodNcmExTipi = "",
                DescItem = "BLUSA MANGA BALONE_VERMELHO_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns an item identical to the _04 builder's, with operation 2300, finalidade 400,
        /// item-fiscal 999 and classification 10370.
        /// </summary>
        private static List<ItemNF> Itens_PISNT_CofinsNT_07()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2300,
                ParamIdFinalidade = 400,
                ParamIdFinalidadeItemFiscal = 999,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001119_010_GG",
                CodNcm = "61043300",
                CodNcmExTipi = "",
                DescItem = "BLUSA MANGA BALONE_VERMELHO_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns an item identical to the _04 builder's. The enum value _08 chosen by the caller
        /// is the only input that differs.
        /// </summary>
        private static List<ItemNF> Itens_PISNT_CofinsNT_08()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2300,
                ParamIdFinalidade = 400,
                ParamIdFinalidadeItemFiscal = 999,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001119_010_GG",
                CodNcm = "61043300",
                CodNcmExTipi = "",
                DescItem = "BLUSA MANGA BALONE_VERMELHO_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns an item identical to the _04 builder's, one piece at 180 with zero discount,
        /// freight, insurance and other expenses.
        /// </summary>
        private static List<ItemNF> Itens_PISNT_CofinsNT_09()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2300,
                ParamIdFinalidade = 400,
                ParamIdFinalidadeItemFiscal = 999,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001119_010_GG",
                CodNcm = "61043300",
                CodNcmExTipi = "",
                DescItem = "BLUSA MANGA BALONE_VERMELHO_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns the sale item with classification 10370 and NCM 61013000, and the only builder
        /// item with non-zero adjustments: discount 5, other expenses 5, insurance 10, freight 0.
        /// It sets no InformacaoAdicionalProduto, so that property keeps the ItemNF default. The
        /// inline items in the CFOP and DI factories repeat these values.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_00()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            // ValorTotal stays at 1 × 180 = 180. The discount, other-expense and insurance amounts
            // are separate fields and are not subtracted or added here, so whatever combines them
            // happens in the code that reads the item.
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000866_001_G",
                CodNcm = "61013000",
                CodNcmExTipi = "",
                DescItem = "BLUS Z036 BL EST BICOLOR30_UNICA_G",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 5.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 5.00m,
                ValorSeguro = 10.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns a sale item with classification 10372 and NCM 61019010, one piece at 180 with no
        /// adjustments.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_40()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10372,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000866_001_GG",
                CodNcm = "61019010",
                CodNcmExTipi = "",
                DescItem = "BLUS Z036 BL EST BICOLOR30_UNICA_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns a sale item with classification 10373 and NCM 61019090. It is otherwise the same
        /// 180 single piece used by the ICMS_40 builder.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_41()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10373,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000866_001_M",
                CodNcm = "61019090",
                CodNcmExTipi = "",
                DescItem = "BLUS Z036 BL EST BICOLOR30_UNICA_M",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns a sale item with classification 10375 and NCM 61021000, one piece at 180 with
        /// all adjustments zero.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_50()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10375,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000866_001_P",
                CodNcm = "61021000",
                CodNcmExTipi = "",
                DescItem = "BLUS Z036 BL EST BICOLOR30_UNICA_P",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns a sale item with classification 10376 and NCM 61022000, priced at 1000 rather
        /// than 180. ValorTotal 1000 equals 1 × 1000, and the taxable unit value repeats 1000.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_51()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10376,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000866_001_PP",
                CodNcm = "61022000",
                CodNcmExTipi = "",
                DescItem = "BLUS Z036 BL EST BICOLOR30_UNICA_PP",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 1000.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 1000.00m,
                ValorUnitarioTributavel = 1000.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns a sale item with classification 10377 and NCM 61023000, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_60()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10377,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000920_001_G",
                CodNcm = "61023000",
                CodNcmExTipi = "",
                DescItem = "BLUSA EST YOLANDA_UNICA_G",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns a sale item with classification 10383 and NCM 61031090. The extra blank line
        /// before return changes nothing; the list still holds one item.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_70()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10383,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000920_001_PP",
                CodNcm = "61031090",
                CodNcmExTipi = "",
                DescItem = "BLUSA EST YOLANDA_UNICA_PP",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);

            return item;
        }

        /// <summary>
        /// Returns a sale item with classification 10378 and NCM 61029000, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_90()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10378,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000920_001_GG",
                CodNcm = "61029000",
                CodNcmExTipi = "",
                DescItem = "BLUSA EST YOLANDA_UNICA_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns a sale item with classification 18899 and NCM 61031020, discount 1 and other
        /// expenses 2 on a ValorTotal of 1 × 180 = 180. Those two values are the only non-zero
        /// adjustments among the builders other than ICMS_00's.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_ST()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 18899,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000920_001_P",
                CodNcm = "61031020",
                CodNcmExTipi = "",
                DescItem = "BLUSA EST YOLANDA_UNICA_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 1.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 2.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns an item with classification 10512 and NCM 61151012. It shares CodItem,
        /// description and classification with the IPI_Qtde builder, so only the NCM separates the
        /// two.
        /// </summary>
        private static List<ItemNF> Itens_IPI_Valor()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10512,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000920_001_M",
                CodNcm = "61151012",
                CodNcmExTipi = "",
                DescItem = "BLUSA EST YOLANDA_UNICA_M",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an item with classification 10512 like the IPI_Valor builder, but with NCM
        /// 22011000. Switching either NCM would erase the only difference between the two IPI
        /// scenarios.
        /// </summary>
        private static List<ItemNF> Itens_IPI_Qtde()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10512,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000920_001_M",
                CodNcm = "22011000",
                CodNcmExTipi = "",
                DescItem = "BLUSA EST YOLANDA_UNICA_M",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns a sale item with classification 10381 and NCM 61031010, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_10()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10381,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000920_001_M",
                CodNcm = "61031010",
                CodNcmExTipi = "",
                DescItem = "BLUSA EST YOLANDA_UNICA_M",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;
        }

        /// <summary>
        /// Returns an SN item with classification 18947 and NCM 61046100, one piece at 180. Like
        /// every SN builder, it uses operation 2000, finalidade 999 and item-fiscal 119.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_101()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 18947,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000328_007_34",
                CodNcm = "61046100",
                CodNcmExTipi = "",
                DescItem = "BLUSA EST YOLANDA_UNICA_M",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an SN item with classification 10056 and NCM 01061200, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_102()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10056,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000766_002_GG",
                CodNcm = "01061200",
                CodNcmExTipi = "",
                DescItem = "BLUSA EST YOLANDA_UNICA_M",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an SN item with classification 10039 and NCM 01042010. The blank line after the
        /// opening brace has no effect.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_102Com103()
        {

            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10039,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000749_008_G",
                CodNcm = "01042010",
                CodNcmExTipi = "",
                DescItem = "BLUSA DEC V BARRA_CINZA_G",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an SN item with classification 10025 and NCM 01023990, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_102Com300()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10025,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000270_001_M",
                CodNcm = "01023990",
                CodNcmExTipi = "",
                DescItem = "BATA VOIL NERV27_UNICA_M",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an SN item with classification 10045 and NCM 01051190, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_102Com400()
        {

            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10045,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000749_008_P",
                CodNcm = "01051190",
                CodNcmExTipi = "",
                DescItem = "BLUSA DEC V BARRA_CINZA_P",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an SN item with classification 10062 and NCM 01063100, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_201()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10062,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000767_001_GG",
                CodNcm = "01063100",
                CodNcmExTipi = "",
                DescItem = "BLUS Z023 BL DEC V RIB1X1_UNICA_GG",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an SN item with classification 10016 and NCM 01022990, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_202()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10016,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000204_001_M",
                CodNcm = "01022990",
                CodNcmExTipi = "",
                DescItem = "CAMISA Z041 BABY TENC BORDAD_UNICA_M",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an SN item with classification 10010 and NCM 01022110, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_203()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10010,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000159_020_U",
                CodNcm = "01022110",
                CodNcmExTipi = "",
                DescItem = "ARGOLA TRABALHADA_DOURADO_U",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an SN item with classification 10070 and NCM 01064900, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_500()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10070,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "001000_004_PP",
                CodNcm = "01064900",
                CodNcmExTipi = "",
                DescItem = "BLUSA 3 BOTOES_BRANCO_PP",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };


            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns an SN item with classification 10019 and NCM 01023110, one piece at 180.
        /// </summary>
        private static List<ItemNF> Itens_ICMSSN_900()
        {
            int aux = 1;
            var item = new List<ItemNF>();
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10019,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000204_001_P",
                CodNcm = "01023110",
                CodNcmExTipi = "",
                DescItem = "CAMISA Z041 BABY TENC BORDAD_UNICA_P",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                InformacaoAdicionalProduto = "Produto testando",
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = aux,
                QtdeTributavel = aux,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 0.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            item.Add(itemNF);
            return item;

        }

        /// <summary>
        /// Returns the only item with ParamIdFinalidade 990, and the only one whose quantities and
        /// unit values are all zero while ValorTotal is 250. The total is therefore not 0 × 0. It
        /// is a literal equal to the 250 on the fatura that CriaListaFatura builds. There is no aux
        /// variable here, and InformacaoAdicionalProduto is left at its default.
        /// </summary>
        private static List<ItemNF> Itens_ICMS_00_Complementar_Imposto()
        {
            var item = new List<ItemNF>();
            // QtdeComercial and QtdeTributavel are 0, so any code that divides by quantity or
            // rebuilds ValorTotal from quantity × unit value gets different results for this item
            // than for the 180 items. The literals 00.00m are plain zero decimals.
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 990,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000008_001_G",
                CodNcm = "63039100",
                CodNcmExTipi = "",
                DescItem = "SILK1NR - CARPETES 100 POLIAMIDA,TAMANHO 140X303 CM, OBTIDO POR TECELAGEM INDUSTRIAL",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = 0,
                QtdeTributavel = 0,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 250.00m,
                ValorDesconto = 0.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 0.00m,
                ValorSeguro = 00.00m,
                ValorUnitario = 00.00m,
                ValorUnitarioTributavel = 00.00m

            };

            // Adds the single item, so this complementary note has exactly one line.
            item.Add(itemNF);
            return item;
        }
        #endregion

        #region Listas para HeaderNF

        /// <summary>
        /// Builds two authorization entries. The first sets only CPF and the second only CNPJ, so
        /// each entry carries one kind of identifier and leaves the other at its default. Only
        /// CriaNFVenda, CriaNFComplementarVenda and the CFOP and DI factories attach this list.
        /// </summary>
        private static ICollection<AutXml> CriaListaAutorizacaoXmls()
        {
            var lista = new List<AutXml>();

            lista.Add(new AutXml()
            {
                CPF = "12345678909"
            });

            lista.Add(new AutXml()
            {
                CNPJ = "67147330000185"
            });

            return lista;
        }

        /// <summary>
        /// Builds one fatura with IdFatura 1 and number "1". ValorLiquidoFatura 250 equals
        /// ValorOriginalFatura 250 minus ValorDescontoFatura 0. Its two duplicatas add to 100 + 150
        /// = 250, so the installments cover the net value exactly.
        /// </summary>
        private static ICollection<Fatura> CriaListaFatura()
        {
            var lista = new List<Fatura>();

            // Duplicata_LISTA is built before the fatura object is added. The installments'
            // IdFatura of 1 matches this fatura's IdFatura, which keeps the two sides consistent
            // if the ids are compared.
            lista.Add(new Fatura
            {
                Duplicata_LISTA = CriaListaDuplicata(),
                IdFatura = 1,
                NumeroFatura = "1",
                ValorDescontoFatura = 0.00m,
                ValorLiquidoFatura = 250.00m,
                ValorOriginalFatura = 250.00m,
            });

            return lista;
        }

        /// <summary>
        /// Builds two installments for fatura 1. Amounts 100 and 150 add to 250, and the numbers
        /// run "360" and "361". Due dates are one and two months after now. DateTime.AddMonths
        /// keeps the day of the month but clamps it to the last day of a shorter month, so a call
        /// on day 31 followed by a 30-day month falls due on day 30.
        /// </summary>
        private static ICollection<Duplicata> CriaListaDuplicata()
        {
            var lista = new List<Duplicata>();

            lista.Add(new Duplicata
            {
                DataVencimento = DateTime.Now.AddMonths(1),
                IdDuplicata = 1,
                IdFatura = 1,
                NumeroDuplicata = "360",
                ValorDuplicata = 100.00m

            });

            // The second installment is due two months from now and carries the remaining 150, so
            // together with the first it reaches the fatura's 250.
            lista.Add(new Duplicata
            {
                DataVencimento = DateTime.Now.AddMonths(2),
                IdDuplicata = 2,
                IdFatura = 1,
                NumeroDuplicata = "361",
                ValorDuplicata = 150.00m

            });


            return lista;
        }

        /// <summary>
        /// Builds one payment of 30 with form code "01". The value is a literal and is not derived
        /// from the item totals or the fatura's 250.
        /// </summary>
        private static ICollection<Pagamento> CriaListaPagamento()
        {
            var lista = new List<Pagamento>();

            lista.Add(new Pagamento
            {
                LxFormaPagamentoNFE = "01",
                ValorPagamento = 30.00m,
            });

            return lista;
        }

        /// <summary>
        /// Builds one transport entry with freight and retention values all zero and a fixed CFOP
        /// string. The carrier's full address and registrations are set, and the Volume list from
        /// CriaVolumeLista is attached.
        /// </summary>
        private static ICollection<Transporte> CriaListaTransporte()
        {
            var lista = new List<Transporte>
            {
                new Transporte
                {
                    // AliquotaRetencao, BaseIcmsRetencao and ValorIcmsRetencao are all 0, so any
                    // retention worked out from them is 0 × 0 = 0 and agrees with the stored
                    // retained value. ValorFrete is also 0, so no freight amount enters the note
                    // from this list.
                    AliquotaRetencao = 0.00m,
                    BaseIcmsRetencao = 0.00m,
                    CodCfop = "5351",
                    IdMunicipio = null,
                    IdMunicipioFatoGerador = null,
                    TransportadoraCnpjCpf = "56124056690",
                    ValorFrete = 0.00m,
                    ValorIcmsRetencao = 0.00m,
                    TransportadoraRazaoSocialNomeCompleto = "Transportes Segunda",
                    TransportadoraNomeFantasiaApelido = "Segunda Transportes",
                    TransportadoraEndLogradouro = "Rua dos Ipês",
                    TransportadoraEndNumero = "22",
                    TransportadoraEndComplemento = "COMPLEMENTO",
                    TransportadoraEndBairro = "Vila Esperança",
                    TransportadoraEndCodMunicipioIBGE = "3547809",//Santo André
                    TransportadoraEndDescMunicipio = "Santo André",
                    TransportadoraEndSiglaUF = "SP",
                    TransportadoraEndCep = "02522412",
                    TransportadoraEndTelefone = "1125425425",
                    TransportadoraEndEmail = "contato@transportadora.example",
                    TransportadoraInscMunicipal = "5465464",
                    TransportadoraInscEstadual = "111010945111",
                    Volume_LISTA = CriaVolumeLista(),

                }
            };


            // Returns a list with exactly one transport entry. Every header in the file gets its
            // own copy from a separate call.
            return lista;
        }

        /// <summary>
        /// Builds two import declarations, "1" and "2", each with its own list of two additions. In
        /// this file it is called only by CriaNFVendaTesteDI. Addition numbers restart at "1" in
        /// each declaration, so an addition is identified by its declaration number together with
        /// its NumeroAdicao.
        /// </summary>
        private static ICollection<Importacao> CriaImportacaoLista()
        {
            var lista = new List<Importacao>();

            // The additions of the first declaration carry discounts 0.25 and 3.47, a total of
            // 3.72.
            var impAdicaoLista1 = new List<ImpAdicao>();
            impAdicaoLista1.Add(new ImpAdicao
            {
                NumeroAdicao = "1",
                CodigoFabricante = "2044",
                NumPedidoCompra = "5040",
                SeqItemAdicao = "2",
                ValorDescontoAdicao = 0.25m,
                NumeroAtoDrawback = "45845475"
            });
            // The second addition of declaration "1" is numbered "2" with item sequence "3". Its
            // 3.47 discount equals the first addition of declaration "2", so the discount alone
            // does not tell which declaration an addition belongs to.
            impAdicaoLista1.Add(new ImpAdicao
            {
                NumeroAdicao = "2",
                CodigoFabricante = "2045",
                NumPedidoCompra = "5041",
                SeqItemAdicao = "3",
                ValorDescontoAdicao = 3.47m,
                NumeroAtoDrawback = "7458485"
            });

            // The second declaration's additions carry discounts 3.47 and 1545.89, a total of
            // 1549.36. The larger value tests handling of a four-digit discount with cents.
            var impAdicaoLista2 = new List<ImpAdicao>();
            impAdicaoLista2.Add(new ImpAdicao
            {
                NumeroAdicao = "1",
                CodigoFabricante = "4087",
                NumPedidoCompra = "44548",
                SeqItemAdicao = "5",
                ValorDescontoAdicao = 3.47m,
                NumeroAtoDrawback = "975421"
            });
            // NumeroAdicao "2" repeats the number used in the first list. Within each declaration
            // the numbers stay unique, which is what keeps the pair (declaration, addition)
            // unique.
            impAdicaoLista2.Add(new ImpAdicao
            {
                NumeroAdicao = "2",
                CodigoFabricante = "28758",
                NumPedidoCompra = "48725",
                SeqItemAdicao = "8",
                ValorDescontoAdicao = 1545.89m,
                NumeroAtoDrawback = "7254163"
            });

            // DataRegistro is one day before now, and DataDesembaraco is the same day-earlier time
            // plus 50 minutes. Each reads DateTime.Now on its own, so the gap is 50 minutes plus a
            // few ticks. ValorAFRMM is 7.57, and the transport and intermediary type fields are
            // both 1.
            lista.Add(new Importacao
            {
                NrDeclaracao = "1",
                DataRegistro = DateTime.Now.AddDays(-1),
                LocalDesembaraco = "São Paulo - SP",
                SiglaUfDesembaraco = "SP",
                DataDesembaraco = DateTime.Now.AddDays(-1).AddMinutes(50),
                CodExportador = "2530",
                LxDITipoTransporte = 1,
                LxDITipoIntermedio = 1,
                ValorAFRMM = 7.57m,
                ImpAdicao_LISTA = impAdicaoLista1

            });
            // The second declaration uses type fields 2 and 2, "RJ" as clearance state and
            // ValorAFRMM 75.86. Its dates are also taken relative to DateTime.Now at call time.
            lista.Add(new Importacao
            {
                NrDeclaracao = "2",
                DataRegistro = DateTime.Now.AddDays(-2),
                LocalDesembaraco = "Rio de Janeiro",
                SiglaUfDesembaraco = "RJ",
                DataDesembaraco = DateTime.Now.AddDays(-65).AddMinutes(48),
                CodExportador = "2538",
                LxDITipoTransporte = 2,
                LxDITipoIntermedio = 2,
                ValorAFRMM = 75.86m,
                ImpAdicao_LISTA = impAdicaoLista2

            });
            // Returns both declarations in insertion order, "1" then "2".
            return lista;
        }

        /// <summary>
        /// Builds two volumes for the transport entry. Gross minus net weight is 25.0 − 23.7 = 1.3
        /// for the first and 45.0 − 41.7 = 3.3 for the second. Only the first gets a seal list; the
        /// second leaves VolumeLacre_LISTA at its default.
        /// </summary>
        private static ICollection<Volume> CriaVolumeLista()
        {
            var lista = new List<Volume>();

            // The first volume counts QtdeVolume 2.0 and carries the single seal from
            // CriaListaVolumeLacre.
            lista.Add(new Volume
            {
                EspecieVolume = "pacote",
                MarcaVolume = "Apple",
                NumeroVolume = "25",
                PesoBruto = 25.0m,
                PesoLiquido = 23.7m,
                QtdeVolume = 2.0m,
                VolumeLacre_LISTA = CriaListaVolumeLacre()

            });

            // The second volume sets QtdeVolume 1.0 and no seal list, so code that walks the
            // volumes' seals sees one volume with seals and one without.
            lista.Add(new Volume
            {
                EspecieVolume = "pacote",
                MarcaVolume = "Sony",
                NumeroVolume = "26",
                PesoBruto = 45.0m,
                PesoLiquido = 41.7m,
                QtdeVolume = 1.0m,

            });

            // Returns the two volumes, the sealed one first.
            return lista;
        }

        /// <summary>
        /// Builds a list with a single seal number. It is attached only to the first volume.
        /// </summary>
        private static ICollection<VolumeLacre> CriaListaVolumeLacre()
        {
            var lista = new List<VolumeLacre>();

            lista.Add(new VolumeLacre
            {
                NumeroLacre = "25750",
            });

            return lista;
        }
        #endregion

        #region CFOP Obrigatorio
        /// <summary>
        /// Builds a sale header like CriaNFVenda, but with the plain "Jardim Japão" filial bairro,
        /// and attaches two items built inline instead of through the enum switch. Both items are
        /// equal in every field, NumeroItem 1 included. The note therefore has two lines with the
        /// same item number and the same data, for classification 10370 and NCM 61013000.
        /// </summary>
        public static HeaderNF CriaNFVendaTesteCFOPObrigatorio()
        {
            // Apart from the filial bairro text, this initializer repeats CriaNFVenda's literals:
            // ModalidadeFrete 100, NumeroNf 21796, emission now and departure one day later,
            // AutXml attached. Changes meant for both notes must be made in both places.
            var notaFiscal = new HeaderNF
            {
                IdNf = 1,

                ParamIdMunicipioFilial = null,
                ParamIdMunicipioTerceiro = null,
                ParamIdAgrupadorTerceiro = null,
                ParamIdPaisTerceiro = 1,
                ParamIdPaisFilial = 1,
                ParamIdUfTerceiro = 35,
                ParamIdUfFilial = 43,
                ParamIdRegimeTributarioTerceiro = null,
                ParamIdRegimeTributarioFilial = 1,
                ParamIdIndicadorFiscalTerceiro = null,
                ParamIdIndicadorFiscalFilial = null,

                TerceiroCnpjCpf = "54517628000198",
                TerceiroEndLogradouro = "Av das Palmeiras Cação ÃôÔcançõesãáureà",
                TerceiroEndNumero = "740",
                TerceiroEndComplemento = "c2",
                TerceiroEndBairro = "Jardim Brasil",
                TerceiroEndDescMunicipio = "São Paulo",
                TerceiroEndSiglaUF = "SP",
                TerceiroEndCep = "02224001",
                TerceiroEndTelefone = "11900000000",
                TerceiroInscMunicipal = "15425454",
                TerceiroInscEstadual = "116982156119",
                TerceiroEndEmail = "terceiro@cliente.example",
                TerceiroEndCodMunicipioIBGE = "3550308",

                FilialEndLogradouro = "Av das Flores",
                FilialEndNumero = "40",
                FilialEndComplemento = "",
                FilialEndBairro = "Jardim Japão",
                FilialEndDescMunicipio = "São Paulo",
                FilialEndSiglaUf = "RS",
                FilialEndCep = "01025001",
                FilialEndTelefone = "11900000000",
                FilialInscMunicipal = "15425454",
                FilialInscEstadual = "963532294",
                FilialCnpjCpf = "54517628001160",
                FilialEndCodMunicipioIBGE = "4319307",

                EntregaCnpjCpf = null,
                RetiradaCnpjCpf = null,
                Transporte_LISTA = CriaListaTransporte(),
                Pagamento_LISTA = CriaListaPagamento(),
                Fatura_LISTA = CriaListaFatura(),
                AutXml_LISTA = CriaListaAutorizacaoXmls(),

                ContratoCompra = "",
                DataEmissao = DateTime.Now,
                DataHoraContingencia = null,
                DataSaida = DateTime.Now.AddDays(1),
                DataValidacao = null,
                DescNatOperacao = "VENDA DE MERCADORIA CONFORME CFOP",
                FinalidadeEmissao = 1,
                HoraSaida = null,
                IdGpecon = 1,
                IdModeloFiscal = 1055,
                IdMunicipioFatoGerador = null,
                IndicadorFormaPagto = 0,
                IndTipoOperacao = null,
                InformAdicionalEmitente = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                InformAdicionalFisco = "",
                ModalidadeFrete = 100,
                TerceiroNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                FilialNomeFantasiaApelido = "Beltaro",
                EntregaNomeFantasiaApelido = null,
                RetiradaNomeFantasiaApelido = null,
                NotaEmpenhoCompra = "",
                NumeroNf = 21796,
                PedidoCompra = "",
                ParamNFEntradaSaida = 1,
                TerceiroRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                FilialRazaoSocialNomeCompleto = "BELTARO SISTEMAS E CONSULTORIA LTDA - RS",
                EntregaRazaoSocialNomeCompleto = null,
                RetiradaRazaoSocialNomeCompleto = null,
                SerieNf = "71",
                TipoEmissaoNfe = 1,
                LxLocalDestino = null,
                IndicaConsumidorFinal = false,
                LxPresencaComprador = 0,
                IdBeltaro = 1
            };

            // The list is built locally instead of through a builder, because this note needs two
            // items and every private builder returns only one.
            var item = new List<ItemNF>();

            // Repeats the ICMS_00 builder's item: quantity 1 at 180, discount 5, other expenses 5,
            // insurance 10. It also leaves InformacaoAdicionalProduto unset.
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000866_001_G",
                CodNcm = "61013000",
                CodNcmExTipi = "",
                DescItem = "BLUS Z036 BL EST BICOLOR30_UNICA_G",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = 1,
                QtdeTributavel = 1,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 5.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 5.00m,
                ValorSeguro = 10.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            // itemNF2 is a separate instance with the same values, NumeroItem 1 included. The two
            // lines are distinct objects whose data cannot be told apart, and changing one does
            // not change the other.
            var itemNF2 = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000866_001_G",
                CodNcm = "61013000",
                CodNcmExTipi = "",
                DescItem = "BLUS Z036 BL EST BICOLOR30_UNICA_G",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = 1,
                QtdeTributavel = 1,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 5.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 5.00m,
                ValorSeguro = 10.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,
            };

            // Adding the first item before the second sets list order. Code that reads by position
            // sees itemNF at index 0.
            item.Add(itemNF);
            item.Add(itemNF2);

            // The list is assigned after the header initializer, as the switch-based factories do.
            // Here there is no branch, so the assignment always happens.
            notaFiscal.ItemNF_LISTA = item;
            return notaFiscal;
        }
        #endregion

        #region DI
        /// <summary>
        /// Builds the same header as the CFOP factory and attaches one item with NCM 94036000 and
        /// two import declarations from CriaImportacaoLista. This is the only place in the file
        /// where Importacao_LISTA is set.
        /// </summary>
        public static HeaderNF CriaNFVendaTesteDI()
        {
            // This initializer matches CriaNFVendaTesteCFOPObrigatorio's literal for literal,
            // including the AutXml list and ModalidadeFrete 100.
            var notaFiscal = new HeaderNF
            {
                IdNf = 1,

                ParamIdMunicipioFilial = null,
                ParamIdMunicipioTerceiro = null,
                ParamIdAgrupadorTerceiro = null,
                ParamIdPaisTerceiro = 1,
                ParamIdPaisFilial = 1,
                ParamIdUfTerceiro = 35,
                ParamIdUfFilial = 43,
                ParamIdRegimeTributarioTerceiro = null,
                ParamIdRegimeTributarioFilial = 1,
                ParamIdIndicadorFiscalTerceiro = null,
                ParamIdIndicadorFiscalFilial = null,

                TerceiroCnpjCpf = "54517628000198",
                TerceiroEndLogradouro = "Av das Palmeiras Cação ÃôÔcançõesãáureà",
                TerceiroEndNumero = "740",
                TerceiroEndComplemento = "c2",
                TerceiroEndBairro = "Jardim Brasil",
                TerceiroEndDescMunicipio = "São Paulo",
                TerceiroEndSiglaUF = "SP",
                TerceiroEndCep = "02224001",
                TerceiroEndTelefone = "11900000000",
                TerceiroInscMunicipal = "15425454",
                TerceiroInscEstadual = "116982156119",
                TerceiroEndEmail = "terceiro@cliente.example",
                TerceiroEndCodMunicipioIBGE = "3550308",

                FilialEndLogradouro = "Av das Flores",
                FilialEndNumero = "40",
                FilialEndComplemento = "",
                FilialEndBairro = "Jardim Japão",
                FilialEndDescMunicipio = "São Paulo",
                FilialEndSiglaUf = "RS",
                FilialEndCep = "01025001",
                FilialEndTelefone = "11900000000",
                FilialInscMunicipal = "15425454",
                FilialInscEstadual = "963532294",
                FilialCnpjCpf = "54517628001160",
                FilialEndCodMunicipioIBGE = "4319307",

                EntregaCnpjCpf = null,
                RetiradaCnpjCpf = null,
                Transporte_LISTA = CriaListaTransporte(),
                Pagamento_LISTA = CriaListaPagamento(),
                Fatura_LISTA = CriaListaFatura(),
                AutXml_LISTA = CriaListaAutorizacaoXmls(),

                ContratoCompra = "",
                DataEmissao = DateTime.Now,
                DataHoraContingencia = null,
                DataSaida = DateTime.Now.AddDays(1),
                DataValidacao = null,
                DescNatOperacao = "VENDA DE MERCADORIA CONFORME CFOP",
                FinalidadeEmissao = 1,
                HoraSaida = null,
                IdGpecon = 1,
                IdModeloFiscal = 1055,
                IdMunicipioFatoGerador = null,
                IndicadorFormaPagto = 0,
                IndTipoOperacao = null,
                InformAdicionalEmitente = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                InformAdicionalFisco = "",
                ModalidadeFrete = 100,
                TerceiroNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL.",
                FilialNomeFantasiaApelido = "Beltaro",
                EntregaNomeFantasiaApelido = null,
                RetiradaNomeFantasiaApelido = null,
                NotaEmpenhoCompra = "",
                NumeroNf = 21796,
                PedidoCompra = "",
                ParamNFEntradaSaida = 1,
                TerceiroRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                FilialRazaoSocialNomeCompleto = "BELTARO SISTEMAS E CONSULTORIA LTDA - RS",
                EntregaRazaoSocialNomeCompleto = null,
                RetiradaRazaoSocialNomeCompleto = null,
                SerieNf = "71",
                TipoEmissaoNfe = 1,
                LxLocalDestino = null,
                IndicaConsumidorFinal = false,
                LxPresencaComprador = 0,
                IdBeltaro = 1
            };

            var item = new List<ItemNF>();

            // Uses the ICMS_00 item's prices and adjustments (180, discount 5, other expenses 5,
            // insurance 10) with classification 10370. CodNcm is changed to 94036000, while
            // CodItem and description stay those of the ICMS_00 item.
            var itemNF = new ItemNF()
            {
                NumeroItem = 1,
                ParamIdOperacao = 2000,
                ParamIdFinalidade = 999,
                ParamIdFinalidadeItemFiscal = 119,
                ParamIdClassifFiscal = 10370,
                CodBarrasGtin = "",
                CodBarrasGtinTributavel = "",
                CodItem = "000866_001_G",
                CodNcm = "94036000",
                CodNcmExTipi = "",
                DescItem = "BLUS Z036 BL EST BICOLOR30_UNICA_G",
                IdNfItem = 0,
                IndicaCompoeTotalNf = true,
                NumPedidoCompra = null,
                PedidoCompraSeqItem = 0,
                QtdeComercial = 1,
                QtdeTributavel = 1,
                SiglaUnidadeComercial = "PC",
                SiglaUnidadeTributavel = "PC",
                ParamIdOrigemMercadoria = 100,
                ValorTotal = 180.00m,
                ValorDesconto = 5.00m,
                ValorFrete = 0.00m,
                ValorOutrasDespesas = 5.00m,
                ValorSeguro = 10.00m,
                ValorUnitario = 180.00m,
                ValorUnitarioTributavel = 180.00m,

                Importacao_LISTA = CriaImportacaoLista()
            };



            // Adds the single item that carries the import data, two declarations with two
            // additions each.
            item.Add(itemNF);


            // Assigns the one-item list unconditionally, so this factory always returns a note
            // with exactly one item.
            notaFiscal.ItemNF_LISTA = item;
            // Returns a fresh header. CriaImportacaoLista was called during item construction, so
            // the import dates inside it are relative to the moment of this call.
            return notaFiscal;
        }
        #endregion
    }
}
