/*
 * Defines a serializable publication entity for the PRD_SKU_PRODUTO set, marked not updatable at
 * class level. It holds a SKU's key, its article id, the SKU's and the article's inactive flags,
 * and five nullable variant value ids. Every property setter follows one sequence: compare with
 * the backing field, validate, raise the changing notification, store, then raise the changed
 * notification, so nothing runs when the value is unchanged. CreateMetaDataMaps extends the base
 * class's metadata list with one entry for the set and appends maps from property names to
 * database columns. The attributes on each property give its serialization, display and filter
 * keys to the surrounding framework.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    // PrimaryKeys names PRD_SKU_PRODUTO.ID_SKU, the same column that IdSku carries with
    // KeyAttribute and the only map entry with IsKey true in CreateMetaDataMaps, so changing the
    // key means keeping all three in step. The MEF export registers the class under the object
    // contract, and ImplementationName carries the full type name so importers can pick this class
    // out among other exports of that contract.
    [Serializable()]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="PRD_SKU_PRODUTO.ID_SKU", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdSkuProduto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRD_SKU_PRODUTO];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="PrdSkuProduto")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto")]
    public class PrdSkuProduto : global::Beltaro.Data.Entity
    {        
        // Backing fields start at the CLR defaults, 0 for int, false for bool and null for int?,
        // until a setter assigns them. The int? fields belong to properties whose FunctionalPoint
        // declares IsNull[true], and the int and bool ones to properties declaring IsNull[false].
        private int _IdArtigo;
        private int? _IdPrdVarianteValorHorizontal;
        // Holds the key value; a freshly constructed instance reports IdSku as 0 until it is set.
        private int _IdSku;
        private bool _Inativo;
        private bool _InativoArtigo;
        private int? _IdPrdVarianteValor01;
        private int? _IdPrdVarianteValor02;
        private int? _IdPrdVarianteValor03;
        private int? _IdPrdVarianteValor04;
        
        // Returns a new one-element list holding only this instance, so code that flattens an
        // entity graph gets this SKU and no related entities. Each call builds a fresh list, so a
        // caller may add to or clear it without affecting later calls.
        public virtual List<object> GetFlatEntities()
        {
            var things = new List<object> { this };
            return things;
        }
        
        // The body is empty, so calling this leaves every property and field of the entity as it
        // was.
        public virtual void ResetDetails()
        {
        }
        
        
        // Required in the data contract, and both FilterDataKey and EdmKey reach through
        // PRD_ARTIGO, which matches the map entry in CreateMetaDataMaps that flags ID_ARTIGO as
        // IsFK and points it at the BeltaroOperacional.PRD_ARTIGO set.
        [DataMember(IsRequired=true, Name="IdArtigo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Artigo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                // The inequality guard makes assigning the current value a no-op: no validation
                // and no notifications. For example, setting IdArtigo to 42 twice runs the block
                // only on the first assignment.
                if ((this._IdArtigo != value))
                {
                    // Validation receives the incoming value before anything changes, so if it
                    // throws, the field keeps its old value and neither notification is raised.
                    this.ValidateProperty("IdArtigo", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after it holds the new one. Keep the assignment between the two calls
                    // so listeners see the before and after states in that order.
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        
        // Nullable and marked ExcludedAsFilter[true]. Display Order=1 is shared with the four
        // numbered variant value properties.
        [DataMember(Name="IdPrdVarianteValorHorizontal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Prd Variante Valor Horizontal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL")]
        public int? IdPrdVarianteValorHorizontal
        {
            get
            {
                return this._IdPrdVarianteValorHorizontal;
            }
            set
            {
                // For int?, the lifted != treats two nulls as equal and a null against a number as
                // different. So clearing from 7 to null runs validation and both notifications,
                // while assigning null to a field that is already null does nothing.
                if ((this._IdPrdVarianteValorHorizontal != value))
                {
                    this.ValidateProperty("IdPrdVarianteValorHorizontal", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValorHorizontal");
                    this._IdPrdVarianteValorHorizontal = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValorHorizontal");
                }
            }
        }
        
        // KeyAttribute marks this as the entity key, and FunctionalPoint declares
        // IsAutomaticSequency[true] and a NumericTextBox control, unlike the LookUpTextBox used by
        // the id properties that are not keys.
        [DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DisplayAttribute(Name="Id Sku", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                if ((this._IdSku != value))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    // A new key, such as moving from 0 to 1001, is stored through the same
                    // validate, changing, store, changed order as every other property.
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        // The SKU's own flag, mapped to PRD_SKU_PRODUTO.INATIVO. FunctionalPoint declares it
        // IsEditable[false] with a CheckBox control, while EditableAttribute on the property is
        // true.
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Inativo", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        // EdmKey reaches through PRD_ARTIGO.INATIVO, so this is the article's flag rather than the
        // SKU's. Its display name is also "Inativo", and Order (16 here, 10 for Inativo) sets it
        // apart. CreateMetaDataMaps adds no map entry for it, so it is the one property of the
        // nine with no Source entry there.
        [DataMember(IsRequired=true, Name="InativoArtigo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Inativo", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
        public bool InativoArtigo
        {
            get
            {
                return this._InativoArtigo;
            }
            set
            {
                if ((this._InativoArtigo != value))
                {
                    this.ValidateProperty("InativoArtigo", value);
                    this.RaiseDataMemberChanging("InativoArtigo");
                    this._InativoArtigo = value;
                    this.RaiseDataMemberChanged("InativoArtigo");
                }
            }
        }
        
        // First of four numbered variant values that follow the pattern of
        // IdPrdVarianteValorHorizontal: nullable, Precision[12:0], excluded as filters, and each
        // with its own ID_PRD_VARIANTE_VALOR_0n column in the same table.
        [DataMember(Name="IdPrdVarianteValor01", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Prd Variante Valor 1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01")]
        public int? IdPrdVarianteValor01
        {
            get
            {
                return this._IdPrdVarianteValor01;
            }
            set
            {
                if ((this._IdPrdVarianteValor01 != value))
                {
                    this.ValidateProperty("IdPrdVarianteValor01", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor01");
                    this._IdPrdVarianteValor01 = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor01");
                }
            }
        }
        
        [DataMember(Name="IdPrdVarianteValor02", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Prd Variante Valor 2", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02")]
        public int? IdPrdVarianteValor02
        {
            get
            {
                return this._IdPrdVarianteValor02;
            }
            set
            {
                // Same lifted comparison as the other nullable setters: with the field at 3,
                // assigning 3 skips the block, while assigning 4 or null runs it.
                if ((this._IdPrdVarianteValor02 != value))
                {
                    this.ValidateProperty("IdPrdVarianteValor02", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor02");
                    this._IdPrdVarianteValor02 = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor02");
                }
            }
        }
        
        [DataMember(Name="IdPrdVarianteValor03", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Prd Variante Valor 3", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03")]
        public int? IdPrdVarianteValor03
        {
            get
            {
                return this._IdPrdVarianteValor03;
            }
            set
            {
                if ((this._IdPrdVarianteValor03 != value))
                {
                    this.ValidateProperty("IdPrdVarianteValor03", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor03");
                    this._IdPrdVarianteValor03 = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor03");
                }
            }
        }
        
        // Last numbered variant value. Adding a fifth would need a field, a property with these
        // attributes and a matching map entry in CreateMetaDataMaps, because the maps are only
        // built from the explicit entries there.
        [DataMember(Name="IdPrdVarianteValor04", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Prd Variante Valor 4", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04")]
        public int? IdPrdVarianteValor04
        {
            get
            {
                return this._IdPrdVarianteValor04;
            }
            set
            {
                if ((this._IdPrdVarianteValor04 != value))
                {
                    this.ValidateProperty("IdPrdVarianteValor04", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor04");
                    this._IdPrdVarianteValor04 = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor04");
                }
            }
        }
        
        // Starts from the list the base class builds, finds or creates the metadata entry for
        // BeltaroOperacional.PRD_SKU_PRODUTO, appends eight property maps to that entry and
        // returns the same list.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Calling the base first keeps any entries it builds; this override only adds to them
            // and removes nothing.
            var result = base.CreateMetaDataMaps();
            // The lookup uses the exact set name "BeltaroOperacional.PRD_SKU_PRODUTO". It must
            // match the QualifiedEntitySetName set below, or a second entry for the same set would
            // be added alongside one already built by the base class.
            var entityMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_PRODUTO").FirstOrDefault();

            // When the base list has no entry for the set, a new one is created that ties the set
            // name to the Beltaro.Operacional.BM.PRD_SKU_PRODUTO type with CheckExistence off. It
            // is added to the result before any property maps are attached.
            if (entityMetaData == null)
            {
                entityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_PRODUTO),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                    
                
                };
                result.Add(entityMetaData);
            }
            // Each entry maps Source, a property name of this class, to Target, a column name,
            // under an EdmKey equal to that property's BeltaroPublicationFieldAttribute EdmKey. A
            // renamed property must be renamed in Source too, because Source is a plain string.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                EdmKey = "PRD_SKU_PRODUTO.ID_SKU", 
                Source = "IdSku", 
                Target = "ID_SKU", 
                TargetKeyName = "",
                NoUpdatable = false, 
                IsKey = true , 
                IsFK=false,
                QualifiedEntitySetName= "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName="PRD_SKU_PRODUTO"
            });
            // This entry sets no TargetKeyName, so that property holds whatever value
            // EdmEntityPropertydMap gives it on construction rather than the empty string set on
            // the other entries.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                EdmKey = "PRD_SKU_PRODUTO.INATIVO", 
                Source = "Inativo", 
                Target = "INATIVO", 
                
                NoUpdatable = false, 
                IsKey = false , 
                IsFK=false,
                QualifiedEntitySetName= "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName="PRD_SKU_PRODUTO"
            });
            // The only foreign key among the maps: IsFK is true, and both QualifiedEntitySetName
            // and RelationPropertyName name PRD_ARTIGO, while the entry itself is added to the
            // PRD_SKU_PRODUTO metadata entry.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO", 
                Source = "IdArtigo", 
                Target = "ID_ARTIGO", 
                TargetKeyName = "",
                NoUpdatable = false, 
                IsKey = false , 
                IsFK=true,
                QualifiedEntitySetName= "BeltaroOperacional.PRD_ARTIGO",
                RelationPropertyName="PRD_ARTIGO"
            });
            // The numbered variant entries, like the horizontal one, are ordinary columns of
            // PRD_SKU_PRODUTO, flagged neither as key nor as foreign key and left updatable.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01", 
                Source = "IdPrdVarianteValor01", 
                Target = "ID_PRD_VARIANTE_VALOR_01", 
                TargetKeyName = "",
                NoUpdatable = false, 
                IsKey = false , 
                IsFK=false,
                QualifiedEntitySetName= "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName="PRD_SKU_PRODUTO"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02", 
                Source = "IdPrdVarianteValor02", 
                Target = "ID_PRD_VARIANTE_VALOR_02", 
                TargetKeyName = "",
                NoUpdatable = false, 
                IsKey = false , 
                IsFK=false,
                QualifiedEntitySetName= "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName="PRD_SKU_PRODUTO"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03", 
                Source = "IdPrdVarianteValor03", 
                Target = "ID_PRD_VARIANTE_VALOR_03", 
                TargetKeyName = "",
                NoUpdatable = false, 
                IsKey = false , 
                IsFK=false,
                QualifiedEntitySetName= "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName="PRD_SKU_PRODUTO"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04", 
                Source = "IdPrdVarianteValor04", 
                Target = "ID_PRD_VARIANTE_VALOR_04", 
                TargetKeyName = "",
                NoUpdatable = false, 
                IsKey = false , 
                IsFK=false,
                QualifiedEntitySetName= "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName="PRD_SKU_PRODUTO"
            });
            // Appended last, after the numbered variant values, although the property is declared
            // second; nothing in this method depends on the order of the entries.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL", 
                Source = "IdPrdVarianteValorHorizontal", 
                Target = "ID_PRD_VARIANTE_VALOR_HORIZONTAL", 
                TargetKeyName = "",
                NoUpdatable = false, 
                IsKey = false , 
                IsFK=false,
                QualifiedEntitySetName= "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName="PRD_SKU_PRODUTO"
            });
            // Returns the list object obtained from the base call, which now includes this set's
            // entry, found or new, with the eight maps appended.
            return result;
        }
    }
}
