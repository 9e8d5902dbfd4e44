/*
 * Represents an article-variant value row as a data entity. It holds a nullable width that is
 * validated and raises change notifications when set. It derives display names for three coded
 * fields by looking up each code's invariant-culture string in a code-to-name dictionary. It syncs
 * a comma-separated list of media GUIDs when the row is inserted, updated or deleted. It also adds
 * property-to-column maps for the PRD_ARTIGO_VARIANTE_VALOR entity set to the metadata list built
 * by the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Opl.Artigo.BV.Domains;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdArtigoVarianteValor4ParentComposition : Beltaro.Data.Entity
    {

        /// <summary>
        /// Width of the variant value, nullable. The attribute metadata marks it as editable,
        /// allowed to be null and shown in a numeric text box.
        /// </summary>
        [DataMember(Name = "Largura", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Largura",
            Description = "",
            Order = 17,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public Nullable<decimal> Largura
        {
            get
            {
                return this._Largura;
            }
            set
            {
                // Assigning the value the field already holds does nothing: no validation and no
                // notifications. For nullable decimals, null equals null, but null differs from 0.
                if ((this._Largura != value))
                {
                    // The order is validate, raise changing, store, then raise changed, so
                    // listeners to the changing event still read the old value and listeners to
                    // the changed event read the new one.
                    this.ValidateProperty("Largura", value);
                    this.RaiseDataMemberChanging("Largura");
                    this._Largura = value;
                    this.RaiseDataMemberChanged("Largura");
                }
            }
        }

        /// <summary>
        /// Supplies the code-to-name dictionary that the LxCodigoItemFiscalName getter searches.
        /// </summary>
        public Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            return LX_CODIGO_ITEM_FISCAL.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxCodigoItemFiscalName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Geração do Item Fiscal",
            Description = "",
            Order = 0,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxCodigoItemFiscalName
        {
            get
            {
                // When the code is null by IsNull, the stored name is reset to an empty string so
                // that an earlier name is not returned.
                if (LxCodigoItemFiscal.IsNull())
                {
                    this._lxCodigoItemFiscalName = string.Empty;
                }
                else
                {
                    // The dictionary is fetched again on every read of the name, so the result
                    // tracks the current code.
                    var values = this.GetLxCodigoItemFiscalValues();
                    // The key is the code formatted with the invariant culture, so the lookup does
                    // not depend on the thread's culture. For example, code 3 looks up "3", and a
                    // code with no entry yields an empty string.
                    var convName =
                        values.ContainsKey(this.LxCodigoItemFiscal.ToString(CultureInfo.InvariantCulture))
                            ? values[this.LxCodigoItemFiscal.ToString(CultureInfo.InvariantCulture)]
                            : string.Empty;
                    // This check only skips a redundant write. On either path the field ends up
                    // equal to convName.
                    if (convName != this._lxCodigoItemFiscalName)
                        this._lxCodigoItemFiscalName = convName;
                }

                return this._lxCodigoItemFiscalName;
            }
            // The getter always recomputes the name from the code, so a value stored here is
            // replaced on the next read.
            set
            {
                this._lxCodigoItemFiscalName = value;
            }
        }

        /// <summary>
        /// Supplies the code-to-name dictionary that the LxEmbalagemName getter searches.
        /// </summary>
        public Dictionary<string, string> GetLxEmbalagemValues()
        {
            return DmvEmbalagem.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxEmbalagemName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Conteúdo",
            Description = "",
            Order = 0,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxEmbalagemName
        {
            get
            {
                // Follows the same rule as the fiscal item name: a null LxEmbalagem gives an empty
                // name.
                if (LxEmbalagem.IsNull())
                {
                    this._lxEmbalagemName = string.Empty;
                }
                else
                {
                    var values = this.GetLxEmbalagemValues();
                    // The invariant-culture string of LxEmbalagem is the dictionary key, and a
                    // missing key gives an empty string.
                    var convName =
                        values.ContainsKey(this.LxEmbalagem.ToString(CultureInfo.InvariantCulture))
                            ? values[this.LxEmbalagem.ToString(CultureInfo.InvariantCulture)]
                            : string.Empty;
                    if (convName != this._lxEmbalagemName)
                        this._lxEmbalagemName = convName;
                }

                return this._lxEmbalagemName;
            }
            // Whatever is assigned here is overwritten by the next get, which derives the name
            // from LxEmbalagem.
            set
            {
                this._lxEmbalagemName = value;
            }
        }

        /// <summary>
        /// Supplies the code-to-name dictionary that the LxIndicadorMercadoriaName getter searches.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorMercadoriaValues()
        {
            return DmvIndicadorMercadoria.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxIndicadorMercadoriaName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo de Artigo",
            Description = "",
            Order = 0,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxIndicadorMercadoriaName
        {
            get
            {
                // A null LxIndicadorMercadoria clears the name to an empty string.
                if (LxIndicadorMercadoria.IsNull())
                {
                    this._lxIndicadorMercadoriaName = string.Empty;
                }
                else
                {
                    var values = this.GetLxIndicadorMercadoriaValues();
                    // The key is the code's invariant-culture string, and an unknown code maps to
                    // an empty string.
                    var convName =
                        values.ContainsKey(this.LxIndicadorMercadoria.ToString(CultureInfo.InvariantCulture))
                            ? values[this.LxIndicadorMercadoria.ToString(CultureInfo.InvariantCulture)]
                            : string.Empty;
                    if (convName != this._lxIndicadorMercadoriaName)
                        this._lxIndicadorMercadoriaName = convName;
                }

                return this._lxIndicadorMercadoriaName;
            }
            // The getter recomputes the name on each read, so an assigned value does not survive
            // it.
            set
            {
                this._lxIndicadorMercadoriaName = value;
            }
        }

        /// <summary>
        /// A comma-separated list of GUID strings that SaveMedia reads to decide which media belong
        /// to this row.
        /// </summary>
        [DataMember()]
        public string TableMedia { get; set; }

        /// <summary>
        /// SaveMedia syncs media only for Insert, Update and Delete. Any other operation leaves
        /// media untouched.
        /// </summary>
        public void SaveMedia(DomainOperation operation)
        {
            // Insert and Update sync only when TableMedia is non-empty. Empty entries are dropped,
            // so "a,,b" yields two items. Each remaining entry must parse as a Guid, or the Guid
            // constructor throws a FormatException before SyncMedia is called.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
                {
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", this.IdPrdVarianteValor, (System.Guid?) null, this.TableMedia.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries).Select(e => new System.Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete)
                {
                // Delete passes a list holding only Guid.Empty, whatever TableMedia contains. An
                // insert or update with an empty TableMedia falls through to here but does not
                // match Delete, so it makes no call.
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", this.IdPrdVarianteValor, (System.Guid?) null, new List<System.Guid>() { System.Guid.Empty });
            }
        }

        /// <summary>
        /// Takes the base class's metadata list, finds or creates the entry for this entity set,
        /// appends five property maps to it and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            // Reuses an existing entry for the set if the base list already has one, so the maps
            // are attached there instead of to a second entry.
            var data1 = metaData.Where((EdmEntityMetaData entity) => (entity.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR")).FirstOrDefault();
            if (data1 == null)
            {
                // A newly created entry is tied to the PRD_ARTIGO_VARIANTE_VALOR type and set, and
                // has CheckExistence switched on.
                data1 = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_VARIANTE_VALOR),
                    QualifiedEntitySetName = 
                        "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
                };
                metaData.Add(data1);
            }
            // Each map links an entity property (Source) to a column (Target). Label is a plain,
            // non-key, non-foreign-key column of the row's own set.
            data1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.LABEL", Source = @"Label", Target = @"LABEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = @"PRD_ARTIGO_VARIANTE_VALOR" });
            // Foreign-key maps carry the related entity set's name and relation name, in this case
            // the article the variant value belongs to.
            data1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO", Source = @"IdArtigo", Target = @"ID_ARTIGO", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = @"PRD_ARTIGO" });
            // IdPrdVarianteValor is the only map flagged as a key. It is also the identifier that
            // SaveMedia passes to SyncMedia.
            data1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", Source = @"IdPrdVarianteValor", Target = @"ID_PRD_VARIANTE_VALOR", TargetKeyName = @"", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = @"BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = @"PRD_ARTIGO_VARIANTE_VALOR" });
            // Foreign key to the attribute set TCS_ATRIBUTO.
            data1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO", Source = @"IdAtributo", Target = @"ID_ATRIBUTO", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = @"TCS_ATRIBUTO" });
            // Foreign key to the attribute definition set TCS_ATRIBUTO_DEFINICAO.
            data1.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Source = @"IdAtributoDefinicao", Target = @"ID_ATRIBUTO_DEFINICAO", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = @"TCS_ATRIBUTO_DEFINICAO" });
            return metaData;
        }
    }
}
