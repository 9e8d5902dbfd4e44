namespace Beltaro.Operacional.Loja.Carga.BV.ClasseVariante
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
    using System.Linq;
    using Beltaro.Operacional.BM;

    [BeltaroPublicationView(PrimaryKeys = "PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable()]
    [DataContractAttribute(Name = "PrdClasseVariante", IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdClasseVariante];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdClasseVariante];ReadOnly[false];Entities[PRD_CLASSE_VARIANTE:IdClasseVariante];SubQueryInfo[];EdmEntityName[PRD_CLASSE_VARIANTE];EntityRelations[PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVariante")]
    public class PrdClasseVariante : global::Beltaro.Data.Entity
    {
        private string _DescClasseVariante;

        [DataMember(Name = "DescClasseVariante", IsRequired = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Desc Classe Variante", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CLASSE_VARIANTE.DESC_CLASSE_VARIANTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CLASSE_VARIANTE.DESC_CLASSE_VARIANTE")]
        public string DescClasseVariante
        {
            get { return this._DescClasseVariante; }
            set
            {
                if (this._DescClasseVariante != value)
                {
                    this.ValidateProperty("DescClasseVariante", value);
                    this.RaiseDataMemberChanging("DescClasseVariante");
                    this._DescClasseVariante = value;
                    RaiseDataMemberChanged("DescClasseVariante");
                }
            }
        }

        private int? _IdAtributoDefinicaoHorizontal;

        [DataMember(Name = "IdAtributoDefinicaoHorizontal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Atributo Definicao Horizontal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL ")]
        public int? IdAtributoDefinicaoHorizontal
        {
            get { return this._IdAtributoDefinicaoHorizontal; }
            set
            {
                if (this._IdAtributoDefinicaoHorizontal != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoHorizontal", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoHorizontal");
                    this._IdAtributoDefinicaoHorizontal = value;
                    RaiseDataMemberChanged("IdAtributoDefinicaoHorizontal");
                }
            }
        }

        private int _IdClasseVariante;

        [DataMember(Name = "IdClasseVariante", IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Classe Variante", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE")]
        public int IdClasseVariante
        {
            get { return this._IdClasseVariante; }
            set
            {
                if (this._IdClasseVariante != value)
                {
                    this.ValidateProperty("IdClasseVariante", value);
                    this.RaiseDataMemberChanging("IdClasseVariante");
                    this._IdClasseVariante = value;
                    RaiseDataMemberChanged("IdClasseVariante");
                }
            }
        }

        private int _TemporaryIdClasseVariante;

        [DataMember(Name = "TemporaryIdClasseVariante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Classe Variante (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "")]
        public int TemporaryIdClasseVariante 
        {
            get 
            {
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdClasseVariante)) this._TemporaryIdClasseVariante = this._IdClasseVariante;
                return this._TemporaryIdClasseVariante; 
            }
            set 
            {
                if (this._TemporaryIdClasseVariante != value) this._TemporaryIdClasseVariante = value;
            }
        }

        /// <inheritdoc />
        public virtual List<object> GetFlatEntities()
        {
            List<object> list = new List<object>();
            list.Add(this);
            return list;
        }

        /// <inheritdoc />
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            EdmEntityMetaData edmEntityMetaData = list.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_CLASSE_VARIANTE").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(PRD_CLASSE_VARIANTE),
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE"
                };
                list.Add(edmEntityMetaData);
            }

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE", Source = "IdClasseVariante", Target = "ID_CLASSE_VARIANTE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE", RelationPropertyName = "PRD_CLASSE_VARIANTE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE.DESC_CLASSE_VARIANTE", Source = "DescClasseVariante", Target = "DESC_CLASSE_VARIANTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE", RelationPropertyName = "PRD_CLASSE_VARIANTE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL ", Source = "IdAtributoDefinicaoHorizontal", Target = "ID_ATRIBUTO_DEFINICAO_HORIZONTAL ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_CLASSE_VARIANTE", RelationPropertyName = "PRD_CLASSE_VARIANTE" });
            return list;
        }
		
		/// <inheritdoc />
        public virtual void ResetDetails()
        {
        }
    }
}
