/*
 * Extends the metadata list built by the base Entity class with the column mapping for the
 * BeltaroFinanceiro.FIN_PAGAR_ANALITICO entity set. The single override asks the base for its list
 * and looks up the entry whose qualified set name matches. If there is none, it creates one. It
 * then appends one property-to-column map per column and returns that same list object. Every map
 * it adds carries the same qualified set name and relation property name, and none is flagged as
 * key, foreign key or non-updatable. The class is partial, and nothing in this method reads or
 * checks property values; it only registers names and flags.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar
{
    using Beltaro.Data;
    using Beltaro.Financeiro.View.BM;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Ponto funcional. 
    /// <br/>
    /// ClassDescription[ ];
    /// DisplayName[];
    /// SizeGridConfigurations[];
    /// ReplicationKey[];
    /// CompositionHierarchy[FinPagarAnalitico];
    /// IsOlap[false];
    /// OlapCatalogName[];
    /// CubeName[];
    /// IsAggregationView[false];
    /// ForceAggregationPaging[false];
    /// HasLocalResultEntityAdapters[false];
    /// TemporaryKeyName[];
    /// ReadOnly[false];
    /// SubQueryInfo[];
    /// EdmEntityName[FIN_PAGAR_ANALITICO];
    /// EntityRelations[];
    /// EdmParentEntityName[];
    /// IsIQueryable[true]
    /// </summary>
    public partial class FinPagarAnalitico : Entity
    {
        /// <summary>
        /// Builds on base.CreateMetaDataMaps rather than replacing it, so everything the base
        /// registers stays in the returned list. This override contributes only the
        /// FIN_PAGAR_ANALITICO entry, when it is missing, and the column maps on that entry. The
        /// result is the list object the base returned, grown by at most one entry, plus 84
        /// appended property maps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // The list obtained here is both searched and extended below, and the same object is
            // handed back at the end. The entry found or created is an element of this list, so
            // maps added to its PropertiesMap show up in the result without any copying.
            var metaData = base.CreateMetaDataMaps();
            // Matching uses C# string ==, which is ordinal and case-sensitive. Only an entry named
            // exactly BeltaroFinanceiro.FIN_PAGAR_ANALITICO is reused; one differing only in
            // letter case would not match, and a second entry would be created beside it. If
            // several entries match, FirstOrDefault takes the earliest in list order, and only
            // that one receives the maps. An empty list simply yields null.
            var edmEntityMetaData = metaData.Where( e => e.QualifiedEntitySetName == "BeltaroFinanceiro.FIN_PAGAR_ANALITICO").FirstOrDefault();
            // Null means the base list holds no entry for this set. This branch creates one so the
            // Add calls below always have a target. When the base already supplies the entry, its
            // own settings such as CheckExistence and EdmEntityType are left as they are, and only
            // the new property maps are appended to it.
            if (edmEntityMetaData == null) {
                // A newly created entry ties the set name to the FIN_PAGAR_ANALITICO type and sets
                // CheckExistence to false. The literal set name here must stay identical to the
                // one in the lookup above. Otherwise a later lookup by that name on this list
                // would miss this entry, and another entry would be added.
                edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(FIN_PAGAR_ANALITICO), QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO" };
                // The entry is added to the list before its maps are filled. That order is
                // harmless because the list and the local variable both refer to the same object,
                // so the maps added afterwards are visible through either one.
                metaData.Add(edmEntityMetaData);
            }
            // Each map pairs Source, the PascalCase name, with Target, the upper-case column name,
            // and keys it as the table name, a dot and the Target. Here Cmc7 maps to column CMC7
            // under key FIN_PAGAR_ANALITICO.CMC7. PropertiesMap is used with no null check, so
            // both a freshly created entry and one taken from the base list must already carry a
            // non-null PropertiesMap. Add appends, so any maps already on a reused entry stay
            // ahead of these.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.CMC7", Source = "Cmc7", Target = "CMC7", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // In every entry below, the EdmKey suffix repeats Target exactly. For a new column,
            // the EdmKey, Target and Source spellings all have to be kept in step. In these
            // entries Source spells Target's words in PascalCase: SERIE becomes Serie, and
            // LX_TIPO_DOC further down becomes LxTipoDoc.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.SERIE", Source = "Serie", Target = "SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.FATURA", Source = "Fatura", Target = "FATURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // The entries run in order of column-name length, shortest first. CMC7 has four
            // characters and SERIE five, while EMISSAO, LX_TIPO and PARCELA tie at seven. Because
            // Add keeps insertion order, PropertiesMap ends up in this same order after any maps
            // that were already there.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.EMISSAO", Source = "Emissao", Target = "EMISSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.LX_TIPO", Source = "LxTipo", Target = "LX_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // CV_CARTAO and VALOR_MOV tie at nine characters and sit together under the length
            // ordering. A new column of a given length slots in among the entries whose names are
            // that long.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.CV_CARTAO", Source = "CvCartao", Target = "CV_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // VALOR_MOV is one of many amount columns mapped here, alongside the SALDO_, TOTAL_
            // and other VALOR_ names. This method handles names only: no amount is derived, summed
            // or validated, and no data type is recorded in any map.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VALOR_MOV", Source = "ValorMov", Target = "VALOR_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // EMISSAO_DE and EMISSAO_ATE are mapped as two plain columns, as are the VENCIMENTO,
            // PAGAMENTO and COMPETENCIA pairs below. Each half gets its own key and its own flags.
            // Nothing in this method links the two halves of a pair or checks their order.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.EMISSAO_DE", Source = "EmissaoDe", Target = "EMISSAO_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // ID_CLIENTE, like every ID_ column here, has IsKey and IsFK set to false. Within this
            // method, therefore, no column of the set is marked as a key or a foreign key.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_CLIENTE", Source = "IdCliente", Target = "ID_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.EMISSAO_ATE", Source = "EmissaoAte", Target = "EMISSAO_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // LX_TIPO_DOC and LX_TIPO are distinct columns with distinct keys. Because they share
            // a prefix, a change meant for one must be checked against the exact EdmKey so that it
            // does not touch the other.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.LX_TIPO_DOC", Source = "LxTipoDoc", Target = "LX_TIPO_DOC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.NOME_FILIAL", Source = "NomeFilial", Target = "NOME_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // SALDO_JUROS and SALDO_MULTA sit among the eleven-character names. Like every map
            // here, each sets NoUpdatable to false, so none of these maps marks its column as
            // non-updatable.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.SALDO_JUROS", Source = "SaldoJuros", Target = "SALDO_JUROS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.SALDO_MULTA", Source = "SaldoMulta", Target = "SALDO_MULTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_DOCUMENTO", Source = "IdDocumento", Target = "ID_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // ID_MOVIMENTO and ID_MOVIMENTO_BAIXA, further down, are separate columns. Each is
            // mapped to its own PascalCase property, IdMovimento and IdMovimentoBaixa.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_MOVIMENTO", Source = "IdMovimento", Target = "ID_MOVIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.NOME_CLIENTE", Source = "NomeCliente", Target = "NOME_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.NR_DOCUMENTO", Source = "NrDocumento", Target = "NR_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.PAGAMENTO_DE", Source = "PagamentoDe", Target = "PAGAMENTO_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // The RelationPropertyName on every map is the literal FIN_PAGAR_ANALITICO, the same
            // value as the table part of the EdmKey. An entry copied from another entity's
            // mappings therefore needs its QualifiedEntitySetName, its RelationPropertyName and
            // its key prefix all changed, not just Source and Target.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VISAO_RATEIO", Source = "VisaoRateio", Target = "VISAO_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_FILIAL", Source = "CodigoFilial", Target = "CODIGO_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // INDICA_EM_DIA heads the INDICA_ columns. They receive the same non-key, updatable
            // map as the text and amount columns, because a map carries only names and flags.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.INDICA_EM_DIA", Source = "IndicaEmDia", Target = "INDICA_EM_DIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.LX_STATUS_DOC", Source = "LxStatusDoc", Target = "LX_STATUS_DOC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.NR_DEVOLUCOES", Source = "NrDevolucoes", Target = "NR_DEVOLUCOES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.PAGAMENTO_ATE", Source = "PagamentoAte", Target = "PAGAMENTO_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VALOR_LIQUIDO", Source = "ValorLiquido", Target = "VALOR_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO_DE", Source = "VencimentoDe", Target = "VENCIMENTO_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_CLIENTE", Source = "CodigoCliente", Target = "CODIGO_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.COMPETENCIA_DE", Source = "CompetenciaDe", Target = "COMPETENCIA_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // DATA_PAGAMENTO is a column separate from PAGAMENTO_DE and PAGAMENTO_ATE. Each is
            // keyed by its own Target, so renaming one map leaves the others untouched.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.DATA_PAGAMENTO", Source = "DataPagamento", Target = "DATA_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.INDICA_BAIXADO", Source = "IndicaBaixado", Target = "INDICA_BAIXADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.SALDO_DESCONTO", Source = "SaldoDesconto", Target = "SALDO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VALOR_ORIGINAL", Source = "ValorOriginal", Target = "VALOR_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO_ATE", Source = "VencimentoAte", Target = "VENCIMENTO_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.COMPETENCIA_ATE", Source = "CompetenciaAte", Target = "COMPETENCIA_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // DATA_REFERENCIA and DATA_RETROATIVA, like the other date-named columns, are mapped
            // by name only here. Nothing in this method compares them or converts them.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.DATA_REFERENCIA", Source = "DataReferencia", Target = "DATA_REFERENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.DATA_RETROATIVA", Source = "DataRetroativa", Target = "DATA_RETROATIVA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // MATRIZ_CONTABIL, ID_MATRIZ_CONTABIL and CODIGO_MATRIZ_CONTABIL are three independent
            // maps. The length ordering spreads them across the list at fifteen, eighteen and
            // twenty-two characters, so a search by prefix has to scan the whole method.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.MATRIZ_CONTABIL", Source = "MatrizContabil", Target = "MATRIZ_CONTABIL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.SALDO_ACRESCIMO", Source = "SaldoAcrescimo", Target = "SALDO_ACRESCIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV", Source = "TotalValorMov", Target = "TOTAL_VALOR_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VALOR_EM_ABERTO", Source = "ValorEmAberto", Target = "VALOR_EM_ABERTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VENCIMENTO_REAL", Source = "VencimentoReal", Target = "VENCIMENTO_REAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_VALOR_MOV", Source = "ValorMovTotal", Target = "TOTAL_VALOR_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.VALOR_CANCELADO", Source = "ValorCancelado", Target = "VALOR_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // CENTRO_RESULTADO starts the sixteen-character group, which runs through
            // INDICA_EM_ATRASO. All of these keep the same flag values as the shorter names.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.CENTRO_RESULTADO", Source = "CentroResultado", Target = "CENTRO_RESULTADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.DATA_COMPETENCIA", Source = "DataCompetencia", Target = "DATA_COMPETENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.DIAS_PRORROGADOS", Source = "DiasProrrogados", Target = "DIAS_PRORROGADOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_BANCO", Source = "FavorecidoBanco", Target = "FAVORECIDO_BANCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_CONTA_DESPESA", Source = "IdContaDespesa", Target = "ID_CONTA_DESPESA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // INDICA_CANCELADO, INDICA_DEVOLVIDO, INDICA_EM_ABERTO and INDICA_EM_ATRASO tie at
            // sixteen characters and sit next to each other. INDICA_EM_DIA and INDICA_BAIXADO
            // appear earlier because their names are shorter.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.INDICA_CANCELADO", Source = "IndicaCancelado", Target = "INDICA_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.INDICA_DEVOLVIDO", Source = "IndicaDevolvido", Target = "INDICA_DEVOLVIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.INDICA_EM_ABERTO", Source = "IndicaEmAberto", Target = "INDICA_EM_ABERTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.INDICA_EM_ATRASO", Source = "IndicaEmAtraso", Target = "INDICA_EM_ATRASO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // DESC_ALINEA_CHEQUE and ID_FIN_ALINEA_CHEQUE, further down, are both plain columns
            // with IsFK set to false. Any relation between the two is not expressed in this
            // metadata.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.DESC_ALINEA_CHEQUE", Source = "DescAlineaCheque", Target = "DESC_ALINEA_CHEQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // FAVORECIDO_AGENCIA belongs to a group with FAVORECIDO_BANCO, FAVORECIDO_CNPJ_CPF and
            // FAVORECIDO_CONTA_CORRENTE. Under the length ordering these four land at sixteen,
            // eighteen, nineteen and twenty-five characters rather than side by side.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_AGENCIA", Source = "FavorecidoAgencia", Target = "FAVORECIDO_AGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL", Source = "IdMatrizContabil", Target = "ID_MATRIZ_CONTABIL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_MOVIMENTO_BAIXA", Source = "IdMovimentoBaixa", Target = "ID_MOVIMENTO_BAIXA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // QTDE_TOTAL_PARCELA and PARCELA are distinct columns, mapped from QtdeTotalParcela
            // and Parcela. Neither value is derived from the other in this method.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA", Source = "QtdeTotalParcela", Target = "QTDE_TOTAL_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // The TOTAL_ columns come in GERADO and EFETIVADO forms, for juros, multa, desconto
            // and acrescimo. Each form is its own column and its own map, and nothing here relates
            // the two.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_JUROS_GERADO", Source = "TotalJurosGerado", Target = "TOTAL_JUROS_GERADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_MULTA_GERADA", Source = "TotalMultaGerada", Target = "TOTAL_MULTA_GERADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_CNPJ_CPF", Source = "FavorecidoCnpjCpf", Target = "FAVORECIDO_CNPJ_CPF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.NR_APROVACAO_CARTAO", Source = "NrAprovacaoCartao", Target = "NR_APROVACAO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // CODIGO_CONTA_DESPESA, ID_CONTA_DESPESA and DESCRICAO_CONTA_DESPESA are three
            // separate maps. Like the CONTA_CAIXA_CORRENTE trio, they are registered as sibling
            // columns of one set and not as a relation to another entity.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA", Source = "CodigoContaDespesa", Target = "CODIGO_CONTA_DESPESA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA", Source = "IdDocumentoParcela", Target = "ID_DOCUMENTO_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_FIN_ALINEA_CHEQUE", Source = "IdFinAlineaCheque", Target = "ID_FIN_ALINEA_CHEQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_DESCONTO_GERADO", Source = "TotalDescontoGerado", Target = "TOTAL_DESCONTO_GERADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_JUROS_EFETIVADO", Source = "TotalJurosEfetivado", Target = "TOTAL_JUROS_EFETIVADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_MULTA_EFETIVADA", Source = "TotalMultaEfetivada", Target = "TOTAL_MULTA_EFETIVADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL", Source = "CodigoMatrizContabil", Target = "CODIGO_MATRIZ_CONTABIL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // ID_OPERACAO_FINALIDADE and DESC_OPERACAO_FINALIDADE follow the same pattern of an
            // identifier and a description mapped as ordinary, non-key, non-foreign-key columns.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_ACRESCIMO_GERADO", Source = "TotalAcrescimoGerado", Target = "TOTAL_ACRESCIMO_GERADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA", Source = "DescricaoContaDespesa", Target = "DESCRICAO_CONTA_DESPESA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE", Source = "IdContaCaixaCorrente", Target = "ID_CONTA_CAIXA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE", Source = "DescOperacaoFinalidade", Target = "DESC_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_DESCONTO_EFETIVADO", Source = "TotalDescontoEfetivado", Target = "TOTAL_DESCONTO_EFETIVADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.FAVORECIDO_CONTA_CORRENTE", Source = "FavorecidoContaCorrente", Target = "FAVORECIDO_CONTA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // TAXA_ADMINISTRACAO_CARTAO and TAXA_ADMINISTRACAO_PERCENTUAL are two columns of
            // twenty-five and twenty-nine characters. Their placement near the end of the list
            // comes only from name length.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_CARTAO", Source = "TaxaAdministracaoCartao", Target = "TAXA_ADMINISTRACAO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO", Source = "TotalAcrescimoEfetivado", Target = "TOTAL_ACRESCIMO_EFETIVADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE", Source = "CodigoContaCaixaCorrente", Target = "CODIGO_CONTA_CAIXA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL", Source = "TaxaAdministracaoPercentual", Target = "TAXA_ADMINISTRACAO_PERCENTUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // DESCRICAO_CONTA_CAIXA_CORRENTE, at thirty characters, is the longest column name and
            // closes the list. Under the length ordering, a new column with a longer name would go
            // after it.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "FIN_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE", Source = "DescricaoContaCaixaCorrente", Target = "DESCRICAO_CONTA_CAIXA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_PAGAR_ANALITICO", RelationPropertyName = "FIN_PAGAR_ANALITICO"});
            // Hands back the list the base produced. Entries the base registered come back
            // unchanged, alongside the FIN_PAGAR_ANALITICO entry with the 84 maps added above.
            return metaData;
        }
    }
}
