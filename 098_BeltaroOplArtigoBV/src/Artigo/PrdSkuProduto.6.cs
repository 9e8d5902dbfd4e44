/*
 * Extends the SKU entity with members the UI uses: a read-only display name for the fiscal item
 * code, a media sync step, two domain value lookups and the property-to-column metadata map.
 * LxCodigoItemFiscalName converts LxCodigoItemFiscal to a string and looks it up in the dictionary
 * returned by GetLxCodigoItemFiscalValues, so the name always follows the current code. SaveMedia
 * turns the comma-separated TableMedia text into a list of GUIDs and sends it, with IdSku, to
 * MediaHelper.SyncMedia according to the kind of domain operation. CreateMetaDataMaps takes the
 * base class maps and adds the column mappings for PRD_SKU_PRODUTO and its foreign keys.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

//DataSource para a UI da entidade;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdSkuProduto : Beltaro.Data.Entity
    {
        #region Atributos

        /// <summary>
        /// Display text for the fiscal item code, computed from LxCodigoItemFiscal on every read
        /// rather than loaded from storage. The attributes make it non-editable and serialize it as
        /// an XML attribute and as a data member under the same name. The FunctionalPoint text
        /// marks it as a ComboBox excluded as a filter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name="Geração do Item Fiscal", Description = "", 
            GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [global::System.ComponentModel.DataAnnotations.Editable(false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = false, Name="LxCodigoItemFiscalName", EmitDefaultValue=true)]
        public System.String LxCodigoItemFiscalName 
        { 
            // Each read overwrites the backing field, so the result depends only on
            // LxCodigoItemFiscal and the domain dictionary at that moment.
            get 
            {
                // With no code there is nothing to look up, so the name is an empty string and no
                // dictionary is fetched.
                if(LxCodigoItemFiscal.IsNull())
                {
                    _lxCodigoItemFiscalName = string.Empty;
                }
                else
                {
                    // The lookup key is the code's string form, and it must match a dictionary key
                    // exactly. For example, a code of 5 becomes "5" and reads values["5"].
                    var key = LxCodigoItemFiscal.ToString();
                    // The domain dictionary is fetched again on each read of the property through
                    // the method below.
                    var values = this.GetLxCodigoItemFiscalValues();
                    // A code missing from the domain yields an empty string instead of the
                    // KeyNotFoundException a plain indexer would throw.
                    var value = values.ContainsKey(key) ? values[key] : string.Empty;

                    // Only writes when the looked-up text differs. The returned value is the same
                    // either way.
                    if(value != this._lxCodigoItemFiscalName)
                        this._lxCodigoItemFiscalName = value;
                }

                // Returns the field just set by one of the two branches above, so the result is
                // never the value last given to the setter.
                return _lxCodigoItemFiscalName;
            }
            // Stores the given text in the backing field only. The getter replaces it on the next
            // read, because both getter branches assign the field.
            set
            {
                

                _lxCodigoItemFiscalName = value;
            }
        }

        /// <summary>
        /// Comma-separated GUID strings naming the media linked to this SKU, read only by
        /// SaveMedia. Serialized as a data member so it can travel with the entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        public string TableMedia { get; set; }

        /// <summary>
        /// Syncs the SKU's media for one domain operation. Insert and Update with media text send
        /// the parsed GUID list. Delete sends a fixed one-item list. Any other case, including
        /// Insert or Update with null or empty TableMedia, makes no call.
        /// </summary>
        public void SaveMedia(DomainOperation operation)
        {
            // The TableMedia check comes first, so an Insert or Update without media text falls
            // through to the Delete test, fails it and does nothing.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
            {
                // RemoveEmptyEntries drops blanks from doubled or trailing commas. For example,
                // "a,,b," yields two parts, so two Guids. Each part goes through new Guid(e), so
                // text that is not a valid GUID throws FormatException before SyncMedia is called.
                // The records are keyed by the table name and this SKU's IdSku.
                Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_SKU_PRODUTO", this.IdSku, null, TableMedia.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete)
            {
                // On Delete the contents of TableMedia are ignored, and the call always passes a
                // list holding only Guid.Empty for this IdSku.
                Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_SKU_PRODUTO", this.IdSku, null, new List<Guid> { Guid.Empty });
            }
        }

        


        /// <summary>
        /// Returns the code-to-name map of the LX_CODIGO_ITEM_FISCAL domain. The
        /// LxCodigoItemFiscalName getter calls it and indexes it by the code's string form.
        /// </summary>
        public Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            return Beltaro.Opl.Artigo.BV.Domains.LX_CODIGO_ITEM_FISCAL.GetValues();
        }

        

        /// <summary>
        /// Returns the value map of the DmvEmbalagem domain for the LxEmbalagem property, which the
        /// metadata below maps to column LX_EMBALAGEM.
        /// </summary>
        public Dictionary<string, string> GetLxEmbalagemValues()
        {
            return Beltaro.Opl.Artigo.BV.Domains.DmvEmbalagem.GetValues();
        }
        

        

        #endregion //Atributos

        /// <summary>
        /// Adds the column mappings for this entity to the base maps, reusing the entry for
        /// "BeltaroOperacional.PRD_SKU_PRODUTO" when one already exists.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps so that entries already built there are kept in the
            // returned list.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // Looks for an existing entry for this entity set by its qualified name.
            // FirstOrDefault gives null when none is found, and uses the first entry if there are
            // several.
            EdmEntityMetaData metaData = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_PRODUTO").FirstOrDefault();

            // The cast to object makes this a reference null test, so no == operator defined for
            // EdmEntityMetaData is involved.
            if ((object)metaData == null)
            {
                // Creates the entry for PRD_SKU_PRODUTO with CheckExistence off and the BM type
                // PRD_SKU_PRODUTO as its EDM type.
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_PRODUTO),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO"
                };
                // Added to the list here so that the property mappings below end up in the
                // returned maps whether the entry was found or newly created.
                maps.Add(metaData);
            }

            // Each mapping pairs an entity property (Source) with a column (Target). EdmKey is the
            // table name and column name joined with a dot. The plain columns in this block use
            // this entity set as both QualifiedEntitySetName and RelationPropertyName, and are
            // updatable, not keys and not foreign keys.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.ALTURA", Source = "Altura", Target = "ALTURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // ID_SKU is the only mapping here with IsKey set to true. IdSku, mapped here, is also
            // the record key SaveMedia passes to SyncMedia.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LARGURA", Source = "Largura", Target = "LARGURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.OBS_SKU", Source = "ObsSku", Target = "OBS_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.ESPESSURA", Source = "Espessura", Target = "ESPESSURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PESO_BRUTO", Source = "PesoBruto", Target = "PESO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.COMPRIMENTO", Source = "Comprimento", Target = "COMPRIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LX_EMBALAGEM", Source = "LxEmbalagem", Target = "LX_EMBALAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PESO_LIQUIDO", Source = "PesoLiquido", Target = "PESO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.COD_ITEM_FISCAL", Source = "CodItemFiscal", Target = "COD_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.QTDE_MIN_COMPRA", Source = "QtdeMinCompra", Target = "QTDE_MIN_COMPRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESC_ITEM_FISCAL", Source = "DescItemFiscal", Target = "DESC_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.INDICA_SKU_VENDA", Source = "IndicaSkuVenda", Target = "INDICA_SKU_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.MULTIPLO_UNIDADE", Source = "MultiploUnidade", Target = "MULTIPLO_UNIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL", Source = "ExIdItemFiscal", Target = "EX_ID_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.INDICA_SKU_COMPRA", Source = "IndicaSkuCompra", Target = "INDICA_SKU_COMPRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO", Source = "OrdemVisualizacao", Target = "ORDEM_VISUALIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE", Source = "IndicaNumeroSerie", Target = "INDICA_NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA", Source = "DesmembraItemVenda", Target = "DESMEMBRA_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // The foreign key mappings start here. IsFK is true, QualifiedEntitySetName names the
            // referenced set, and EdmKey inserts the related table between this table and the
            // column. For example, IdArtigo maps to ID_ARTIGO of PRD_ARTIGO through the relation
            // PRD_ARTIGO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA", Source = "QtdeMultiploCompra", Target = "QTDE_MULTIPLO_COMPRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL", Source = "DesmembraItemFiscal", Target = "DESMEMBRA_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE", Source = "DesmembraItemEstoque", Target = "DESMEMBRA_ITEM_ESTOQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.QTDE_LOTE_ECONOMICO_COMPRA", Source = "QtdeLoteEconomicoCompra", Target = "QTDE_LOTE_ECONOMICO_COMPRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // IdFinalidade, IdCest, IdClassifFiscal and IdOrigemMercadoria each point to their own
            // LCF set. For each of these four, the relation name matches the set name.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.ID_CEST", Source = "IdCest", Target = "ID_CEST", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "LCF_CLASSIFICACAO_FISCAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA", Source = "IdOrigemMercadoria", Target = "ID_ORIGEM_MERCADORIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_ORIGEM_MERCADORIA", RelationPropertyName = "LCF_ORIGEM_MERCADORIA" });
            // This relation is named LCF_AGRUPADOR_REGRA_PRODUTO while the target set is
            // LCF_AGRUPADOR_REGRA, so EdmKey and RelationPropertyName differ from the set name
            // here.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA", Source = "IdAgrupadorRegra", Target = "ID_AGRUPADOR_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_AGRUPADOR_REGRA", RelationPropertyName = "LCF_AGRUPADOR_REGRA_PRODUTO" });
            // Five mappings share the target column ID_PRD_VARIANTE_VALOR in the
            // PRD_ARTIGO_VARIANTE_VALOR set. They differ only by Source, EdmKey and
            // RelationPropertyName, with the suffixes none, 1, 2, 3 and 4. That suffix is what
            // tells the five references apart. IdPrdVarianteValorHorizontal uses the unsuffixed
            // relation.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValorHorizontal", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor1", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR1" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor2", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR2" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor3", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR3" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor4", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR4" });

            // Returns the base entries together with the PRD_SKU_PRODUTO entry, whether that entry
            // was found in the base maps or added above.
            return maps;
        }

    }
}
