/*
 * Builds a flat list of filter exclusions for the romaneio stock balance view, encoded as text
 * entries that all start with "RomaneioStkSaldoViewView|" and always come in pairs. Six pairs are
 * always emitted first, each pairing a property with the fixed text "null" or "0". After them, one
 * pair is appended for each recognised column of "RomaneioStkSaldoView" that the model returned by
 * GetEDM reports as having filtering disabled; that pair links the property to its dotted column
 * name. The method is private, so it can only be called from within
 * IntegracaoSaldoEstoqueDomainService. It returns a new list with an even count from 12 to 192
 * entries, ordered by the statements below rather than by the disabled list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    /// <summary>
    /// Este serviço deve conter todos os métodos específicos relacionados ao romaneio.
    /// </summary>
    public partial class IntegracaoSaldoEstoqueDomainService : DomainService, IDataServiceContext
    {
        //Adicionar filtros de sistema.
        private List<string> GetExcludedFilters()
        {
            // A fresh list is allocated on every call and nothing is cached, so a caller may
            // change the returned list without affecting later calls. Entries are appended
            // strictly two at a time: the first of each pair names a property, and the second
            // carries the value or column tied to it. Inserting or removing a single Add anywhere
            // would shift every later pair by one position and misalign all of them.
            List<string> LstString = new List<string>();
            // The fixed pairs come first and are emitted whatever the model reports. Here
            // CodigoContaContabil is paired with the literal text "null", which is a
            // four-character string and not a null reference, so the list never holds null
            // elements. After these two lines, index 0 is
            // "RomaneioStkSaldoViewView|CodigoContaContabil" and index 1 is
            // "RomaneioStkSaldoViewView|null".
            LstString.Add("RomaneioStkSaldoViewView|CodigoContaContabil");
            LstString.Add("RomaneioStkSaldoViewView|null");
            // DataInventario follows the same pattern at indices 2 and 3. The
            // "RomaneioStkSaldoViewView" prefix on every entry and the "RomaneioStkSaldoView" name
            // passed to GetFilteringDisabledList below are separate literals, so renaming one does
            // not rename the other.
            LstString.Add("RomaneioStkSaldoViewView|DataInventario");
            LstString.Add("RomaneioStkSaldoViewView|null");
            // DescricaoComplementar here and IndicaNegativos in the next pair also take "null",
            // filling indices 4 to 7.
            LstString.Add("RomaneioStkSaldoViewView|DescricaoComplementar");
            LstString.Add("RomaneioStkSaldoViewView|null");
            LstString.Add("RomaneioStkSaldoViewView|IndicaNegativos");
            LstString.Add("RomaneioStkSaldoViewView|null");
            // IndPropriedade and IdInventario are paired with the text "0" instead of "null".
            // After this block the list always holds exactly 12 entries, which is the whole result
            // when no recognised column has filtering disabled.
            LstString.Add("RomaneioStkSaldoViewView|IndPropriedade");
            LstString.Add("RomaneioStkSaldoViewView|0");
            LstString.Add("RomaneioStkSaldoViewView|IdInventario");
            LstString.Add("RomaneioStkSaldoViewView|0");
            // The model from GetEDM is asked, by the entity name "RomaneioStkSaldoView", which
            // columns have filtering disabled. The checks below only recognise items written as
            // the entity name, a dot and the upper-case column name. An item in any other form, or
            // naming a column not listed below, adds nothing.
            string[] filtros = this.GetEDM().GetFilteringDisabledList("RomaneioStkSaldoView");
            // With an empty array every check below would fail anyway, so this guard only skips
            // the lookups. An empty array yields just the 12 fixed entries.
            if (filtros.Length > 0)
            {
                // Enumerable.Contains on a string array compares whole elements with default
                // string equality, so a match must be exact and case-sensitive. For example,
                // "RomaneioStkSaldoView.cod_classif_fiscal", or the same text with surrounding
                // spaces, adds nothing. A column listed twice in the array still yields only one
                // pair, because each check runs once.
                if (filtros.Contains("RomaneioStkSaldoView.COD_CLASSIF_FISCAL"))
                {
                    // For a matched column, the second entry of the pair repeats the dotted column
                    // text verbatim rather than a fixed value like the first six pairs.
                    LstString.Add("RomaneioStkSaldoViewView|CodClassifFiscal");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COD_CLASSIF_FISCAL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.COD_EX_TIPI"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|CodExTipi");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COD_EX_TIPI");
                }
                if (filtros.Contains("RomaneioStkSaldoView.COD_ITEM_FISCAL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|CodItemFiscal");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COD_ITEM_FISCAL");
                }
                // Worked example: with a disabled list of {"RomaneioStkSaldoView.SIGLA_UF",
                // "RomaneioStkSaldoView.COD_SKU"}, this check adds entries 12 and 13 (CodSku and
                // its column). The SIGLA_UF check further down then adds entries 14 and 15, giving
                // 16 entries, with CodSku first even though SIGLA_UF came first in the array.
                if (filtros.Contains("RomaneioStkSaldoView.COD_SKU"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|CodSku");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COD_SKU");
                }
                // Each check stands alone and has no else branch, so any number of them can match
                // in one call. Adding a column means adding one complete block with both Adds, in
                // the position where its pair should appear.
                if (filtros.Contains("RomaneioStkSaldoView.CUSTO_MEDIO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|CustoMedio");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CUSTO_MEDIO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DATA_FILTRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|DataFiltro");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DATA_FILTRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DESC_FINALIDADE"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|DescFinalidade");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DESC_FINALIDADE");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DESC_ITEM_FISCAL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|DescItemFiscal");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DESC_ITEM_FISCAL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DESC_SKU"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|DescSku");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DESC_SKU");
                }
                // From BAIRRO through SIGLA_UF, the columns map to properties prefixed EstFiscal,
                // while the column names carry no such prefix. The property cannot be derived
                // mechanically from the column text, so each block spells out both halves.
                if (filtros.Contains("RomaneioStkSaldoView.BAIRRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalBairro");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.BAIRRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.CEP"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalCep");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CEP");
                }
                if (filtros.Contains("RomaneioStkSaldoView.CNPJ_CPF"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalCnpjCpf");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CNPJ_CPF");
                }
                if (filtros.Contains("RomaneioStkSaldoView.CODIGO_FILIAL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalCodigoFilial");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CODIGO_FILIAL");
                }
                // CODIGO_MATRIZ_CONTABIL maps to EstFiscalCodigoMatriz, dropping the word
                // Contabil. The mapping is exactly what is written in each block, not a naming
                // rule.
                if (filtros.Contains("RomaneioStkSaldoView.CODIGO_MATRIZ_CONTABIL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalCodigoMatriz");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CODIGO_MATRIZ_CONTABIL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.CODIGO_PFJ"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalCodigoPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CODIGO_PFJ");
                }
                if (filtros.Contains("RomaneioStkSaldoView.COD_MUNICIPIO_IBGE"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalCodMunicipioIbge");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COD_MUNICIPIO_IBGE");
                }
                if (filtros.Contains("RomaneioStkSaldoView.COD_PAIS_SISCOMEX"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalCodPaisSiscomex");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COD_PAIS_SISCOMEX");
                }
                if (filtros.Contains("RomaneioStkSaldoView.COMPLEMENTO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalComplemento");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COMPLEMENTO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DDD_FIXO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalDddFixo");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DDD_FIXO");
                }
                // DDI_FIXO and DDD_FIXO differ by one letter, and each has its own exact check, so
                // disabling one never emits the other's pair.
                if (filtros.Contains("RomaneioStkSaldoView.DDI_FIXO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalDdiFixo");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DDI_FIXO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DESC_MUNICIPIO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalDescMunicipio");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DESC_MUNICIPIO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.EMAIL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalEmail");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.EMAIL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.FONE_FIXO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalFoneFixo");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.FONE_FIXO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_FILIAL_PFJ"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalIdFilialPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_FILIAL_PFJ");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_INDICADOR_FISCAL_PFJ"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalIdIndicadorFiscalPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_INDICADOR_FISCAL_PFJ");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_MUNICIPIO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalIdMunicipio");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_MUNICIPIO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_PAIS"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalIdPais");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_PAIS");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_UF"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalIdUf");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_UF");
                }
                if (filtros.Contains("RomaneioStkSaldoView.INDICA_MATRIZ_CONTABIL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalIndicaMatrizContabil");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.INDICA_MATRIZ_CONTABIL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.INSCR_ESTADUAL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalInscrEstadual");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.INSCR_ESTADUAL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.INSCRICAO_SUFRAMA"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalInscricaoSuframa");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.INSCRICAO_SUFRAMA");
                }
                if (filtros.Contains("RomaneioStkSaldoView.INSCR_MUNICIPAL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalInscrMunicipal");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.INSCR_MUNICIPAL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.LX_PFJ_FISICA_JURIDICA"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalLxPfjFisicaJuridica");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.LX_PFJ_FISICA_JURIDICA");
                }
                if (filtros.Contains("RomaneioStkSaldoView.NOME_FANTASIA_APELIDO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalNomeFantasiaApelido");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.NOME_FANTASIA_APELIDO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.NOME_FILIAL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalNomeFilial");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.NOME_FILIAL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.NUMERO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalNumero");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.NUMERO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.RAZAO_SOCIAL_NOME_COMPLETO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalRazaoSocialNomeCompleto");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.RAZAO_SOCIAL_NOME_COMPLETO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.SIGLA_UF"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalSiglaUf");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.SIGLA_UF");
                }
                // From ID_CLASSIF_FISCAL onward, the columns again map to properties without the
                // EstFiscal prefix, such as IdClassifFiscal and IdFinalidade.
                if (filtros.Contains("RomaneioStkSaldoView.ID_CLASSIF_FISCAL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|IdClassifFiscal");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_CLASSIF_FISCAL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_FINALIDADE"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|IdFinalidade");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_FINALIDADE");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_GPECON"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|IdGpecon");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_GPECON");
                }
                // ID_MATRIZ_CONTABIL maps to IdMatrizContabilPfj, and its _TERCEIRO counterpart
                // below maps to IdMatrizContabilPfjTerceiro. Here Terceiro goes at the end of the
                // property name, unlike the Terceiro-prefixed properties further down.
                if (filtros.Contains("RomaneioStkSaldoView.ID_MATRIZ_CONTABIL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|IdMatrizContabilPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_MATRIZ_CONTABIL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_MATRIZ_CONTABIL_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|IdMatrizContabilPfjTerceiro");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_MATRIZ_CONTABIL_TERCEIRO");
                }
                // Matching is on whole elements, not substrings. So
                // "RomaneioStkSaldoView.ID_PFJ_TERCEIRO" in the array does not satisfy this ID_PFJ
                // check, and each of the two columns needs its own item to be excluded.
                if (filtros.Contains("RomaneioStkSaldoView.ID_PFJ"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|IdPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_PFJ");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_SKU"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|IdSku");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_SKU");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_UNIDADE_MEDIDA"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|IdUnidadeMedida");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_UNIDADE_MEDIDA");
                }
                // LX_PROPRIEDADE_STK maps to LxPropriedadeStk, a different property from the fixed
                // IndPropriedade pair. When it matches, its pair is added alongside the fixed one
                // and does not replace it.
                if (filtros.Contains("RomaneioStkSaldoView.LX_PROPRIEDADE_STK"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|LxPropriedadeStk");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.LX_PROPRIEDADE_STK");
                }
                if (filtros.Contains("RomaneioStkSaldoView.NOME_MATRIZ_CONTABIL"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|NomeMatrizContabilPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.NOME_MATRIZ_CONTABIL");
                }
                if (filtros.Contains("RomaneioStkSaldoView.NOME_MATRIZ_CONTABIL_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|NomeMatrizContabilPfjTerceiro");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.NOME_MATRIZ_CONTABIL_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.NOME_UNIDADE"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|NomeUnidade");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.NOME_UNIDADE");
                }
                // QTDE_ROMANEIO_ITEM is paired with the property QuantidadeInventario, whose name
                // shares no word with the column. The pairing stands as written.
                if (filtros.Contains("RomaneioStkSaldoView.QTDE_ROMANEIO_ITEM"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|QuantidadeInventario");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.QTDE_ROMANEIO_ITEM");
                }
                if (filtros.Contains("RomaneioStkSaldoView.SIMBOLO_UNIDADE"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|SimboloUnidade");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.SIMBOLO_UNIDADE");
                }
                // From BAIRRO_TERCEIRO onward, columns ending in _TERCEIRO map to properties that
                // start with Terceiro, largely parallel to the EstFiscal group above.
                if (filtros.Contains("RomaneioStkSaldoView.BAIRRO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroBairro");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.BAIRRO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.CEP_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroCep");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CEP_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.CNPJ_CPF_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroCnpjCpf");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CNPJ_CPF_TERCEIRO");
                }
                // CODIGO_TERCEIRO maps to TerceiroCodigoFilial, and NOME_TERCEIRO below maps to
                // TerceiroNomeFilial. These follow the EstFiscal names built from CODIGO_FILIAL
                // and NOME_FILIAL rather than the column text.
                if (filtros.Contains("RomaneioStkSaldoView.CODIGO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroCodigoFilial");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CODIGO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.CODIGO_MATRIZ_CONTABIL_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroCodigoMatriz");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CODIGO_MATRIZ_CONTABIL_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.CODIGO_PFJ_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroCodigoPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.CODIGO_PFJ_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.COD_MUNICIPIO_IBGE_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroCodMunicipioIbge");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COD_MUNICIPIO_IBGE_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.COD_PAIS_SISCOMEX_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroCodPaisSiscomex");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COD_PAIS_SISCOMEX_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.COMPLEMENTO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroComplemento");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.COMPLEMENTO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DDD_FIXO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroDddFixo");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DDD_FIXO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DDI_FIXO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroDdiFixo");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DDI_FIXO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DESC_MUNICIPIO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroDescMunicipio");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DESC_MUNICIPIO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.EMAIL_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroEmail");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.EMAIL_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.FONE_FIXO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroFoneFixo");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.FONE_FIXO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_FILIAL_PFJ_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroIdFilialPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_FILIAL_PFJ_TERCEIRO");
                }
                // ID_GPECON_TERCEIRO becomes TerceiroIdGpecon, while the plain ID_GPECON above
                // becomes IdGpecon with no EstFiscal prefix. The two groups are therefore not
                // exact mirrors, and each side must be edited on its own.
                if (filtros.Contains("RomaneioStkSaldoView.ID_GPECON_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroIdGpecon");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_GPECON_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_INDICADOR_FISCAL_PFJ_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroIdIndicadorFiscalPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_INDICADOR_FISCAL_PFJ_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_MUNICIPIO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroIdMunicipio");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_MUNICIPIO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_PAIS_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroIdPais");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_PAIS_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_PFJ_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroIdPfj");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_PFJ_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_UF_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroIdUf");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_UF_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.INDICA_MATRIZ_CONTABIL_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroIndicaMatrizContabil");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.INDICA_MATRIZ_CONTABIL_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.INSCR_ESTADUAL_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroInscrEstadual");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.INSCR_ESTADUAL_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.INSCRICAO_SUFRAMA_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroInscricaoSuframa");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.INSCRICAO_SUFRAMA_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.INSCR_MUNICIPAL_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroInscrMunicipal");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.INSCR_MUNICIPAL_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.LX_PFJ_FISICA_JURIDICA_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroLxPfjFisicaJuridica");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.LX_PFJ_FISICA_JURIDICA_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.NOME_FANTASIA_APELIDO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroNomeFantasiaApelido");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.NOME_FANTASIA_APELIDO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.NOME_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroNomeFilial");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.NOME_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.NUMERO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroNumero");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.NUMERO_TERCEIRO");
                }
                // RAZAO_SOCIAL_TERCEIRO maps to TerceiroRazaoSocialNomeCompleto, borrowing the
                // longer property name used for RAZAO_SOCIAL_NOME_COMPLETO.
                if (filtros.Contains("RomaneioStkSaldoView.RAZAO_SOCIAL_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroRazaoSocialNomeCompleto");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.RAZAO_SOCIAL_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.SIGLA_UF_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroSiglaUf");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.SIGLA_UF_TERCEIRO");
                }
                // VALOR_ROMANEIO_ITEM is paired with ValorRomaneioItem. The blocks from here to
                // the end sit outside the grouped order above. Because output order follows
                // statement order, their pairs come after every other matched pair.
                if (filtros.Contains("RomaneioStkSaldoView.VALOR_ROMANEIO_ITEM"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|ValorRomaneioItem");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.VALOR_ROMANEIO_ITEM");
                }
                // DESC_PAIS and DESC_PAIS_TERCEIRO, then LOGRADOURO_TERCEIRO before LOGRADOURO,
                // use the EstFiscal and Terceiro naming but are checked in this trailing position.
                // Their pairs therefore follow, for example, TerceiroSiglaUf and ValorRomaneioItem
                // when those also match.
                if (filtros.Contains("RomaneioStkSaldoView.DESC_PAIS"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalDescPais");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DESC_PAIS");
                }
                if (filtros.Contains("RomaneioStkSaldoView.DESC_PAIS_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroDescPais");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.DESC_PAIS_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.LOGRADOURO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroLogradouro");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.LOGRADOURO_TERCEIRO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.LOGRADOURO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalLogradouro");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.LOGRADOURO");
                }
                // The ID_REGIME_TRIBUTARIO pair of columns are the last two checks. If all 90
                // listed columns are disabled, the list ends with the TerceiroIdRegimeTributario
                // pair at indices 190 and 191, for 192 entries in all.
                if (filtros.Contains("RomaneioStkSaldoView.ID_REGIME_TRIBUTARIO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|EstFiscalIdRegimeTributario");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_REGIME_TRIBUTARIO");
                }
                if (filtros.Contains("RomaneioStkSaldoView.ID_REGIME_TRIBUTARIO_TERCEIRO"))
                {
                    LstString.Add("RomaneioStkSaldoViewView|TerceiroIdRegimeTributario");
                    LstString.Add("RomaneioStkSaldoViewView|RomaneioStkSaldoView.ID_REGIME_TRIBUTARIO_TERCEIRO");
                }
            }
            // The returned list is never null and always has an even count from 12 to 192. The
            // fixed pairs always occupy indices 0 to 11. No conditional property repeats a fixed
            // one or another conditional, so each property name appears at most once.
            return LstString;
        }
    }
}
