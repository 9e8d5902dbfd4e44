  /*
   * Builds the mapping metadata for the LNF_NOTA_FISCAL_ITEM_ENTRADA entity set and exposes text
   * labels for two coded domain values of the item entity. CreateMetaDataMaps takes the list
   * produced by the base class and finds or creates the entry for that set. It then appends one
   * property map per column: plain columns first, then the single key column, then the foreign
   * keys that tie the item to other entity sets. The two Name properties turn their domain code
   * into a string key and look it up in the dictionary returned by the matching Get...Values
   * method. They store the result in a backing field that every read rewrites. A third
   * Get...Values method exposes the presence-indicator dictionary on its own.
   */
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;
  using Beltaro.Adm.NF.BV.Domains;
  using Beltaro.Data;
  using Beltaro.Tools;

  namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
  {

    /// <summary>
    /// Classe que representa Entidade LnfNotaFiscalItemEntrada.
    /// </summary>
    public partial class LnfNotaFiscalItemEntradaParentComposition : Entity
    {
      /// <summary>
      /// CreateMetaDataMaps
      /// </summary>
      public override List<EdmEntityMetaData> CreateMetaDataMaps()
      {
        // The base maps are kept and extended rather than replaced, so anything the base class
        // registered, including a possible existing entry for this set, stays in the returned
        // list.
        var metaDatas = base.CreateMetaDataMaps();
        // The match is an exact, case-sensitive comparison on the qualified set name. If several
        // entries share it, FirstOrDefault picks the first one in list order; if none does, the
        // result is null and the branch below creates the entry.
        var childMap = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA").FirstOrDefault();
        // The property maps below are added in both cases, either onto an entry the base already
        // supplied or onto the fresh one built here.
        if (childMap == null)
        {
          // The new entry ties the qualified set name to the BM entity type and sets
          // CheckExistence to false. Its PropertiesMap must already be a usable collection,
          // because the Add calls below run on it with no null check.
          childMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA" };
          // Adding the entry to metaDatas before filling it is enough, because the list holds the
          // same object the following lines mutate. The caller therefore sees every property map
          // added afterwards.
          metaDatas.Add(childMap);
        }
        // Each plain column map pairs Source, the property name on this class (here Gtin), with
        // Target, the column name (GTIN). EdmKey is the set name plus the column, and IsKey, IsFK
        // and NoUpdatable are all false. Add appends without looking for an earlier entry with the
        // same EdmKey.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN", Source = "Gtin", Target = "GTIN", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM", Source = "QtdeItem", Target = "QTDE_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO", Source = "PesoBruto", Target = "PESO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        // The column maps do not follow the declared order of the entity's properties, so nothing
        // downstream should rely on their position in PropertiesMap to find a column. Look them up
        // by EdmKey or Target instead.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO", Source = "PesoLiquido", Target = "PESO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO", Source = "ValorSeguro", Target = "VALOR_SEGURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO", Source = "NumeroPedido", Target = "NUMERO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA", Source = "ValorDespesa", Target = "VALOR_DESPESA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ITEM_SEQUENCIA", Source = "ItemSequencia", Target = "ITEM_SEQUENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR", Source = "RefFornecedor", Target = "REF_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL", Source = "CodItemFiscal", Target = "COD_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        // IndicaTotalNf is mapped like every other plain column. Its value is copied as is between
        // property and column, with no conversion described here.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF", Source = "IndicaTotalNf", Target = "INDICA_TOTAL_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL", Source = "DescItemFiscal", Target = "DESC_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL", Source = "ExIdItemFiscal", Target = "EX_ID_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF", Source = "ValorDescontoNf", Target = "VALOR_DESCONTO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM", Source = "NumeroPedidoItem", Target = "NUMERO_PEDIDO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF", Source = "ValorAcrescimoNf", Target = "VALOR_ACRESCIMO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL", Source = "ValorItemOriginal", Target = "VALOR_ITEM_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_REF_FORNECEDOR", Source = "DescRefFornecedor", Target = "DESC_REF_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        // OBS_NOTA_FISCAL_ITEM and the other text columns use the same map shape as the numeric
        // ones. This metadata carries no length or type information.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM", Source = "ObsNotaFiscalItem", Target = "OBS_NOTA_FISCAL_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL", Source = "IndicaConsumoFinal", Target = "INDICA_CONSUMO_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO", Source = "ValorImpostoAgregado", Target = "VALOR_IMPOSTO_AGREGADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO", Source = "ValorImpostoApuracao", Target = "VALOR_IMPOSTO_APURACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        // CfopSaidaRecebimento is a plain column on the item set, separate from the IdCfop foreign
        // key further down, so the two values are mapped and stored independently.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO", Source = "CfopSaidaRecebimento", Target = "CFOP_SAIDA_RECEBIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.CODIGO_BENEFICIO_FISCAL_UF", Source = "CodigoBeneficioFiscalUf", Target = "CODIGO_BENEFICIO_FISCAL_UF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        // This is the only map in the method with IsKey set to true, which makes
        // ID_NOTA_FISCAL_ITEM_ENTRADA the identifying column of the item set. From here on each
        // map also sets TargetKeyName to an empty string, which the plain column maps above leave
        // unset.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
        // Foreign key maps use a three-part EdmKey: item set, related set, column.
        // QualifiedEntitySetName names the related set, not the item set. For example, the
        // property IdFinalidadeItem maps to column ID_FINALIDADE through relation LCF_FINALIDADE
        // in set BeltaroAdministrativo.LCF_FINALIDADE. This is also the one case where the
        // property name differs from the column name beyond casing.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.ID_FINALIDADE", Source = "IdFinalidadeItem", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
        // IdItemFiscal links the item to PRD_ITEM_FISCAL. CodItemFiscal, DescItemFiscal and
        // ExIdItemFiscal above are plain columns stored on the item row itself, not read through
        // this relation.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL", Source = "IdItemFiscal", Target = "ID_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.PRD_ITEM_FISCAL", RelationPropertyName = "PRD_ITEM_FISCAL" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.ID_CEST", Source = "IdCest", Target = "ID_CEST", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP", Source = "IdCfop", Target = "ID_CFOP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
        // The set name here, LCF_CLASSIFICACAO_FISCAL, differs from the relation name
        // LCF_CLASSIF_FISCAL used in EdmKey and RelationPropertyName. The two fields are therefore
        // independent values and must be edited separately.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA", Source = "IdUnidadeMedida", Target = "ID_UNIDADE_MEDIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_UNIDADE_MEDIDA", RelationPropertyName = "TBC_UNIDADE_MEDIDA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA", Source = "IdOrigemMercadoria", Target = "ID_ORIGEM_MERCADORIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_ORIGEM_MERCADORIA", RelationPropertyName = "LCF_ORIGEM_MERCADORIA" });
        // This foreign key ties each item row to its parent LNF_NOTA_FISCAL_ENTRADA record through
        // IdNotaFiscalEntrada.
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
        childMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
        // The list returned is the same list obtained from the base call. It now holds the
        // item-set entry with every map appended above.
        return metaDatas;
      }

      #region Propriedades de Serialização das EntitySets para Publicação desta EntityClass para uso em Cliente Silverlight

      #region LxFinalidadeEmissaoNf

      /// <summary>
      /// Propriedade (Serialização) Dominio Finalidade da Emissão da NF.
      /// </summary>
      [DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
      [XmlAttributeAttribute]
      [EditableAttribute(false)]
      [Display(Name = "Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
      [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
      [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
      public string LxFinalidadeEmissaoNfName
      {
        // The getter recomputes the label on each read, so it follows the current code rather than
        // anything set earlier.
        get
        {
          // When IsNull reports no code, the label becomes an empty string and the dictionary is
          // not consulted.
          if (LxFinalidadeEmissaoNf.IsNull())
          {
            // Writing the field here also discards any text previously assigned through the
            // setter.
            _lxFinalidadeEmissaoNfName = string.Empty;
          }
          else
          {
            // The code is converted with ToString, so dictionary keys must match that string form
            // exactly. For example, a code of 1 becomes the key "1".
            var index = LxFinalidadeEmissaoNf.ToString();
            // The dictionary is fetched again on every read. See GetLxFinalidadeEmissaoNfValues
            // for where it comes from.
            var lxFinalidadeEmissaoNfTypeSource = GetLxFinalidadeEmissaoNfValues();
            // A code with no matching key yields an empty string rather than throwing. For
            // example, if the code were 9 and the dictionary held only "1" and "2", the label
            // would be empty.
            var value = lxFinalidadeEmissaoNfTypeSource.ContainsKey(index) ? lxFinalidadeEmissaoNfTypeSource[index] : string.Empty;

            // Assigning only when the value differs leaves the field's final content the same as
            // an unconditional assignment would.
            if (value != _lxFinalidadeEmissaoNfName)
              _lxFinalidadeEmissaoNfName = value;
          }
          // The returned value is always the one computed in this read, either empty or the
          // dictionary text, never the raw setter value.
          return _lxFinalidadeEmissaoNfName;
        }

        // The setter lets serialization assign the label, but the next read of the getter replaces
        // it with the text derived from LxFinalidadeEmissaoNf.
        set
        {
          // Only the backing field changes; the underlying code is not touched, so label and code
          // can disagree until the next get.
          _lxFinalidadeEmissaoNfName = value;
        }
      }

      #region Domain LxFinalidadeEmissaoNf

      /// <summary>
      /// Retorna lista de valores do Dominio Finalidade da Emissão da NF.
      /// </summary>
      public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
      {
        // This delegates to LX_FINALIDADE_EMISSAO_NF.GetValues, whose keys are the string forms of
        // the codes and whose values are the labels used by LxFinalidadeEmissaoNfName.
        return LX_FINALIDADE_EMISSAO_NF.GetValues();
      }

      #endregion
      #endregion

      #region LxIndicadorFormaPgto

      /// <summary>
      /// Propriedade (Serialização) Dominio Indicador de forma de Pagamento.
      /// </summary>
      [DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
      [XmlAttributeAttribute]
      [EditableAttribute(false)]
      [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
      [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
      [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
      public string LxIndicadorFormaPgtoName
      {
        // This works the same way as LxFinalidadeEmissaoNfName, but reads LxIndicadorFormaPgto and
        // uses the payment-form dictionary.
        get
        {
          // A missing payment-form code gives an empty label without a dictionary lookup.
          if (LxIndicadorFormaPgto.IsNull())
          {
            // Any text earlier assigned through the setter is overwritten here.
            _lxIndicadorFormaPgtoName = string.Empty;
          }
          else
          {
            // The key is the string form of LxIndicadorFormaPgto and must match a key in
            // GetLxIndicadorFormaPgtoValues exactly.
            var index = LxIndicadorFormaPgto.ToString();
            // A new lookup happens on each read; nothing from an earlier read is reused.
            var lxIndicadorFormaPgtoTypeSource = GetLxIndicadorFormaPgtoValues();
            // An unknown code maps to an empty string instead of raising a missing-key exception.
            var value = lxIndicadorFormaPgtoTypeSource.ContainsKey(index) ? lxIndicadorFormaPgtoTypeSource[index] : string.Empty;

            // The comparison only skips writing an identical value, so the field always ends up
            // equal to value.
            if (value != _lxIndicadorFormaPgtoName)
              _lxIndicadorFormaPgtoName = value;
          }
          // The caller always receives the label derived from the current code, never a stale
          // value set by the setter.
          return _lxIndicadorFormaPgtoName;
        }

        // A value stored here lasts only until the next get, which recomputes it from
        // LxIndicadorFormaPgto.
        set
        {
          // Setting the label does not update LxIndicadorFormaPgto.
          _lxIndicadorFormaPgtoName = value;
        }
      }

      #region Domain LxIndicadorFormaPgto

      /// <summary>
      /// Retorna lista de valores do Dominio Indicador de forma de Pagamento.
      /// </summary>
      public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
      {
        // This returns the code-to-label dictionary from LX_INDICADOR_FORMA_PGTO, which the getter
        // above indexes by the code's string form.
        return LX_INDICADOR_FORMA_PGTO.GetValues();
      }

      #endregion
      #endregion

      #region LxIndicadorPresenca

      /// <summary>
      /// Retorna lista de valores do Dominio Indicador de Presença.
      /// </summary>
      public Dictionary<string, string> GetLxIndicadorPresencaValues()
      {
        // This exposes the presence-indicator dictionary from LX_INDICADOR_PRESENCA in the same
        // code-to-label shape as the other two domains. No Name property in this class reads it.
        return LX_INDICADOR_PRESENCA.GetValues();
      }

      #endregion

      #endregion
    }
  }
