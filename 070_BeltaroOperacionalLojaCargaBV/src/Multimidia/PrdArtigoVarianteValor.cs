/*
 * Holds one row of the PRD_ARTIGO_VARIANTE_VALOR publication as a serializable, MEF-exported
 * entity, as each property's EdmKey records. Some values come from that table and some from the
 * joined PRD_ARTIGO, TCS_ATRIBUTO and TCS_ATRIBUTO_DEFINICAO tables. Each setter except the
 * temporary key's does nothing when the value is unchanged; otherwise it validates, raises a
 * changing notification, assigns and raises a changed notification, in that order. The temporary
 * key property copies the real key lazily on read and sets its field without notifications.
 * CreateMetaDataMaps extends the base class's metadata list to map the four integer properties to
 * their columns: the entity's own identifier as key and the other three as foreign keys.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.Data;
	using System.Linq.Expressions;
	using Beltaro.Data;
	using Business.Tools;

	using Beltaro.Tools;

	
	// The primary key named here is the same column that IdPrdVarianteValor carries with the Key
	// attribute and that CreateMetaDataMaps marks with IsKey, so renaming the key means keeping
	// all three in step.
	[BeltaroPublicationViewAttribute(PrimaryKeys="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigoVarianteValor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|PRD_ARTIGO:IdArtigo|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];SubQueryInfo[];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="PrdArtigoVarianteValor")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor")]
    [Serializable]
    public class PrdArtigoVarianteValor : Beltaro.Data.Entity
    {

        #region Atributos


		// Backing fields for the properties below; _TemporaryIdPrdVarianteValor is the only one
		// that its property's getter can also write.
		private string _CodAtributo;
		
		private string _DescAtributo;
		
		private string _DescAtributoDefinicao;
		
		private string _DescAtributoResumido;
		
		private int _IdArtigo;
		
		private int _IdAtributo;
		
		private int _IdAtributoDefinicao;
		
		private int _IdPrdVarianteValor;
		
		private bool _InativoArtigo;
		
		// Holds the temporary key; the getter may fill it from IdPrdVarianteValor, so merely
		// reading the property can change this field.
		private int _TemporaryIdPrdVarianteValor;
		

        #endregion Atributos


		// Metodos
		
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            // Builds a new single-item list holding this instance; no related entities are added
            // here, so the list always has exactly one element unless a subclass overrides the
            // method.
            System.Collections.Generic.List<Object> flatEntities = new System.Collections.Generic.List<Object>();
            flatEntities.Add(this);
            return flatEntities;
        }
        
        // Left empty, so calling it has no effect on this entity; being virtual, a subclass can
        // supply its own reset.
        public virtual void ResetDetails()
        {
        }

		#region Propriedades
		
        #region Atributos

		
		// Value comes from the joined TCS_ATRIBUTO.COD_ATRIBUTO column; the length limit of 10
		// agrees with Precision[10:0] in the FunctionalPoint settings, so both need changing
		// together if the column grows.
		[DataMember(IsRequired=true,Name="CodAtributo",EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Atributo", Description = "", Order = 1, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public string CodAtributo
        {
            get
            {
                return this._CodAtributo;
            }
            set
            {
                // The string != operator compares by content, so assigning an equal string, or
                // null over null, skips validation and both notifications entirely.
                if (this._CodAtributo != value)
                {
                    
					// Validation runs before any notification or assignment, so if it throws, the
					// field keeps its old value and neither notification fires; the changing
					// notification fires while the old value is still stored, and the changed one
					// only after the new value is in place.
					this.ValidateProperty("CodAtributo", value);
					this.RaiseDataMemberChanging("CodAtributo");						
					this._CodAtributo = value;
					this.RaiseDataMemberChanged("CodAtributo");

                }
            }
        }				
		
		
		// Joined from TCS_ATRIBUTO.DESC_ATRIBUTO and capped at 60 characters, matching
		// Precision[60:0]; like the other string values it has no entry in CreateMetaDataMaps.
		[DataMember(IsRequired=true,Name="DescAtributo",EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Atributo", Description = "", Order = 4, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public string DescAtributo
        {
            get
            {
                return this._DescAtributo;
            }
            set
            {
                // Same guard, validate, notify, assign, notify sequence as CodAtributo; the name
                // string passed to each call has to match the property's own name, since it is the
                // only argument identifying which member changed.
                if (this._DescAtributo != value)
                {
                    
					this.ValidateProperty("DescAtributo", value);
					this.RaiseDataMemberChanging("DescAtributo");						
					this._DescAtributo = value;
					this.RaiseDataMemberChanged("DescAtributo");

                }
            }
        }				
		
		
		// This description comes from the joined TCS_ATRIBUTO_DEFINICAO row rather than from
		// TCS_ATRIBUTO like the other descriptions; the row is the one identified by
		// IdAtributoDefinicao.
		[DataMember(IsRequired=true,Name="DescAtributoDefinicao",EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Atributo Definicao", Description = "", Order = 3, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public string DescAtributoDefinicao
        {
            get
            {
                return this._DescAtributoDefinicao;
            }
            set
            {
                if (this._DescAtributoDefinicao != value)
                {
                    
					this.ValidateProperty("DescAtributoDefinicao", value);
					this.RaiseDataMemberChanging("DescAtributoDefinicao");						
					this._DescAtributoDefinicao = value;
					this.RaiseDataMemberChanged("DescAtributoDefinicao");

                }
            }
        }				
		
		
		// Shorter description read from TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO, again limited to 60
		// characters in both the length attribute and the precision setting.
		[DataMember(IsRequired=true,Name="DescAtributoResumido",EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Atributo Resumido", Description = "", Order = 5, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public string DescAtributoResumido
        {
            get
            {
                return this._DescAtributoResumido;
            }
            set
            {
                if (this._DescAtributoResumido != value)
                {
                    
					this.ValidateProperty("DescAtributoResumido", value);
					this.RaiseDataMemberChanging("DescAtributoResumido");						
					this._DescAtributoResumido = value;
					this.RaiseDataMemberChanged("DescAtributoResumido");

                }
            }
        }				
		
		
		// Foreign key to PRD_ARTIGO; unlike the string values it also appears in
		// CreateMetaDataMaps, where it is mapped to ID_ARTIGO with IsFK set.
		[DataMember(IsRequired=true,Name="IdArtigo",EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                // For an int the guard compares values, so setting 5 when the field already holds
                // 5 raises no notifications; a freshly created instance starts at 0.
                if (this._IdArtigo != value)
                {
                    
					this.ValidateProperty("IdArtigo", value);
					this.RaiseDataMemberChanging("IdArtigo");						
					this._IdArtigo = value;
					this.RaiseDataMemberChanged("IdArtigo");

                }
            }
        }				
		
		
		// Foreign key to TCS_ATRIBUTO, mapped in CreateMetaDataMaps to ID_ATRIBUTO; CodAtributo,
		// DescAtributo and DescAtributoResumido are read from the row this identifies.
		[DataMember(IsRequired=true,Name="IdAtributo",EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public int IdAtributo
        {
            get
            {
                return this._IdAtributo;
            }
            set
            {
                if (this._IdAtributo != value)
                {
                    
					this.ValidateProperty("IdAtributo", value);
					this.RaiseDataMemberChanging("IdAtributo");						
					this._IdAtributo = value;
					this.RaiseDataMemberChanged("IdAtributo");

                }
            }
        }				
		
		
		// Foreign key to TCS_ATRIBUTO_DEFINICAO, mapped to ID_ATRIBUTO_DEFINICAO;
		// DescAtributoDefinicao comes from the row it identifies.
		[DataMember(IsRequired=true,Name="IdAtributoDefinicao",EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public int IdAtributoDefinicao
        {
            get
            {
                return this._IdAtributoDefinicao;
            }
            set
            {
                if (this._IdAtributoDefinicao != value)
                {
                    
					this.ValidateProperty("IdAtributoDefinicao", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicao");						
					this._IdAtributoDefinicao = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicao");

                }
            }
        }				
		
		
		// The entity's own key: the Key attribute, the class-level PrimaryKeys and the IsKey entry
		// in CreateMetaDataMaps all point at ID_PRD_VARIANTE_VALOR, and it is the only property
		// here with IsAutomaticSequency set to true.
		[DataMember(IsRequired=true,Name="IdPrdVarianteValor",EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Prd Variante Valor", Description = "", Order = 7, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public int IdPrdVarianteValor
        {
            get
            {
                return this._IdPrdVarianteValor;
            }
            set
            {
                // Changing the key goes through the same notifications as any other value, but it
                // does not touch TemporaryIdPrdVarianteValor; that field only picks up the key on
                // a read where its IsNullOrEmpty check passes.
                if (this._IdPrdVarianteValor != value)
                {
                    
					this.ValidateProperty("IdPrdVarianteValor", value);
					this.RaiseDataMemberChanging("IdPrdVarianteValor");						
					this._IdPrdVarianteValor = value;
					this.RaiseDataMemberChanged("IdPrdVarianteValor");

                }
            }
        }				
		
		
		// Read from PRD_ARTIGO.INATIVO through the article join and shown as a checkbox; a new
		// instance starts as false until set.
		[DataMember(IsRequired=true,Name="InativoArtigo",EmitDefaultValue=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.INATIVO")]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 16, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public bool InativoArtigo
        {
            get
            {
                return this._InativoArtigo;
            }
            set
            {
                // Only a real flip from false to true, or back, runs validation and the two
                // notifications.
                if (this._InativoArtigo != value)
                {
                    
					this.ValidateProperty("InativoArtigo", value);
					this.RaiseDataMemberChanging("InativoArtigo");						
					this._InativoArtigo = value;
					this.RaiseDataMemberChanged("InativoArtigo");

                }
            }
        }				
		
		
		// Unlike the other data members it lacks IsRequired and has no FunctionalPoint or
		// publication-field attribute, and AutoGenerateField=false keeps it out of generated
		// fields.
		[DataMember(Name="TemporaryIdPrdVarianteValor",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Prd Variante Valor (Tmp)", Description = "Temporary Key", Order = 7, AutoGenerateField = false, ResourceType = null, GroupName = "")]
        public int TemporaryIdPrdVarianteValor
        {
            get
            {
                // The read has a side effect: when the extension check on the stored int passes,
                // the current key is copied in first. For example, with IdPrdVarianteValor at 42
                // and the check passing, the first read stores and returns 42; later reads keep
                // returning the stored number even if the key changes, as long as the check no
                // longer passes.
                if (_TemporaryIdPrdVarianteValor.IsNullOrEmpty())
                    _TemporaryIdPrdVarianteValor = IdPrdVarianteValor;

                return this._TemporaryIdPrdVarianteValor;
            }
            set
            {
                // Stores directly, skipping ValidateProperty and both notifications, so listeners
                // are not told about temporary key changes.
                if (this._TemporaryIdPrdVarianteValor != value)
                    this._TemporaryIdPrdVarianteValor = value;
            }
        }				
		
        #endregion Atributos
        #endregion Propriedades


// Starts from the base class's list, so any maps it already builds are kept and this override only
// adds to them; the method returns that same list object with the additions.
public override List<Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var originalMaps = base.CreateMetaDataMaps();
            // Looks up by the qualified set name; FirstOrDefault yields null when nothing matches,
            // which sends control into the creation branch, and takes the first match if there are
            // several.
            EdmEntityMetaData map = originalMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR").FirstOrDefault();

            if (map == null)
            {
                // The new map ties the set name to the PRD_ARTIGO_VARIANTE_VALOR model type with
                // CheckExistence false, and it is added to the list so that the property entries
                // below land on a map the caller will receive.
                map = new EdmEntityMetaData 
                    { 
                        CheckExistence = false, 
                        EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_VARIANTE_VALOR), 
                        QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR" 
                    };

                originalMaps.Add(map);
            }

			// One entry per integer property, each giving the property name as Source, the column
			// as Target and the related set; only IdPrdVarianteValor is the key, and the other
			// three are foreign keys. Entries are appended without looking for ones already
			// present, so every call adds four more to whichever map was found.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = "TCS_ATRIBUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO", RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO" });
            // Returns the base list, now holding the map for this set with the four property
            // entries appended.
            return originalMaps;
        }
    }	
}
