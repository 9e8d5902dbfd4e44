/*
 * Declares identifier properties of the PrdArtigo entity that XmlSerializer, the data-contract
 * serializer, DataAnnotations-based UI and the Beltaro tooling read through their attributes.
 * Every setter follows one sequence: return early if the new value equals the stored one, call
 * ValidateProperty with the property name and value, raise RaiseDataMemberChanging, write the
 * backing field, then raise RaiseDataMemberChanged. Because all of them keep that order, a handler
 * on the changing notification still reads the old value and a handler on the changed notification
 * reads the new one. Eight of the nine properties are nullable; IdPrdGrupoMercadologico1 is a
 * plain int that the data contract marks as required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdArtigo  : Entity
    {
        #region Properties
        /// <summary>
        /// XmlAttribute makes XmlSerializer write IdGrade as an attribute of the entity element
        /// rather than as a child element, and EmitDefaultValue=true makes the data-contract
        /// serializer write the member even when it is null. The FunctionalPoint string names
        /// CODIGO_GRADE_PADRAO as its default-value token and a LookUpPrdGrade lookup showing
        /// IdGrade and DescGrade. Its Display Order of 2 sorts it after members ordered 0 or 1.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="IdGrade", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_GRADE_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdGrade];LookUpTitle[Seleção de (Código da Grade)];LookUpQuery[executeLookUpPrdGrade];LookUpFinalize[finalizeLookUpPrdGrade];LookUpDisplayColumns[{""IdGrade"" : ""Código da  Grade"", ""DescGrade"" : ""Grade""}];LookUpColumns[{""IdGrade"" : true, ""DescGrade"" : true}];FilterDataKey[PRD_ARTIGO.PRD_GRADE.ID_GRADE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="PRD_ARTIGO.PRD_GRADE.ID_GRADE", IsSuggestion=false, LookUpInfo="Int32#IdGrade#true##12:0##Código da  Grade#0#true##::LookUpPrdGrade##false#true#PRD_GRADE#PRD_GRADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicaoGrade[IdAtributoDefinicaoGrade]#IdGrade[IdAtributoDefinicaoGrade=IdAtributoDefinicaoGrade];DescGrade[IdAtributoDefinicaoGrade=IdAtributoDefinicaoGrade]#true#false")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Código da Grade", Order = 2)]
        public System.Nullable<int> IdGrade
        {
            get
            {
                // The getter returns the backing field directly, with no validation or
                // notification.
                return _IdGrade;
            }
            set
            {
                // This uses the lifted nullable comparison. Null against null counts as equal, so
                // assigning null to an unset IdGrade does nothing. Null against 5 counts as
                // different, so clearing a set value still runs validation and both notifications.
                if (_IdGrade != value)
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one, and it runs before any notification is raised.
                    ValidateProperty("IdGrade", value);
                    // This is raised before the write, so handlers can still read the previous
                    // IdGrade.
                    RaiseDataMemberChanging("IdGrade");
                    _IdGrade = value;
                    // This is raised only once the field holds the new value. Together with the
                    // guard above, a set that changes nothing raises neither notification.
                    RaiseDataMemberChanged("IdGrade");
                }
            }
        }

        /// <summary>
        /// The LookUpPrdMarcaFabricante settings list five columns. LookUpColumns flags
        /// IdMarcaFabricanteAtributo and IdAtributo as false and the other three as true. The
        /// LookUpInfo string pairs this field with CodAtributo, DescAtributo and IdAtributo. There
        /// is no default-value token, and Display Order is 1.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="IdMarcaFabricanteAtributo", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdMarcaFabricante];LookUpTitle[Seleção de (Id Marca Fabricante Atributo)];LookUpQuery[executeLookUpPrdMarcaFabricante];LookUpFinalize[finalizeLookUpPrdMarcaFabricante];LookUpDisplayColumns[{""IdMarcaFabricanteAtributo"" : ""Id."", ""IndicaMarcaPropria"" : ""Indica Marca Própria"", ""CodAtributo"" : ""Código do Fabricante"", ""DescAtributo"" : ""Fabricante"", ""IdAtributo"" : ""Id. Atributo""}];LookUpColumns[{""IdMarcaFabricanteAtributo"" : false, ""IndicaMarcaPropria"" : true, ""CodAtributo"" : true, ""DescAtributo"" : true, ""IdAtributo"" : false}];FilterDataKey[PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO", IsSuggestion=false, LookUpInfo="Int32#IdMarcaFabricanteAtributo#true##12:0##Id.#0#false##::LookUpPrdMarcaFabricante##false#true#PRD_MARCA_FABRICANTE#PRD_MARCA_FABRICANTE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#CodAtributo,DescAtributo,IdAtributo[IdMarcaFabricanteAtributo,IndicaMarcaPropria,CodAtributo,DescAtributo,IdAtributo]#IdMarcaFabricanteAtributo[CodAtributo=CodAtributo,DescAtributo=DescAtributo,IdAtributo=IdAtributo];IndicaMarcaPropria[CodAtributo=CodAtributo,DescAtributo=DescAtributo,IdAtributo=IdAtributo]#true#false")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Marca Fabricante Atributo", Order = 1)]
        public System.Nullable<int> IdMarcaFabricanteAtributo
        {
            get
            {
                return _IdMarcaFabricanteAtributo;
            }
            set
            {
                // Same lifted comparison as the other nullable properties: a change from 12 to
                // null passes the guard, while 12 to 12 returns early.
                if (_IdMarcaFabricanteAtributo != value)
                {
                    // Validation runs on the candidate value before either notification, as in
                    // every setter here.
                    ValidateProperty("IdMarcaFabricanteAtributo", value);
                    RaiseDataMemberChanging("IdMarcaFabricanteAtributo");
                    _IdMarcaFabricanteAtributo = value;
                    // Listeners see the new IdMarcaFabricanteAtributo only from this point on.
                    RaiseDataMemberChanged("IdMarcaFabricanteAtributo");
                }
            }
        }

        [XmlAttribute()]
        [DataMember(Name="IdOrigemMercadoria", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_ORIGEM_MERCADORIA_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfOrigemMercadoriaArtigo];LookUpTitle[Seleção de (Id Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoriaArtigo];LookUpFinalize[finalizeLookUpLcfOrigemMercadoriaArtigo];LookUpDisplayColumns[{""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""CodOrigemMercadoria"" : ""Código da Origem da Mercadoria"", ""DescOrigemMercadoria"" : ""Origem da Mercadoria""}];LookUpColumns[{""IdOrigemMercadoria"" : false, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo="System.Nullable<Byte>#IdOrigemMercadoria#true##3:0##Id Origem Mercadoria#0#false##::LookUpLcfOrigemMercadoriaArtigo##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField = false, Description = "", GroupName = "", Name = "Id Origem Mercadoria", Order = 0)]
        public System.Nullable<byte> IdOrigemMercadoria
        {
            get
            {
                return _IdOrigemMercadoria;
            }
            set
            {
                // This compares two byte? values. For example, 3 to null or null to 3 passes the
                // guard, and 3 to 3 returns early.
                if (_IdOrigemMercadoria != value)
                {
                    // The boxed byte? goes to ValidateProperty before the field changes.
                    ValidateProperty("IdOrigemMercadoria", value);
                    RaiseDataMemberChanging("IdOrigemMercadoria");
                    _IdOrigemMercadoria = value;
                    // This is raised only after the write, mirroring the other setters.
                    RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }

        /// <summary>
        /// The first of four variant-class-level properties that share one shape and differ only in
        /// the level number inside their FilterDataKey and EdmKey paths. None of them carries
        /// lookup settings, and their LookUpInfo is empty.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="IdPrdClasseVarianteNivel1", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Prd Classe Variante Nivel", Order = 1)]
        public System.Nullable<int> IdPrdClasseVarianteNivel1
        {
            get
            {
                return _IdPrdClasseVarianteNivel1;
            }
            set
            {
                // Equal values, including null to null, skip validation and both notifications.
                if (_IdPrdClasseVarianteNivel1 != value)
                {
                    ValidateProperty("IdPrdClasseVarianteNivel1", value);
                    RaiseDataMemberChanging("IdPrdClasseVarianteNivel1");
                    // The write sits between the two notifications, so changing handlers see the
                    // old level value and changed handlers see the new one.
                    _IdPrdClasseVarianteNivel1 = value;
                    RaiseDataMemberChanged("IdPrdClasseVarianteNivel1");
                }
            }
        }

        /// <summary>
        /// Second variant-class level, keyed by the PRD_CLASSE_VARIANTE_NIVEL2 path.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="IdPrdClasseVarianteNivel2", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.ID_PRD_CLASSE_VARIANTE_NIVEL", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Prd Classe Variante Nivel1", Order = 1)]
        public System.Nullable<int> IdPrdClasseVarianteNivel2
        {
            get
            {
                return _IdPrdClasseVarianteNivel2;
            }
            set
            {
                // Same guard as level 1: only an actual change of value reaches validation.
                if (_IdPrdClasseVarianteNivel2 != value)
                {
                    ValidateProperty("IdPrdClasseVarianteNivel2", value);
                    RaiseDataMemberChanging("IdPrdClasseVarianteNivel2");
                    _IdPrdClasseVarianteNivel2 = value;
                    // This is raised after the write, like the other levels.
                    RaiseDataMemberChanged("IdPrdClasseVarianteNivel2");
                }
            }
        }

        /// <summary>
        /// Third variant-class level, keyed by the PRD_CLASSE_VARIANTE_NIVEL3 path.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="IdPrdClasseVarianteNivel3", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.ID_PRD_CLASSE_VARIANTE_NIVEL", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Prd Classe Variante Nivel1", Order = 1)]
        public System.Nullable<int> IdPrdClasseVarianteNivel3
        {
            get
            {
                return _IdPrdClasseVarianteNivel3;
            }
            set
            {
                // Null to 40 passes this guard; 40 to 40 returns early.
                if (_IdPrdClasseVarianteNivel3 != value)
                {
                    ValidateProperty("IdPrdClasseVarianteNivel3", value);
                    RaiseDataMemberChanging("IdPrdClasseVarianteNivel3");
                    // The field changes only after validation and the changing notification.
                    _IdPrdClasseVarianteNivel3 = value;
                    RaiseDataMemberChanged("IdPrdClasseVarianteNivel3");
                }
            }
        }

        /// <summary>
        /// Fourth variant-class level, keyed by the PRD_CLASSE_VARIANTE_NIVEL4 path.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="IdPrdClasseVarianteNivel4", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Prd Classe Variante Nivel1", Order = 1)]
        public System.Nullable<int> IdPrdClasseVarianteNivel4
        {
            get
            {
                return _IdPrdClasseVarianteNivel4;
            }
            set
            {
                // Equal values return without touching validation or notifications.
                if (_IdPrdClasseVarianteNivel4 != value)
                {
                    ValidateProperty("IdPrdClasseVarianteNivel4", value);
                    RaiseDataMemberChanging("IdPrdClasseVarianteNivel4");
                    _IdPrdClasseVarianteNivel4 = value;
                    // Handlers see the new level 4 value from here.
                    RaiseDataMemberChanged("IdPrdClasseVarianteNivel4");
                }
            }
        }

        /// <summary>
        /// IsRequired=true makes the data-contract serializer throw on deserialization when this
        /// member is missing from the input. Because it is an int, it can never be null. Its
        /// FilterDataKey walks a three-step path through PRD_MERCADOLOGICO and
        /// PRD_MERCADOLOGICO_GRUPO.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="IdPrdGrupoMercadologico1", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Prd Grupo Mercadologico1", Order = 2)]
        public int IdPrdGrupoMercadologico1
        {
            get
            {
                return _IdPrdGrupoMercadologico1;
            }
            set
            {
                // This is a plain int comparison. If the stored value is 0, assigning 0 returns
                // early with no validation or notification, while assigning 7 runs the full
                // sequence.
                if (_IdPrdGrupoMercadologico1 != value)
                {
                    // The value is boxed as a non-null int, so validation never sees null here.
                    ValidateProperty("IdPrdGrupoMercadologico1", value);
                    RaiseDataMemberChanging("IdPrdGrupoMercadologico1");
                    _IdPrdGrupoMercadologico1 = value;
                    // This is raised after the write, so handlers read the new market-group id.
                    RaiseDataMemberChanged("IdPrdGrupoMercadologico1");
                }
            }
        }
        [XmlAttribute()]
        [DataMember(Name="IdSku", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdArtigoSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdArtigoSkuProduto];LookUpFinalize[finalizeLookUpPrdArtigoSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#2#true##::LookUpPrdArtigoSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Sku", Order = 0)]
        public System.Nullable<int> IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // The lifted comparison treats null and null as equal, so repeatedly clearing
                // IdSku is a no-op after the first time.
                if (_IdSku != value)
                {
                    // Validation runs while the old IdSku is still stored.
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    // This is the only place the setter writes the field, always between the two
                    // notifications.
                    _IdSku = value;
                    // The final notification fires only for a real change, never for a repeated
                    // value.
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        #endregion
    }
}
