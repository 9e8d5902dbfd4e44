/*
 * Returns one of this context's own entity-set properties for a requested entity type by comparing
 * the type's simple name with a fixed list of string labels. The lookup reads typeof(TEntity).Name
 * and jumps to the case with the same text. That case reads the property of the same name on this
 * instance and converts it with an as-cast to IDbSet<TEntity>. Unmatched names and failed casts
 * both end as null. Nothing is cached between calls, so each call returns whatever the property
 * holds at that moment.
 */
using System.Data.Entity;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Representa a sessão com o banco de dados que contém informações e o rastreamento das entidades Beltaro.Administrativo durante as operações com o banco de dados.
    /// </summary>
    public partial class BeltaroAdministrativo : DbContext
    {
        /// <summary>
        /// Retorna um objeto IDbSet para acessar entidades do tipo TEntity do contexto.
        /// </summary>
        public IDbSet<TEntity> Set<TEntity>() where TEntity : class
        {
            // retorno starts as null and is overwritten only inside a matching case. Because the
            // switch has no default, a name missing from the labels falls straight through and the
            // method returns null instead of throwing. For example, Set<string>() reads the name
            // "String", matches nothing and yields null. A caller that uses the result without
            // checking it gets a NullReferenceException at that later point.
            IDbSet<TEntity> retorno = null;
            // Type.Name is the simple name without the namespace, so two entity classes with the
            // same simple name in different namespaces reach the same case, and only the as-cast
            // separates them. Generic types carry an arity suffix in Name (List<int> gives
            // "List`1"), so a generic TEntity can never match these labels. String switches use
            // ordinal, case-sensitive equality, so "lnf_nota_fiscal_saida" would not match the
            // upper-case label.
            switch (typeof(TEntity).Name)
            {
                // In every case below, the label is the exact text of the property it reads.
                // Adding an entity therefore means adding one case whose string equals both the
                // entity class's simple name and the property name. If either spelling differs,
                // the lookup falls through to null. C# rejects two identical case labels at
                // compile time, so the list cannot hold duplicates.
                case ("LCF_AGRUPADOR_REGRA"):
                    retorno = this.LCF_AGRUPADOR_REGRA as IDbSet<TEntity>;
                    break;
                // Labels are compared as whole strings, not as prefixes.
                // LCF_AGRUPADOR_REGRA_FILIAL is its own case and is never caught by the shorter
                // LCF_AGRUPADOR_REGRA above it. Since every label is a distinct constant, the
                // order of the cases has no effect on which one is picked.
                case ("LCF_AGRUPADOR_REGRA_FILIAL"):
                    retorno = this.LCF_AGRUPADOR_REGRA_FILIAL as IDbSet<TEntity>;
                    break;
                case ("LCF_AGRUPADOR_REGRA_ITEM_FISCAL"):
                    retorno = this.LCF_AGRUPADOR_REGRA_ITEM_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LCF_AGRUPADOR_REGRA_PFJ"):
                    retorno = this.LCF_AGRUPADOR_REGRA_PFJ as IDbSet<TEntity>;
                    break;
                case ("LCF_AGRUPADOR_REGRA_PRODUTO"):
                    retorno = this.LCF_AGRUPADOR_REGRA_PRODUTO as IDbSet<TEntity>;
                    break;
                // Here the list moves from one name prefix to another, but grouping is only
                // visual. Any label can sit anywhere in the switch, and the match is decided only
                // by equality with the requested type's name.
                case ("MVD_AGENDADOR_ARQ_DIGITAL"):
                    retorno = this.MVD_AGENDADOR_ARQ_DIGITAL as IDbSet<TEntity>;
                    break;
                case ("MVD_INFORMACAO_COMPLEMENTAR"):
                    retorno = this.MVD_INFORMACAO_COMPLEMENTAR as IDbSet<TEntity>;
                    break;
                // The as-cast gives null instead of throwing when the property's value does not
                // implement IDbSet<TEntity> for the requested type. It also passes null straight
                // through if the property itself holds null. A null result therefore does not by
                // itself tell whether the name was unknown, the cast failed or the property was
                // empty.
                case ("LNF_CONTROLE_PRAZO_NFE"):
                    retorno = this.LNF_CONTROLE_PRAZO_NFE as IDbSet<TEntity>;
                    break;
                case ("LNF_DECLARACAO_EXPORTACAO"):
                    retorno = this.LNF_DECLARACAO_EXPORTACAO as IDbSet<TEntity>;
                    break;
                case ("LNF_REGISTRO_EXPORTACAO"):
                    retorno = this.LNF_REGISTRO_EXPORTACAO as IDbSet<TEntity>;
                    break;
                case ("LNF_DI_DECLARACAO_IMPORTACAO"):
                    retorno = this.LNF_DI_DECLARACAO_IMPORTACAO as IDbSet<TEntity>;
                    break;
                case ("LNF_DI_ADICAO"):
                    retorno = this.LNF_DI_ADICAO as IDbSet<TEntity>;
                    break;
                // LNF_DI_ADICAO_ITEM and LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM share their
                // ending but differ from the start. Because matching is full equality, not a
                // suffix test, a request for either one lands only on its own case.
                case ("LNF_DI_ADICAO_ITEM"):
                    retorno = this.LNF_DI_ADICAO_ITEM as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM as IDbSet<TEntity>;
                    break;
                case ("LNF_DI_ADICAO_IMPOSTO"):
                    retorno = this.LNF_DI_ADICAO_IMPOSTO as IDbSet<TEntity>;
                    break;
                case ("LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO"):
                    retorno = this.LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO as IDbSet<TEntity>;
                    break;
                case ("LNF_DOCUMENTO_FISCAL_REFERENCIADO"):
                    retorno = this.LNF_DOCUMENTO_FISCAL_REFERENCIADO as IDbSet<TEntity>;
                    break;
                // The SAIDA and ENTRADA labels in this block differ by one word. If a label were
                // paired with the other's property, the as-cast from that set to IDbSet of the
                // requested type would normally give null, unless the object held there also
                // implemented the requested interface. Such a slip would surface as a null result
                // rather than as a wrong set.
                case ("LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL"):
                    retorno = this.LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL"):
                    retorno = this.LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL"):
                    retorno = this.LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL"):
                    retorno = this.LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("PRD_ITEM_FISCAL_INTEGRACAO_FISCAL"):
                    retorno = this.PRD_ITEM_FISCAL_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL"):
                    retorno = this.PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL"):
                    retorno = this.LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL"):
                    retorno = this.LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                // LCF_INTEGRACAO_FISCAL and LCF_LOG_INTEGRACAO_FISCAL have look-alike names in
                // other prefixes further down, such as MVD_INTEGRACAO_FISCAL and
                // MVD_LOG_INTEGRACAO_FISCAL. Each is a separate label, and requesting one never
                // returns another.
                case ("LCF_INTEGRACAO_FISCAL"):
                    retorno = this.LCF_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LCF_LOG_INTEGRACAO_FISCAL"):
                    retorno = this.LCF_LOG_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LNF_STATUS_NOTA_FISCAL_DOME"):
                    retorno = this.LNF_STATUS_NOTA_FISCAL_DOME as IDbSet<TEntity>;
                    break;
                // PRD_ITEM_FISCAL_ADM is placed well apart from PRD_ITEM_FISCAL and its other
                // variants further down. Before adding a new PRD_ITEM_FISCAL label, search the
                // whole switch, because a second identical label stops compilation.
                case ("PRD_ITEM_FISCAL_ADM"):
                    retorno = this.PRD_ITEM_FISCAL_ADM as IDbSet<TEntity>;
                    break;
                case ("LNF_MANIFESTACAO_DESTINATARIO"):
                    retorno = this.LNF_MANIFESTACAO_DESTINATARIO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_AUT_XML_FILIAL"):
                    retorno = this.LNF_NOTA_FISCAL_AUT_XML_FILIAL as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_AUT_XML"):
                    retorno = this.LNF_NOTA_FISCAL_AUT_XML as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_CC"):
                    retorno = this.LNF_NOTA_FISCAL_CC as IDbSet<TEntity>;
                    break;
                // A worked trace: Set<LNF_NOTA_FISCAL_ENTRADA>() reads the name
                // "LNF_NOTA_FISCAL_ENTRADA". It matches this case, not
                // LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO just below, and returns
                // this.LNF_NOTA_FISCAL_ENTRADA cast to IDbSet<LNF_NOTA_FISCAL_ENTRADA>.
                case ("LNF_NOTA_FISCAL_ENTRADA"):
                    retorno = this.LNF_NOTA_FISCAL_ENTRADA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO"):
                    retorno = this.LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ENTRADA_PARCELA"):
                    retorno = this.LNF_NOTA_FISCAL_ENTRADA_PARCELA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ENTRADA_ROMANEIO"):
                    retorno = this.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ENTRADA_FATURA"):
                    retorno = this.LNF_NOTA_FISCAL_ENTRADA_FATURA as IDbSet<TEntity>;
                    break;
                // LJV_LOJA stands alone among the LNF labels around it. Its position has no
                // meaning for lookup, so moving it elsewhere in the switch would not change any
                // result.
                case ("LJV_LOJA"):
                    retorno = this.LJV_LOJA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_TRANSITO"):
                    retorno = this.LNF_NOTA_FISCAL_TRANSITO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_TRANSITO_ITEM"):
                    retorno = this.LNF_NOTA_FISCAL_TRANSITO_ITEM as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME"):
                    retorno = this.LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOME as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_ENTRADA"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_ENTRADA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO as IDbSet<TEntity>;
                    break;
                case ("LNF_ITEM_FISCAL_ITEM_PFJ"):
                    retorno = this.LNF_ITEM_FISCAL_ITEM_PFJ as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO as IDbSet<TEntity>;
                    break;
                // LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO and
                // LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG are distinct labels. A class whose
                // name carries the _ORIG ending reaches only the second one, because equality is
                // checked on the whole string.
                case ("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_LOG"):
                    retorno = this.LNF_NOTA_FISCAL_LOG as IDbSet<TEntity>;
                    break;
                case ("MVD_DOCUMENTO_MOV_RESUMO_NF"):
                    retorno = this.MVD_DOCUMENTO_MOV_RESUMO_NF as IDbSet<TEntity>;
                    break;
                // LNF_INUTILIZACAO_NF comes before the shorter LNF_INUTILIZACAO. With distinct
                // constant labels the switch picks by equality, so swapping the two cases would
                // change nothing.
                case ("LNF_INUTILIZACAO_NF"):
                    retorno = this.LNF_INUTILIZACAO_NF as IDbSet<TEntity>;
                    break;
                case ("LNF_INUTILIZACAO"):
                    retorno = this.LNF_INUTILIZACAO as IDbSet<TEntity>;
                    break;
                // PRD_ITEM_FISCAL and its _NVE, _SKU and _CEST variants that follow are each
                // matched by exact name. A request for one variant never returns the base set.
                case ("PRD_ITEM_FISCAL"):
                    retorno = this.PRD_ITEM_FISCAL as IDbSet<TEntity>;
                    break;
                case ("PRD_ITEM_FISCAL_NVE"):
                    retorno = this.PRD_ITEM_FISCAL_NVE as IDbSet<TEntity>;
                    break;
                case ("PRD_ITEM_FISCAL_SKU"):
                    retorno = this.PRD_ITEM_FISCAL_SKU as IDbSet<TEntity>;
                    break;
                case ("PRD_ITEM_FISCAL_CEST"):
                    retorno = this.PRD_ITEM_FISCAL_CEST as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_PAGAMENTO"):
                    retorno = this.LNF_NOTA_FISCAL_PAGAMENTO as IDbSet<TEntity>;
                    break;
                // LNF_NOTA_FISCAL_SAIDA opens a block whose labels all begin with the same text.
                // Each still needs its own case, because a request such as
                // Set<LNF_NOTA_FISCAL_SAIDA_PARCELA>() matches only the label spelled exactly that
                // way.
                case ("LNF_NOTA_FISCAL_SAIDA"):
                    retorno = this.LNF_NOTA_FISCAL_SAIDA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_SAIDA_PARCELA"):
                    retorno = this.LNF_NOTA_FISCAL_SAIDA_PARCELA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO"):
                    retorno = this.LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_SAIDA_ROMANEIO"):
                    retorno = this.LNF_NOTA_FISCAL_SAIDA_ROMANEIO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_SAIDA_FATURA"):
                    retorno = this.LNF_NOTA_FISCAL_SAIDA_FATURA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_SAIDA"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_SAIDA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO as IDbSet<TEntity>;
                    break;
                // The outgoing-item tax labels end in _IMPOSTO_DEV_ORIG, while the incoming-item
                // label higher up ends in _IMPOSTO_ORIG. The two spellings are not interchangeable
                // here.
                case ("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_XML"):
                    retorno = this.LNF_NOTA_FISCAL_XML as IDbSet<TEntity>;
                    break;
                // LNF_NOTA_FISCAL_XML, LNF_NOTA_FISCAL_XML_IMP_DIRETA and
                // LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG each extend the previous name. Exact matching
                // keeps them apart regardless of their order.
                case ("LNF_NOTA_FISCAL_XML_IMP_DIRETA"):
                    retorno = this.LNF_NOTA_FISCAL_XML_IMP_DIRETA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG"):
                    retorno = this.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_OBS_FISCO_CONT"):
                    retorno = this.LNF_NOTA_FISCAL_OBS_FISCO_CONT as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT as IDbSet<TEntity>;
                    break;
                case ("LNF_REF_PAGAMENTO_ANTECIPADO"):
                    retorno = this.LNF_REF_PAGAMENTO_ANTECIPADO as IDbSet<TEntity>;
                    break;
                case ("LNF_REF_PAGAMENTO_ANTECIPADO_ITEM"):
                    retorno = this.LNF_REF_PAGAMENTO_ANTECIPADO_ITEM as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_VINCULO"):
                    retorno = this.LNF_NOTA_FISCAL_VINCULO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_EVENTO"):
                    retorno = this.LNF_NOTA_FISCAL_EVENTO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_TIPO_EVENTO"):
                    retorno = this.LNF_NOTA_FISCAL_TIPO_EVENTO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_EVENTO"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_EVENTO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_RASTRO"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_RASTRO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_RATEIO"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_RATEIO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_RATEIO"):
                    retorno = this.LNF_NOTA_FISCAL_RATEIO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ITEM_RELACIONADA"):
                    retorno = this.LNF_NOTA_FISCAL_ITEM_RELACIONADA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_SALDO_RETORNAR"):
                    retorno = this.LNF_NOTA_FISCAL_SALDO_RETORNAR as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_RELACIONADA"):
                    retorno = this.LNF_NOTA_FISCAL_RELACIONADA as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"):
                    retorno = this.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ATENDIMENTO"):
                    retorno = this.LNF_NOTA_FISCAL_ATENDIMENTO as IDbSet<TEntity>;
                    break;
                // The four LNF_NOTA_FISCAL_ST labels share a stem. Requesting the stem alone,
                // LNF_NOTA_FISCAL_ST, would match none of them and return null.
                case ("LNF_NOTA_FISCAL_ST_SALDO"):
                    retorno = this.LNF_NOTA_FISCAL_ST_SALDO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO"):
                    retorno = this.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ST_MOV"):
                    retorno = this.LNF_NOTA_FISCAL_ST_MOV as IDbSet<TEntity>;
                    break;
                case ("LNF_NOTA_FISCAL_ST_SALDO_ENTRADA"):
                    retorno = this.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA as IDbSet<TEntity>;
                    break;
                case ("LNF_OPERACAO_FILTRO"):
                    retorno = this.LNF_OPERACAO_FILTRO as IDbSet<TEntity>;
                    break;
                // LNF_OPERACAO_FILTRO_W differs from the label before it only by its suffix. The
                // suffix must match the class name in the same case, so a class spelled with a
                // lower-case ending would not be found.
                case ("LNF_OPERACAO_FILTRO_W"):
                    retorno = this.LNF_OPERACAO_FILTRO_W as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_REGRA_AUTORIZA"):
                    retorno = this.LCF_IMPOSTO_REGRA_AUTORIZA as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_REGRA_LOCAL"):
                    retorno = this.LCF_IMPOSTO_REGRA_LOCAL as IDbSet<TEntity>;
                    break;
                case ("MVD_DOCUMENTO_SERIE_FILIAL"):
                    retorno = this.MVD_DOCUMENTO_SERIE_FILIAL as IDbSet<TEntity>;
                    break;
                case ("MVD_DOCUMENTO_SERIE"):
                    retorno = this.MVD_DOCUMENTO_SERIE as IDbSet<TEntity>;
                    break;
                // W_TBC_FILIAL_REGRA_FISCAL is checked as one whole string. It does not catch
                // requests for TBC_FILIAL in the next case, and TBC_FILIAL does not catch it.
                case ("W_TBC_FILIAL_REGRA_FISCAL"):
                    retorno = this.W_TBC_FILIAL_REGRA_FISCAL as IDbSet<TEntity>;
                    break;
                case ("TBC_FILIAL"):
                    retorno = this.TBC_FILIAL as IDbSet<TEntity>;
                    break;
                case ("TBC_PFJ"):
                    retorno = this.TBC_PFJ as IDbSet<TEntity>;
                    break;
                case ("LNF_CONDICAO_PAGAMENTO"):
                    retorno = this.LNF_CONDICAO_PAGAMENTO as IDbSet<TEntity>;
                    break;
                case ("LNF_CONDICAO_PAGAMENTO_PARCELA"):
                    retorno = this.LNF_CONDICAO_PAGAMENTO_PARCELA as IDbSet<TEntity>;
                    break;
                case ("MVD_DOCUMENTO_TIPO"):
                    retorno = this.MVD_DOCUMENTO_TIPO as IDbSet<TEntity>;
                    break;
                // TCS_MOEDA_INDICADOR and GEO_MOEDA_INDICADOR, further down, differ only in their
                // prefix and are kept as two separate cases.
                case ("TCS_MOEDA_INDICADOR"):
                    retorno = this.TCS_MOEDA_INDICADOR as IDbSet<TEntity>;
                    break;
                case ("LCF_OPERACAO_FINALIDADE"):
                    retorno = this.LCF_OPERACAO_FINALIDADE as IDbSet<TEntity>;
                    break;
                case ("LCF_FINALIDADE"):
                    retorno = this.LCF_FINALIDADE as IDbSet<TEntity>;
                    break;
                case ("LCF_OPERACAO"):
                    retorno = this.LCF_OPERACAO as IDbSet<TEntity>;
                    break;
                case ("TBC_FORNECEDOR"):
                    retorno = this.TBC_FORNECEDOR as IDbSet<TEntity>;
                    break;
                case ("TBC_PFJ_ENDERECO"):
                    retorno = this.TBC_PFJ_ENDERECO as IDbSet<TEntity>;
                    break;
                case ("GEO_PAIS"):
                    retorno = this.GEO_PAIS as IDbSet<TEntity>;
                    break;
                case ("GEO_UNIDADE_FEDERACAO"):
                    retorno = this.GEO_UNIDADE_FEDERACAO as IDbSet<TEntity>;
                    break;
                // LCF_CLASSIFICACAO_FISCAL here and LCF_CLASSIF_FISCAL further down are separate
                // labels reading separate properties. Check which of the two a new caller means,
                // because a request for one never returns the other.
                case ("LCF_CLASSIFICACAO_FISCAL"):
                    retorno = this.LCF_CLASSIFICACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO"):
                    retorno = this.LCF_IMPOSTO as IDbSet<TEntity>;
                    break;
                // MVD_DOCUMENTO_SEQUENCIAL and MVD_DOCUMENTO_SEQUENCIAL_GPECON, a few cases later,
                // are both needed. A request for the second never falls back to the first when it
                // is not found.
                case ("MVD_DOCUMENTO_SEQUENCIAL"):
                    retorno = this.MVD_DOCUMENTO_SEQUENCIAL as IDbSet<TEntity>;
                    break;
                case ("TBC_GRUPO_ECONOMICO"):
                    retorno = this.TBC_GRUPO_ECONOMICO as IDbSet<TEntity>;
                    break;
                case ("MVD_DOCUMENTO_SEQUENCIAL_GPECON"):
                    retorno = this.MVD_DOCUMENTO_SEQUENCIAL_GPECON as IDbSet<TEntity>;
                    break;
                case ("MVD_DOCUMENTO_CLASSE"):
                    retorno = this.MVD_DOCUMENTO_CLASSE as IDbSet<TEntity>;
                    break;
                case ("MVD_DOCUMENTO_SUBCLASSE"):
                    retorno = this.MVD_DOCUMENTO_SUBCLASSE as IDbSet<TEntity>;
                    break;
                case ("MVD_PONTEIRO_CONTROLE"):
                    retorno = this.MVD_PONTEIRO_CONTROLE as IDbSet<TEntity>;
                    break;
                case ("GEO_MUNICIPIO"):
                    retorno = this.GEO_MUNICIPIO as IDbSet<TEntity>;
                    break;
                case ("LCF_CLASSIF_FISCAL"):
                    retorno = this.LCF_CLASSIF_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LCF_CLASSIF_FISCAL_SERVICO"):
                    retorno = this.LCF_CLASSIF_FISCAL_SERVICO as IDbSet<TEntity>;
                    break;
                case ("LCF_CLASSIFICACAO_SERVICO"):
                    retorno = this.LCF_CLASSIFICACAO_SERVICO as IDbSet<TEntity>;
                    break;
                case ("LCF_INDICADOR_FISCAL_PFJ"):
                    retorno = this.LCF_INDICADOR_FISCAL_PFJ as IDbSet<TEntity>;
                    break;
                case ("LCF_MODELO_FISCAL"):
                    retorno = this.LCF_MODELO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("LCF_ORIGEM_MERCADORIA"):
                    retorno = this.LCF_ORIGEM_MERCADORIA as IDbSet<TEntity>;
                    break;
                case ("LCF_REGIME_TRIBUTARIO"):
                    retorno = this.LCF_REGIME_TRIBUTARIO as IDbSet<TEntity>;
                    break;
                case ("MVD_DOC_TIPO_OPERACAO"):
                    retorno = this.MVD_DOC_TIPO_OPERACAO as IDbSet<TEntity>;
                    break;
                case ("LCF_CODIGO_FISCAL_OPERACAO"):
                    retorno = this.LCF_CODIGO_FISCAL_OPERACAO as IDbSet<TEntity>;
                    break;
                case ("LCF_REGRA_CFOP"):
                    retorno = this.LCF_REGRA_CFOP as IDbSet<TEntity>;
                    break;
                case ("LCF_FORMULA"):
                    retorno = this.LCF_FORMULA as IDbSet<TEntity>;
                    break;
                case ("LCF_FORMULA_ITEM"):
                    retorno = this.LCF_FORMULA_ITEM as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_CST"):
                    retorno = this.LCF_IMPOSTO_CST as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_MODALIDADE_BASE"):
                    retorno = this.LCF_IMPOSTO_MODALIDADE_BASE as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_REGRA"):
                    retorno = this.LCF_IMPOSTO_REGRA as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_TEXTO_LEGAL"):
                    retorno = this.LCF_IMPOSTO_TEXTO_LEGAL as IDbSet<TEntity>;
                    break;
                case ("LCF_MOTIVO_DESONERACAO"):
                    retorno = this.LCF_MOTIVO_DESONERACAO as IDbSet<TEntity>;
                    break;
                case ("LCF_CFOP_OPERACAO_ENTRADA"):
                    retorno = this.LCF_CFOP_OPERACAO_ENTRADA as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_EMBUTIDO"):
                    retorno = this.LCF_IMPOSTO_EMBUTIDO as IDbSet<TEntity>;
                    break;
                case ("W_GEO_ENDERECO"):
                    retorno = this.W_GEO_ENDERECO as IDbSet<TEntity>;
                    break;
                // LCF_COD_ESPECIFICADOR_ST, LCF_COD_ESPECIFICADOR_ST_CLASSIF and the shorter
                // LCF_COD_ESPECIF_ST further down are three distinct labels. Each one answers only
                // a type whose Name equals it exactly.
                case ("LCF_COD_ESPECIFICADOR_ST"):
                    retorno = this.LCF_COD_ESPECIFICADOR_ST as IDbSet<TEntity>;
                    break;
                case ("LCF_NVE_ATRIBUTO"):
                    retorno = this.LCF_NVE_ATRIBUTO as IDbSet<TEntity>;
                    break;
                case ("LCF_NVE_ESPECIFICACAO"):
                    retorno = this.LCF_NVE_ESPECIFICACAO as IDbSet<TEntity>;
                    break;
                case ("LCF_ICMS_INTERESTADUAL"):
                    retorno = this.LCF_ICMS_INTERESTADUAL as IDbSet<TEntity>;
                    break;
                case ("LCF_COD_ESPECIFICADOR_ST_CLASSIF"):
                    retorno = this.LCF_COD_ESPECIFICADOR_ST_CLASSIF as IDbSet<TEntity>;
                    break;
                case ("LCF_OPERACAO_PRAZO_RETORNO"):
                    retorno = this.LCF_OPERACAO_PRAZO_RETORNO as IDbSet<TEntity>;
                    break;
                case ("LCF_CLASSIFICACAO_UNIDADE_EX"):
                    retorno = this.LCF_CLASSIFICACAO_UNIDADE_EX as IDbSet<TEntity>;
                    break;
                case ("LCF_UNIDADE_MEDIDA_EX"):
                    retorno = this.LCF_UNIDADE_MEDIDA_EX as IDbSet<TEntity>;
                    break;
                case ("LCF_NCM_IPI"):
                    retorno = this.LCF_NCM_IPI as IDbSet<TEntity>;
                    break;
                case ("MVD_INTEGRACAO_FISCAL"):
                    retorno = this.MVD_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("MVD_LOG_INTEGRACAO_FISCAL"):
                    retorno = this.MVD_LOG_INTEGRACAO_FISCAL as IDbSet<TEntity>;
                    break;
                case ("FIN_CONTA"):
                    retorno = this.FIN_CONTA as IDbSet<TEntity>;
                    break;
                case ("TBC_TRANSPORTADORA"):
                    retorno = this.TBC_TRANSPORTADORA as IDbSet<TEntity>;
                    break;
                case ("TBC_INTERMEDIADOR_TRANSACAO"):
                    retorno = this.TBC_INTERMEDIADOR_TRANSACAO as IDbSet<TEntity>;
                    break;
                case ("PRD_SKU_PRODUTO"):
                    retorno = this.PRD_SKU_PRODUTO as IDbSet<TEntity>;
                    break;
                case ("TBC_UNIDADE_MEDIDA"):
                    retorno = this.TBC_UNIDADE_MEDIDA as IDbSet<TEntity>;
                    break;
                case ("LCF_CODIGO_BENEFICIO_FISCAL"):
                    retorno = this.LCF_CODIGO_BENEFICIO_FISCAL as IDbSet<TEntity>;
                    break;
                // MVD_DOCUMENTO_MOV, MVD_DOCUMENTO_MOV_RESUMO just below and
                // MVD_DOCUMENTO_MOV_RESUMO_NF higher up form one name family matched case by case.
                // Removing the short one would make Set<MVD_DOCUMENTO_MOV>() return null without
                // affecting the longer two.
                case ("MVD_DOCUMENTO_MOV"):
                    retorno = this.MVD_DOCUMENTO_MOV as IDbSet<TEntity>;
                    break;
                case ("MVD_DOCUMENTO_MOV_RESUMO"):
                    retorno = this.MVD_DOCUMENTO_MOV_RESUMO as IDbSet<TEntity>;
                    break;
                case ("TBC_CLIENTE_ATACADO"):
                    retorno = this.TBC_CLIENTE_ATACADO as IDbSet<TEntity>;
                    break;
                case ("TBC_INTERMEDIADOR_TRANSACAO_FILIAL"):
                    retorno = this.TBC_INTERMEDIADOR_TRANSACAO_FILIAL as IDbSet<TEntity>;
                    break;
                case ("TBC_UNIDADE_EX_CONVERSAO"):
                    retorno = this.TBC_UNIDADE_EX_CONVERSAO as IDbSet<TEntity>;
                    break;
                case ("CTB_CENTRO_RESULTADO"):
                    retorno = this.CTB_CENTRO_RESULTADO as IDbSet<TEntity>;
                    break;
                case ("FIN_CONTA_TIPO"):
                    retorno = this.FIN_CONTA_TIPO as IDbSet<TEntity>;
                    break;
                case ("LCF_OPERACAO_RELACIONADA"):
                    retorno = this.LCF_OPERACAO_RELACIONADA as IDbSet<TEntity>;
                    break;
                case ("LCF_OPERACAO_PERFIL"):
                    retorno = this.LCF_OPERACAO_PERFIL as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_REGRA_NCM"):
                    retorno = this.LCF_IMPOSTO_REGRA_NCM as IDbSet<TEntity>;
                    break;
                case ("LCF_ENQUADRAMENTO_LEGAL"):
                    retorno = this.LCF_ENQUADRAMENTO_LEGAL as IDbSet<TEntity>;
                    break;
                case ("LCF_NATUREZA_RECEITA"):
                    retorno = this.LCF_NATUREZA_RECEITA as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_REGRA_OPERACAO"):
                    retorno = this.LCF_IMPOSTO_REGRA_OPERACAO as IDbSet<TEntity>;
                    break;
                case ("LCF_COD_ESPECIF_ST"):
                    retorno = this.LCF_COD_ESPECIF_ST as IDbSet<TEntity>;
                    break;
                case ("LCF_IMPOSTO_REGRA_CEST"):
                    retorno = this.LCF_IMPOSTO_REGRA_CEST as IDbSet<TEntity>;
                    break;
                // The LCF_RT labels are looked up in the same way as the rest. Adding another one
                // needs only a new case whose string matches both the class name and the property.
                case ("LCF_RT_ALIQ_UF"):
                    retorno = this.LCF_RT_ALIQ_UF as IDbSet<TEntity>;
                    break;
                case ("LCF_RT_CLASS_TRIB_CST"):
                    retorno = this.LCF_RT_CLASS_TRIB_CST as IDbSet<TEntity>;
                    break;
                case ("LCF_RT_CLASSIFICACAO_TRIBUTARIA"):
                    retorno = this.LCF_RT_CLASSIFICACAO_TRIBUTARIA as IDbSet<TEntity>;
                    break;
                case ("LCF_RT_CREDITO_PRESUMIDO"):
                    retorno = this.LCF_RT_CREDITO_PRESUMIDO as IDbSet<TEntity>;
                    break;
                case ("GEO_CEP"):
                    retorno = this.GEO_CEP as IDbSet<TEntity>;
                    break;
                case ("TBC_PFJ_END_ELETRONICO"):
                    retorno = this.TBC_PFJ_END_ELETRONICO as IDbSet<TEntity>;
                    break;
                case ("TBC_PFJ_TELEFONE"):
                    retorno = this.TBC_PFJ_TELEFONE as IDbSet<TEntity>;
                    break;
                case ("TBC_REGIAO_COMERCIAL"):
                    retorno = this.TBC_REGIAO_COMERCIAL as IDbSet<TEntity>;
                    break;
                case ("TBC_BANDEIRA_REDE"):
                    retorno = this.TBC_BANDEIRA_REDE as IDbSet<TEntity>;
                    break;
                case ("TBC_PFJ_ATRIBUTO_ESPECIALISTA"):
                    retorno = this.TBC_PFJ_ATRIBUTO_ESPECIALISTA as IDbSet<TEntity>;
                    break;
                case ("GEO_MOEDA_INDICADOR"):
                    retorno = this.GEO_MOEDA_INDICADOR as IDbSet<TEntity>;
                    break;
                case ("GEO_REGIAO"):
                    retorno = this.GEO_REGIAO as IDbSet<TEntity>;
                    break;
                case ("GEO_REGIAO_MEMBRO"):
                    retorno = this.GEO_REGIAO_MEMBRO as IDbSet<TEntity>;
                    break;
                // This is the last case. No default follows, so any name not matched by now leaves
                // the switch with retorno still null.
                case ("TBC_FILIAL_IEST_UF"):
                    retorno = this.TBC_FILIAL_IEST_UF as IDbSet<TEntity>;
                    break;
            }
            // Because this method has the same name, type parameter and constraint as
            // DbContext.Set<TEntity>(), it hides that method. A call on a variable typed as this
            // context reaches this lookup. The same call through a reference typed as DbContext
            // binds to the base method and never consults these labels.
            return retorno;
        }
    }
}
