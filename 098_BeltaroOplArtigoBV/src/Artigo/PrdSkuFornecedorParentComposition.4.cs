/*
 * Keeps a SKU-supplier composition entity in step with its stored data: it syncs attached media
 * when the entity is saved, builds the property maps that link its members to the
 * PRD_SKU_FORNECEDOR set and the sets it references, and exposes bindable properties.
 * CreateMetaDataMaps starts from the base class maps. It either reuses the map for
 * PRD_SKU_FORNECEDOR or adds a new one, then appends one entry per mapped column. Every settable
 * data property follows the same setter sequence: compare, validate, raise changing, assign, raise
 * changed. LxCodigoItemFiscalName is computed on each read by looking up LxCodigoItemFiscal in a
 * domain dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Runtime.Remoting;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.Opl.Artigo.BV.Domains;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdSkuFornecedorParentComposition : Entity
    {
        /// <summary>
        /// Holds media identifiers as comma-separated GUID text, which SaveMedia splits and parses.
        /// It is a DataMember, so it travels with the serialized entity.
        /// </summary>
        [DataMember]
        public string TableMedia { get; set; }

       /// <summary>
       /// Syncs media rows for this record under the table name PRD_SKU_FORNECEDOR, keyed by
       /// IdSkuFornecedor. Insert and Update sync only when TableMedia has content, and Delete
       /// syncs regardless of TableMedia. An Insert or Update with empty TableMedia does nothing,
       /// and so does any other operation value, because the else branch checks for Delete only.
       /// </summary>
       public void SaveMedia(DomainOperation operation)
        {
            // TableMedia is tested first, so a Delete with non-empty TableMedia still fails the
            // operation check and falls through to the Delete branch.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
            {
                // RemoveEmptyEntries drops blank items, so "a,,b" yields two entries and a
                // trailing comma adds nothing. Each remaining entry goes to the Guid constructor,
                // which throws FormatException on text that is not a GUID, so one bad entry stops
                // the whole sync before SyncMedia is called.
                MediaHelper.SyncMedia("PRD_SKU_FORNECEDOR", this.IdSkuFornecedor, null, this.TableMedia.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete)
            {
              // On delete the list does not come from TableMedia. It always holds exactly one
              // element, Guid.Empty.
              MediaHelper.SyncMedia("PRD_SKU_FORNECEDOR", this.IdSkuFornecedor, null, new List<Guid> { Guid.Empty });
            }
        }

        /// <summary>
        /// Returns the base maps plus the entries for this entity. Each call appends a fresh set of
        /// twelve property entries to the map it finds or creates: one key, four foreign keys and
        /// seven plain columns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData _currentMap;
            List<EdmEntityMetaData> _maps = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when the base list has no map for this set name, which
            // sends control into the creation branch below.
            _currentMap = _maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_FORNECEDOR").FirstOrDefault();
            if (_currentMap == null)
            {
                // A new map is filled and added to _maps before any property entry is appended, so
                // the entries that follow always land in a map that is part of the returned list.
                _currentMap = new EdmEntityMetaData();
                _currentMap.CheckExistence = false;
                // EdmEntityType ties the map to the PRD_SKU_FORNECEDOR type in the Operacional BM
                // namespace. QualifiedEntitySetName must match the string searched for above, or a
                // second call would not find this map.
                _currentMap.EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_FORNECEDOR);
                _currentMap.QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR";
                _maps.Add(_currentMap);
            }

            // Each plain entry pairs Source, a property name on this class, with Target, a column
            // name. EdmKey is formed as set name dot column, here PRD_SKU_FORNECEDOR.DIAS_ENTREGA.
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.DIAS_ENTREGA",
                Source = "DiasEntrega",
                Target = "DIAS_ENTREGA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                RelationPropertyName = "PRD_SKU_FORNECEDOR",
            });
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.OBS_FORNECEDOR",
                Source = "ObsFornecedor",
                Target = "OBS_FORNECEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                RelationPropertyName = "PRD_SKU_FORNECEDOR",
            });
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.REF_FORNECEDOR",
                Source = "RefFornecedor",
                Target = "REF_FORNECEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                RelationPropertyName = "PRD_SKU_FORNECEDOR",
            });
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.DESC_FORNECEDOR",
                Source = "DescFornecedor",
                Target = "DESC_FORNECEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                RelationPropertyName = "PRD_SKU_FORNECEDOR",
            });
            // This is the only entry with IsKey true, marking ID_SKU_FORNECEDOR as the key. It is
            // also the value SaveMedia passes as the media owner id.
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR",
                Source = "IdSkuFornecedor",
                Target = "ID_SKU_FORNECEDOR",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                RelationPropertyName = "PRD_SKU_FORNECEDOR",
            });
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.INDICA_FABRICANTE",
                Source = "IndicaFabricante",
                Target = "INDICA_FABRICANTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                RelationPropertyName = "PRD_SKU_FORNECEDOR",
            });
            // Foreign key entries use a three-part EdmKey, source set, referenced set and column.
            // Their QualifiedEntitySetName and RelationPropertyName name the referenced set, here
            // PRD_SKU_PRODUTO, rather than PRD_SKU_FORNECEDOR.
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU",
                Source = "IdSku",
                Target = "ID_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName = "PRD_SKU_PRODUTO",
            });
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.FATOR_CONVERSAO_FORNECEDOR",
                Source = "FatorConversaoFornecedor",
                Target = "FATOR_CONVERSAO_FORNECEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                RelationPropertyName = "PRD_SKU_FORNECEDOR",
            });
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.INDICA_FORNECEDOR_PRINCIPAL",
                Source = "IndicaFornecedorPrincipal",
                Target = "INDICA_FORNECEDOR_PRINCIPAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                RelationPropertyName = "PRD_SKU_FORNECEDOR",
            });
            // This foreign key maps IdFornecedor to ID_FORNECEDOR in the TBC_FORNECEDOR set.
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR",
                Source = "IdFornecedor",
                Target = "ID_FORNECEDOR",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_FORNECEDOR",
                RelationPropertyName = "TBC_FORNECEDOR",
            });
            // This foreign key maps IdGpecon to ID_GPECON in the TBC_GRUPO_ECONOMICO set.
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON",
                Source = "IdGpecon",
                Target = "ID_GPECON",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = "TBC_GRUPO_ECONOMICO",
            });
            // This foreign key maps IdUnidadeMedida to ID_UNIDADE_MEDIDA in the TBC_UNIDADE_MEDIDA
            // set.
            _currentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA",
                Source = "IdUnidadeMedida",
                Target = "ID_UNIDADE_MEDIDA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_UNIDADE_MEDIDA",
                RelationPropertyName = "TBC_UNIDADE_MEDIDA",
            });
            // The returned list is the one obtained from the base class, so any maps it already
            // held are returned along with this one.
            return _maps;
        }

        /// <summary>
        /// This is a read-only display text (Editable(false)) resolved from LxCodigoItemFiscal
        /// rather than stored. Its getter rewrites the cached field on every read.
        /// </summary>
        [DataMember(IsRequired = false), Display(Name = "Geração do Item Fiscal", Description = "", Order = 0, GroupName = "", AutoGenerateField = true), Editable(false)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxCodigoItemFiscalName
        {
                get
                {
                    // When the code is null the cached name is cleared to empty, so a stale name
                    // from an earlier code never survives.
                    if (LxCodigoItemFiscal.IsNull())
                    {
                        this._lxCodigoItemFiscalName = string.Empty;
                    }
                    else
                    {
						// The code is turned into text to match the dictionary keys. For example,
						// a code of 3 is looked up under the key "3".
						string _key = LxCodigoItemFiscal.ToString();
                        var _dictionary = this.GetLxCodigoItemFiscalValues();
                        // A code with no dictionary entry gives an empty string instead of
                        // throwing KeyNotFoundException.
                        string _value = _dictionary.ContainsKey(_key) ? _dictionary[_key] : string.Empty;
                        // The field is written only when the looked-up value differs. Unlike the
                        // data property setters, this path raises no changing or changed
                        // notification.
                        if (_value != this._lxCodigoItemFiscalName) this._lxCodigoItemFiscalName = _value;
                    }
                    return this._lxCodigoItemFiscalName;
                }
                set
                {
                    // A value assigned here is kept only until the next read, because the getter
                    // overwrites the field from LxCodigoItemFiscal in both branches.
                    this._lxCodigoItemFiscalName = value;
                }
        }

        /// <summary>
        /// Fetches the code-to-name dictionary from the LX_CODIGO_ITEM_FISCAL domain class.
        /// LxCodigoItemFiscalName calls it on every read of a non-null code.
        /// </summary>
        public Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            return Beltaro.Opl.Artigo.BV.Domains.LX_CODIGO_ITEM_FISCAL.GetValues();
        }

        /// <summary>
        /// A byte holds 0 to 255, which covers the three-digit precision declared for this field.
        /// Its EdmKey points at NUMERO_DECIMAIS on the article class.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true), Display(Name = "Número Decimais", Description = "", Order = 6, GroupName = "", AutoGenerateField = true), Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS")]
        public byte NumeroDecimaisMax
        {
            get { return _NumeroDecimaisMax; }
            set
            {
                // Assigning an equal value skips validation and both notifications, so re-setting
                // a property with its current value raises no events.
                if (_NumeroDecimaisMax != value)
                {
                    // Validation runs before RaiseDataMemberChanging, so listeners hear of a
                    // change only for a value that has passed ValidateProperty. The changed event
                    // fires only after the field holds the new value.
                    ValidateProperty("NumeroDecimaisMax", value);
                    RaiseDataMemberChanging("NumeroDecimaisMax");
                    _NumeroDecimaisMax = value;
                    RaiseDataMemberChanged("NumeroDecimaisMax");
                }
            }
        }

        /// <summary>
        /// Nullable decimal with N3 formatting and IsNull[true], so null is an allowed state
        /// distinct from zero.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true), Display(Name = "Peso", Description = "", Order = 12, GroupName = "", AutoGenerateField = true), Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.PESO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PESO")]
        public Nullable<decimal> Peso
        {
            get { return _Peso; }
            set
            {
                // Lifted != treats null and 0m as different, so moving from null to 0 raises
                // events. Decimal equality ignores scale, so changing 1.500m to 1.5m counts as no
                // change.
                if (_Peso != value)
                {
                    ValidateProperty("Peso", value);
                    RaiseDataMemberChanging("Peso");
                    _Peso = value;
                    RaiseDataMemberChanged("Peso");
                }
            }
        }

        /// <summary>
        /// A required bool mapped through EdmKey PRD_ARTIGO.VARIA_PRECO_SKU. It is shown as a
        /// checkbox at display order 14.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true), Display(Name = "Varia Preço por SKU", Description = "", Order = 14, GroupName = "", AutoGenerateField = true), Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.VARIA_PRECO_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.VARIA_PRECO_SKU")]
        public bool VariaPrecoSku
        {
            get { return _VariaPrecoSku; }
            set
            {
                if (_VariaPrecoSku != value)
                {
                    ValidateProperty("VariaPrecoSku", value);
                    RaiseDataMemberChanging("VariaPrecoSku");
                    _VariaPrecoSku = value;
                    RaiseDataMemberChanged("VariaPrecoSku");
                }
            }
        }

        /// <summary>
        /// Its EdmKey and FilterDataKey hold the literal "false" rather than a column path, unlike
        /// the fields mapped to PRD_ARTIGO.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true), Display(Name = "Gera Código De Barras ", Description = "", Order = 13, GroupName = "", AutoGenerateField = true), Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool GeraCBSku
        {
            get { return _GeraCBSku; }
            set
            {
                if (_GeraCBSku != value)
                {
                    ValidateProperty("GeraCBSku", value);
                    RaiseDataMemberChanging("GeraCBSku");
                    _GeraCBSku = value;
                    RaiseDataMemberChanged("GeraCBSku");
                }
            }
        }

        /// <summary>
        /// The DataMember name is set explicitly to CodArtigoCopia. BeltaroStringLength(15) matches
        /// the Precision[15:0] in its FunctionalPoint.
        /// </summary>
        [DataMember(Name = "CodArtigoCopia", EmitDefaultValue = true), Display(Name = "Código do Artigo  ", Description = "", Order = 1, GroupName = "", AutoGenerateField = true), Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [BeltaroStringLength(15)]
        public string CodArtigoCopia
        {
            get { return _CodArtigoCopia; }
            set
            {
                // String != compares contents, so assigning an equal string instance raises
                // nothing. Null and an empty string count as different, so moving between them
                // does raise events.
                if (_CodArtigoCopia != value)
                {
                    ValidateProperty("CodArtigoCopia", value);
                    RaiseDataMemberChanging("CodArtigoCopia");
                    _CodArtigoCopia = value;
                    RaiseDataMemberChanged("CodArtigoCopia");
                }
            }
        }

        /// <summary>
        /// Limited by BeltaroStringLength(60), matching Precision[60:0]. It follows the same
        /// change-only setter sequence as CodArtigoCopia.
        /// </summary>
        [DataMember(Name = "DescArtigoCopia", EmitDefaultValue = true), Display(Name = "Artigo", Description = "", Order = 5, GroupName = "", AutoGenerateField = true), Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [BeltaroStringLength(60)]
        public string DescArtigoCopia
        {
            get { return _DescArtigoCopia; }
            set
            {
                if (_DescArtigoCopia != value)
                {
                    ValidateProperty("DescArtigoCopia", value);
                    RaiseDataMemberChanging("DescArtigoCopia");
                    _DescArtigoCopia = value;
                    RaiseDataMemberChanged("DescArtigoCopia");
                }
            }
        }

        /// <summary>
        /// The int defaults to 0, and the attributes declare 0 as both DefaultValue and EdmKey.
        /// Display order 6 is the same as NumeroDecimaisMax.
        /// </summary>
        [DataMember(Name = "IdArtigoCopia", EmitDefaultValue = true), Display(Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, GroupName = "", AutoGenerateField = true), Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int IdArtigoCopia
        {
            get { return _IdArtigoCopia; }
            set
            {
                if (_IdArtigoCopia != value)
                {
                    ValidateProperty("IdArtigoCopia", value);
                    RaiseDataMemberChanging("IdArtigoCopia");
                    _IdArtigoCopia = value;
                    RaiseDataMemberChanged("IdArtigoCopia");
                }
            }
        }

        /// <summary>
        /// A required bool whose FunctionalPoint declares DefaultValue[true]. The setter still
        /// starts from whatever _PermiteEditar holds.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true), Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true), Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
        public bool PermiteEditar
        {
            get { return _PermiteEditar; }
            set
            {
                if (_PermiteEditar != value)
                {
                    ValidateProperty("PermiteEditar", value);
                    RaiseDataMemberChanging("PermiteEditar");
                    _PermiteEditar = value;
                    RaiseDataMemberChanged("PermiteEditar");
                }
            }
        }

        /// <summary>
        /// Returns the DmvEmbalagem domain dictionary, in the same way GetLxCodigoItemFiscalValues
        /// returns LX_CODIGO_ITEM_FISCAL.
        /// </summary>
        public Dictionary<string, string> GetLxEmbalagemValues()
        {
            return Beltaro.Opl.Artigo.BV.Domains.DmvEmbalagem.GetValues();
        }
    }
}
