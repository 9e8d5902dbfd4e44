using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using ReflectionProvider = Beltaro.Data.Database.Provider.ReflectionProvider;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    #region LcfImpostoRegra

    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfImpostoRegra,LcfImpostoRegra.LcfImpostoRegraResult];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[ID];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA:ID|LCF_AGRUPADOR_REGRA_FILIAL:IdAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegraProduto];SubQueryInfo[];EdmEntityName[LCF_IMPOSTO_REGRA];EntityRelations[GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name = "LcfImpostoRegra", IsReference = false)]
    [Export(typeof(System.Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra")]
    public partial class LcfImpostoRegra : Entity
    {
        #region "Result"

        public ObservableCollection<LcfImpostoRegraResult> Sumarizar(List<LcfImpostoRegraResult> resultList)
        {
            // Every input row yields exactly one new row, in the same order; the input rows are
            // not changed. A null resultList throws, and an empty list gives an empty collection.
            ObservableCollection<LcfImpostoRegraResult> novaLista = new ObservableCollection<LcfImpostoRegraResult>(resultList.ConvertAll(f =>
                new LcfImpostoRegraResult
                {
                    DescImpostoRegra = f.DescImpostoRegra,
                    DescAgrupadorRegraFilial = f.CodAgrupadorRegraFilial == null ? "Em branco" : f.CodAgrupadorRegraFilial.ToString() + " - " + f.DescAgrupadorRegraFilial,
                    DescAgrupadorRegraPfj = string.IsNullOrEmpty(f.CodAgrupadorRegraPfj) ? "Em branco" : f.CodAgrupadorRegraPfj + " - " + f.DescAgrupadorRegraPfj,
                    DescAgrupadorRegraProduto = string.IsNullOrEmpty(f.CodAgrupadorRegraProduto) ? "Em branco" : f.CodAgrupadorRegraProduto + " - " + f.DescAgrupadorRegraProduto,
                    DescFinalidade = f.IdFinalidade == null ? "Em Branco" : f.IdFinalidade + " - " + f.DescFinalidade,
                    DescFinalidadeItem = f.IdFinalidadeItem == null ? "Em Branco" : f.IdFinalidadeItem + " - " + f.DescFinalidadeItem,
                    DescFinalidadeStk = f.IdFinalidadeStk == null ? "Em Branco" : f.IdFinalidadeStk + " - " + f.DescFinalidadeStk,
                    DescOperacao = f.IdOperacao + " - " + f.DescOperacao,
                    DescOrigemMercadoria = f.IdOrigemMercadoria == null ? "Em Branco" : f.IdOrigemMercadoria + " - " + f.DescOrigemMercadoria,
                    DescPais = f.IdPais + " - " + f.DescPais,
                    DescPaisDestino = f.IdPaisDestino == null ? "Em Branco" : f.IdPaisDestino + " - " + f.DescPaisDestino,
                    DescPaisOrigem = f.IdPaisOrigem == null ? "Em Branco" : f.IdPaisOrigem + " - " + f.DescPaisOrigem,
                    DescRegimeTributacaoFilial = f.IdRegimeTributarioFilial == null ? "Em Branco" : f.IdRegimeTributarioFilial + " - " + f.DescRegimeTributacaoFilial,
                    DescRegimeTributacaoTerceiro = f.IdRegimeTributarioTerceiro == null ? "Em Branco" : f.IdRegimeTributarioTerceiro + " - " + f.DescRegimeTributacaoTerceiro,
                    DescUfDestino = f.IdUfDestino == null ? "Em Branco" : f.IdUfDestino + " - " + f.DescUfDestino,
                    DescUfOrigem = f.IdUfOrigem == null ? "Em Branco" : f.IdUfOrigem + " - " + f.DescUfOrigem,
                    DescClassifFiscalInicial = f.CodClassifFiscalInicial.IsNullOrEmpty() ? "Em Branco" : f.CodClassifFiscalInicial + " - " + f.DescClassifFiscalInicial,
                    DescClassifFiscalFinal = f.CodClassifFiscalFinal.IsNullOrEmpty() ? "Em Branco" : f.CodClassifFiscalFinal + " - " + f.DescClassifFiscalFinal,
                    SiglaPais = f.IdPais.IsNullOrEmpty() ? "Em Branco" : f.SiglaPais + " - " + f.SiglaPais,
                    SiglaPaisDestino = f.IdPaisDestino.IsNullOrEmpty() ? "Em Branco" : f.SiglaPaisDestino + " - " + f.SiglaPaisDestino,
                    SiglaPaisOrigem = f.IdPaisOrigem.IsNullOrEmpty() ? "Em Branco" : f.SiglaPaisOrigem + " - " + f.SiglaPaisOrigem,
                    SiglaUfOrigem = f.IdUfOrigem.IsNullOrEmpty() ? "Em Branco" : f.SiglaUfOrigem + " - " + f.SiglaUfOrigem,
                    SiglaUfDestino = f.IdUfDestino.IsNullOrEmpty() ? "Em Branco" : f.SiglaUfDestino + " - " + f.SiglaUfDestino,
                    DescImposto = f.CodImposto + " - " + f.DescImposto,
                    Selecionado = false,
                    DescIndicadorFiscalPfj = f.DescIndicadorFiscalPfj.IsNullOrEmpty() ? "Em Branco" : f.IdIndicadorFiscalPfj + " - " + f.DescIndicadorFiscalPfj,
                    DescIndicadorFiscalPfj1 = f.DescIndicadorFiscalPfj1.IsNullOrEmpty() ? "Em Branco" : f.IdIndicadorFiscalPfj1 + " - " + f.DescIndicadorFiscalPfj1,
                    IdImpostoRegra = f.IdImpostoRegra,
                    ID = 1
                }));

            // A new ObservableCollection is returned on every call, so a bound view has to be
            // rebound to see the new rows.
            return novaLista;
        }

        #endregion
    }
    #endregion
}
