/*
 * Extends the SKU product composition in three ways. First, it registers how DTO properties map to
 * columns of the PRD_SKU_PRODUTO entity set and its related sets, adding to whatever metadata the
 * base class builds. Second, it syncs the SKU's media links through MediaHelper, using a
 * comma-separated GUID list held in TableMedia. Third, it turns the LxCodigoItemFiscal code into a
 * display name by looking it up in a domain dictionary. SaveMedia relies on IdSku and TableMedia
 * being set before the call. The display-name property recomputes its value on every read, so it
 * always follows the current code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using Beltaro.Data;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Business.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    
    public partial class PrdSkuProdutoParentComposition
    {
        /// <summary>
        /// Builds the metadata list by taking the base class result and appending property maps to
        /// the PRD_SKU_PRODUTO definition. That definition is either found in the list or created
        /// and added. The appends run on every call, to whichever definition object the lookup
        /// returns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is the starting point and is also the object returned; this override
            // only adds to it.
            var dtoDefs = base.CreateMetaDataMaps();
            // Matches on the qualified entity set name. FirstOrDefault yields null when the base
            // list has no such entry, and picks the first entry when several match.
            var entityDef = dtoDefs.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_PRODUTO").FirstOrDefault();
            // Without an existing definition, the maps below would have nowhere to go, so a new
            // one is built for the SKU entity type.
            if(entityDef == null){
                entityDef = new EdmEntityMetaData{
                    CheckExistence  = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_PRODUTO),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO"
                };
                // Adding the new definition to the list is what makes it part of the returned
                // result; otherwise the maps attached to it would be lost.
                dtoDefs.Add(entityDef);
            }
            
            // Each plain column map pairs a DTO property (Source) with a column (Target) under an
            // EdmKey of the form table.column. It has IsFK false, and its QualifiedEntitySetName
            // and RelationPropertyName point back at PRD_SKU_PRODUTO itself.
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.ALTURA", Source = "Altura", Target = "ALTURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            // ID_SKU is the only entry in this list flagged IsKey. Like the foreign-key entries,
            // it sets TargetKeyName to an empty string.
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU",TargetKeyName = "",  NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LARGURA", Source = "Largura", Target = "LARGURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.OBS_SKU", Source = "ObsSku", Target = "OBS_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.ESPESSURA", Source = "Espessura", Target = "ESPESSURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PESO_BRUTO", Source = "PesoBruto", Target = "PESO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.COMPRIMENTO", Source = "Comprimento", Target = "COMPRIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            // The LxEmbalagem property maps to LX_EMBALAGEM as an ordinary column; the
            // GetLxEmbalagemValues method below is a separate accessor for the DmvEmbalagem
            // domain.
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LX_EMBALAGEM", Source = "LxEmbalagem", Target = "LX_EMBALAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PESO_LIQUIDO", Source = "PesoLiquido", Target = "PESO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.COD_ITEM_FISCAL", Source = "CodItemFiscal", Target = "COD_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.QTDE_MIN_COMPRA", Source = "QtdeMinCompra", Target = "QTDE_MIN_COMPRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESC_ITEM_FISCAL", Source = "DescItemFiscal", Target = "DESC_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.INDICA_SKU_VENDA", Source = "IndicaSkuVenda", Target = "INDICA_SKU_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.MULTIPLO_UNIDADE", Source = "MultiploUnidade", Target = "MULTIPLO_UNIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL", Source = "ExIdItemFiscal", Target = "EX_ID_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.INDICA_SKU_COMPRA", Source = "IndicaSkuCompra", Target = "INDICA_SKU_COMPRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO", Source = "OrdemVisualizacao", Target = "ORDEM_VISUALIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE", Source = "IndicaNumeroSerie", Target = "INDICA_NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA", Source = "DesmembraItemVenda", Target = "DESMEMBRA_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            // Foreign-key maps use a three-part EdmKey (table.relation.column), set IsFK true, and
            // name the related entity set rather than the SKU set. For example, IdArtigo maps to
            // ID_ARTIGO through the PRD_ARTIGO relation.
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA", Source = "QtdeMultiploCompra", Target = "QTDE_MULTIPLO_COMPRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL", Source = "DesmembraItemFiscal", Target = "DESMEMBRA_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE", Source = "DesmembraItemEstoque", Target = "DESMEMBRA_ITEM_ESTOQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.QTDE_LOTE_ECONOMICO_COMPRA", Source = "QtdeLoteEconomicoCompra", Target = "QTDE_LOTE_ECONOMICO_COMPRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            // The following fiscal foreign keys follow the same pattern. Each points at its own
            // LCF_ set, and the relation name equals the set name.
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.ID_CEST", Source = "IdCest", Target = "ID_CEST",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "LCF_CLASSIFICACAO_FISCAL"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA", Source = "IdOrigemMercadoria", Target = "ID_ORIGEM_MERCADORIA",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_ORIGEM_MERCADORIA", RelationPropertyName = "LCF_ORIGEM_MERCADORIA"});
            // Here the relation name LCF_AGRUPADOR_REGRA_PRODUTO differs from the target set
            // LCF_AGRUPADOR_REGRA. The EdmKey carries the relation name, not the set name.
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA", Source = "IdAgrupadorRegra", Target = "ID_AGRUPADOR_REGRA",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_AGRUPADOR_REGRA", RelationPropertyName = "LCF_AGRUPADOR_REGRA_PRODUTO"});
            // These five maps all target the same column ID_PRD_VARIANTE_VALOR in the same set.
            // Only the middle EdmKey segment and RelationPropertyName tell them apart: the
            // unnumbered relation, then 1 through 4. The unnumbered relation is fed by
            // IdPrdVarianteValorHorizontal rather than a numbered property.
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValorHorizontal", Target = "ID_PRD_VARIANTE_VALOR",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor1", Target = "ID_PRD_VARIANTE_VALOR",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR1"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor2", Target = "ID_PRD_VARIANTE_VALOR",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR2"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor3", Target = "ID_PRD_VARIANTE_VALOR",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR3"});
            entityDef.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor4", Target = "ID_PRD_VARIANTE_VALOR",TargetKeyName = "",  NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR4"});
            // Returns the base list, now holding the SKU definition with the maps appended above.
            return dtoDefs;
        }

        ///<summary>
        /// Tabela que representa as imagens do produto
        ///</summary>
        [DataMember]
        public string TableMedia { get; set; }

        /// <summary>
        /// For Insert or Update with a non-empty TableMedia, splits on commas, drops empty entries,
        /// and parses each piece as a Guid. For example, "g1,,g2" with two valid GUID strings
        /// yields a list of two Guids. A piece that is not a valid GUID makes the Guid constructor
        /// throw a FormatException before MediaHelper is called. A Delete always sends a
        /// single-element list holding Guid.Empty, whatever TableMedia holds. An Insert or Update
        /// with empty TableMedia, or any other operation, calls nothing.
        /// </summary>
        public void SaveMedia(DomainOperation operation ){
            // A Delete fails the first condition because it is neither Insert nor Update, so it
            // always falls through to the else branch. The SKU key IdSku must already be set when
            // this runs, since it identifies the owner of the media rows.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
                MediaHelper.SyncMedia("PRD_SKU_PRODUTO", IdSku, null, TableMedia.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries).Select(e=> new Guid(e)).ToList());
            else if (operation == DomainOperation.Delete)
                MediaHelper.SyncMedia("PRD_SKU_PRODUTO", IdSku, null, new List<Guid>{Guid.Empty});
        }

        /// <summary>
        /// Supplies the code-to-name dictionary that the LxCodigoItemFiscalName getter searches. It
        /// is fetched again on every read of that property.
        /// </summary>
        public Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            // Keys in this dictionary must match the ToString form of LxCodigoItemFiscal for a
            // lookup to succeed.
            return Beltaro.Opl.Artigo.BV.Domains.LX_CODIGO_ITEM_FISCAL.GetValues();
        }
        
        ///<summary>DisplayName[Geração do Item Fiscal];Type[System.String];EdmType[String];Nullable[True];IsKey[False];FunctionalPriority[HighPriority];MaxLength[null];MinLength[null];UIHint[ComboBox]</summary>
        [DisplayAttribute(Name = "Geração do Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxCodigoItemFiscalName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "")]
        
        [EditableAttribute(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        
        public string LxCodigoItemFiscalName {
            // Derives the display name from LxCodigoItemFiscal. A null code gives an empty string,
            // and a code absent from the dictionary also gives an empty string. For example, a
            // code whose text is "1" returns the dictionary value stored under key "1", if there
            // is one.
            get {
                // IsNull is an extension from the imported Beltaro namespaces; its true branch is
                // what clears the name.
                if (LxCodigoItemFiscal.IsNull())
                    _lxCodigoItemFiscalName = string.Empty;
                else{
                    // The code is converted to text because the domain dictionary is keyed by
                    // strings.
                    var key = LxCodigoItemFiscal.ToString();
                    
                    // The dictionary is fetched on each get, so a change to LxCodigoItemFiscal is
                    // reflected on the next read.
                    var values = GetLxCodigoItemFiscalValues();
                    // ContainsKey guards the indexer, which would otherwise throw
                    // KeyNotFoundException for an unknown code.
                    var idxValue = values.ContainsKey(key) ? values[key] : string.Empty;
                    // The comparison only skips a redundant assignment. After this block the
                    // backing field always equals the looked-up value.
                    if (idxValue != _lxCodigoItemFiscalName)
                        _lxCodigoItemFiscalName = idxValue;
                }
                // The backing field returned here has just been overwritten on both branches, so
                // it never carries a value from the setter.
                return _lxCodigoItemFiscalName;
            }
            // The setter stores into the backing field, but the next get replaces that value with
            // the one derived from the code. An assigned name therefore does not survive a read.
            set
            {
                _lxCodigoItemFiscalName = value;
            }
        }
        
        /// <summary>
        /// Returns the value dictionary of the DmvEmbalagem domain. No property shown here reads
        /// from it in the way LxCodigoItemFiscalName reads the fiscal-code dictionary.
        /// </summary>
        public Dictionary<string, string> GetLxEmbalagemValues()
        {
            return Beltaro.Opl.Artigo.BV.Domains.DmvEmbalagem.GetValues();
        }
        
    }
}
