/*
 * Declares part of a data entity whose properties carry serialization, display and metadata
 * attributes, and whose setters share one pattern: an unchanged value is ignored, otherwise the
 * value is validated, a changing notice is raised, the backing field is written and a changed
 * notice follows. CreateMetaDataMaps extends the base metadata list with the PRD_SKU_CEST entity
 * set and six column maps, one key and five foreign keys. SaveMedia forwards the comma-separated
 * Guid list in TableMedia to MediaHelper.SyncMedia on insert or update, or a single-Guid list on
 * delete. LxTipoOperacaoName is derived on each read from LxTipoOperacao and the dictionary
 * returned by GetLxTipoOperacaoValues.
 */
#pragma warning disable 1591

using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo {
    
    
    /// <summary>
    /// <para xml:lang="pt-BR">Point: 462621 - Preço do Produto por CEST</para>
    /// </summary>
    public partial class PrdSkuCestParentComposition : global::Beltaro.Data.Entity {
        
        /// <summary>
        /// <para xml:lang="pt-BR">Valor referente ao nível 3 do atributo</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Nivel3Atributo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nivel 3", Description="", AutoGenerateField=true, Order=0)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="0", LookUpInfo="", IsSuggestion=false)]
        public System.Nullable<int> Nivel3Atributo {
            get {
                return this._Nivel3Atributo;
            }
            set {
                // The lifted nullable comparison treats two nulls as equal, so assigning null over
                // null raises nothing, while null to 5 or 5 to null counts as a change and goes
                // through the full sequence below.
                if ((this._Nivel3Atributo != value)) {
                    // Validation runs before any notice and before the field is written, so if
                    // ValidateProperty throws, listeners hear nothing and the old value stays
                    // stored.
                    this.ValidateProperty("Nivel3Atributo", value);
                    // The changing notice fires while the field still holds the old value and the
                    // changed notice fires after the write; listeners that compare old and new
                    // state depend on this order.
                    this.RaiseDataMemberChanging("Nivel3Atributo");
                    this._Nivel3Atributo = value;
                    this.RaiseDataMemberChanged("Nivel3Atributo");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Valor referente ao nível 4 do atributo</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Nivel4Atributo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nivel 4", Description="", AutoGenerateField=true, Order=0)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="0", LookUpInfo="", IsSuggestion=false)]
        public System.Nullable<int> Nivel4Atributo {
            get {
                return this._Nivel4Atributo;
            }
            set {
                // Same guarded sequence as Nivel3Atributo: a nullable int, read-only per its
                // FunctionalPoint flags, and compared with lifted equality so null to null is no
                // change.
                if ((this._Nivel4Atributo != value)) {
                    this.ValidateProperty("Nivel4Atributo", value);
                    this.RaiseDataMemberChanging("Nivel4Atributo");
                    this._Nivel4Atributo = value;
                    this.RaiseDataMemberChanged("Nivel4Atributo");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Número de casas decimais</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NumeroDecimais", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Números Decimais", Description="", AutoGenerateField=true, Order=10)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[DECIMAIS_QTDE]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.NUMERO_DECIMAIS];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRD_ARTIGO.NUMERO_DECIMAIS", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<byte> NumeroDecimais {
            get {
                return this._NumeroDecimais;
            }
            set {
                // A nullable byte, so it can hold 0 to 255 or null. Its EdmKey points at the
                // article-level decimals column, while NumeroDecimaisMax points at the class-level
                // one.
                if ((this._NumeroDecimais != value)) {
                    this.ValidateProperty("NumeroDecimais", value);
                    this.RaiseDataMemberChanging("NumeroDecimais");
                    this._NumeroDecimais = value;
                    this.RaiseDataMemberChanged("NumeroDecimais");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Número de casas decimais Max</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroDecimaisMax", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Número Decimais", Description="", AutoGenerateField=true, Order=6)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS", IsSuggestion=false, LookUpInfo="")]
        public byte NumeroDecimaisMax {
            get {
                return this._NumeroDecimaisMax;
            }
            set {
                // Non-nullable and marked IsRequired for serialization, so an instance that never
                // sets it carries 0. The guard means assigning 0 to a fresh instance raises no
                // notices.
                if ((this._NumeroDecimaisMax != value)) {
                    this.ValidateProperty("NumeroDecimaisMax", value);
                    this.RaiseDataMemberChanging("NumeroDecimaisMax");
                    this._NumeroDecimaisMax = value;
                    this.RaiseDataMemberChanged("NumeroDecimaisMax");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Valor do Peso</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Peso", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Peso", Description="", AutoGenerateField=true, Order=12)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PESO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRD_ARTIGO.PESO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<decimal> Peso {
            get {
                return this._Peso;
            }
            set {
                // Decimal equality is numeric and ignores scale, so with 1.5 stored, assigning
                // 1.500 compares equal: no notices fire and the stored value keeps its original
                // scale. The attributes declare a 7:3 precision and an N3 display format.
                if ((this._Peso != value)) {
                    this.ValidateProperty("Peso", value);
                    this.RaiseDataMemberChanging("Peso");
                    this._Peso = value;
                    this.RaiseDataMemberChanged("Peso");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Define preço é específico por SKU</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="VariaPrecoSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Varia Preço por SKU", Description="", AutoGenerateField=true, Order=14)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.VARIA_PRECO_SKU];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRD_ARTIGO.VARIA_PRECO_SKU", IsSuggestion=false, LookUpInfo="")]
        public bool VariaPrecoSku {
            get {
                return this._VariaPrecoSku;
            }
            set {
                // A required plain bool shown as a check box; false is the default until set, and
                // only a real flip between true and false passes the guard.
                if ((this._VariaPrecoSku != value)) {
                    this.ValidateProperty("VariaPrecoSku", value);
                    this.RaiseDataMemberChanging("VariaPrecoSku");
                    this._VariaPrecoSku = value;
                    this.RaiseDataMemberChanged("VariaPrecoSku");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Gera código de barras para o SKU</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="GeraCBSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Gera Código De Barras ", Description="", AutoGenerateField=true, Order=13)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="false", IsSuggestion=false, LookUpInfo="")]
        public bool GeraCBSku {
            get {
                return this._GeraCBSku;
            }
            set {
                // Required bool whose FunctionalPoint default is true, but the field itself starts
                // as false until something assigns it. Its EdmKey is the literal "false", so it
                // has no column path like the article-level flags above.
                if ((this._GeraCBSku != value)) {
                    this.ValidateProperty("GeraCBSku", value);
                    this.RaiseDataMemberChanging("GeraCBSku");
                    this._GeraCBSku = value;
                    this.RaiseDataMemberChanged("GeraCBSku");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Código do Artigo que irá fornecer as variantes para a copia</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodArtigoCopia", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Artigo  ", Description="", AutoGenerateField=true, Order=1)]
        [global::Beltaro.Tools.BeltaroStringLength(15)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"\"", IsSuggestion=false, LookUpInfo="")]
        public string CodArtigoCopia {
            get {
                return this._CodArtigoCopia;
            }
            set {
                // CodArtigoCopia is limited to 15 characters by BeltaroStringLength and is not
                // mapped to a column (EdmKey ""). The comparison is ordinal string equality, so a
                // change in case counts as a change.
                if ((this._CodArtigoCopia != value)) {
                    // Going from null to an empty string passes the guard above, so that
                    // assignment still validates and raises both notices even though neither value
                    // has text.
                    this.ValidateProperty("CodArtigoCopia", value);
                    this.RaiseDataMemberChanging("CodArtigoCopia");
                    this._CodArtigoCopia = value;
                    this.RaiseDataMemberChanged("CodArtigoCopia");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Descrição do código do artigo que irá fornecer as variantes para a copia</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescArtigoCopia", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Artigo", Description="", AutoGenerateField=true, Order=5)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"\"", IsSuggestion=false, LookUpInfo="")]
        public string DescArtigoCopia {
            get {
                return this._DescArtigoCopia;
            }
            set {
                // Same guarded sequence as CodArtigoCopia, with a 60-character limit and no mapped
                // column. Null and empty string count as different values.
                if ((this._DescArtigoCopia != value)) {
                    this.ValidateProperty("DescArtigoCopia", value);
                    this.RaiseDataMemberChanging("DescArtigoCopia");
                    this._DescArtigoCopia = value;
                    this.RaiseDataMemberChanged("DescArtigoCopia");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Id do Artigo que irá fornecer as variantes para a copia</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdArtigoCopia", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Media (PRD_ARTIGO)", Description="", AutoGenerateField=true, Order=6)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
        public int IdArtigoCopia {
            get {
                return this._IdArtigoCopia;
            }
            set {
                // A non-nullable int, so it reads 0 until assigned, and assigning 0 to a fresh
                // instance raises nothing. Its display name and EdmKey of "0" do not tie it to any
                // column.
                if ((this._IdArtigoCopia != value)) {
                    this.ValidateProperty("IdArtigoCopia", value);
                    this.RaiseDataMemberChanging("IdArtigoCopia");
                    this._IdArtigoCopia = value;
                    this.RaiseDataMemberChanged("IdArtigoCopia");
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Permite editar os campos dos SKU/Preço caso SKU/Produto com relacionamento

        /// </para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PermiteEditar", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", AutoGenerateField=true, Order=0)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="true", IsSuggestion=false, LookUpInfo="")]
        public bool PermiteEditar {
            get {
                return this._PermiteEditar;
            }
            set {
                // Required bool with a FunctionalPoint default of true, while the field itself
                // starts false until assigned. It is flagged not editable and has no display name.
                if ((this._PermiteEditar != value)) {
                    this.ValidateProperty("PermiteEditar", value);
                    this.RaiseDataMemberChanging("PermiteEditar");
                    this._PermiteEditar = value;
                    this.RaiseDataMemberChanged("PermiteEditar");
                }
            }
        }
        
        /// <summary>
        /// Builds the persistence map on top of the base result: it finds or creates the
        /// PRD_SKU_CEST entry, then appends six property maps that tie entity property names
        /// (Source) to column names (Target).
        /// </summary>
        public override System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            // The candidate entry is built before the lookup but is used only when the base list
            // has no entry for the set. CheckExistence is false on this new entry.
            global::Beltaro.Data.EdmEntityMetaData edm_PRD_SKU_CEST = new global::Beltaro.Data.EdmEntityMetaData {
                    CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.PRD_SKU_CEST), QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_CEST"};
            System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> output = base.CreateMetaDataMaps();
            // Matches on the qualified set name with FirstOrDefault. If the base list already
            // holds several entries for this set, only the first receives the maps below.
            global::Beltaro.Data.EdmEntityMetaData edmObj = output.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_CEST").FirstOrDefault();
            // When the base list already has the set, the maps are appended to that existing entry
            // rather than to a new one, so anything the base placed there is kept.
            if (edmObj == null)
            {
            	output.Add(edm_PRD_SKU_CEST); edmObj = edm_PRD_SKU_CEST;
            }
            // The only map with IsKey set: IdSkuCest maps to ID_SKU_CEST and is the entry's key.
            // SaveMedia also passes it as the record id.
            edmObj.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "PRD_SKU_CEST.ID_SKU_CEST", Source = "IdSkuCest", Target = "ID_SKU_CEST", TargetKeyName = "", NoUpdatable = false, 
                        IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_CEST", RelationPropertyName = "PRD_SKU_CEST"});
            // This and the four maps after it are foreign keys. Each sits in the PRD_SKU_CEST
            // entry but names the related set in QualifiedEntitySetName and in
            // RelationPropertyName, here PRD_SKU_PRODUTO through IdSku.
            edmObj.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "PRD_SKU_CEST.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, 
                        IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
            edmObj.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "PRD_SKU_CEST.LCF_OPERACAO.ID_OPERACAO", Source = "IdOperacao", Target = "ID_OPERACAO", TargetKeyName = "", NoUpdatable = false, 
                        IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO"});
            // Maps IdUf to ID_UF through the GEO_UNIDADE_FEDERACAO relation. Like every map here
            // it has NoUpdatable false and an empty TargetKeyName.
            edmObj.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.ID_UF", Source = "IdUf", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, 
                        IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO"});
            edmObj.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "PRD_SKU_CEST.LCF_FINALIDADE.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, 
                        IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE"});
            // The fifth foreign key maps IdCest to ID_CEST through LCF_COD_ESPECIFICADOR_ST. After
            // it the entry holds the base maps plus these six additions.
            edmObj.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.ID_CEST", Source = "IdCest", Target = "ID_CEST", TargetKeyName = "", NoUpdatable = false, 
                        IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_COD_ESPECIFICADOR_ST", RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST"});
            // The list is returned with any new entry already added, so callers get one combined
            // list of base and PRD_SKU_CEST metadata.
            return output;
        }
        
        /// <summary>
        /// Serialized as a data member and read by SaveMedia as a comma-separated list of Guid
        /// strings. Each element must parse as a Guid, or SaveMedia throws during the split and
        /// convert step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TableMedia {get;set;}
        
        /// <summary>
        /// <para xml:lang="pt-BR">Sincroniza imagens do conceito para a atualização na media</para>
        /// </summary>
        public void SaveMedia(global::System.ServiceModel.DomainServices.Server.DomainOperation operation) {
            // Media is pushed only for Insert or Update and only when TableMedia has text. An
            // Insert or Update with empty TableMedia makes no call at all. Any operation other
            // than these and Delete also does nothing.
            if (((this.TableMedia.IsNullOrEmpty() == false) 
                        && ((operation == global::System.ServiceModel.DomainServices.Server.DomainOperation.Insert) 
                        || (operation == global::System.ServiceModel.DomainServices.Server.DomainOperation.Update)))) {
                // Splitting with RemoveEmptyEntries drops empty pieces, so two Guid strings
                // followed by a trailing comma yield a list of two Guids. A piece that is not a
                // valid Guid makes new Guid throw a FormatException before SyncMedia is called.
                global::Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_SKU_CEST", this.IdSkuCest, null, this.TableMedia.Split(new char[] {
                                    ','}, global::System.StringSplitOptions.RemoveEmptyEntries).Select(e => new global::System.Guid(e)).ToList());
            }
            else if ((operation == global::System.ServiceModel.DomainServices.Server.DomainOperation.Delete)) {
                // On delete, SyncMedia gets a one-element list holding Guid.Empty rather than an
                // empty list, with the same table name and record id as the insert and update
                // path.
                global::Beltaro.Business.Tools.MediaHelper.SyncMedia("PRD_SKU_CEST", this.IdSkuCest, null, new global::System.Collections.Generic.List<global::System.Guid>() {
                                    global::System.Guid.Empty});
            }
        }
        
        /// <summary>
        /// Returns the LX_TIPO_OPERACAO domain as a key-to-label dictionary. LxTipoOperacaoName
        /// calls it on every read instead of caching the result.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<string, string> GetLxTipoOperacaoValues() {
            return Beltaro.Opl.Artigo.BV.Domains.LX_TIPO_OPERACAO.GetValues();
        }
        
        /// <summary>
        /// <para xml:lang="pt-BR">Nullable field of type SIGN_FLAG.</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxTipoOperacaoName", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Operacao", Description="", AutoGenerateField=true, Order=0)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="", LookUpInfo="")]
        public string LxTipoOperacaoName {
            get {
                // Starts from the empty string, so a null LxTipoOperacao, or a value whose string
                // form is not a key in the domain dictionary, yields an empty name rather than
                // null.
                string tmp = string.Empty;
                if ((this.LxTipoOperacao.IsNull() == false))
                {
                    // Lookup is by the ToString form of LxTipoOperacao. If the dictionary maps key
                    // "1" to a label L and LxTipoOperacao renders as "1", the getter returns L; if
                    // it renders as "01", the result is empty.
                    string tipo = this.LxTipoOperacao.ToString();
                    global::System.Collections.Generic.Dictionary<string, string> lista = this.GetLxTipoOperacaoValues();
                    tmp = (lista.ContainsKey(tipo) ? lista[tipo] : string.Empty);
                }
                // The computed text always ends up in the backing field, and no changing or
                // changed notices are raised here, unlike the setters of the other properties.
                if ((tmp != _lxTipoOperacaoName))
                {
                    _lxTipoOperacaoName = tmp;
                }
                return _lxTipoOperacaoName;
            }
            // A value assigned here is kept only until the next read, because the getter
            // recomputes the name and overwrites the field. Assigning a label therefore does not
            // change LxTipoOperacao.
            set {
                _lxTipoOperacaoName = value;
            }
        }
        
        /// <summary>
        /// Returns the LX_CODIGO_ITEM_FISCAL domain as a key-to-label dictionary, fetched fresh on
        /// each call in the same way as GetLxTipoOperacaoValues.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<string, string> GetLxCodigoItemFiscalValues() {
            return Beltaro.Opl.Artigo.BV.Domains.LX_CODIGO_ITEM_FISCAL.GetValues();
        }
    }
}

#pragma warning restore 1591
