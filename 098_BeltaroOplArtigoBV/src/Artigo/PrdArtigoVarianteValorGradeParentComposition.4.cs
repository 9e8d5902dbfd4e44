/*
 * Maps an article variant value row from the PRD_ARTIGO_VARIANTE_VALOR table for display and
 * editing under its parent article, and adds the members this part of the class needs.
 * CreateMetaDataMaps supplies the property-to-column mapping for that table. SaveMedia turns the
 * comma-separated TableMedia text into a GUID list and passes it to MediaHelper. Three read-only
 * name properties turn stored codes into descriptions by looking them up in domain dictionaries on
 * each read. Largura is the only property here that raises change notifications.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    // The FunctionalPoint text declares the entities and keys, the subquery shape, the related
    // entities and PRD_ARTIGO as the parent. The DataContract name PrdArtigoVarianteValorGrade is
    // what serializers see, not the class name.
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Variantes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];" +
        "Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor" +
        "|TCS_ATRIBUTO:IdAtributo" +
        "|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];" +
        "SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #Alias#];" +
        "EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];" +
        "EntityRelations[PRD_ARTIGO(PRD_ARTIGO)" +
        "#PRD_STATUS(PRD_STATUS)" +
        "#PRD_CLASSE(PRD_CLASSE)" +
        "#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)" +
        "#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)" +
        "#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)" +
        "#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)" +
        "#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)" +
        "#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)" +
        "#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)" +
        "#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)" +
        "#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)" +
        "#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)" +
        "#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)" +
        "#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)" +
        "#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)" +
        "#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)" +
        "#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)" +
        "#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)" +
        "#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)" +
        "#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)" +
        "#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)" +
        "#ATRIBUTO_08(TCS_ATRIBUTO)" +
        "#ATRIBUTO_05(TCS_ATRIBUTO)" +
        "#ATRIBUTO_03(TCS_ATRIBUTO)" +
        "#ATRIBUTO_04(TCS_ATRIBUTO)" +
        "#ATRIBUTO_09(TCS_ATRIBUTO)" +
        "#ATRIBUTO_10(TCS_ATRIBUTO)" +
        "#ATRIBUTO_07(TCS_ATRIBUTO)" +
        "#ATRIBUTO_01(TCS_ATRIBUTO)" +
        "#ATRIBUTO_02(TCS_ATRIBUTO)" +
        "#ATRIBUTO_06(TCS_ATRIBUTO)" +
        "#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)" +
        "#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)" +
        "#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)" +
        "#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)" +
        "#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)" +
        "#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)" +
        "#TBC_PFJ(TBC_PFJ)" +
        "#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)" +
        "#PRD_GRADE(PRD_GRADE)" +
        "#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)" +
        "#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)" +
        "#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)" +
        "#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)" +
        "#TCS_ATRIBUTO(TCS_ATRIBUTO)];" +
        "EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdArtigoVarianteValorGrade")]
    public partial class PrdArtigoVarianteValorGradeParentComposition : Entity
    {
        // Builds on the base mapping list rather than replacing it, so mappings from other parts
        // of the class are kept.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var listRetorno = base.CreateMetaDataMaps();
            // Looks up the map by its qualified entity set name string, so this literal must match
            // the one used when the map is created below.
            var mapPRD_ARTIGO_VARIANTE_VALOR = listRetorno.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR").FirstOrDefault();
            if (mapPRD_ARTIGO_VARIANTE_VALOR == null)
            {
                // Creates the map only when the base list has none for this entity set, so there
                // is at most one map per set in the list that is returned.
                mapPRD_ARTIGO_VARIANTE_VALOR = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(PRD_ARTIGO_VARIANTE_VALOR),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR",
                };
                listRetorno.Add(mapPRD_ARTIGO_VARIANTE_VALOR);
            }
            // The five additions are unconditional, so they are appended to whichever map was
            // found or created. Only IdPrdVarianteValor is flagged as key. IdArtigo, IdAtributo
            // and IdAtributoDefinicao are foreign keys, and each names its own related entity set
            // and relation property.
            mapPRD_ARTIGO_VARIANTE_VALOR.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL", Source = "Label", Target = "LABEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            // Source is the property name on this class and Target is the column name. For foreign
            // keys, QualifiedEntitySetName points at the referenced set (here PRD_ARTIGO), not at
            // the owning table.
            mapPRD_ARTIGO_VARIANTE_VALOR.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            mapPRD_ARTIGO_VARIANTE_VALOR.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            mapPRD_ARTIGO_VARIANTE_VALOR.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = "TCS_ATRIBUTO" });
            mapPRD_ARTIGO_VARIANTE_VALOR.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
            return listRetorno;
        }

        // Holds the media identifiers as comma-separated GUID text, for example "guidA,guidB".
        // SaveMedia is the only code here that reads it.
        [DataMember]
        public string TableMedia { get; set; }

        // Chooses what to pass to MediaHelper.SyncMedia from the operation type. Insert or Update
        // with no TableMedia text, and any other operation, do nothing.
        public void SaveMedia(DomainOperation operation)
        {
            // The text must be non-empty and the operation must be Insert or Update. A Delete with
            // text present fails this test and falls through to the delete branch.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
            {
                // RemoveEmptyEntries drops blanks, so "a,,b" gives two parts. Every remaining part
                // goes through the Guid constructor, so any part that is not a valid GUID throws
                // and no sync call is made.
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", IdPrdVarianteValor, null, TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == DomainOperation.Delete)
            {
                // On delete, TableMedia is ignored and a one-element list holding Guid.Empty is
                // sent.
                MediaHelper.SyncMedia("PRD_ARTIGO_VARIANTE_VALOR", IdPrdVarianteValor, null, new System.Collections.Generic.List<Guid>() { Guid.Empty });
            }
        }

        // Returns the code-to-description dictionary for the fiscal item code domain. The name
        // getter below calls this on every read.
        public System.Collections.Generic.Dictionary<string, string> GetLxCodigoItemFiscalValues()
        {
            return Domains.LX_CODIGO_ITEM_FISCAL.GetValues();
        }

        private string _lxCodigoItemFiscalName;

        [DataMember(IsRequired = false, Name = "LxCodigoItemFiscalName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Geração do Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxCodigoItemFiscalName
        {
            get
            {
                // A null code gives an empty name instead of a lookup.
                if (LxCodigoItemFiscal.IsNull())
                {
                    _lxCodigoItemFiscalName = string.Empty;
                }
                else
                {
                    // The byte code becomes its decimal text, so a code of 2 looks up the key "2".
                    string key = LxCodigoItemFiscal.ToString();
                    var dictionary = this.GetLxCodigoItemFiscalValues();
                    // A code with no entry in the domain gives an empty string, not an exception.
                    string newDescription = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
                    // The comparison only skips a redundant write. Either way the field ends up
                    // equal to the looked-up description.
                    if (newDescription != _lxCodigoItemFiscalName) _lxCodigoItemFiscalName = newDescription;
                }
                return _lxCodigoItemFiscalName;
            }
            set
            {
                // Whatever is assigned here is replaced on the next get, because both branches of
                // the getter overwrite the field. So the name always follows the code.
                _lxCodigoItemFiscalName = value;
            }
        }

        // Supplies the dictionary for the LxEmbalagem lookup. It is called again on each read of
        // LxEmbalagemName.
        public System.Collections.Generic.Dictionary<string, string> GetLxEmbalagemValues()
        {
            return Domains.DmvEmbalagem.GetValues();
        }

        private string _lxEmbalagemName;

        [DataMember(IsRequired = false, Name = "LxEmbalagemName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Conteúdo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxEmbalagemName
        {
            get
            {
                // Same pattern as the fiscal item name: a null code gives an empty name.
                if (LxEmbalagem.IsNull())
                {
                    _lxEmbalagemName = string.Empty;
                }
                else
                {
                    // As with the fiscal code, the byte becomes decimal text before the lookup.
                    string key = LxEmbalagem.ToString();
                    var dictionary = this.GetLxEmbalagemValues();
                    // Unknown codes give an empty description.
                    string newDescription = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
                    if (newDescription != _lxEmbalagemName) _lxEmbalagemName = newDescription;
                }
                return _lxEmbalagemName;
            }
            set
            {
                // The stored value lasts only until the next read, which recomputes it from
                // LxEmbalagem.
                _lxEmbalagemName = value;
            }
        }

        // Supplies the dictionary used to resolve LxIndicadorMercadoria.
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorMercadoriaValues()
        {
            return Domains.DmvIndicadorMercadoria.GetValues();
        }

        private string _lxIndicadorMercadoriaName;

        [DataMember(IsRequired = false, Name = "LxIndicadorMercadoriaName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo de Artigo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxIndicadorMercadoriaName
        {
            get
            {
                if (LxIndicadorMercadoria.IsNull())
                {
                    _lxIndicadorMercadoriaName = string.Empty;
                }
                else
                {
                    // LxIndicadorMercadoria is already a string, so ToString leaves the key text
                    // unchanged. The lookup is exact, so differences in case or padding give an
                    // empty name.
                    string key = LxIndicadorMercadoria.ToString();
                    var dictionary = this.GetLxIndicadorMercadoriaValues();
                    // A missing key yields an empty string.
                    string newDescription = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
                    if (newDescription != _lxIndicadorMercadoriaName) _lxIndicadorMercadoriaName = newDescription;
                }
                return _lxIndicadorMercadoriaName;
            }
            set
            {
                // Like the other name setters, this is overwritten by the getter's recomputation.
                _lxIndicadorMercadoriaName = value;
            }
        }
        // Backing field for Largura. Writes go through the property setter so that validation and
        // notifications run.
        private Decimal? _Largura;

        [DataMember(EmitDefaultValue = true, Name = "Largura")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"Largura", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public Nullable<Decimal> Largura
        {
            get
            {
                return this._Largura;
            }
            set
            {
                // Assigning the same value, including null to null, is a no-op and raises no
                // notifications.
                if (this._Largura != value)
                {
                    // Validation runs before the changing notification and the assignment, so
                    // listeners see the change only after the new value has been checked. The
                    // changed notification fires after the field holds the new value.
                    this.ValidateProperty(@"Largura", value);
                    this.RaiseDataMemberChanging(@"Largura");
                    this._Largura = value;
                    this.RaiseDataMemberChanged(@"Largura");
                }
            }
        }
        // Plain auto-properties with no notifications. Their values are the keys that the three
        // name properties resolve.
        public byte LxCodigoItemFiscal { get; set; }
        public byte LxEmbalagem { get; set; }
        public string LxIndicadorMercadoria { get; set; }
    }
}
