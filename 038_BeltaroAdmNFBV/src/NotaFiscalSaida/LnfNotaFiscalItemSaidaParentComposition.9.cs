/*
 * Builds the metadata that ties this entity's properties to the columns of the
 * BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA entity set, and turns coded domain values into
 * their descriptions. CreateMetaDataMaps takes the list produced by the base entity and finds or
 * creates the entry for that set. It appends one property map per mapped field: plain columns, a
 * single key column and several foreign keys to related sets. The entry is added to the list only
 * if it was created here. LxFinalidadeEmissaoNfName reads LxFinalidadeEmissaoNf and looks it up in
 * the dictionary from GetLxFinalidadeEmissaoNfValues, while GetLxIndicadorFormaPgtoValues only
 * returns its domain's dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Ensemble.Component;
using Beltaro.Framework.BV;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// A business entity representing the LnfNotaFiscalItemSaida entity.
    /// </summary>
    public partial class LnfNotaFiscalItemSaidaParentComposition : Entity
    {

        #region fields map

        /// <summary>
        /// Creates the entity's metadata.
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base class's list keeps whatever metadata it already produced;
            // this override extends that list rather than replacing it, so callers receive base
            // entries plus this set's mappings.
            var map = base.CreateMetaDataMaps();

            // Entries are matched only by their qualified set name. FirstOrDefault yields null
            // when no entry exists yet, and if several entries share the name only the first one
            // receives the property maps below.
            var edmEntityMap = map.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA").FirstOrDefault();
	        // The flag is captured before the variable is reassigned, because after the next line
	        // edmEntityMap is never null and the final step could no longer tell a found entry
	        // from a freshly built one.
	        bool isNewEdmEntityMap = edmEntityMap == null;
	        // A new entry carries the generated LNF_NOTA_FISCAL_ITEM_SAIDA type and the same
	        // qualified name used in the lookup, so a later lookup with that name on the same list
	        // would find it.
	        if(isNewEdmEntityMap) edmEntityMap = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(LNF_NOTA_FISCAL_ITEM_SAIDA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA"};

            // Each plain column mapping pairs Source, the entity property name, with Target, the
            // column name, and builds EdmKey as set name plus column, e.g.
            // "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN". Every plain mapping here has IsKey, IsFK and
            // NoUpdatable false and points QualifiedEntitySetName and RelationPropertyName at the
            // item set itself. Add always appends, so running this method twice on a list that
            // already holds the entry adds every mapping a second time.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN", Source = "Gtin", Target = "GTIN", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM", Source = "QtdeItem", Target = "QTDE_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN_TRIB", Source = "GtinTrib", Target = "GTIN_TRIB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_BRUTO", Source = "PesoBruto", Target = "PESO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO", Source = "PesoLiquido", Target = "PESO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            // The monetary and quantity columns (VALOR_*, QTDE_*, PESO_*) follow the same pattern;
            // only EdmKey, Source and Target change from line to line.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO", Source = "ValorSeguro", Target = "VALOR_SEGURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA", Source = "ValorDespesa", Target = "VALOR_DESPESA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA", Source = "ItemSequencia", Target = "ITEM_SEQUENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM_TRIB", Source = "QtdeItemTrib", Target = "QTDE_ITEM_TRIB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL", Source = "CodItemFiscal", Target = "COD_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            // Indicator columns such as INDICA_TOTAL_NF and INDICA_CONSUMO_FINAL are mapped
            // exactly like the value columns; nothing in this map records their type or allowed
            // values.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_TOTAL_NF", Source = "IndicaTotalNf", Target = "INDICA_TOTAL_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_TRIB", Source = "ValorItemTrib", Target = "VALOR_ITEM_TRIB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL", Source = "DescItemFiscal", Target = "DESC_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL", Source = "ExIdItemFiscal", Target = "EX_ID_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF", Source = "ValorDescontoNf", Target = "VALOR_DESCONTO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF", Source = "ValorAcrescimoNf", Target = "VALOR_ACRESCIMO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            // VALOR_ITEM_ORIGINAL is a separate column from VALOR_ITEM, so each has its own Source
            // property and neither mapping feeds the other.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL", Source = "ValorItemOriginal", Target = "VALOR_ITEM_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB", Source = "UnidadeMedidaTrib", Target = "UNIDADE_MEDIDA_TRIB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.OBS_NOTA_FISCAL_ITEM", Source = "ObsNotaFiscalItem", Target = "OBS_NOTA_FISCAL_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL", Source = "IndicaConsumoFinal", Target = "INDICA_CONSUMO_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO", Source = "ValorImpostoAgregado", Target = "VALOR_IMPOSTO_AGREGADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO", Source = "ValorImpostoApuracao", Target = "VALOR_IMPOSTO_APURACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            // This is the only mapping with IsKey set to true, making ID_NOTA_FISCAL_ITEM_SAIDA
            // the key column of the set. It also sets TargetKeyName, which the plain column
            // mappings leave unset.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.CODIGO_BENEFICIO_FISCAL_UF", Source = "CodigoBeneficioFiscalUf", Target = "CODIGO_BENEFICIO_FISCAL_UF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            // ITEM_SEQUENCIA_REFERENCIADO and CHAVE_ACESSO_NF_REFERENCIADO are plain columns of
            // the item set, not foreign keys, even though their names refer to another document.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA_REFERENCIADO", Source = "ItemSequenciaReferenciado", Target = "ITEM_SEQUENCIA_REFERENCIADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            // Foreign key mappings differ from plain ones in three ways: IsFK is true, EdmKey has
            // three parts (item set, related set, column, e.g.
            // "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.ID_FINALIDADE"), and
            // QualifiedEntitySetName names the related set while RelationPropertyName names the
            // relation. The column itself still lives in the item table, as Target shows.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.CHAVE_ACESSO_NF_REFERENCIADO", Source = "ChaveAcessoNfReferenciado", Target = "CHAVE_ACESSO_NF_REFERENCIADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            // IdItemFiscal links each item to the PRD_ITEM_FISCAL set, while COD_ITEM_FISCAL,
            // DESC_ITEM_FISCAL and EX_ID_ITEM_FISCAL above are stored as plain columns on the item
            // row.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL", Source = "IdItemFiscal", Target = "ID_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.PRD_ITEM_FISCAL", RelationPropertyName = "PRD_ITEM_FISCAL" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.ID_CEST", Source = "IdCest", Target = "ID_CEST", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP", Source = "IdCfop", Target = "ID_CFOP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA", Source = "IdUnidadeMedida", Target = "ID_UNIDADE_MEDIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.TBC_UNIDADE_MEDIDA", RelationPropertyName = "TBC_UNIDADE_MEDIDA" });
            // Here the relation name LCF_CLASSIF_FISCAL differs from the related set name
            // LCF_CLASSIFICACAO_FISCAL, so the two fields must not be assumed to match when adding
            // or editing foreign key mappings.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            // This foreign key ties each item row to a row of the LNF_NOTA_FISCAL_SAIDA set
            // through ID_NOTA_FISCAL_SAIDA.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA", Source = "IdOrigemMercadoria", Target = "ID_ORIGEM_MERCADORIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_ORIGEM_MERCADORIA", RelationPropertyName = "LCF_ORIGEM_MERCADORIA" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            // The last foreign key again uses a column name, ID_CLASSIF_FISCAL_SERVICO_MUN, that
            // differs from the related set's name, so Target, QualifiedEntitySetName and
            // RelationPropertyName are each given explicitly rather than derived from one another.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN", Source = "IdClassifFiscalServicoMun", Target = "ID_CLASSIF_FISCAL_SERVICO_MUN", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.LCF_CLASSIFICACAO_SERVICO", RelationPropertyName = "LCF_CLASSIFICACAO_SERVICO" });



	        // Only a newly built entry is added; an entry that was found is already in the list
	        // and has been extended in place, so adding it again would leave two references to the
	        // same object.
	        if(isNewEdmEntityMap)
                map.Add(edmEntityMap);

            // The returned list is the same instance the base call produced, now holding the item
            // set's entry with all property maps appended.
            return map;
        }

        #endregion

        #region domain methods

        #region LxFinalidadeEmissaoNfName

        /// <summary>
        /// The description of the current LxFinalidadeEmissaoNf domain value.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(false)]
        [DisplayAttribute(Name = "Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
        public string LxFinalidadeEmissaoNfName 
        {
          // The description is rebuilt from LxFinalidadeEmissaoNf on every read, so the backing
          // field only ever holds the outcome of the most recent get or set.
          get
          {
            // With no coded value there is nothing to look up; the field is cleared and an empty
            // description returned before the dictionary is requested.
            if(LxFinalidadeEmissaoNf.IsNull())
            {
                _lxFinalidadeEmissaoNfName = string.Empty;
                return _lxFinalidadeEmissaoNfName;
            }
            
            // The dictionary is keyed by strings, so the coded value is converted with ToString
            // and matched by its text form.
            var keyValue = LxFinalidadeEmissaoNf.ToString();
            
            // The domain dictionary is fetched afresh on each read through
            // GetLxFinalidadeEmissaoNfValues rather than kept in a field of this class.
            var domainValues = GetLxFinalidadeEmissaoNfValues();
            // ContainsKey guards the indexer so a code absent from the dictionary yields an empty
            // description instead of a KeyNotFoundException. For example, a value whose text is
            // "1" returns the description stored under "1" if that key exists, otherwise an empty
            // string.
            var value = domainValues.ContainsKey(keyValue) ? domainValues[keyValue] : string.Empty;
            // Assigning only when the text differs changes nothing about the result; either way
            // the field ends up equal to value before it is returned.
            if (value != _lxFinalidadeEmissaoNfName)
                _lxFinalidadeEmissaoNfName = value;
                
            // The getter returns the backing field, which by now always equals either an empty
            // string or the dictionary entry for the current code.
            return _lxFinalidadeEmissaoNfName;
          }
          // Whatever is assigned here is overwritten on the next read, since the getter always
          // recomputes the field from LxFinalidadeEmissaoNf; setting this property does not change
          // the coded value.
          set
          {
              _lxFinalidadeEmissaoNfName = value;
          }
        }

        /// <summary>
        /// This method is responsible for obtaining the dictionary that contains all the values of the LxFinalidadeEmissaoNf domain.
        /// </summary>
        public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
            // The dictionary comes straight from LX_FINALIDADE_EMISSAO_NF.GetValues, so its keys
            // must be the same text forms that the getter produces with ToString for a lookup to
            // succeed.
            return LX_FINALIDADE_EMISSAO_NF.GetValues();
        }
        #endregion

        #region LxIndicadorFormaPgtoName

        /// <summary>
        /// This method is responsible for obtaining the dictionary that contains all the values of the LxIndicadorFormaPgto domain.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
            // Unlike LxFinalidadeEmissaoNf, this domain has no description property in this class;
            // callers wanting a description must do their own lookup in the dictionary returned by
            // LX_INDICADOR_FORMA_PGTO.GetValues.
            return LX_INDICADOR_FORMA_PGTO.GetValues();
        }
        #endregion

        #endregion

    }
}
