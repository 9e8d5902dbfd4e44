/*
 * Builds a fresh lookup, on every call, from constraint names to readable label lists for the
 * BeltaroAdministrativo context. The single private method fills a new Dictionary<string, string>
 * and returns it. It keeps no field, cache or shared state, so each caller owns its own copy and
 * may change it without affecting later calls. Keys must match a name exactly as spelled, because
 * the default string comparer is ordinal and case-sensitive. Each value is a quoted,
 * comma-separated list whose label order is the order written here.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Administrativo.BM
{
    public partial class BeltaroAdministrativo : DbContext
    {
        #region Constraints

        /// <summary>
        /// Builds and returns a new map from constraint name to quoted label list each time it
        /// runs. Nothing is stored on the context, so repeated calls rebuild every entry and return
        /// separate dictionaries. The body is a straight run of Add calls with no branches, so the
        /// result does not depend on arguments, database state or earlier calls. Callers that look
        /// up a name should prefer TryGetValue, since the indexer throws KeyNotFoundException for a
        /// name that was never added below.
        /// </summary>
        private Dictionary<string, string> GetConstraintDescriptors()
        {
            // The default constructor gives ordinal, case-sensitive key comparison. A lookup for
            // "xak1_tbc_pfj" does not find the entry added as "XAK1_TBC_PFJ", and a name with an
            // extra trailing space also misses. No initial capacity is passed, so the table grows
            // and rehashes while the entries below are added. Every key must stay distinct: Add
            // throws ArgumentException on a repeated key, which ends the method before it returns
            // anything.
            Dictionary<string, string> constraintDescriptors = new Dictionary<string, string>();
            // Each value is a comma-separated list of labels, with each label in single quotes,
            // for example "'Id Beltaro','Id Gpecon Filtro','Codigo Pfj'". A composite key lists
            // its labels in the order kept here. Code that splits or shows these strings relies on
            // this quoting and separator format.
            constraintDescriptors.Add("XAK1_TBC_PFJ", "'Id Beltaro','Id Gpecon Filtro','Codigo Pfj'");
            // Shares its first two labels with the entry above and differs only in the last one.
            // Two keys can therefore describe overlapping label sets, and a consumer that must
            // tell them apart has to use the key, not the value. Splitting this value on commas
            // gives three pieces in this order: 'Id Beltaro', 'Id Gpecon Filtro' and 'Cnpj Cpf'.
            constraintDescriptors.Add("XAK2_TBC_PFJ", "'Id Beltaro','Id Gpecon Filtro','Cnpj Cpf'");
            constraintDescriptors.Add("XAK1_LNF_CONDICAO_PGTO", "'Id Beltaro','Codigo Cond Pagto','Ex Id Condicao Pagamento'");
            // Two labels in the written order. Splitting on the single comma gives "'Id Beltaro'"
            // first and "'Nf Serie'" second, and any message built from the list shows them in
            // that order.
            constraintDescriptors.Add("XAK1_LNF_NOTA_FISCAL_SAIDA", "'Id Beltaro','Nf Serie'");
            // A one-label value has no comma at all, so splitting it yields a single piece. Code
            // that handles composite lists should treat this as a list of length one rather than
            // as a separate case.
            constraintDescriptors.Add("XIE1_LNF_NOTA_FISCAL_SAIDA", "'Nf Danfe Chave'");
            constraintDescriptors.Add("XAK1_LNF_NOTA_FISCAL_ENTRADA", "'Id Beltaro','Id Pfj Destinatario'");
            // The label 'Nf Danfe Chave' also appears two entries above under a different key.
            // Values are not unique, so a reverse lookup from label text back to a key can match
            // more than one name.
            constraintDescriptors.Add("XIE1_LNF_NOTA_FISCAL_ENTRADA", "'Nf Danfe Chave'");
            constraintDescriptors.Add("XAK1_GEO_PAIS", "'Sigla Pais'");
            // Labels inside a value are kept in the order written, not sorted: here 'Sigla Uf'
            // comes before 'Id Pais'. Code that shows or compares these lists should preserve that
            // order, since reordering changes which label appears first.
            constraintDescriptors.Add("XAK1_GEO_UNIDADE_FEDERACAO", "'Sigla Uf','Id Pais'");
            // 'Id Beltaro' on its own is the value for many keys spread through this method. Any
            // message built only from the value cannot say which of those names was involved, so
            // callers that need that detail must carry the key as well.
            constraintDescriptors.Add("XAK1_LNF_CONTROLE_PRAZO_NFE", "'Id Beltaro'");
            // Keys do not follow one spelling pattern. Some put an underscore between the prefix
            // and its digit (XIE_1_...) and others do not (XIE1_...). The dictionary does no
            // normalizing, so a lookup must use the exact form written here.
            constraintDescriptors.Add("XIE_1_LCF_CLASSIFICACAO_FISCAL", "'Id Pais'");
            constraintDescriptors.Add("XIE_2_LCF_CLASSIFICACAO_FISCAL", "'Id Classif Fiscal Superior'");
            // Carries the same single label as the XIE_1_ entry two lines up for the same table.
            // These remain two distinct keys and both resolve to 'Id Pais'.
            constraintDescriptors.Add("XAK1_LCF_CLASSIFICACAO_FISCAL", "'Id Pais'");
            // This composite value's two labels also appear alone under the next two keys ('Id
            // Pais' for XIE_1_ and 'Cod Imposto' for XIE_2_). A label can therefore be one piece
            // of a composite list and, at the same time, the whole value of another key.
            constraintDescriptors.Add("XAK1_LCF_IMPOSTO", "'Id Pais','Cod Imposto'");
            constraintDescriptors.Add("XIE_1_LCF_IMPOSTO", "'Id Pais'");
            constraintDescriptors.Add("XIE_2_LCF_IMPOSTO", "'Cod Imposto'");
            constraintDescriptors.Add("XIE_3_LCF_IMPOSTO", "'Cod Imposto Xml'");
            constraintDescriptors.Add("XIE_4_LCF_IMPOSTO", "'Id Imposto Apurar'");
            constraintDescriptors.Add("XAK1_PRD_ITEM_FISCAL", "'Id Beltaro','Lx Tipo Item Fiscal'");
            constraintDescriptors.Add("XIE1_MVD_DOCUMENTO_SEQUENCIAL", "'Id Mvd Documento'");
            constraintDescriptors.Add("XIE2_MVD_DOCUMENTO_SEQUENCIAL", "'Id Beltaro'");
            // Two entries can hold identical values under keys that differ only in their prefix,
            // such as XIE2_ and XAK1_ for the same table. Each is a separate key, and both must be
            // kept for either name to be found.
            constraintDescriptors.Add("XAK1_MVD_DOCUMENTO_SEQUENCIAL", "'Id Beltaro'");
            constraintDescriptors.Add("XIE1_MVD_DOCUMENTO_SEQUENCIAL_GPECON", "'Id Mvd Documento Sequencial'");
            constraintDescriptors.Add("XIE2_MVD_DOCUMENTO_SEQUENCIAL_GPECON", "'Id Beltaro'");
            constraintDescriptors.Add("XIE3_MVD_DOCUMENTO_SEQUENCIAL_GPECON", "'Id Gpecon Sequencial'");
            constraintDescriptors.Add("XIE4_MVD_DOCUMENTO_SEQUENCIAL_GPECON", "'Id Filial Pfj'");
            constraintDescriptors.Add("XAK1_MVD_DOCUMENTO_SEQUENCIAL_GPECON", "'Id Beltaro'");
            constraintDescriptors.Add("XAK1_MVD_DOCUMENTO_CLASSE", "'Id Beltaro'");
            // This label contains accented characters and lower-case joining words ('Descrição da
            // SubClasse'), unlike most labels here. Whatever displays or compares it must handle
            // non-ASCII text and must not assume every label starts with 'Id'.
            constraintDescriptors.Add("XAK1_MVD_DOCUMENTO_SUBCLASSE", "'Id Beltaro','Id Documento Classe','Descrição da SubClasse'");
            constraintDescriptors.Add("XAK1_GEO_MUNICIPIO", "'Cod Municipio Ibge'");
            constraintDescriptors.Add("XAK1_LCF_AGRUPADOR_REGRA", "'Id Pais','Cod Agrupador Regra'");
            // This key has no leading X, unlike its neighbours. It is stored as written, so a
            // lookup for 'XAK1_LCF_CLASSIFICACAO_SERVICO' would not find it.
            constraintDescriptors.Add("AK1_LCF_CLASSIFICACAO_SERVICO", "'Id Municipio','Id Classif Fiscal'");
            constraintDescriptors.Add("XIE_1_LCF_INDICADOR_FISCAL_PFJ", "'Id Pais'");
            constraintDescriptors.Add("XAK1_LCF_MODELO_FISCAL", "'Id Pais','Cod Modelo Fiscal'");
            constraintDescriptors.Add("XIE_1_LCF_MODELO_FISCAL", "'Id Pais'");
            constraintDescriptors.Add("XAK1_LCF_ORIGEM_MERCADORIA", "'Id Pais','Cod Origem Mercadoria'");
            constraintDescriptors.Add("XIE_1_LCF_ORIGEM_MERCADORIA", "'Id Pais'");
            constraintDescriptors.Add("XAK1_LCF_REGIME_TRIBUTARIO", "'Id Pais','Cod Regime Tributacao'");
            constraintDescriptors.Add("XIE_1_LCF_REGIME_TRIBUTARIO", "'Id Pais'");
            constraintDescriptors.Add("XIE_1_LCF_CODIGO_FISCAL_OPERACAO", "'Lx Tipo Cfop'");
            constraintDescriptors.Add("XIE_2_LCF_CODIGO_FISCAL_OPERACAO", "'Id Cfop Superior'");
            constraintDescriptors.Add("XAK1_LCF_CODIGO_FISCAL_OPERACAO", "'Id Pais','Cod Cfop'");
            // The XIE_n_LCF_REGRA_CFOP keys here run from _1_ to _11_ without gaps, one label
            // each. The number is only part of the key text. Adding a new one means choosing a
            // name not already present, or Add throws.
            constraintDescriptors.Add("XIE_1_LCF_REGRA_CFOP", "'Id Pais'");
            constraintDescriptors.Add("XIE_2_LCF_REGRA_CFOP", "'Id Lcf Operacao'");
            constraintDescriptors.Add("XIE_3_LCF_REGRA_CFOP", "'Id Lcf Finalidade'");
            constraintDescriptors.Add("XIE_4_LCF_REGRA_CFOP", "'Id Finalidade Item Fiscal'");
            constraintDescriptors.Add("XIE_5_LCF_REGRA_CFOP", "'Id Indicador Fiscal Pfj'");
            constraintDescriptors.Add("XIE_6_LCF_REGRA_CFOP", "'Id Indicador Fiscal Filial'");
            constraintDescriptors.Add("XIE_7_LCF_REGRA_CFOP", "'Id Regime Tributario Pfj'");
            constraintDescriptors.Add("XIE_8_LCF_REGRA_CFOP", "'Id Cfop Uf Interno'");
            constraintDescriptors.Add("XIE_9_LCF_REGRA_CFOP", "'Id Cfop Uf Interestadual'");
            constraintDescriptors.Add("XIE_10_LCF_REGRA_CFOP", "'Id Cfop Uf Exterior'");
            constraintDescriptors.Add("XIE_11_LCF_REGRA_CFOP", "'Id Regime Tributario Filial'");
            constraintDescriptors.Add("XAK1_LCF_IMPOSTO_CST", "'Id Imposto','Cod Situacao Tributaria'");
            constraintDescriptors.Add("XAK1_LCF_IMPOSTO_MODALIDADE_BASE", "'Id Imposto','Cod Modalidade Base'");
            constraintDescriptors.Add("XIE_1_LCF_IMPOSTO_MODALIDADE_BASE", "'Id Imposto'");
            // The numeric parts of the XIE_n_LCF_IMPOSTO_REGRA keys are neither contiguous nor in
            // order; _4_ and _6_, for example, appear after _32_. Nothing here iterates over the
            // numbers, so gaps and ordering have no effect on lookups.
            constraintDescriptors.Add("XIE_1_LCF_IMPOSTO_REGRA", "'Id Lcf Operacao'");
            constraintDescriptors.Add("XIE_2_LCF_IMPOSTO_REGRA", "'Id Finalidade Operacao'");
            constraintDescriptors.Add("XIE_3_LCF_IMPOSTO_REGRA", "'Id Indicador Fiscal Pfj'");
            constraintDescriptors.Add("XIE_5_LCF_IMPOSTO_REGRA", "'Id Indicador Fiscal Filial'");
            constraintDescriptors.Add("XIE_9_LCF_IMPOSTO_REGRA", "'Id Regime Tributario Pfj'");
            constraintDescriptors.Add("XIE_10_LCF_IMPOSTO_REGRA", "'Id Regime Tributario Filial'");
            constraintDescriptors.Add("XIE_12_LCF_IMPOSTO_REGRA", "'Id Finalidade Item Fiscal'");
            constraintDescriptors.Add("XIE_13_LCF_IMPOSTO_REGRA", "'Id Finalidade Stk Mov'");
            constraintDescriptors.Add("XIE_14_LCF_IMPOSTO_REGRA", "'Id Classif Fiscal Inicial'");
            constraintDescriptors.Add("XIE_15_LCF_IMPOSTO_REGRA", "'Id Classif Fiscal Final'");
            constraintDescriptors.Add("XIE_18_LCF_IMPOSTO_REGRA", "");
            constraintDescriptors.Add("XIE_21_LCF_IMPOSTO_REGRA", "'Id Municipio Origem'");
            constraintDescriptors.Add("XIE_22_LCF_IMPOSTO_REGRA", "'Id Municipio Destino'");
            constraintDescriptors.Add("XIE_23_LCF_IMPOSTO_REGRA", "'Id Uf Origem'");
            constraintDescriptors.Add("XIE_24_LCF_IMPOSTO_REGRA", "'Id Uf Destino'");
            constraintDescriptors.Add("XIE_25_LCF_IMPOSTO_REGRA", "'Id Pais Origem'");
            constraintDescriptors.Add("XIE_26_LCF_IMPOSTO_REGRA", "'Id Pais Destino'");
            constraintDescriptors.Add("XIE_27_LCF_IMPOSTO_REGRA", "'Id Imposto'");
            constraintDescriptors.Add("XIE_29_LCF_IMPOSTO_REGRA", "'Id Imposto Modalidade Base'");
            constraintDescriptors.Add("XIE_32_LCF_IMPOSTO_REGRA", "'Id Imposto Cst'");
            constraintDescriptors.Add("XIE_4_LCF_IMPOSTO_REGRA", "'Id Pais'");
            // Two labels make up this value. Splitting on the comma gives 'Vigencia De' and then
            // 'Vigencia Ate', and that written order is the order any consumer sees.
            constraintDescriptors.Add("XIE_6_LCF_IMPOSTO_REGRA", "'Vigencia De','Vigencia Ate'");
            // Three consecutive keys share the same single label. The dictionary accepts this
            // because only keys must be unique, and each key resolves on its own to the same label
            // text.
            constraintDescriptors.Add("XIE_34_LCF_IMPOSTO_REGRA", "'Id Lcf Agrupador Regra'");
            constraintDescriptors.Add("XIE_35_LCF_IMPOSTO_REGRA", "'Id Lcf Agrupador Regra'");
            constraintDescriptors.Add("XIE_36_LCF_IMPOSTO_REGRA", "'Id Lcf Agrupador Regra'");
            constraintDescriptors.Add("XIE_1_LCF_IMPOSTO_TEXTO_LEGAL", "'Id Imposto'");
            constraintDescriptors.Add("XIE_2_LCF_IMPOSTO_TEXTO_LEGAL", "'Id Lcf Operacao','Id Lcf Finalidade'");
            constraintDescriptors.Add("XIE_3_LCF_IMPOSTO_TEXTO_LEGAL", "'Id Imposto Modalidade Base'");
            // The _5_ entry is added before the _4_ entry. Nothing in this method depends on that
            // order, and Dictionary enumeration order is not documented as insertion order, so
            // callers should find entries by key rather than by position.
            constraintDescriptors.Add("XIE_5_LCF_IMPOSTO_TEXTO_LEGAL", "'Id Uf'");
            constraintDescriptors.Add("XIE_4_LCF_IMPOSTO_TEXTO_LEGAL", "'Id Imposto Cst'");
            constraintDescriptors.Add("XAK1_LCF_MOTIVO_DESONERACAO", "'Id Imposto','Cod Motivo Desoneracao'");
            constraintDescriptors.Add("XIE1_LCF_MOTIVO_DESONERACAO", "'Id Imposto'");
            // Four labels make up this value. Splitting on commas gives four pieces ending with
            // 'Data Inicio Vigencia'. A display column or fixed-size buffer sized for fewer labels
            // would cut this entry short.
            constraintDescriptors.Add("XAK1_LCF_IMPOSTO_EMBUTIDO", "'Id Classif Fiscal','Id Classif Fiscal Servico','Id Uf','Data Inicio Vigencia'");
            constraintDescriptors.Add("XAK1_LCF_COD_ESPECIFICADOR_ST", "'Cod Cest'");
            constraintDescriptors.Add("XAK1_LCF_NVE_ATRIBUTO", "'Id Classif Fiscal','Sigla Nve Atributo'");
            // This value repeats both labels from the entry above and inserts 'Ordem Nve Atributo'
            // between them. A position-by-position comparison of the two lists treats them as
            // different from the second label onward.
            constraintDescriptors.Add("XIE1_LCF_NVE_ATRIBUTO", "'Id Classif Fiscal','Ordem Nve Atributo','Sigla Nve Atributo'");
            // 'NVE Atributo' is written in upper case where most labels use title case. A
            // case-sensitive comparison against 'Nve Atributo' would not match.
            constraintDescriptors.Add("XAK1_LCF_NVE_ESPECIFICACAO", "'NVE Atributo','Cod Nve Especificacao'");
            constraintDescriptors.Add("XAK1_LCF_COD_ESPECIFICADOR_ST_CLASSIF", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("XAK1_LCF_OPERACAO_PRAZO_RETORNO", "'Id Operacao Finalidade'");
            // The IX_ names that follow mostly carry no table part, so many tables could use the
            // same short style. Adding a second entry with an identical IX_ name would make Add
            // throw and abort the whole build.
            constraintDescriptors.Add("IX_SIMBOLO_UNIDADE", "'Simbolo Unidade'");
            constraintDescriptors.Add("IX_ID_DOCUMENTO_TIPO", "'Id Mvd Documento'");
            constraintDescriptors.Add("IX_ID_FILIAL_PFJ", "'Id Filial Pfj'");
            constraintDescriptors.Add("IX_ID_OPERACAO_FINALIDADE", "'Id Operacao Finalidade'");
            constraintDescriptors.Add("IX_ID_PFJ_EMISSOR", "'Id Pfj Emissor'");
            constraintDescriptors.Add("IX_ID_PFJ_DESTINATARIO", "'Id Pfj Destinatario'");
            constraintDescriptors.Add("IX_ID_PFJ_SACADO", "'Id Pfj Sacado'");
            constraintDescriptors.Add("IX_ID_PFJ_A_ORDEM", "'Id Pfj A Ordem'");
            constraintDescriptors.Add("IX_ID_DOC_SERIE", "'Id Mvd Documento Serie'");
            constraintDescriptors.Add("IX_ID_MODELO_FISCAL", "'Id Lcf Modelo Fiscal'");
            constraintDescriptors.Add("IX_ID_CONDICAO_PAGAMENTO", "'Id Condicao Pagamento'");
            constraintDescriptors.Add("IX_ID_TRANSPORTADORA", "'Id Transportadora'");
            constraintDescriptors.Add("IX_ID_REDESPACHO", "'Id Redespacho'");
            // The prefix runs straight into the table part with no underscore ('XAK1FIN_CONTA'). A
            // lookup built by joining prefix and table name with an underscore would miss this
            // key.
            constraintDescriptors.Add("XAK1FIN_CONTA", "'Id Beltaro'");
            constraintDescriptors.Add("IX_ID_BELTARO", "'Id Beltaro'");
            constraintDescriptors.Add("IX_ID_GPECON", "'Id Gpecon'");
            constraintDescriptors.Add("IX_NSU", "'Nsu'");
            // Two labels, kept in the order 'Numero Nota' then 'Serie Nota'. Splitting on the
            // comma yields exactly those two quoted pieces.
            constraintDescriptors.Add("IX_NUMERO_NOTA", "'Numero Nota','Serie Nota'");
            constraintDescriptors.Add("XAK1_LNF_NOTA_FISCAL_AUT_XML_FILIAL", "'Id Filial Pfj'");
            constraintDescriptors.Add("IX_ID_NOTA_FISCAL_ENTRADA", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("IX_ID_NOTA_FISCAL_FATURA", "'Id Lnf Nota Fiscal Fatura'");
            constraintDescriptors.Add("XIE1_MVD_DOCUMENTO_SERIE", "'Id Beltaro'");
            constraintDescriptors.Add("XIE2_MVD_DOCUMENTO_SERIE", "'Id Mvd Documento'");
            constraintDescriptors.Add("XAK1_MVD_DOCUMENTO_SERIE", "'Id Beltaro'");
            // This key and the next share the prefix table text and the first label 'Id Beltaro',
            // but they list different further labels: two in all for XAK1_ and three in all for
            // XAK2_. Callers should not assume that keys for one table have values of equal
            // length.
            constraintDescriptors.Add("XAK1_LJV_LOJA", "'Id Beltaro','Cod Loja'");
            constraintDescriptors.Add("XAK2_LJV_LOJA", "'Id Beltaro','Id Loja','Id Stk Deposito'");
            constraintDescriptors.Add("IX_ID_BANDEIRA_REDE", "'Id Bandeira Rede'");
            constraintDescriptors.Add("IX_ID_REGIAO_COMERCIAL", "'Id Regiao Comercial'");
            constraintDescriptors.Add("IX_ID_LJV_CANAL_VENDA", "'Id Ljv Canal Venda'");
            constraintDescriptors.Add("IX_ID_CEP", "'Id Cep'");
            constraintDescriptors.Add("IX_ID_AGRUPAMENTO_SORTIMENTO", "'Id Agrupamento Sortimento'");
            constraintDescriptors.Add("IX_ID_AGRUPAMENTO_COMERCIAL", "'Id Agrupamento Comercial'");
            constraintDescriptors.Add("IX_ID_TAB_PRECO_COMPRA", "'Id Tab Preco Compra'");
            constraintDescriptors.Add("IX_ID_STK_DEPOSITO", "'Id Stk Deposito'");
            constraintDescriptors.Add("IX_ID_OPERACAO_FINALIDADE_PRINCIPAL", "'Id Operacao Finalidade Principal'");
            constraintDescriptors.Add("XAK1_PRD_SKU_PRODUTO", "'Id Beltaro','Cod Sku'");
            constraintDescriptors.Add("XIE_1_PRD_SKU_PRODUTO", "'Id Beltaro','Id Sku','Id Artigo'");
            constraintDescriptors.Add("XIE_1_TBC_UNIDADE_MEDIDA", "'Id Beltaro','Id Unidade Derivada'");
            constraintDescriptors.Add("XAK1_TBC_UNIDADE_MEDIDA", "'Id Beltaro','Simbolo Unidade'");
            constraintDescriptors.Add("XAK1_LCF_CODIGO_BENEFICIO_FISCAL", "'Cod Beneficio Fiscal'");
            constraintDescriptors.Add("XAK1_LNF_INUTILIZACAO_NF", "'Id Beltaro'");
            constraintDescriptors.Add("XAK1_LNF_INUTILIZACAO", "'Id Beltaro'");
            constraintDescriptors.Add("IX_ID_NOTA_FISCAL_SAIDA", "'Id Lnf Nota Fiscal'");
            // 'Código Centro Resultado' carries an accented letter, so code that matches label
            // text must compare the exact Unicode string rather than an unaccented spelling.
            constraintDescriptors.Add("XAK1_CTB_CENTRO_RESULTADO", "'Id Beltaro','Código Centro Resultado'");
            constraintDescriptors.Add("XAK1FIN_CONTA_TIPO", "'Id Beltaro'");
            constraintDescriptors.Add("XAK1_LCF_IMPOSTO_REGRA_AUTORIZA", "'Id Beltaro'");
            // 'Cod Classif Fiscal Inicial' and 'Cod Classif Fiscal Final' differ from the 'Id
            // Classif Fiscal Inicial' and 'Id Classif Fiscal Final' labels used by other keys.
            // Code that compares label text must not treat them as equal.
            constraintDescriptors.Add("XIE1_LCF_IMPOSTO_REGRA_NCM", "'Cod Classif Fiscal Inicial'");
            constraintDescriptors.Add("XIE2_LCF_IMPOSTO_REGRA_NCM", "'Cod Classif Fiscal Final'");
            // Four labels in a fixed order, with 'Cod Natureza Receita' last. Splitting on commas
            // gives four pieces, the longest composite form used in this method.
            constraintDescriptors.Add("XAK1_NATUREZA_RECEITA", "'Id Imposto','Id Imposto Cst','Id Imposto Modalidade Base','Cod Natureza Receita'");
            constraintDescriptors.Add("XIE1_MVD_DOCUMENTO_SERIE_FILIAL", "'Id Beltaro'");
            constraintDescriptors.Add("XIE2_MVD_DOCUMENTO_SERIE_FILIAL", "'Id Mvd Documento Serie'");
            constraintDescriptors.Add("XIE3_MVD_DOCUMENTO_SERIE_FILIAL", "'Id Filial Pfj'");
            constraintDescriptors.Add("XAK1_MVD_DOCUMENTO_SERIE_FILIAL", "'Id Beltaro'");
            constraintDescriptors.Add("XAK1_GEO_CEP", "'Cep'");
            constraintDescriptors.Add("IX_TBC_PFJ_END_ELETRONICO_ID_PFJ", "'Id Pfj'");
            constraintDescriptors.Add("IX_TBC_PFJ_TELEFONE_ID_PFJ", "'Id Pfj'");
            constraintDescriptors.Add("XAK1_TBC_REGIAO_COMERCIAL", "'Id Beltaro','Cod Regiao Comercial'");
            constraintDescriptors.Add("XAK1_BANDEIRA_REDE", "'Id Beltaro','Cod Bandeira Rede'");
            constraintDescriptors.Add("XAK1_GEO_REGIAO", "'Cod Geo Regiao'");
            constraintDescriptors.Add("XAK1_TBC_FILIAL_IEST_UF", "'Id Beltaro','Id Filial Pfj','Id Uf'");
            // The XPK names start here. Each XPK entry through the one for the Id Geo Regiao
            // membro table has a single label, except the two composite entries for
            // XPK_LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO and XPK_TBC_PFJ_ATRIBUTO_ESPECIALISTA.
            constraintDescriptors.Add("XPK_TBC_FILIAL", "'Id Filial Pfj'");
            constraintDescriptors.Add("XPK_TBC_PFJ", "'Id Pfj'");
            // This key contains a dot and a trailing '__NC__' segment, and both are part of the
            // key text. Code that trims, splits on dots or strips suffixes before a lookup will
            // not match it.
            constraintDescriptors.Add("XPK_LX_LNF.LNF_CONDICAO_PAGAMENTO__NC__", "'Id Condicao Pagamento'");
            constraintDescriptors.Add("XPK_TCS_MOEDA_INDICADOR__NC__", "'Id Moeda Indicador'");
            constraintDescriptors.Add("XPK_LCF_FINALIDADE", "'Id Lcf Finalidade'");
            constraintDescriptors.Add("XPK_TBC_FORNECEDOR", "'Id Fornecedor'");
            constraintDescriptors.Add("XPK_GEO_PAIS", "'Id Pais'");
            constraintDescriptors.Add("XPK_GEO_UNIDADE_FEDERACAO", "'Id Uf'");
            constraintDescriptors.Add("XPK_LCF_CLASSIFICACAO_FISCAL", "'Id Classif Fiscal'");
            constraintDescriptors.Add("XPK_LCF_IMPOSTO__NC__", "'Id Imposto'");
            constraintDescriptors.Add("XPK_TBC_GRUPO_ECONOMICO", "'Id Gpecon'");
            constraintDescriptors.Add("XPK_LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO", "'Id Documento Fiscal Item Referenciado'");
            constraintDescriptors.Add("XPK_LNF_DOCUMENTO_FISCAL_REFERENCIADO", "'Id Documento Fiscal Referenciado'");
            constraintDescriptors.Add("XPK_GEO_MUNICIPIO", "'Id Municipio'");
            constraintDescriptors.Add("XPK_LCF_INDICADOR_FISCAL_PFJ", "'Id Indicador Fiscal Pfj'");
            constraintDescriptors.Add("XPK_LCF_CODIGO_FISCAL_ORIGEM_MERCADORIA", "'Id Origem Mercadoria'");
            constraintDescriptors.Add("XPK_LCF_REGIME_TRIBUTARIO", "'Id Regime Tributario'");
            constraintDescriptors.Add("XPK_LCF_CODIGO_FISCAL_OPERACAO", "'Id Cfop'");
            constraintDescriptors.Add("XPK_LCF_REGRA_CFOP", "'Id Regra Cfop'");
            constraintDescriptors.Add("XPK_LCF_IMPOSTO_CST", "'Id Imposto Cst'");
            constraintDescriptors.Add("XPK_LCF_IMPOSTO_MODALIDADE_BASE", "'Id Imposto Modalidade Base'");
            constraintDescriptors.Add("XPK_LCF_IMPOSTO_REGRA", "'Id Imposto Regra'");
            constraintDescriptors.Add("XPK_LCF_IMPOSTO_TEXTO_LEGAL", "'Id Imposto Texto Legal'");
            constraintDescriptors.Add("XPK_LCF_ICMS_INTERESTADUAL", "'Id Icms Interestadual'");
            // This label has accented letters, and the next entry's label contains a period ('Cod.
            // Unidade Medida Exterior'). Neither contains a comma or single quote, which keeps the
            // quoted comma-separated format intact. Labels added later must also avoid those two
            // characters, or splitting would produce extra or broken pieces.
            constraintDescriptors.Add("XPK_LX_LCF.LCF_CLASSIFICACAO_UNIDADE_EX", "'Id Classificação Unidade Exterior'");
            constraintDescriptors.Add("XPK_LX_LCF.LCF_UNIDADE_MEDIDA_EX", "'Cod. Unidade Medida Exterior'");
            constraintDescriptors.Add("XPK_LCF_NCM_IPI", "'Id Ncm Ipi'");
            // Three XPK keys in a row resolve to 'Id Lnf Nota Fiscal'. The label alone does not
            // identify which of the three matched.
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_ENTRADA", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL", "'Id Lnf Nota Fiscal Saida Log Integracao Fiscal'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL", "'Id Lnf Nota Fiscal Entrada Log Integracao Fiscal'");
            constraintDescriptors.Add("XPK_PRD_ITEM_FISCAL_INTEGRACAO_FISCAL", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("XPK_PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL", "'Id Prd Item Fiscal Log Integracao Fiscal'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL", "'Id Lnf Nota Fiscal Relacionada Log Integracao Fiscal'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL", "'ID ModelClass1'");
            constraintDescriptors.Add("XPK_LCF_INTEGRACAO_FISCAL", "'Id Integracao Fiscal'");
            constraintDescriptors.Add("XPK_LCF_LOG_INTEGRACAO_FISCAL", "'Id Log Integracao Fiscal'");
            constraintDescriptors.Add("XPK_MVD_INTEGRACAO_FISCAL", "'Id Integracao Fiscal'");
            constraintDescriptors.Add("XPK_MVD_LOG_INTEGRACAO_FISCAL", "'Id Log Integracao Fiscal'");
            // Like XPKMVD_DOCUMENTO_SERIE and XPKMVD_DOCUMENTO_MOV further down, this key has no
            // underscore after the prefix. Any code that derives names by pattern must reproduce
            // each spelling exactly.
            constraintDescriptors.Add("XPKFIN_CONTA", "'Id Conta Financeira'");
            // Some keys begin with PK_ rather than XPK_. The dictionary treats them as unrelated
            // strings, so a lookup cannot rely on a single prefix for this group.
            constraintDescriptors.Add("PK_LNF_MANIFESTACAO_DESTINATARIO", "'Id Manifestacao Destinatario'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_AUT_XML_FILIAL", "'Id Lnf Nota Fiscal Aut Xml Filial'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_AUT_XML", "'Id Lnf Nota Fiscal Aut Xml'");
            // One of the two composite XPK values. Splitting on the comma gives 'Id Lnf Nota
            // Fiscal' followed by 'Ex Id Atendimento'.
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO", "'Id Lnf Nota Fiscal','Ex Id Atendimento'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_ENTRADA_PARCELA", "'Id Lnf Parcela'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_ENTRADA_ROMANEIO", "'Id Nota Fiscal Romaneio'");
            constraintDescriptors.Add("XPKMVD_DOCUMENTO_SERIE", "'Id Mvd Documento Serie'");
            constraintDescriptors.Add("XPK_LNF_NOTA_FISCAL_ENTRADA_FATURA", "'Id Lnf Nota Fiscal Fatura'");
            constraintDescriptors.Add("XPK_TBC_TRANSPORTADORA", "'Id Transportadora'");
            constraintDescriptors.Add("XPK_LJV_LOJA", "'Id Loja'");
            // The whole key, including everything after the double underscore, must be supplied
            // for a match. The dictionary does no prefix or partial matching.
            constraintDescriptors.Add("PK__TBC_INTE__B93702FE3C9D4010", "'Id Intermediador Transacao'");
            constraintDescriptors.Add("XPK_PRD_SKU_PRODUTO", "'Id Sku'");
            constraintDescriptors.Add("PK_LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME", "'Id Lnf Nota Fiscal Entrada Integracao Dome'");
            constraintDescriptors.Add("XPK_TBC_UNIDADE_MEDIDA", "'Id Unidade Medida'");
            constraintDescriptors.Add("XPKMVD_DOCUMENTO_MOV", "'Id Doc Mov'");
            constraintDescriptors.Add("XPKMVD_DOCUMENTO_MOV_RESUMO", "'Id Doc Mov Resumo'");
            // Like the XPK_LX_ keys above, this key includes a dot inside the name. The dot is
            // ordinary key text with no special handling.
            constraintDescriptors.Add("PK_LX_LNF.LNF_NOTA_FISCAL_PAGAMENTO", "'Id Lnf Nota Fiscal Pagamento'");
            constraintDescriptors.Add("XPK_TBC_CLIENTE_ATACADO", "'Id Cliente Atacado'");
            constraintDescriptors.Add("PK__TBC_INTE__A4C3E1D3596143FE", "'Id Intermediador Transacao Filial'");
            constraintDescriptors.Add("XPK_LX_TBC.TBC_UNIDADE_EX_CONVERSAO", "'Id Lcf Unidade Ex Conversao'");
            constraintDescriptors.Add("XPKFIN_CONTA_TIPO", "'Id Conta Tipo Financeira'");
            constraintDescriptors.Add("XPK_GEO_CEP", "'Id Cep'");
            constraintDescriptors.Add("XPK_TBC_PFJ_END_ELETRONICO__NC__", "'Id Pfj End Eletronico'");
            constraintDescriptors.Add("XPK_TBC_PFJ_TELEFONE__NC__", "'Id Pfj Telefone'");
            constraintDescriptors.Add("XPK_TBC_REGIAO_COMERCIAL", "'Id Regiao Comercial'");
            constraintDescriptors.Add("XPK_TBC_BANDEIRA_REDE", "'Id Bandeira Rede'");
            // The other composite XPK value. Splitting gives 'Id Pfj' then 'Id Pfj Chave Sk', kept
            // in that order.
            constraintDescriptors.Add("XPK_TBC_PFJ_ATRIBUTO_ESPECIALISTA", "'Id Pfj','Id Pfj Chave Sk'");
            constraintDescriptors.Add("XPK_GEO_MOEDA_INDICADOR__NC__", "'Id Moeda Indicador'");
            constraintDescriptors.Add("XPK_GEO_REGIAO", "'Id Geo Regiao'");
            constraintDescriptors.Add("XPK_GEO_REGIAO_MEMBRO", "'Id Membro Geo Regiao'");
            // The FK_ names start here and run to the end of the method. Many share the same text
            // before their last underscore and differ only in the final block, so that block is
            // what keeps the keys distinct. It must be kept exactly as written for a lookup to
            // match.
            constraintDescriptors.Add("FK_TBC_FILIAL_6A017D1D", "'Id Matriz Contabil Pfj'");
            // 'Id Filial Pfj' is also the label of XPK_TBC_FILIAL above. Matching labels across
            // keys is coincidence of text, and the dictionary records no link between the two
            // entries.
            constraintDescriptors.Add("FK_TBC_FILIAL_AB8CEA6B", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_MVD_AGENDADOR_ARQ__B4F91697", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_MVD_INFORMACAO_COM_240C1D89", "'Id Filial Pfj'");
            // Keys in mixed case (FK_NFRelacionadas_..., FK_NFCupom_...) sit beside upper-case
            // ones. Because comparison is case-sensitive, the exact casing written here is part of
            // each key.
            constraintDescriptors.Add("FK_NFRelacionadas_1FEB4EFA", "'ID NFCupomRelacionada'");
            constraintDescriptors.Add("FK_NFCupom_CDFFF6E5", "'ID NFCupomRelacionada'");
            constraintDescriptors.Add("FK_Regra_67A506BA", "'ID DadosImport'");
            constraintDescriptors.Add("FK_RegraFiscalImposto_6E33F410", "'ID Produtos'");
            constraintDescriptors.Add("FK_RegraFiscalSku_0635CFC4", "'ID Produtos'");
            // Several keys that follow resolve to 'ID HeaderNF', written with an upper-case 'ID'.
            // This casing differs from the 'Id' used by most labels, and the text is kept as is.
            constraintDescriptors.Add("FK_ItemNF_4A6A3784", "'ID HeaderNF'");
            constraintDescriptors.Add("FK_AutXml_72001263", "'ID HeaderNF'");
            constraintDescriptors.Add("FK_Pagamento_67051569", "'ID HeaderNF'");
            constraintDescriptors.Add("FK_TotalImposto_BE3F61DA", "'ID HeaderNF'");
            constraintDescriptors.Add("FK_Referenciado_28071195", "'ID HeaderNF'");
            constraintDescriptors.Add("FK_ObsItemCont_24C78851", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_ObsItemFisco_E632566C", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_ObsCont_F4C4C74F", "'ID HeaderNF'");
            constraintDescriptors.Add("FK_ObsFisco_533A8D9D", "'ID HeaderNF'");
            constraintDescriptors.Add("FK_Fatura_A309CC11", "'ID HeaderNF'");
            constraintDescriptors.Add("FK_Duplicata_D860DCAB", "'ID Fatura'");
            constraintDescriptors.Add("FK_Importacao_C45BF280", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_ImpAdicao_A279E0BD", "'ID Importacao'");
            constraintDescriptors.Add("FK_ImpAdicaoImposto_14732CBC", "'ID ImpAdicao'");
            constraintDescriptors.Add("FK_ImpAdicaoImpostoIt_BAFDADD5", "'ID ModelClass1'");
            // These two keys share the stem 'FK_ImpAdicaoImpostoIt_' and differ only in the final
            // block, yet carry different labels. Trimming the block would collapse them into one
            // key, and Add would then throw on the duplicate.
            constraintDescriptors.Add("FK_ImpAdicaoImpostoIt_B1E7C8CB", "'ID ImpAdicao'");
            constraintDescriptors.Add("FK_ItemImposto_23CD932F", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_ItemImpostoFormula_40B96522", "'ID ItemImposto'");
            constraintDescriptors.Add("FK_ItemMovimentacaoSa_F2069269", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_ItemCreditoPresumi_9DEF8F9E", "'ID ItemImposto'");
            constraintDescriptors.Add("FK_ItemNFRastro_EEA3A5B5", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_ItemNfRelacionada_DE9A973B", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_ItemNfRelacionada_3FE54060", "'ID NfRelacionada'");
            constraintDescriptors.Add("FK_NfRelacionadaImpos_06A8E877", "'ID ItemNfRelacionada'");
            constraintDescriptors.Add("FK_Transporte_1453E40C", "'ID HeaderNF'");
            constraintDescriptors.Add("FK_Volume_5616A83A", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_VolumeLacre_477CBE70", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_VeiculoNovo_0C480ECD", "'ID ModelClass1'");
            // Labels here switch back to the 'Id Lnf ...' style after the run of 'ID ...' labels
            // above. A consumer cannot infer a label's style from the key prefix.
            constraintDescriptors.Add("FK_PedidoNFItem_7A9E8263", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFItemRomane_D783A719", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFItemRomane_CA97F615", "'Id Nota Fiscal Romaneio'");
            constraintDescriptors.Add("FK_PedidoNFRomaneio_BB5A7954", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFReferencia_1657A0FB", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFFatura_52AC9880", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFParcela_21571566", "'ID PedidoNFFatura'");
            constraintDescriptors.Add("FK_PedidoNFItemRelaci_746CEA56", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFItemRelaci_D8ACF609", "'Id Lnf Nota Fiscal Relacionada'");
            constraintDescriptors.Add("FK_PedidoNFItemImpost_64DEB29F", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFProcessoRe_13152D4D", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFAtendiment_BA2009BC", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFItemVeicul_8F654DEA", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFPagamento_83B93654", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_PedidoNFItemRastro_622C41E7", "'Id Lnf Item Fiscal'");
            // Three of these five keys point to 'Id Mvd Documento', one to 'Id Moeda Indicador'
            // and one to 'Id Condicao Pagamento'. Many keys with one stem can resolve to the same
            // label.
            constraintDescriptors.Add("FK_LNF_CONDICAO_PAGAM_5D6E20DD", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_LNF_CONDICAO_PAGAM_6EBDF3D9", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_LNF_CONDICAO_PAGAM_C67A9AB9", "'Id Moeda Indicador'");
            constraintDescriptors.Add("FK_LNF_CONDICAO_PAGAM_A68A8E3A", "'Id Condicao Pagamento'");
            constraintDescriptors.Add("FK_LNF_CONDICAO_PAGAM_76BBF237", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_7AD2EA44", "'Id Condicao Pagamento'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_A1A908CF", "'Id Operacao Finalidade'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_1E15DB1F", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_944AA006", "'Id Pfj Emissor'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_19C3B537", "'Id Pfj Destinatario'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_A69830EC", "'Id Pfj A Ordem'");
            // This key and the one two lines down (ending _4CDC9BBD) both resolve to 'Id Pfj
            // Sacado'. Two different names therefore yield the same label text.
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_2D7431B7", "'Id Pfj Sacado'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_48C68F39", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_4CDC9BBD", "'Id Pfj Sacado'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_55CD47A6", "'Id Lnf Nota Fiscal Fatura'");
            // This block of ten keys lists the same ten labels, in the same order, as the ten
            // FK_LNF_NOTA_FISCAL_SA_ keys just above. The keys differ, so both blocks must be kept
            // for their names to be found.
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_0F583FC2", "'Id Condicao Pagamento'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_2F5C4ACE", "'Id Operacao Finalidade'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_BB4250B6", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_B126AD60", "'Id Pfj Emissor'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_340ED77F", "'Id Pfj Destinatario'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_10C106A1", "'Id Pfj A Ordem'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_2F429686", "'Id Pfj Sacado'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_CCE555C9", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_B2A82B16", "'Id Pfj Sacado'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_E1F793B0", "'Id Lnf Nota Fiscal Fatura'");
            constraintDescriptors.Add("FK_LCF_OPERACAO_FINAL_A881D679", "'Id Lcf Finalidade'");
            constraintDescriptors.Add("FK_LCF_OPERACAO_FINAL_DC65399E", "'Id Lcf Operacao'");
            constraintDescriptors.Add("FK_TBC_FORNECEDOR_47EA7547", "'Id Condicao Pagamento'");
            constraintDescriptors.Add("FK_TBC_FORNECEDOR_868E75C8", "'Id Fornecedor'");
            constraintDescriptors.Add("FK_TBC_PFJ_ENDERECO_7A4D74B0", "'Id Pfj'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RA_1B6AA171", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RA_2627BDB8", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RA_8F2AF420", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_GEO_UNIDADE_FEDERA_77CE2F76", "'Id Pais'");
            constraintDescriptors.Add("FK_LNF_CONTROLE_PRAZO_486EBAE7", "'Id Pais'");
            constraintDescriptors.Add("FK_LNF_CONTROLE_PRAZO_37401EE4", "'Id Uf'");
            constraintDescriptors.Add("FK_LNF_REGISTRO_EXPOR_29716A1E", "'Id Declaracao Importacao'");
            constraintDescriptors.Add("FK_LNF_REGISTRO_EXPOR_5F0B1670", "'Id Pais Destino'");
            // Labels in this group mix accented text ('UF Desembaraço', 'Código do Exportador')
            // with the plainer 'Id ...' style. Code comparing or showing them must handle
            // non-ASCII characters.
            constraintDescriptors.Add("FK_LNF_DI_DECLARACAO__69DFBCB9", "'UF Desembaraço'");
            constraintDescriptors.Add("FK_LNF_DI_DECLARACAO__B243AF1D", "'UF Adquirente'");
            constraintDescriptors.Add("FK_LNF_DI_DECLARACAO__BBD0BEE6", "'Código do Exportador'");
            constraintDescriptors.Add("FK_LNF_DI_DECLARACAO__ACDCD45F", "'Id Pfj Adquirente'");
            constraintDescriptors.Add("FK_LNF_DI_ADICAO_1D13BDC7", "'Id Declaracao Importacao'");
            constraintDescriptors.Add("FK_LNF_DI_ADICAO_C920D9DF", "'Id Pfj Fabricante'");
            constraintDescriptors.Add("FK_LNF_DI_ADICAO_CF803A74", "'Id Classif Fiscal'");
            constraintDescriptors.Add("FK_LCF_CLASSIFICACAO__32D08EEA", "'Id Classif Fiscal Superior'");
            // 'Id da Adicao' keeps the lower-case 'da'. Labels are not normalized to one casing,
            // so comparisons against them should use the exact text.
            constraintDescriptors.Add("FK_LNF_DI_ADICAO_ITEM_923434B2", "'Id da Adicao'");
            constraintDescriptors.Add("FK_LNF_DI_ADICAO_ITEM_86823FAE", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_D8412445", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_CBEA6886", "'Id da Adicao'");
            constraintDescriptors.Add("FK_LNF_DI_ADICAO_IMPO_3B6F5058", "'Id da Adicao'");
            constraintDescriptors.Add("FK_LNF_DI_ADICAO_IMPO_527B78EF", "'Id Imposto'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_35E4269B", "'Id Imposto Apurar'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_SEQU_951DE837", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_TBC_FILIAL_E81A3D2A", "'Id Gpecon'");
            constraintDescriptors.Add("FK_TBC_GRUPO_ECONOMIC_B976D725", "'Id Gpecon Superior'");
            constraintDescriptors.Add("FK_TBC_GRUPO_ECONOMIC_E41D8503", "'Id Pfj'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_SEQU_47C8A1A6", "'Id Mvd Documento Sequencial'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_SEQU_498761CA", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_CLAS_3E034612", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_SUBC_66C9CB45", "'Id Documento Classe'");
            constraintDescriptors.Add("FK_LNF_DOCUMENTO_FISC_91D0C78E", "'Id Documento Fiscal Referenciado'");
            constraintDescriptors.Add("FK_LNF_DOCUMENTO_FISC_FC10EB59", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_MVD_PONTEIRO_CONTR_5F78BCAC", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_GEO_MUNICIPIO_6BB74045", "'Id Uf'");
            constraintDescriptors.Add("FK_LCF_AGRUPADOR_REGR_DF32054B", "'Id Pais'");
            constraintDescriptors.Add("FK_LCF_CLASSIFICACAO__A2517335", "'Id Pais'");
            constraintDescriptors.Add("FK_LCF_CLASSIFICACAO__F14E2243", "'Id Municipio'");
            constraintDescriptors.Add("FK_LCF_CLASSIFICACAO__62784F71", "'Id Classif Fiscal'");
            constraintDescriptors.Add("FK_LCF_INDICADOR_FISC_6F9171FC", "'Id Pais'");
            constraintDescriptors.Add("FK_LCF_ORIGEM_MERCADO_DB806380", "'Id Pais'");
            constraintDescriptors.Add("FK_LCF_REGIME_TRIBUTA_C68EA9F1", "'Id Pais'");
            constraintDescriptors.Add("FK_MVD_DOC_TIPO_OPERA_EF51E929", "'Id Lcf Operacao'");
            constraintDescriptors.Add("FK_MVD_DOC_TIPO_OPERA_883970E4", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_TIPO_9D8B4401", "'Id Lcf Modelo Fiscal'");
            constraintDescriptors.Add("FK_LCF_CODIGO_FISCAL__8FB1863F", "'Id Cfop Superior'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_FCABFA8B", "'Id Pais'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_62857F0C", "'Id Finalidade Item Fiscal'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_CF68174A", "'Id Indicador Fiscal Pfj'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_52A1EBCF", "'Id Indicador Fiscal Filial'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_65DCB1E7", "'Id Lcf Operacao'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_9AB63135", "'Id Regime Tributario Pfj'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_C940AF24", "'Id Regime Tributario Filial'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_A43D78C8", "'Id Cfop Uf Interno'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_DDD02EF8", "'Id Cfop Uf Interestadual'");
            constraintDescriptors.Add("FK_LCF_REGRA_CFOP_DE04BEB9", "'Id Cfop Uf Exterior'");
            constraintDescriptors.Add("FK_LCF_FORMULA_ITEM_CB06FD02", "'Id Lcf Formula'");
            constraintDescriptors.Add("FK_LCF_FORMULA_ITEM_A7AFD670", "'Id Imposto'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_AB99D923", "'Id Pais'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_CST_00BB7FD0", "'Id Imposto'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_MODALI_CFFB5975", "'Id Imposto'");
            // The FK_LCF_IMPOSTO_REGRA_ keys in this run use a single underscore before the final
            // block. Entries further down use a double underscore after REGRA, and the two forms
            // are different keys.
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_C44BF615", "'Id Municipio Origem'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_D3FEEAD7", "'Id Municipio Destino'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_7938D984", "'Id Pais'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_06298976", "'Id Pais Origem'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_AD16D75C", "'Id Pais Destino'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_A5B941FE", "'Id Uf Origem'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_88F6ABEC", "'Id Uf Destino'");
            // Three keys resolve to 'Id Lcf Agrupador Regra', the same label carried by the three
            // XIE_34_ to XIE_36_ keys above. The dictionary keeps six independent entries.
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_F4ADC512", "'Id Lcf Agrupador Regra'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_DA80F5FA", "'Id Lcf Agrupador Regra'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_FFFD8BCF", "'Id Lcf Agrupador Regra'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_FE0DCCAE", "'Id Classif Fiscal Inicial'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_3FEF9EE2", "'Id Classif Fiscal Final'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_480FCBE2", "'Id Finalidade Operacao'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_81C2742E", "'Id Finalidade Item Fiscal'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_39555719", "'Id Finalidade Stk Mov'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_99CAD58B", "'Id Indicador Fiscal Pfj'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_6D27045E", "'Id Indicador Fiscal Filial'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_B18222F3", "'Id Lcf Operacao'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_993E3953", "'Id Origem Mercadoria'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_3EB700D9", "'Id Regime Tributario Pfj'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_0D9D7123", "'Id Regime Tributario Filial'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_9F36087A", "'Id Cfop Obrigatorio'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_6FCBD8F8", "'Id Cfop Interestadual'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_DF4B60F5", "'Id Cfop Exterior'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_5A563E23", "'Id Lcf Formula'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_890F0758", "'Id Imposto'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_9A45734D", "'Id Imposto Cst'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_E60750CE", "'Id Imposto Cst Regular'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_9F6BBAB8", "'Id Imposto Modalidade Base'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_D65699E3", "'Id Lcf Modalidade Desoneracao'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_TEXTO__F32B9212", "'Id Uf'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_TEXTO__C3D30889", "'Id Imposto'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_TEXTO__702F5AB5", "'Id Imposto Cst'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_TEXTO__E18EB3CC", "'Id Imposto Modalidade Base'");
            constraintDescriptors.Add("FK_LCF_MOTIVO_DESONER_2BF55B0A", "'Id Imposto'");
            constraintDescriptors.Add("FK_LCF_CFOP_OPERACAO__E9363350", "'Id Operacao Finalidade'");
            constraintDescriptors.Add("FK_LCF_CFOP_OPERACAO__514B1DE7", "'Id Cfop'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_EMBUTI_65B9F017", "'Id Classif Fiscal'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_EMBUTI_ED6764AB", "'Id Classif Fiscal Servico'");
            constraintDescriptors.Add("FK_LCF_NVE_ATRIBUTO_CF3C18DB", "'Id Classif Fiscal'");
            constraintDescriptors.Add("FK_LCF_NVE_ESPECIFICA_8B13444F", "'NVE Atributo'");
            constraintDescriptors.Add("FK_LCF_ICMS_INTERESTA_D3320E68", "'Id Uf Origem'");
            constraintDescriptors.Add("FK_LCF_ICMS_INTERESTA_69EEB9B7", "'Id Uf Destino'");
            constraintDescriptors.Add("FK_LCF_COD_ESPECIFICA_6B3E21E2", "'Id Classif Fiscal'");
            constraintDescriptors.Add("FK_LCF_COD_ESPECIFICA_0C592877", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("FK_LCF_OPERACAO_PRAZO_C750C71B", "'Id Uf Origem'");
            constraintDescriptors.Add("FK_LCF_OPERACAO_PRAZO_3E8B3721", "'Id Operacao Finalidade'");
            constraintDescriptors.Add("FK_LCF_CLASSIFICACAO__DA3542FD", "'Id Classif Fiscal'");
            constraintDescriptors.Add("FK_LCF_CLASSIFICACAO__5F0583B1", "'Cod. Unidade Medida Exterior'");
            constraintDescriptors.Add("FK_LCF_NCM_IPI_1AC9BB31", "'Id Classif Fiscal'");
            // These four keys alternate between the _SA_ and _EN_ stems and all resolve to 'Id Lnf
            // Nota Fiscal'. Only the key tells them apart.
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_E80C4647", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_AC7F3579", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_1D70BC68", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_C21BB561", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_IN_14131048", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_LO_AEB4CC6D", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RE_4E06C71B", "'ID ModelClass1'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RE_14E0C4F1", "'Id Lnf Nota Fiscal Relacionada'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RE_0D09211F", "'Id Lnf Nota Fiscal Relacionada'");
            constraintDescriptors.Add("FK_LCF_INTEGRACAO_FIS_00A83CCA", "'Id Operacao Finalidade'");
            constraintDescriptors.Add("FK_LCF_LOG_INTEGRACAO_FB1B4307", "'Id Integracao Fiscal'");
            constraintDescriptors.Add("FK_MVD_LOG_INTEGRACAO_E7344423", "'Id Integracao Fiscal'");
            constraintDescriptors.Add("FK_LNF_STATUS_NOTA_FI_A84A4474", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_STATUS_NOTA_FI_F15BA59D", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_AD_9D08BF5A", "'Id Prd Item Fiscal'");
            // These four labels begin with 'Ex', not 'Id'. Code that locates labels by an 'Id'
            // prefix would skip them.
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_AD_8F43E817", "'Ex Id Conta Receita'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_AD_A4A28411", "'Ex Id Conta Receita Dev'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_AD_939BD685", "'Ex Id Conta Despesa'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_AD_9F776477", "'Ex Id Conta Despesa Dev'");
            constraintDescriptors.Add("FK_LNF_MANIFESTACAO_D_502208BD", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_AU_D0041E28", "'Id Lnf Nota Fiscal Aut Xml'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_AU_D53AD28D", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_CC_6A5E5FB0", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_CC_661A50E2", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_39F94FC0", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_6D0E9B28", "'Id Mvd Documento Serie'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_51011D40", "'Id Redespacho'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_B329D1AD", "'Id Transportadora'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_E8376512", "'Id Lcf Modelo Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_7A1BA976", "'Id Intermediador Transacao'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_BDF9D72E", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_6A2C9B52", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_BC70BFD1", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_TBC_TRANSPORTADORA_CB2229B2", "'Id Transportadora'");
            constraintDescriptors.Add("FK_LJV_LOJA_353FDB8B", "'Id Operacao Finalidade Principal'");
            constraintDescriptors.Add("FK_LJV_LOJA_EAF87627", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_TR_F057C2C5", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_TR_20938C0C", "'Id Gpecon'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_TR_60DC7009", "'Id Nota Fiscal Transito'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_TR_CBC2F9D1", "'Id Sku'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_617D3590", "'Id Lnf Nota Fiscal'");
            // 'Classificação Serviço' has accented letters and no 'Id' prefix. The same label
            // appears again under another key further down.
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_EDCF57AC", "'Classificação Serviço'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_C7EE400C", "'Id Classif Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EN_96E8CD09", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_99ADECCB", "'Id Lcf Finalidade'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_901E375E", "'Id Operacao Finalidade'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_AD64AF97", "'Id Origem Mercadoria'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_529A274B", "'Id Unidade Medida'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_3B3C4841", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_FA6CBEB7", "'Id Cfop Entrada'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_0B05924D", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_D1AF3730", "'Id Codigo Beneficio Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_2B1D469C", "'Id Nota Fiscal Romaneio'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_FC5C64BA", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_TBC_UNIDADE_MEDIDA_35BDEA66", "'Id Unidade Derivada'");
            constraintDescriptors.Add("FK_LNF_ITEM_FISCAL_IT_C0C83F8A", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_ITEM_FISCAL_IT_85197ABD", "'Id Pfj'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_SK_95D39679", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_88247F90", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_BDD056CE", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_462FB8DF", "'Id Imposto Regra'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_BF8643A5", "'Id Imposto'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_3401B656", "'Id Lnf Nota Fiscal Item Saida Imposto'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_8E136BFF", "'Id Lnf Nota Fiscal Relacionada'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_64AAFFF7", "'Id Lnf Nota Fiscal Saldo Retornar'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_LO_3061034A", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_LO_AED2F86A", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_LO_4168BEAC", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_LO_C28A8413", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_436F295D", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_MOV__54AE1CAF", "'Id Doc Mov'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_MOV__BAE7EB4A", "'Id Doc Mov Resumo'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_MOV__FE70A9B0", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_MOV__D7ABFF51", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_INUTILIZACAO_N_7E731C2F", "'Id Lnf Inutilizacao Nf'");
            constraintDescriptors.Add("FK_LNF_INUTILIZACAO_2888C6EA", "'Id Mvd Documento Serie'");
            constraintDescriptors.Add("FK_LNF_INUTILIZACAO_08FECAB7", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_92569318", "'Id Lcf Finalidade'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_73C6DB52", "'Id Classif Fiscal'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_6D3FC502", "'Id Classif Fiscal Servico'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_A2DC5C73", "'Id Origem Mercadoria'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_ECCDDE09", "'Id Unidade Medida'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_6EBA93F7", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_7923D9B0", "'Id Prd Item Fiscal'");
            // Eight keys in a row map to 'NVE Atributo', followed by eight that map to 'NVE
            // Especificação'. Each differs from its neighbours only in the final block, so
            // removing or retyping one changes only that lookup.
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_3E242CE0", "'NVE Atributo'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_70B4837E", "'NVE Atributo'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_DB767535", "'NVE Atributo'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_60F78EA0", "'NVE Atributo'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_78E50C32", "'NVE Atributo'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_DAB7226A", "'NVE Atributo'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_BEE4E68B", "'NVE Atributo'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_F06259A0", "'NVE Atributo'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_767A7086", "'NVE Especificação'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_A9D5A092", "'NVE Especificação'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_9E0F315B", "'NVE Especificação'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_5CD0AE92", "'NVE Especificação'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_405682A2", "'NVE Especificação'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_D81AA451", "'NVE Especificação'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_9B3804AC", "'NVE Especificação'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_NV_0AFF72E6", "'NVE Especificação'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_CE_78B3DDE7", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_CE_1601C5B0", "'Id Lcf Finalidade'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_CE_73C41A7B", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_CE_68B06F40", "'Id Lcf Operacao'");
            constraintDescriptors.Add("FK_PRD_ITEM_FISCAL_CE_96FF2B70", "'Id Uf'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_PA_D5E3288D", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_PA_EA1BE917", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_77D85708", "'Id Transportadora'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_FAF3F72C", "'Id Redespacho'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_5F67FAC9", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_6AA14DFB", "'Id Mvd Documento Serie'");
            // Three consecutive keys resolve to 'Id Tbc Pfj Endereco'. A message built from the
            // value alone cannot say which of the three names applied.
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_CF601C8D", "'Id Tbc Pfj Endereco'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_E46F0C13", "'Id Tbc Pfj Endereco'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_4E343007", "'Id Tbc Pfj Endereco'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_CA2B7761", "'Id Declaracao Importacao'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_D77F9EAD", "'Id Uf Embarque'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_CD436B0B", "'Id Intermediador Transacao'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_CC30BF96", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_016F0AC6", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_6D3041AF", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_TBC_INTERMEDIADOR__A9FDE407", "'Id Intermediador Transacao'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_BA503D3C", "'Classificação Serviço'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_272E2E1E", "'Id Lcf Finalidade'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_048F933C", "'Id Operacao Finalidade'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_62D0713F", "'Id Origem Mercadoria'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_325C3134", "'Id Unidade Medida'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_2262BA92", "'Id Classif Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_F0817272", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_03376D69", "'Id Cfop'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_A2ABDD90", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_A2D5AE45", "'Id Codigo Beneficio Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_021518E7", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_D50CC1AC", "'Id Nota Fiscal Romaneio'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_D5AB7F87", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_TBC_UNIDADE_EX_CON_64ACEC15", "'Id Unidade Medida'");
            constraintDescriptors.Add("FK_TBC_UNIDADE_EX_CON_E0A74C25", "'Cod. Unidade Medida Exterior'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_CBB8BF5F", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_453174AF", "'Id Imposto Regra'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_C33E25BF", "'Id Imposto'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_1CEE1597", "'Id Lnf Nota Fiscal Item Saida Imposto'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_XM_6DAB12E6", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_XM_36A7E088", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_XM_22835279", "'Id Mvd Documento Serie'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_XM_DCBB45A0", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_XM_D42BB0F2", "'Id Lnf Nota Fiscal Xml Imp Direta'");
            // 'Id Gpecon Filtro' is also the second label of XAK1_TBC_PFJ near the top. A label
            // can be part of a composite value and also stand alone under another key.
            constraintDescriptors.Add("FK_TBC_PFJ_1F01CF58", "'Id Gpecon Filtro'");
            constraintDescriptors.Add("FK_LNF_OPERACAO_FILTR_64017B24", "'Id Gpecon'");
            constraintDescriptors.Add("FK_LNF_OPERACAO_FILTR_9574A1D2", "'Id Operacao Finalidade'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_OB_1420D42F", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_OB_77EE20E3", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_BCCE4941", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_3257CEDF", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_REF_PAGAMENTO__7DCB619A", "'Id Pfj Emitente'");
            constraintDescriptors.Add("FK_LNF_REF_PAGAMENTO__201B3EB8", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_REF_PAGAMENTO__8F53862F", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_REF_PAGAMENTO__8331F377", "'Id Lcf Modelo Fiscal'");
            // This label uses upper-case words joined by underscores instead of the spaced style
            // of its neighbours. Formatting that assumes spaces between words will leave it
            // unchanged.
            constraintDescriptors.Add("FK_LNF_REF_PAGAMENTO__43D39660", "'ID_LNF_PAGAMENTO_ANTECIPADO'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_VI_2ECBF6C8", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_VI_34C7D70A", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EV_0A72E615", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EV_261B81B8", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_EV_F09FF2B0", "'Id Lnf Nota Fiscal Tipo Evento'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_761A7902", "'Id Lnf Nota Fiscal Evento'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_AAC99B7E", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_6A9EFFAF", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_A28532F3", "'Id Conta Financeira'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_2CCC03F1", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_36252600", "'Id Centro Resultado'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_F86094B9", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_FAC792FA", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_FIN_CONTA_69BC3AC3", "'Id Conta Tipo Financeira'");
            constraintDescriptors.Add("FK_CTB_CENTRO_RESULTA_3A1620C8", "'Id Centro Resultado Superior'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RA_F4333D0B", "'Id Centro Resultado'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RA_7A5FB24C", "'Id Conta Financeira'");
            constraintDescriptors.Add("FK_TBC_FILIAL_529785D6", "'Id Centro Resultado'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_4E833683", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_AC6F36B1", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_C607357D", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_IT_EF0505AA", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_B8B8047B", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_SA_C3D6FB7B", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RE_4DA882D7", "'Id Lcf Modelo Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_RE_D8DA6EE9", "'Id Pfj Emitente'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_CU_69F1717C", "'Id Lcf Modelo Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_CU_41B4DFC2", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_CU_092B3615", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_AT_F80F6739", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_AT_7679E3E3", "'Id Lnf Nota Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_ST_CE24E0C2", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_ST_0D944972", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_ST_60AFD293", "'Id Filial Pfj'");
            // Three keys in this group resolve to 'Id Lnf Nota Fiscal St Saldo', interleaved with
            // keys resolving to 'Id Lnf Item Fiscal'. Insertion position carries no meaning for
            // lookups.
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_ST_B2CE25DE", "'Id Lnf Nota Fiscal St Saldo'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_ST_8049EA17", "'Id Lnf Nota Fiscal St Saldo'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_ST_BD663F7F", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_ST_5CD28088", "'Id Lnf Nota Fiscal St Saldo'");
            constraintDescriptors.Add("FK_LNF_NOTA_FISCAL_ST_2A10B711", "'Id Lnf Item Fiscal'");
            constraintDescriptors.Add("FK_LCF_OPERACAO_PERFI_005F0E80", "'Id Lcf Operacao'");
            constraintDescriptors.Add("FK_LCF_OPERACAO_PERFI_D4E5849D", "'Id Gpecon Filtro'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_6CFDBE1F", "'Id Lcf Enquadramento Legal'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_D44E84BB", "'Id Lcf Natureza Receita'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_89DA6F83", "'Id Codigo Beneficio Fiscal'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_A1C19C5A", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_737650C0", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_FCAD4BF5", "'Id Lcf Rt Classificacao Tributaria'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_215FC8D0", "'Id Lcf Rt Classificacao Tributaria'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA_96BEFB8E", "'Id Lcf Rt Credito Presumido'");
            // From here the FK_LCF_IMPOSTO_REGRA__ keys have a double underscore before the final
            // block. A lookup using a single underscore reaches, at best, an unrelated entry from
            // the earlier run, and more often nothing.
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__22F3B661", "'Id Imposto Regra'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__A1424C58", "'Id Imposto Regra'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__B1352AEA", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__24595EB4", "'Id Pfj'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__B23FC1C1", "'Id Prd Item Fiscal'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__6A9EE0C9", "'Id Imposto Regra'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__F97BB0EA", "'Id Classif Fiscal Inicial'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__62DCBA5C", "'Id Classif Fiscal Final'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__BA3FB75A", "'Id Imposto Regra'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__58F58A02", "'Id Lcf Operacao'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__FA52C773", "'Id Lcf Finalidade'");
            constraintDescriptors.Add("FK_LCF_CODIGO_BENEFIC_8F62D64D", "'Id Uf'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__3E5196A8", "'Id Imposto Regra'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__30BA2FF2", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("FK_LCF_IMPOSTO_REGRA__544C3B30", "'Id Lcf Cod Especificador St'");
            constraintDescriptors.Add("FK_LCF_RT_ALIQ_UF_73DF5A12", "'Id Uf Origem'");
            constraintDescriptors.Add("FK_LCF_RT_ALIQ_UF_62C7F45B", "'Id Uf Destino'");
            constraintDescriptors.Add("FK_LCF_RT_CLASS_TRIB__0E250276", "'Id Lcf Rt Classificacao Tributaria'");
            constraintDescriptors.Add("FK_LCF_RT_CLASS_TRIB__84A92ED0", "'Id Imposto Cst'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_SERI_992E23EE", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_SERI_944D08B9", "'Id Mvd Documento Serie'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_SERI_A457F582", "'Id Lcf Modelo Fiscal'");
            constraintDescriptors.Add("FK_MVD_DOCUMENTO_SERI_CE147C48", "'Id Mvd Documento'");
            constraintDescriptors.Add("FK_TBC_FILIAL_C8261B03", "'Id Lcf Agrupador Regra'");
            // These FK_TBC_PFJ_ entries each carry one location or classification label ('Id Cep',
            // 'Id Uf', 'Id Municipio', 'Id Pais' and others). Each must be looked up by its full
            // key.
            constraintDescriptors.Add("FK_TBC_PFJ_0D76F274", "'Id Cep'");
            constraintDescriptors.Add("FK_TBC_PFJ_81DE09F7", "'Id Uf'");
            constraintDescriptors.Add("FK_TBC_PFJ_1382BFFD", "'Id Regime Tributario'");
            constraintDescriptors.Add("FK_TBC_PFJ_E814BFC1", "'Id Municipio'");
            constraintDescriptors.Add("FK_TBC_PFJ_FA445131", "'Id Pais'");
            constraintDescriptors.Add("FK_TBC_PFJ_FFF9E279", "'Id Lcf Agrupador Regra'");
            constraintDescriptors.Add("FK_TBC_PFJ_4D4D9C0A", "'Id Indicador Fiscal Pfj'");
            constraintDescriptors.Add("FK_TBC_FORNECEDOR_37808830", "'Id Moeda Indicador'");
            constraintDescriptors.Add("FK_TBC_FORNECEDOR_39F2211D", "'Id Documento Classe'");
            constraintDescriptors.Add("FK_GEO_CEP_8A34F6DD", "'Id Municipio'");
            constraintDescriptors.Add("FK_TBC_PFJ_END_ELETRO_AC231C84", "'Id Pfj'");
            constraintDescriptors.Add("FK_TBC_PFJ_TELEFONE_61845453", "'Id Pfj'");
            constraintDescriptors.Add("FK_TBC_REGIAO_COMERCI_8B5D1FD9", "'Id Gpecon'");
            constraintDescriptors.Add("FK_TBC_REGIAO_COMERCI_37C9204B", "'Id Pfj Supervisor'");
            constraintDescriptors.Add("FK_TBC_REGIAO_COMERCI_BB30DCD5", "'Id Regiao Superior'");
            constraintDescriptors.Add("FK_GEO_PAIS_DE88D369", "'Id Moeda Indicador'");
            constraintDescriptors.Add("FK_TBC_PFJ_ATRIBUTO_E_60754BDA", "'Id Pfj'");
            constraintDescriptors.Add("FK_GEO_REGIAO_A388E8A1", "'Id Geo Regiao Superior'");
            // 'Id Cep Final' is added before 'Id Cep Inicial'. As separate single-label entries,
            // their order here has no effect on lookups.
            constraintDescriptors.Add("FK_GEO_REGIAO_MEMBRO_DFCBECEE", "'Id Cep Final'");
            constraintDescriptors.Add("FK_GEO_REGIAO_MEMBRO_6014E997", "'Id Cep Inicial'");
            constraintDescriptors.Add("FK_GEO_REGIAO_MEMBRO_6142EEAC", "'Id Uf'");
            constraintDescriptors.Add("FK_GEO_REGIAO_MEMBRO_7F2929C1", "'Id Municipio'");
            constraintDescriptors.Add("FK_GEO_REGIAO_MEMBRO_27C23862", "'Id Pais'");
            constraintDescriptors.Add("FK_GEO_REGIAO_MEMBRO_B554BE40", "'Id Geo Regiao'");
            constraintDescriptors.Add("FK_TBC_CLIENTE_ATACAD_4ED17449", "'Id Cliente Atacado'");
            constraintDescriptors.Add("FK_TBC_CLIENTE_ATACAD_E31C57A9", "'Id Condicao Pagamento'");
            constraintDescriptors.Add("FK_TBC_CLIENTE_ATACAD_C041D8E6", "'Id Moeda Indicador'");
            constraintDescriptors.Add("FK_TBC_CLIENTE_ATACAD_AC0F3B4C", "'Id Lcf Agrupador Regra'");
            constraintDescriptors.Add("FK_TBC_PFJ_ENDERECO_303CECBE", "'Id Cep'");
            constraintDescriptors.Add("FK_TBC_PFJ_ENDERECO_92079F78", "'Id Uf'");
            constraintDescriptors.Add("FK_TBC_PFJ_ENDERECO_263895C8", "'Id Municipio'");
            constraintDescriptors.Add("FK_TBC_PFJ_ENDERECO_CC0DE9D0", "'Id Pais'");
            // The last two entries share a stem and differ only in the final block and label. As
            // with every entry, a duplicate of either key would make Add throw.
            constraintDescriptors.Add("FK_TBC_FILIAL_IEST_UF_4F6444BF", "'Id Filial Pfj'");
            constraintDescriptors.Add("FK_TBC_FILIAL_IEST_UF_4269D151", "'Id Uf'");
            // Returns the newly built dictionary. The caller holds the only reference, so adding,
            // removing or overwriting entries affects that caller alone, and the next call starts
            // again from the full list above.
            return constraintDescriptors;
        }

        #endregion
    }


}
