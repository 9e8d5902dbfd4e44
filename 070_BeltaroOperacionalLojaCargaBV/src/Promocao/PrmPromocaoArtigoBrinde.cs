/*
 * Holds one row of PRM_PROMOCAO_ARTIGO_BRINDE as a serializable entity, exported for composition
 * as an object with its implementation name as metadata. Each mapped property goes through the
 * same setter sequence: compare with object.Equals, validate, raise the changing notice, store the
 * value, raise the changed notice. TemporaryIdPromocaoArtigoBrinde sits outside that sequence and
 * fills itself from the real key the first time it is read. CreateMetaDataMaps extends the base
 * class's maps with one map for this table, linking six properties to columns: one key, four
 * foreign keys and the piece quantity. GetFlatEntities returns only the entity itself, and
 * ResetDetails does nothing, since the class holds no detail collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    #region BeltaroPublicationViewAttribute
    // The view attribute names ID_PROMOCAO_ARTIGO_BRINDE as the primary key and marks the view as
    // not updatable, while the FunctionalPoint string lists the joined entities and relations that
    // the view draws on.
    [global::System.Serializable]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(
    PrimaryKeys = "PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE",IsUpdatable=false,
    EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    #endregion
    
    #region FunctionalPoint
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoArtigoBrinde];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoArtigoBrinde];ReadOnly[false];Entities[PRM_PROMOCAO_ARTIGO_BRINDE:IdPromocaoArtigoBrinde|PRD_ARTIGO:IdArtigo|TCS_ATRIBUTO:IdAtributo01|PRM_PROMOCAO_TIPO_OFERTA:IdPrmPromocaoTipoOferta|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_ARTIGO_BRINDE];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRM_PROMOCAO_ARTIGO_BRINDE_01(TCS_ATRIBUTO)#PRM_PROMOCAO_TIPO_OFERTA(PRM_PROMOCAO_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)];EdmParentEntityName[];IsIQueryable[true]")]
    #endregion
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "PrmPromocaoArtigoBrinde")]
    [global::System.ComponentModel.Composition.Export(typeof(object))]
    [global::System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde")]
    public class PrmPromocaoArtigoBrinde : global::Beltaro.Data.Entity
    {
        #region Private properties
        #region IdArtigo
        // Backing field for IdArtigo, nullable to match IsNull[true] in its FunctionalPoint; it
        // stays null until set.
        private global::System.Nullable<int> _IdArtigo;
        #endregion
        #region IdAtributo01
        // Backing field for IdAtributo01, nullable; CreateMetaDataMaps maps it to ID_ATRIBUTO of
        // TCS_ATRIBUTO through the relation PRM_PROMOCAO_ARTIGO_BRINDE_01.
        private global::System.Nullable<int> _IdAtributo01;
        #endregion
        #region IdPrmPromocaoTipoOferta
        // Backing field for the offer-type link, a plain int because the column is IsNull[false]
        // and the data member is IsRequired; it holds 0 until assigned.
        private int _IdPrmPromocaoTipoOferta;
        #endregion
        #region IdPromocaoArtigoBrinde
        // Backing field for the primary key, marked IsAutomaticSequency[true]; the temporary key
        // getter also copies from it.
        private int _IdPromocaoArtigoBrinde;
        #endregion
        #region IdSku
        // Backing field for IdSku, nullable, a foreign key to PRD_SKU_PRODUTO in the metadata
        // maps.
        private global::System.Nullable<int> _IdSku;
        #endregion
        #region QtdePecas
        // Backing field for QtdePecas, nullable; it is the only mapped value that is neither a key
        // nor a foreign key.
        private global::System.Nullable<int> _QtdePecas;
        #endregion
        #region TemporaryIdPromocaoArtigoBrinde
        // Backing field for the temporary key, which is written without validation or change
        // notices and has no entry in the metadata maps.
        private int _TemporaryIdPromocaoArtigoBrinde;
        #endregion
        #endregion
        #region Metadata methods
        // Returns the entity flattened to a list; for this class the list holds just this
        // instance, and derived classes may override it to add more.
        public virtual List<Object> GetFlatEntities()
        {
           // A new list is built on every call, so a caller can add to or remove from it without
           // touching other callers' lists.
           List<Object> entities = new List<object>
                       {
                           this            }; return entities;
        }
        // Empty because this entity owns no child collections or detail records to clear.
        public virtual void ResetDetails()
        {
        }
        #endregion
        #region Entity properties
        #region IdArtigo

        /// <summary>
        /// Represents the data field PRM_PROMOCAO_ARTIGO_BRINDE.PRD_ARTIGO.ID_ARTIGO. 
        /// </summary>
        #region DataMemberAttribute
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdArtigo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        #endregion
        #region DisplayAttribute
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        #endregion
        #region FunctionalPoint
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        #endregion
        #region BeltaroPublicationFieldAttribute
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.PRD_ARTIGO.ID_ARTIGO")]
        #endregion
        public global::System.Nullable<int> IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set


            {
                // object.Equals boxes both nullable values, so two nulls count as equal and two
                // equal numbers count as equal. If the value is 5 and 5 is set, nothing runs: no
                // validation, no events. If 7 is set, validation, the changing notice, the store
                // and the changed notice all run, in that order.
                if (!object.Equals(this._IdArtigo, value))
                {
                    // Validation runs before anything changes, so if it throws, the field keeps
                    // its old value and neither notice is raised.
                    this.ValidateProperty("IdArtigo", value);

                    // The changing notice is raised while the field still holds the old value, and
                    // the changed notice is raised only after the store, so listeners see the
                    // state before and after.
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        #endregion
        #region IdAtributo01

        /// <summary>
        /// Represents the data field PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_ARTIGO_BRINDE_01.ID_ATRIBUTO. 
        /// </summary>
        #region DataMemberAttribute
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdAtributo01", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        #endregion
        #region DisplayAttribute
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        #endregion
        #region FunctionalPoint
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_ARTIGO_BRINDE_01.ID_ATRIBUTO];IsMeasure[false]")]
        #endregion
        #region BeltaroPublicationFieldAttribute
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_ARTIGO_BRINDE_01.ID_ATRIBUTO")]
        #endregion
        public global::System.Nullable<int> IdAtributo01
        {
            get
            {
                return this._IdAtributo01;
            }
            set


            {
                // Same guard as the other setters: setting null on null, or the same number again,
                // skips validation and both notices.
                if (!object.Equals(this._IdAtributo01, value))
                {
                    // Validation is keyed by the property name string, which must match the
                    // property and the data member name "IdAtributo01".
                    this.ValidateProperty("IdAtributo01", value);

                    this.RaiseDataMemberChanging("IdAtributo01");
                    this._IdAtributo01 = value;
                    this.RaiseDataMemberChanged("IdAtributo01");
                }
            }
        }
        #endregion
        #region IdPrmPromocaoTipoOferta

        /// <summary>
        /// Represents the data field PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA. 
        /// </summary>
        #region DataMemberAttribute
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdPrmPromocaoTipoOferta", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        #endregion
        #region DisplayAttribute
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Prm Promocao Tipo Oferta", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        #endregion
        #region FunctionalPoint
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
        #endregion
        #region BeltaroPublicationFieldAttribute
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA")]
        #endregion
        public int IdPrmPromocaoTipoOferta
        {
            get
            {
                return this._IdPrmPromocaoTipoOferta;
            }
            set


            {
                // The field is an int that starts at 0, so assigning 0 to a new instance counts as
                // unchanged and raises no notices.
                if (!object.Equals(this._IdPrmPromocaoTipoOferta, value))
                {
                    // Required foreign key; validation for this name runs before the stored value
                    // or any listener is touched.
                    this.ValidateProperty("IdPrmPromocaoTipoOferta", value);

                    this.RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
                    this._IdPrmPromocaoTipoOferta = value;
                    this.RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
                }
            }
        }
        #endregion
        #region IdPromocaoArtigoBrinde

        /// <summary>
        /// Represents the data field PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE. 
        /// </summary>
        #region DataMemberAttribute
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdPromocaoArtigoBrinde", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        #endregion
        #region DisplayAttribute
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Promocao Artigo Brinde", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        #endregion
        #region KeyAttribute
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        #endregion
        #region FunctionalPoint
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE];IsMeasure[false]")]
        #endregion
        #region BeltaroPublicationFieldAttribute
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE")]
        #endregion
        public int IdPromocaoArtigoBrinde
        {
            get
            {
                return this._IdPromocaoArtigoBrinde;
            }
            set


            {
                // Changing the primary key here does not update a temporary key that has already
                // been filled, because the temporary getter copies from this field only while its
                // own value is still empty.
                if (!object.Equals(this._IdPromocaoArtigoBrinde, value))
                {
                    // The key passes through the same validation and notices as ordinary fields,
                    // even though the view attribute marks the view as not updatable.
                    this.ValidateProperty("IdPromocaoArtigoBrinde", value);

                    this.RaiseDataMemberChanging("IdPromocaoArtigoBrinde");
                    this._IdPromocaoArtigoBrinde = value;
                    this.RaiseDataMemberChanged("IdPromocaoArtigoBrinde");
                }
            }
        }
        #endregion
        #region IdSku

        /// <summary>
        /// Represents the data field PRM_PROMOCAO_ARTIGO_BRINDE.PRD_SKU_PRODUTO.ID_SKU. 
        /// </summary>
        #region DataMemberAttribute
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdSku", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        #endregion
        #region DisplayAttribute
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Sku", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        #endregion
        #region FunctionalPoint
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        #endregion
        #region BeltaroPublicationFieldAttribute
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.PRD_SKU_PRODUTO.ID_SKU")]
        #endregion
        public global::System.Nullable<int> IdSku
        {
            get
            {
                return this._IdSku;
            }
            set


            {
                // Nullable SKU link; the same equality guard means clearing an already-null value
                // has no effect.
                if (!object.Equals(this._IdSku, value))
                {
                    this.ValidateProperty("IdSku", value);

                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        #endregion
        #region QtdePecas

        /// <summary>
        /// Represents the data field PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS. 
        /// </summary>
        #region DataMemberAttribute
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "QtdePecas", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        #endregion
        #region DisplayAttribute
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Pecas", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        #endregion
        #region FunctionalPoint
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS];IsMeasure[false]")]
        #endregion
        #region BeltaroPublicationFieldAttribute
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS")]
        #endregion
        public global::System.Nullable<int> QtdePecas
        {
            get
            {
                return this._QtdePecas;
            }
            set


            {
                // Quantity of pieces; the setter places no range check here, so any limits come
                // from ValidateProperty.
                if (!object.Equals(this._QtdePecas, value))
                {
                    this.ValidateProperty("QtdePecas", value);

                    // The changing and changed notices bracket the store, so a listener can read
                    // QtdePecas before and after the new value lands.
                    this.RaiseDataMemberChanging("QtdePecas");
                    this._QtdePecas = value;
                    this.RaiseDataMemberChanged("QtdePecas");
                }
            }
        }
        #endregion
        #region TemporaryIdPromocaoArtigoBrinde

        /// <summary>
        /// Temporary Key
        /// </summary>
        #region DataMemberAttribute
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "TemporaryIdPromocaoArtigoBrinde", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        #endregion
        #region DisplayAttribute
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Promocao Artigo Brinde (Tmp)", Description = "Temporary Key", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        #endregion
        public int TemporaryIdPromocaoArtigoBrinde
        {
            get
            {

                // Reading the getter can write to the field: while the stored temporary key counts
                // as empty under the IsNullOrEmpty extension, it is replaced with the current
                // primary key. For example, with the temporary key unset and
                // IdPromocaoArtigoBrinde at 42, the first read stores and returns 42. If the real
                // key later changes, the temporary key keeps 42 for as long as IsNullOrEmpty does
                // not treat 42 as empty.
                if ((this._TemporaryIdPromocaoArtigoBrinde.IsNullOrEmpty()))
                {
                    this._TemporaryIdPromocaoArtigoBrinde = this._IdPromocaoArtigoBrinde;
                }
                return this._TemporaryIdPromocaoArtigoBrinde;
            }
            set


            {
                // Unlike the mapped properties, this setter skips ValidateProperty and raises no
                // changing or changed notice, so listeners do not see updates to the temporary
                // key.
                if (!object.Equals(this._TemporaryIdPromocaoArtigoBrinde, value))
                {
                    this._TemporaryIdPromocaoArtigoBrinde = value;
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// For internal use only.
        /// </summary>
        public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list, so any maps it builds are kept and this class
            // only adds or extends its own entry.
            List<global::Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps(); 
            // Looks up an existing map for this entity set by its qualified name; FirstOrDefault
            // yields null when the base list has none.
            global::Beltaro.Data.EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRM_PROMOCAO_ARTIGO_BRINDE").FirstOrDefault();
            if (map == null)
            {
                // When no map exists, one is created for the BM entity type with CheckExistence
                // off and added to the list right away, so the property entries below land in a
                // map that is returned.
                map = new global::Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRM_PROMOCAO_ARTIGO_BRINDE), QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ARTIGO_BRINDE" }; maps.Add(map);
            }

            // Entries are appended to PropertiesMap on each call, not replaced. QtdePecas maps to
            // the QTDE_PECAS column of this table itself, with IsKey and IsFK both false.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS", Source = "QtdePecas", Target = "QTDE_PECAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ARTIGO_BRINDE", RelationPropertyName = "PRM_PROMOCAO_ARTIGO_BRINDE" });
            // Foreign key entries carry the referenced entity set in QualifiedEntitySetName and
            // the relation name in RelationPropertyName. Here IdArtigo maps to ID_ARTIGO of
            // PRD_ARTIGO.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // IdSku maps to ID_SKU of PRD_SKU_PRODUTO through the relation of the same name.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // The only entry with IsKey true, matching the KeyAttribute on IdPromocaoArtigoBrinde
            // and the PrimaryKeys value in the view attribute.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE", Source = "IdPromocaoArtigoBrinde", Target = "ID_PROMOCAO_ARTIGO_BRINDE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_ARTIGO_BRINDE", RelationPropertyName = "PRM_PROMOCAO_ARTIGO_BRINDE" });
            // The target column is ID_ATRIBUTO of TCS_ATRIBUTO, reached through the relation
            // PRM_PROMOCAO_ARTIGO_BRINDE_01, which EntityRelations in the class attribute lists as
            // a TCS_ATRIBUTO alias.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_ARTIGO_BRINDE_01.ID_ATRIBUTO", Source = "IdAtributo01", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = "PRM_PROMOCAO_ARTIGO_BRINDE_01" });
            // The required offer-type link maps to ID_PRM_PROMOCAO_TIPO_OFERTA of
            // PRM_PROMOCAO_TIPO_OFERTA.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA", Source = "IdPrmPromocaoTipoOferta", Target = "ID_PRM_PROMOCAO_TIPO_OFERTA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_TIPO_OFERTA", RelationPropertyName = "PRM_PROMOCAO_TIPO_OFERTA" });
            // Returns the same list received from the base call, now holding this entity's map
            // with its six added property entries.
            return maps;
        }
        #region Constructor
        // Sets nothing, so nullable fields start as null and int fields as 0. The public
        // parameterless form lets the composition Export attribute and the serializers create
        // instances.
        public PrmPromocaoArtigoBrinde()
        {
        }
        #endregion
    }
}
