/*
 * Adds to this entity a nullable decimal Largura with validation and change notifications, the
 * metadata that maps its properties onto PRD_ARTIGO_VARIANTE_VALOR columns and related sets, media
 * synchronisation, and three read-only display names. CreateMetaDataMaps extends the base list,
 * reusing or creating the entry for PRD_ARTIGO_VARIANTE_VALOR before appending five property maps.
 * SaveMedia turns the comma-separated GUIDs in TableMedia into a list and passes it, keyed by
 * IdPrdVarianteValor, to MediaHelper.SyncMedia. The three Name properties translate the codes
 * LxCodigoItemFiscal, LxEmbalagem and LxIndicadorMercadoria into descriptions from their domain
 * dictionaries each time they are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdArtigoVarianteValor2ParentComposition : Entity
    {
        [DataMemberAttribute(IsRequired = false, Name = "Largura", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Largura", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? Largura
        {
            get
            {
                return this._Largura;
            }
            set
            {

                // Nullable comparison treats two nulls as equal, so assigning null over null, or
                // any unchanged value, raises no notifications and skips validation.
                if ((this._Largura != value))
                {
                    // Validation runs before anything changes, and the changing notification comes
                    // before the assignment, so listeners see the old value on changing and the
                    // new one on changed.
                    this.ValidateProperty("Largura", value);
                    this.RaiseDataMemberChanging("Largura");
                    this._Largura = value;
                    this.RaiseDataMemberChanged("Largura");
                }
            }
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edms = base.CreateMetaDataMaps();
            // Looks for an entry the base list may already hold for this entity set;
            // FirstOrDefault yields null when there is none.
            var edm = (from e in edms
                                   where e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR"
                                   select e).FirstOrDefault();
            // Without an existing entry, a new one is built for the PRD_ARTIGO_VARIANTE_VALOR type
            // and added to the list, so the maps below always have a target.
            if (edm == null)
            {
                edm = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_VARIANTE_VALOR),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR"
                };
            
                edms.Add(edm);
            }
    
            // Label maps to the plain LABEL column: not a key, not a foreign key, and updatable.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL",
                Source = "Label",
                Target = "LABEL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
                RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR"
            });
            
            // For foreign-key maps the EdmKey keeps this table's prefix while
            // QualifiedEntitySetName and RelationPropertyName name the referenced set, e.g.
            // IdArtigo to ID_ARTIGO pointing at PRD_ARTIGO.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO",
                Source = "IdArtigo",
                Target = "ID_ARTIGO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
                RelationPropertyName = "PRD_ARTIGO"
            });
            
            // IdPrdVarianteValor is the only one of the five maps flagged IsKey, making
            // ID_PRD_VARIANTE_VALOR the row's key column.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR",
                Source = "IdPrdVarianteValor",
                Target = "ID_PRD_VARIANTE_VALOR",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
                RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR"
            });
            
            // IdAtributo is a foreign key into TCS_ATRIBUTO, built the same way as the IdArtigo
            // map.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO",
                Source = "IdAtributo",
                Target = "ID_ATRIBUTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
                RelationPropertyName = "TCS_ATRIBUTO"
            });
            
            // IdAtributoDefinicao is a foreign key into TCS_ATRIBUTO_DEFINICAO.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO",
                Source = "IdAtributoDefinicao",
                Target = "ID_ATRIBUTO_DEFINICAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO",
                RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO"
            });
            // Returns the base list with the entry for this set now carrying the five extra
            // property maps.
            return edms;
        }
        
        /// <summary>
        /// Holds media identifiers as GUID strings separated by commas, consumed by SaveMedia.
        /// </summary>
        [DataMember]
        public string TableMedia { get; set; }
        
        /// <summary>
        /// Chooses what to sync from the operation: the parsed TableMedia list on insert or update,
        /// a fixed list on delete, and nothing otherwise.
        /// </summary>
        public void SaveMedia(DomainOperation operation)
        {
            // For "a,,b" RemoveEmptyEntries leaves two pieces, each parsed with new Guid, which
            // throws FormatException on a malformed piece. An insert or update with empty
            // TableMedia fails this test and also misses the Delete branch, so no sync call is
            // made.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Update || operation == DomainOperation.Insert))
            {
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", this.IdPrdVarianteValor, null, TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete)
            {
                // On delete the sync receives a list holding only Guid.Empty instead of anything
                // parsed from TableMedia.
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", this.IdPrdVarianteValor, null, new List<Guid> { Guid.Empty });
            }
        }
        
        /// <summary>
        /// Returns the code-to-description dictionary that LxCodigoItemFiscalName looks codes up
        /// in.
        /// </summary>
        public Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            return Domains.LX_CODIGO_ITEM_FISCAL.GetValues();
        }

        [DataMemberAttribute(IsRequired = false, Name = "LxCodigoItemFiscalName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Geração do Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxCodigoItemFiscalName
        {
            get
            {
                // A null code clears the cached name, so the property reads as an empty string.
                if (LxCodigoItemFiscal.IsNull())
                    _lxCodigoItemFiscalName = string.Empty;
                else
                {
                    // The dictionary is keyed by the code's string form, so its keys must match
                    // ToString of the code exactly, e.g. code 2 looks up "2".
                    var key = LxCodigoItemFiscal.ToString();
                    var values = GetLxCodigoItemFiscalValues();
                    // An unknown code yields an empty string rather than a KeyNotFoundException.
                    var description = values.ContainsKey(key) ? values[key] : string.Empty;
                    if (description != _lxCodigoItemFiscalName)
                        _lxCodigoItemFiscalName = description;
                }
                // The name is recomputed from the code on every read, so it always follows the
                // current LxCodigoItemFiscal.
                return _lxCodigoItemFiscalName;
            }
            set
            {
                // A value stored here is replaced the next time the getter runs.
                _lxCodigoItemFiscalName = value;
            }
        }
        
        /// <summary>
        /// Supplies the descriptions for LxEmbalagem codes used by LxEmbalagemName.
        /// </summary>
        public Dictionary<string, string> GetLxEmbalagemValues()
        {
            return Domains.DmvEmbalagem.GetValues();
        }

        [DataMemberAttribute(IsRequired = false, Name = "LxEmbalagemName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Conteúdo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxEmbalagemName
        {
            get
            {
                // Same lookup as LxCodigoItemFiscalName: null code gives an empty string,
                // otherwise the description from the LxEmbalagem dictionary.
                if (LxEmbalagem.IsNull())
                    _lxEmbalagemName = string.Empty;
                else
                {
                    var key = LxEmbalagem.ToString();
                    var values = GetLxEmbalagemValues();
                    // Codes absent from the dictionary read as an empty string.
                    var description = values.ContainsKey(key) ? values[key] : string.Empty;
                    if (description != _lxEmbalagemName)
                        _lxEmbalagemName = description;
                }
                return _lxEmbalagemName;
            }
            set
            {
                // Overwritten on the next read, because the getter always derives the name from
                // LxEmbalagem.
                _lxEmbalagemName = value;
            }
        }
        
        /// <summary>
        /// Supplies the descriptions for LxIndicadorMercadoria codes used by
        /// LxIndicadorMercadoriaName.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorMercadoriaValues()
        {
            return Domains.DmvIndicadorMercadoria.GetValues();
        }

        [DataMemberAttribute(IsRequired = false, Name = "LxIndicadorMercadoriaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Tipo de Artigo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorMercadoriaName
        {
            get
            {
                // A null LxIndicadorMercadoria code resets the name to an empty string.
                if (LxIndicadorMercadoria.IsNull())
                    _lxIndicadorMercadoriaName = string.Empty;
                else
                {
                    var key = LxIndicadorMercadoria.ToString();
                    var values = GetLxIndicadorMercadoriaValues();
                    // Looked up by the code's string form; a missing key gives an empty string.
                    var description = values.ContainsKey(key) ? values[key] : string.Empty;
                    if (description != _lxIndicadorMercadoriaName)
                        _lxIndicadorMercadoriaName = description;
                }
                return _lxIndicadorMercadoriaName;
            }
            set
            {
                // Like the other two name setters, this value lasts only until the getter
                // recomputes it.
                _lxIndicadorMercadoriaName = value;
            }
        }
    }
}
