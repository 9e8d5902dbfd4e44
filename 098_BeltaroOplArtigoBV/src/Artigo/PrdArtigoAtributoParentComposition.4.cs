/*
 * Extends an article-attribute entity with four optional dimension values, mapping metadata, media
 * linking and readable names for three coded fields. The dimension setters validate and raise
 * changing/changed notifications around each real change. CreateMetaDataMaps takes the maps the
 * base class builds and appends column mappings for the PRD_ARTIGO_ATRIBUTO entity set, creating
 * that entry when it is absent. SaveMedia turns the comma-separated TableMedia text into
 * identifiers for MediaHelper.SyncMedia, depending on the domain operation. Each *Name property
 * rebuilds its text on every read by looking up the coded value in a dictionary from the matching
 * Get*Values method.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Opl.Artigo.BV.Domains;
using Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    #region Class PrdArtigoAtributoParentComposition
	public partial class PrdArtigoAtributoParentComposition : Entity
	{
        #region Properties

        /// <summary>
        /// Nullable dimension exposed for serialization and editing, with display Order 1;
        /// Comprimento uses 4, Espessura 10 and Largura 17, so on-screen order differs from
        /// declaration order.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Altura")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Altura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Decimal? Altura
        {
            get
            {
                return _Altura;
            }
            set
            {
                // Lifted decimal equality: null equals null and a value never equals null, and
                // decimal == ignores scale, so assigning 2.50 when 2.5 is stored counts as no
                // change and skips validation and both notifications.
                if (!(_Altura == value))
                {
                    // Validation sees the new value while the old one is still in the field, and
                    // it runs before any notification is raised.
                    ValidateProperty("Altura", value);
                    // The changing notification is raised before the write and the changed
                    // notification after it, so listeners can read the old value first and the new
                    // one second.
                    RaiseDataMemberChanging("Altura");
                    _Altura = value;
                    RaiseDataMemberChanged("Altura");
                }
            }
        }
        [DataMember(EmitDefaultValue = true, Name = "Espessura")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Espessura", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Decimal? Espessura
        {
            get
            {
                return _Espessura;
            }
            set
            {
                // Same no-change guard as Altura; an identical value, or null replacing null,
                // causes no validation and no events.
                if (!(_Espessura == value))
                {
                    ValidateProperty("Espessura", value);
                    RaiseDataMemberChanging("Espessura");
                    _Espessura = value;
                    RaiseDataMemberChanged("Espessura");
                }
            }
        }
        [DataMember(EmitDefaultValue = true, Name = "Comprimento")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Comprimento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Decimal? Comprimento
        {
            get
            {
                return _Comprimento;
            }
            set
            {
                // Same guard and notification order as the other dimensions.
                if (!(_Comprimento == value))
                {
                    ValidateProperty("Comprimento", value);
                    RaiseDataMemberChanging("Comprimento");
                    _Comprimento = value;
                    RaiseDataMemberChanged("Comprimento");
                }
            }
        }
        /// <summary>
        /// Largura is the only dimension whose FunctionalPoint declares Precision[10:3]; the other
        /// three declare Precision[14:3].
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Largura")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Largura", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Decimal? Largura
        {
            get
            {
                return _Largura;
            }
            set
            {
                // Same guard and notification order as the other dimensions.
                if (!(_Largura == value))
                {
                    ValidateProperty("Largura", value);
                    RaiseDataMemberChanging("Largura");
                    _Largura = value;
                    RaiseDataMemberChanged("Largura");
                }
            }
        }
        #endregion

        /// <summary>
        /// Creates the class members mapping children class with its children domain related.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The returned list comes from the base class, and this override only adds to it, so
            // any entries the base class builds are kept.
            var entityMap = base.CreateMetaDataMaps();

            // The match is an exact string comparison on the qualified set name; FirstOrDefault
            // yields null when no entry matches.
            var parentEntityMap = entityMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO").FirstOrDefault();

            if (parentEntityMap == null)
            {
                // When the base maps have no entry for the set, one is created with CheckExistence
                // false and the PRD_ARTIGO_ATRIBUTO type, so the property maps below always have a
                // target.
                parentEntityMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(PRD_ARTIGO_ATRIBUTO),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO"
                };

                entityMap.Add(parentEntityMap);
            }

            // Each map pairs Source, a property on this entity, with Target, a column of the set;
            // this one is a plain updatable column that is neither key nor foreign key.
            parentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO", Source = "ValorInformado", Target = "VALOR_INFORMADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO", RelationPropertyName = "PRD_ARTIGO_ATRIBUTO" });
            // IdArtigoAtributo is the only one of the six mappings with IsKey true, so it is the
            // column that identifies the row.
            parentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO", Source = "IdArtigoAtributo", Target = "ID_ARTIGO_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO", RelationPropertyName = "PRD_ARTIGO_ATRIBUTO" });
            // Foreign-key mappings carry the referenced set and relation name in
            // QualifiedEntitySetName and RelationPropertyName, here PRD_ARTIGO, instead of the
            // owning set.
            parentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            parentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_ATRIBUTO.INDICA_ATRIBUTO_SISTEMA", Source = "IndicaAtributoSistema", Target = "INDICA_ATRIBUTO_SISTEMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO", RelationPropertyName = "PRD_ARTIGO_ATRIBUTO" });
            // Second foreign key, pointing at TCS_ATRIBUTO through IdAtributo.
            parentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = "TCS_ATRIBUTO" });
            // Third foreign key, pointing at TCS_ATRIBUTO_DEFINICAO through IdAtributoDefinicao.
            parentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });

            return entityMap;
        }

        #region Media
		
		/// <summary>
		/// Comma-separated identifier text read by SaveMedia; it is a data member, so it travels
		/// with the entity when serialized.
		/// </summary>
		[DataMember]
        public string TableMedia { set; get; }

        #region Metodos de Media
        /// <summary>
        /// Salva o relacionamento de PrdArtigoAtributoParentComposition com suas mídias
        /// </summary>
        public void SaveMedia(DomainOperation operation)
        {
            // For Insert or Update, text such as "id1,,id2" splits into two entries because
            // RemoveEmptyEntries drops the empty piece, and each entry must parse as a Guid or the
            // Guid constructor throws. If TableMedia is empty on Insert or Update, neither branch
            // runs and no sync happens. Delete ignores TableMedia and passes a one-element list
            // with Guid.Empty.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
                MediaHelper.SyncMedia("PRD_ARTIGO_ATRIBUTO", IdArtigoAtributo, null, TableMedia.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            else if (operation == DomainOperation.Delete)
                MediaHelper.SyncMedia("PRD_ARTIGO_ATRIBUTO", IdArtigoAtributo, null, new List<Guid> { Guid.Empty });
        }
        #endregion
        #endregion

        
        #region Funçães para preencher combobox 
        /// <summary>
        /// Obter os valores para o combobox lxCodigoItemFiscal
        /// </summary>
        public Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            // The LxCodigoItemFiscalName getter calls this on every read, so the dictionary is
            // fetched once per read of that property.
            return LX_CODIGO_ITEM_FISCAL.GetValues();
        }

        /// <summary>
        /// Obter os valores para o combobox lxEmbalagem
        /// </summary>
        public Dictionary<string, string> GetLxEmbalagemValues()
        {
            // Source dictionary for the LxEmbalagemName getter, fetched on each read of it.
            return DmvEmbalagem.GetValues();
        }

        /// <summary>
        /// Obter os valores para o combobox lxIndicadorMercadoria
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorMercadoriaValues()
        {
            // Source dictionary for the LxIndicadorMercadoriaName getter, fetched on each read of
            // it.
            return DmvIndicadorMercadoria.GetValues();
        }

        #endregion

        #region Funçães para preencher combobox da composição
        /// <summary>
        /// Obter os valores para o combobox LxCodigoItemFiscalName
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxCodigoItemFiscalName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Geração do Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxCodigoItemFiscalName
        {
            // The text is rebuilt on every read and overwrites the backing field, so a value
            // assigned through the setter is lost at the next read.
            get
            {
                // When IsNull reports no code, the cached name is reset to an empty string rather
                // than keeping a previous lookup.
                if (LxCodigoItemFiscal.IsNull())
                {
                    _lxCodigoItemFiscalName = string.Empty;
                }
                else
                {
                    // Dictionary keys are strings, so the code is compared by its ToString form.
                    string strCodigoItemFiscal = LxCodigoItemFiscal.ToString();
                    var dicCodigoItemFiscal = GetLxCodigoItemFiscalValues();
                    // An unknown code gives an empty string rather than an exception; for example,
                    // a code whose text is "3" and is not a key in the dictionary gives "".
                    string nameOfCodigoItemFiscal = dicCodigoItemFiscal.ContainsKey(strCodigoItemFiscal) ? dicCodigoItemFiscal[strCodigoItemFiscal] : string.Empty;

                    // Whether or not the values differ, the field ends up equal to the looked-up
                    // name after this step.
                    if (nameOfCodigoItemFiscal != _lxCodigoItemFiscalName)
                        _lxCodigoItemFiscalName = nameOfCodigoItemFiscal;
                }

                return _lxCodigoItemFiscalName;
            }
            set
            {
                _lxCodigoItemFiscalName = value;
            }
        }

        /// <summary>
        /// Obter os valores para o combobox LxEmbalagemName
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxEmbalagemName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Conteúdo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxEmbalagemName
        {
            get
            {
                // Same rebuild-on-read logic as LxCodigoItemFiscalName: a missing code clears the
                // cached name.
                if (LxEmbalagem.IsNull())
                {
                    _lxEmbalagemName = string.Empty;
                }
                else
                {
                    string strEmbalagem = LxEmbalagem.ToString();
                    var dicEmbalagem = GetLxEmbalagemValues();
                    // A code with no entry in the DmvEmbalagem values gives an empty string.
                    string nameOfEmbalagem = dicEmbalagem.ContainsKey(strEmbalagem) ? dicEmbalagem[strEmbalagem] : string.Empty;

                    if (nameOfEmbalagem != _lxEmbalagemName)
                        _lxEmbalagemName = nameOfEmbalagem;
                }

                return _lxEmbalagemName;
            }
            set
            {
                // Only kept until the next read, which recomputes the name from LxEmbalagem.
                _lxEmbalagemName = value;
            }
        }

        /// <summary>
        /// Obter os valores para o combobox LxIndicadorMercadoriaName
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxIndicadorMercadoriaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Artigo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorMercadoriaName
        {
            get
            {
                // Same rebuild-on-read logic: a missing code clears the cached name.
                if (LxIndicadorMercadoria.IsNull())
                {
                    _lxIndicadorMercadoriaName = string.Empty;
                }
                else
                {
                    string strIndicadorMercadoria = LxIndicadorMercadoria.ToString();
                    var dicIndicadorMercadoria = GetLxIndicadorMercadoriaValues();
                    // A code with no entry in the DmvIndicadorMercadoria values gives an empty
                    // string.
                    string nameOfIndicadorMercadoria = dicIndicadorMercadoria.ContainsKey(strIndicadorMercadoria) ? dicIndicadorMercadoria[strIndicadorMercadoria] : string.Empty;

                    if (nameOfIndicadorMercadoria != _lxIndicadorMercadoriaName)
                        _lxIndicadorMercadoriaName = nameOfIndicadorMercadoria;
                }

                return _lxIndicadorMercadoriaName;
            }
            set
            {
                // Only kept until the next read, which recomputes the name from
                // LxIndicadorMercadoria.
                _lxIndicadorMercadoriaName = value;
            }
        }
        #endregion
    }
	#endregion
}
