/*
 * Builds a new LcfImpostoRegra view object from a rule that was already loaded, plus lookup data
 * the caller fetched beforehand. Most fields are copied straight from `_entity`. The item fiscal,
 * supplier and store network values can be overridden by the tuples passed in. CEST, integration
 * system, tax classification, presumed credit and aliquot reduction data come from the federated
 * record `_federado` and the classification records. The approval status and its display name are
 * derived from `autorizaList`. The method does no loading of its own, so every related entity must
 * be read before the call, and `_federado` and `autorizaList` are dereferenced without null
 * checks.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Federado.BM;
using Newtonsoft.Json;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class LcfImpostoRegra : Entity
    {
        #region Carregamento entidade
        /// <summary>
        /// Monta a BV LcfImpostoRegra a partir da regra carregada e das entidades relacionadas
        /// </summary>
        /// <param name="_entity">Regra já carregada como BV</param>
        /// <param name="_federado">Entidade federada LCF_IMPOSTO_REGRA da regra</param>
        /// <param name="_itemFiscalProdutivo">Item fiscal produtivo (id, código, descrição)</param>
        /// <param name="_fornecedor">Fornecedor (id, código, nome)</param>
        /// <param name="_bandeiraRede">Bandeira de rede (id, código, descrição)</param>
        /// <param name="_classTrib">Classificação tributária</param>
        /// <param name="_classTribRegular">Classificação tributária regular</param>
        /// <param name="_creditoPresumido">Crédito presumido</param>
        /// <param name="_cestInicial">CEST inicial</param>
        /// <param name="_cestFinal">CEST final</param>
        /// <param name="autorizaList">Autorizações da regra</param>
        /// <returns>Entidade LcfImpostoRegra como BV</returns>
        private static LcfImpostoRegra _ConvertLCF_IMPOSTO_REGRA_To_LcfImpostoRegra(
            LcfImpostoRegra _entity,
            Beltaro.Federado.BM.LCF_IMPOSTO_REGRA _federado,
            Tuple<int, string, string> _itemFiscalProdutivo,
            Tuple<int, string, string> _fornecedor,
            Tuple<int, string, string> _bandeiraRede,
            Beltaro.Administrativo.BM.LCF_RT_CLASSIFICACAO_TRIBUTARIA _classTrib,
            Beltaro.Administrativo.BM.LCF_RT_CLASSIFICACAO_TRIBUTARIA _classTribRegular,
            Beltaro.Administrativo.BM.LCF_RT_CREDITO_PRESUMIDO _creditoPresumido,
            Beltaro.Federado.BM.LCF_COD_ESPECIFICADOR_ST _cestInicial,
            Beltaro.Federado.BM.LCF_COD_ESPECIFICADOR_ST _cestFinal,
            List<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA> autorizaList)
        {
            // The initializer only copies fields one to one from the loaded rule, with no
            // conversion. Codes and descriptions that have their own lookups below are set after
            // it, so a value placed here for those fields would be overwritten.
            var result = new LcfImpostoRegra
            {
                AliquotaImposto = _entity.AliquotaImposto,
                AliquotaImpostoRegular = _entity.AliquotaImpostoRegular,
                CodAgrupadorRegra = _entity.CodAgrupadorRegra,
                CodAgrupadorRegraFilial = _entity.CodAgrupadorRegraFilial,
                CodAgrupadorRegraProduto = _entity.CodAgrupadorRegraProduto,
                CodCfop = _entity.CodCfop,
                CodClassifFiscal = _entity.CodClassifFiscal,
                CodClassifFiscalFim = _entity.CodClassifFiscalFim,
                CodClassifFiscalFinal = _entity.CodClassifFiscalFinal,
                CodClassifFiscalInicial = _entity.CodClassifFiscalInicial,
                CodEnquadramentoLegal = _entity.CodEnquadramentoLegal,
                CodigoFilial = _entity.CodigoFilial,
                CodigoPfj = _entity.CodigoPfj,
                CodImposto = _entity.CodImposto,
                CodModalidadeBase = _entity.CodModalidadeBase,
                CodMotivoDesoneracao = _entity.CodMotivoDesoneracao,
                CodOrigemMercadoria = _entity.CodOrigemMercadoria,
                CodRegimeTributacao = _entity.CodRegimeTributacao,
                CodRegimeTributacaoPfj = _entity.CodRegimeTributacaoPfj,
                CodSituacaoTributaria = _entity.CodSituacaoTributaria,
                CodSituacaoTributariaRegular = _entity.CodSituacaoTributariaRegular,
                DescAgrupadorRegraFilial = _entity.DescAgrupadorRegraFilial,
                DescAgrupadorRegraPfj = _entity.DescAgrupadorRegraPfj,
                DescAgrupadorRegraProduto = _entity.DescAgrupadorRegraProduto,
                DescCfop = _entity.DescCfop,
                DescCfopInterestadual = _entity.DescCfopInterestadual,
                DescCfopExterior = _entity.DescCfopExterior,
                DescClassifFiscal = _entity.DescClassifFiscal,
                DescClassifFiscalFinal = _entity.DescClassifFiscalFinal,
                DescEnquadramentoLegal = _entity.DescEnquadramentoLegal,
                DescFinalidade = _entity.DescFinalidade,
                DescFinalidadeItemFiscal = _entity.DescFinalidadeItemFiscal,
                DescFinalidadeStkMov = _entity.DescFinalidadeStkMov,
                DescFormula = _entity.DescFormula,
                DescGrupoEconomico = _entity.DescGrupoEconomico,
                DescImposto = _entity.DescImposto,
                DescImpostoRegra = _entity.DescImpostoRegra,
                DescIndicadorFiscalFilial = _entity.DescIndicadorFiscalFilial,
                DescIndicadorFiscalPfj = _entity.DescIndicadorFiscalPfj,
                DescItemFiscalRegraLocal = _entity.DescItemFiscalRegraLocal,
                DescModalidadeBase = _entity.DescModalidadeBase,
                DescMotivoDesoneracao = _entity.DescMotivoDesoneracao,
                DescMunicipioDestino = _entity.DescMunicipioDestino,
                DescMunicipioOrigem = _entity.DescMunicipioOrigem,
                DescOperacao = _entity.DescOperacao,
                DescOrigemMercadoria = _entity.DescOrigemMercadoria,
                DescPais = _entity.DescPais,
                DescPaisDestino = _entity.DescPaisDestino,
                DescPaisOrigem = _entity.DescPaisOrigem,
                DescRegimeTributacaoFilial = _entity.DescRegimeTributacaoFilial,
                DescRegimeTributacaoPfj = _entity.DescRegimeTributacaoPfj,
                DescSituacaoTributaria = _entity.DescSituacaoTributaria,
                DescSituacaoTributariaRegular = _entity.DescSituacaoTributariaRegular,
                DescUfDestino = _entity.DescUfDestino,
                DescUfOrigem = _entity.DescUfOrigem,
                ExIdItemFiscalProdutivo = _entity.ExIdItemFiscalProdutivo,
            };

            // Code and description come from the item fiscal tuple (Item2, Item3) unless the
            // Beltaro.Tools IsNullOrEmpty check reports it empty, in which case the rule's stored
            // values stay. The tuple's id (Item1) is never read, and ExIdItemFiscalProdutivo was
            // already taken from `_entity` above. So the id and the displayed code can come from
            // different sources if they disagree.
            result.CodItemFiscalProdutivo = _itemFiscalProdutivo.IsNullOrEmpty() ? _entity.CodItemFiscalProdutivo : _itemFiscalProdutivo.Item2;
            result.DescItemFiscalProdutivo = _itemFiscalProdutivo.IsNullOrEmpty() ? _entity.DescItemFiscalProdutivo : _itemFiscalProdutivo.Item3;

            // The identifiers from here down are copied unchanged from the loaded rule. They keep
            // whatever nulls `_entity` holds, and no lookup argument affects them.
            result.IdAgrupadorRegraFilial = _entity.IdAgrupadorRegraFilial;
            result.IdAgrupadorRegraPfj = _entity.IdAgrupadorRegraPfj;
            result.IdAgrupadorRegraProduto = _entity.IdAgrupadorRegraProduto;
            result.IdCfop = _entity.IdCfop;
            result.IdCfopInterestadual = _entity.IdCfopInterestadual;
            result.IdCfopExterior = _entity.IdCfopExterior;
            result.IdClassifFiscal = _entity.IdClassifFiscal;
            result.IdClassifFiscalFinal = _entity.IdClassifFiscalFinal;
            result.IdEnquadramentoLegal = _entity.IdEnquadramentoLegal;
            result.IdFilialPfj = _entity.IdFilialPfj;
            result.IdFinalidade = _entity.IdFinalidade;
            result.IdFinalidadeItemFiscal = _entity.IdFinalidadeItemFiscal;
            result.IdFinalidadeStkMov = _entity.IdFinalidadeStkMov;
            result.IdFormula = _entity.IdFormula;
            result.IdGpecon = _entity.IdGpecon;
            result.IdImposto = _entity.IdImposto;
            result.IdImpostoCst = _entity.IdImpostoCst;
            result.IdImpostoCstRegular = _entity.IdImpostoCstRegular;
            result.IdImpostoModalidadeBase = _entity.IdImpostoModalidadeBase;
            result.IdImpostoRegra = _entity.IdImpostoRegra;
            result.IdImpostoRegraRelacao = _entity.IdImpostoRegraRelacao;
            result.IdIndicadorFiscalFilial = _entity.IdIndicadorFiscalFilial;
            result.IdIndicadorFiscalPfj = _entity.IdIndicadorFiscalPfj;
            result.IdItemFiscalRegraLocal = _entity.IdItemFiscalRegraLocal;
            result.IdBeltaroLocal = _entity.IdBeltaroLocal;
            result.IdMotivoDesoneracao = _entity.IdMotivoDesoneracao;
            result.IdMunicipioDestino = _entity.IdMunicipioDestino;
            result.IdMunicipioOrigem = _entity.IdMunicipioOrigem;
            result.IdOperacao = _entity.IdOperacao;
            result.IdOrigemMercadoria = _entity.IdOrigemMercadoria;
            result.IdPais = _entity.IdPais;
            result.IdPaisDestino = _entity.IdPaisDestino;
            result.IdPaisOrigem = _entity.IdPaisOrigem;
            result.IdPfj = _entity.IdPfj;
            result.IdRegimeTributarioFilial = _entity.IdRegimeTributarioFilial;
            result.IdRegimeTributarioPfj = _entity.IdRegimeTributarioPfj;
            result.IdUfDestino = _entity.IdUfDestino;
            result.IdUfOrigem = _entity.IdUfOrigem;
            result.LxModalidadeBase = _entity.LxModalidadeBase;
            result.NivelCfop = _entity.NivelCfop;
            result.NomeFantasiaApelido = _entity.NomeFantasiaApelido;
            result.NomeFilial = _entity.NomeFilial;
            result.Pontuacao = _entity.Pontuacao;
            result.PontuacaoComplementar = _entity.PontuacaoComplementar;
            result.PorcDiferimento = _entity.PorcDiferimento;
            result.PorcMargemAgregada = _entity.PorcMargemAgregada;
            result.PorcPagamento = _entity.PorcPagamento;
            result.PorcRecuperacao = _entity.PorcRecuperacao;
            result.PorcReducaoBase = _entity.PorcReducaoBase;
            result.PorcRetencao = _entity.PorcRetencao;
            result.SiglaPais = _entity.SiglaPais;
            result.SiglaPaisDestino = _entity.SiglaPaisDestino;
            result.SiglaPaisOrigem = _entity.SiglaPaisOrigem;
            result.SiglaUfDestino = _entity.SiglaUfDestino;
            result.SiglaUfOrigem = _entity.SiglaUfOrigem;
            result.TextoLegalComplementarNf = _entity.TextoLegalComplementarNf;
            result.ValorAliquota = _entity.ValorAliquota;
            result.VigenciaAte = _entity.VigenciaAte;
            result.VigenciaDe = _entity.VigenciaDe;

            // The interstate and foreign CFOP codes are copied here, apart from their descriptions
            // and ids set earlier, but they come from the same source `_entity`.
            result.CodCfopInterestadual = _entity.CodCfopInterestadual;
            result.CodCfopExterior = _entity.CodCfopExterior;

            result.CodItemFiscalRegraLocal = _entity.CodItemFiscalRegraLocal;
            result.PontuacaoGeral = _entity.PontuacaoGeral;
            result.Inativo = _entity.Inativo;

            // The flags, the incidence and presence indicators, and the local rule list come from
            // `_entity` as they are. No default is applied when they are null.
            result.IndicaCompartilhar = _entity.IndicaCompartilhar;
            result.IndicaListaNcm = _entity.IndicaListaNcm;
            result.LxIncidencia = _entity.LxIncidencia;
            result.LxIncidenciaName = _entity.LxIncidenciaName;
            result.LxIndicadorPresenca = _entity.LxIndicadorPresenca;
            result.IndicaConsumoFinal = _entity.IndicaConsumoFinal;
            result.LcfImpostoRegraLocalList = _entity.LcfImpostoRegraLocalList;

            // Each authorization row from the Administrativo model is turned into a view item with
            // just four fields: rule id, authorization id, user and acceptance type.
            // `autorizaList` must not be null, because Select and the Any calls below would throw.
            // An empty list gives an empty result list and the undefined status further down.
            result.LcfImpostoRegraAutorizaList = autorizaList.Select(e => new LcfImpostoRegraAutoriza
            {
                IdImpostoRegra = e.ID_IMPOSTO_REGRA,
                IdLcfImpostoRegraAutoriza = e.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
                IdUsuario = e.ID_USUARIO,
                LxTipoAceite = e.LX_TIPO_ACEITE
            }).ToList();

            // The operation and economic group lists and the revenue nature fields are taken from
            // the loaded rule, not from any lookup argument.
            result.LcfImpostoRegraOperacaoList = _entity.LcfImpostoRegraOperacaoList;
            result.TbcGrupoEconomicoList = _entity.TbcGrupoEconomicoList;
            result.CodNaturezaReceita = _entity.CodNaturezaReceita;
            result.DescNaturezaReceita = _entity.DescNaturezaReceita;
            result.IdNaturezaReceita = _entity.IdNaturezaReceita;

            // The interstate operation indicator is copied as is. It does not take part in any
            // derivation in this method.
            result.IndicaOperacaoInterestadual = _entity.IndicaOperacaoInterestadual;

            // Supplier data is taken from the tuple only when the loaded rule points at a
            // supplier that was found. When ExIdPfjFornecedor is null, or no supplier was found
            // (_fornecedor null), the rule's own id and its stored code and name are kept. All
            // three supplier fields test the same condition, so they stay consistent with one
            // another.
            result.ExIdPfjFornecedor = _entity.ExIdPfjFornecedor != null && _fornecedor != null
                ? _fornecedor.Item1
                : _entity.ExIdPfjFornecedor;

            result.CodFornecedor = _entity.ExIdPfjFornecedor != null && _fornecedor != null
                ? _fornecedor.Item2
                : _entity.CodFornecedor;

            result.Fornecedor = _entity.ExIdPfjFornecedor != null && _fornecedor != null
                ? _fornecedor.Item3
                : _entity.Fornecedor;

            result.LxClassificacaoRegraImposto = (short?)(_entity.IdBeltaroLocal == null ? Beltaro.Federado.BM.LxClassificacaoRegraImposto.Federado : Beltaro.Federado.BM.LxClassificacaoRegraImposto.Local);
            result.LxClassificacaoRegraImpostoName = _entity.IdBeltaroLocal == null ? "Federado" : "Específica";
            // Origin is shared ("Federado") only when IdBeltaroLocal is null; any local id makes
            // the rule local ("Específica"). The short? cast stores the enum as its numeric value,
            // and the display name must stay in step with the same null test.
            result.LxSituacaoRegra = autorizaList.Any(e => (e.LX_TIPO_ACEITE == (short?)Beltaro.Federado.BM.LxEvidenciaAceiteRegra.Aceita)) ? autorizaList.First(e => (e.LX_TIPO_ACEITE == (short?)Beltaro.Federado.BM.LxEvidenciaAceiteRegra.Aceita)).LX_TIPO_ACEITE : (autorizaList.Any(r => (r.LX_TIPO_ACEITE == (short?)Beltaro.Federado.BM.LxEvidenciaAceiteRegra.Rejeitada)) ? (short?)Beltaro.Federado.BM.LxEvidenciaAceiteRegra.Rejeitada : (autorizaList.Any(x => (x.LX_TIPO_ACEITE == (short?)Beltaro.Federado.BM.LxEvidenciaAceiteRegra.Desativada)) ? (short?)Beltaro.Federado.BM.LxEvidenciaAceiteRegra.Desativada : (short?)Beltaro.Federado.BM.LxSituacaoRegra.Nao_Definida));
            // The status value and this name use the same order of precedence: Aceita first, then
            // Rejeitada, then Desativada, and otherwise the undefined status. Take a list holding
            // one Rejeitada row and one Aceita row: the value becomes Aceita and the name
            // "Aprovada", whatever the row order. An empty list gives
            // LxSituacaoRegra.Nao_Definida, from a different enum than the acceptance values, and
            // the name "Não Autorizada". Any change to one chain must be mirrored in the other.
            result.LxSituacaoRegraName = autorizaList.Any(e => ((short?)e.LX_TIPO_ACEITE == (short?)Beltaro.Federado.BM.LxEvidenciaAceiteRegra.Aceita)) ? "Aprovada" : (autorizaList.Any(r => ((short?)r.LX_TIPO_ACEITE == (short?)Beltaro.Federado.BM.LxEvidenciaAceiteRegra.Rejeitada)) ? "Rejeitada" : ((autorizaList.Any(x => ((short?)x.LX_TIPO_ACEITE == (short?)Beltaro.Federado.BM.LxEvidenciaAceiteRegra.Desativada))) ? "Desativada" : "Não Autorizada"));
            // The operation type and its display name are copied together, so the name keeps
            // matching the stored value.
            result.LxTipoOperacao = _entity.LxTipoOperacao;
            result.LxTipoOperacaoName = _entity.LxTipoOperacaoName;

            // Same pattern as the supplier: with a store network id on the rule and a network
            // found, _bandeiraRede replaces id, code and description. Otherwise the rule's own
            // values are kept.
            result.ExIdBandeiraRede = _entity.ExIdBandeiraRede != null && _bandeiraRede != null
                ? _bandeiraRede.Item1
                : _entity.ExIdBandeiraRede;

            result.CodBandeiraRede = _entity.ExIdBandeiraRede != null && _bandeiraRede != null
                    ? _bandeiraRede.Item2
                    : _entity.CodBandeiraRede;

            result.DescBandeiraRede = _entity.ExIdBandeiraRede != null && _bandeiraRede != null
                    ? _bandeiraRede.Item3
                    : _entity.DescBandeiraRede;
            
            // The fiscal benefit id, code and description come from the loaded rule. No lookup
            // tuple is used for them.
            result.IdCodigoBeneficioFiscal = _entity.IdCodigoBeneficioFiscal;
            result.CodBeneficioFiscal = _entity.CodBeneficioFiscal;
            result.DescBeneficioFiscal = _entity.DescBeneficioFiscal;

            // The integration system description is read through the federated record's navigation
            // property. It is null when that property is null.
            result.DescSistemaIntegracao = _federado.TCS_SISTEMA_INTEGRACAO != null 
                                         ? _federado.TCS_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO 
                                         : null;
            // The external rule id comes from the federated record, not from `_entity`.
            result.IdImpostoRegraExterno = _federado.ID_IMPOSTO_REGRA_EXTERNO;

            // The initial CEST id and code always come from the federated record. The description
            // uses the record's stored text first and falls back to the looked-up `_cestInicial`
            // record. If both are missing, the description is null.
            result.IdCestInicial = _federado.ID_CEST_INICIAL;
            result.CodCestInicial = _federado.COD_CEST_INICIAL;
            result.DescCestInicial = _federado.DESC_CEST_INICIAL != null
                                     ? _federado.DESC_CEST_INICIAL
                                     : _cestInicial?.DESC_CEST;
            
            // The final CEST follows the same rule. The id and code come from `_federado`, and the
            // description falls back to `_cestFinal` when the stored text is null.
            result.IdCestFinal = _federado.ID_CEST_FINAL;
            result.CodCestFinal = _federado.COD_CEST_FINAL;
            result.DescCestFinal = _federado.DESC_CEST_FINAL != null
                                    ? _federado.DESC_CEST_FINAL
                                    : _cestFinal?.DESC_CEST;

            // The classification id comes from the federated record, but the code and description
            // come from `_classTrib`. When that record is null, the id can still be set while the
            // code and description are null.
            result.IdClassTrib = _federado.ID_CLASS_TRIB;
            result.CodClassTrib = _classTrib?.COD_CLASS_TRIB;
            result.DescClassTrib = _classTrib?.DESC_CLASS_TRIB;

            // Unlike the main classification, the regular classification takes its id from the
            // looked-up record as well. A null `_classTribRegular` leaves all three fields null.
            result.IdClassTribRegular = _classTribRegular?.ID_CLASS_TRIB;
            result.CodClassTribRegular = _classTribRegular?.COD_CLASS_TRIB;
            result.DescClassTribRegular = _classTribRegular?.DESC_CLASS_TRIB;

            // The presumed credit works like the main classification: the id comes from
            // `_federado`, and the code and description come from `_creditoPresumido`. They are
            // null when that record is null.
            result.IdCreditoPresumido = _federado.ID_CREDITO_PRESUMIDO;
            result.CodCreditoPresumido = _creditoPresumido?.COD_CREDITO_PRESUMIDO;
            result.DescCreditoPresumido = _creditoPresumido?.DESC_CREDITO_PRESUMIDO;

            // Both aliquot reduction percentages are read from the federated record, not from the
            // loaded rule.
            result.PorcReducaoAliquota = _federado.PORC_REDUCAO_ALIQUOTA;
            result.PorcReducaoAliquotaRegular = _federado.PORC_REDUCAO_ALIQUOTA_REGULAR;

            // The result is a separate instance. No field of `_entity` is assigned in this method.
            return result;
        }

        #endregion Carregamento entidade
    }
}
