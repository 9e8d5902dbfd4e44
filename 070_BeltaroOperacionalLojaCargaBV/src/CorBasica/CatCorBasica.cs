/*
 * Describes one row of the PRD_COR_BASICA table as an entity with three mapped values
 * (IdCorAtributo as the key, Ordem, and a nullable Rgb) plus a temporary copy of the key. A mapped
 * setter acts only on a real change, and then runs ValidateProperty, RaiseDataMemberChanging, the
 * assignment and RaiseDataMemberChanged in that order. CreateMetaDataMaps extends the base class's
 * metadata list with this table's entity set and one property-to-column map per mapped value.
 * GetFlatEntities yields only this object, and ResetDetails does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Carga.BV.CorBasica
{
    #region [ class CatCorBasica ]

    /// DC responsavel por encapsular os atributos da tabela PRD_COR_BASICA
    /// Observacoes: Registra os tons de cores 
    [Serializable]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys=@"PRD_COR_BASICA.ID_COR_ATRIBUTO")]
    [DataContract(IsReference = false, Name = @"CatCorBasica")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatCorBasica];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCorAtributo];ReadOnly[false];Entities[PRD_COR_BASICA:IdCorAtributo];SubQueryInfo[];EdmEntityName[PRD_COR_BASICA];EntityRelations[COR_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", @"Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica")]
    public class CatCorBasica : Entity
    {
        // Backing field for IdCorAtributo, the key named in the class's PrimaryKeys and in the key
        // map from CreateMetaDataMaps; in this class it is written only by the property setter.
        private Int32 _IdCorAtributo; 
        private Int16 _Ordem; 
        // Backing field for Rgb; null and zero are distinct states here, and the setter treats a
        // move between them as a change.
        private Nullable<Int32> _Rgb; 
        // Backing field for TemporaryIdCorAtributo; it has no column map in CreateMetaDataMaps,
        // and its getter fills it from _IdCorAtributo without keeping the two in step afterwards.
        private Int32 _TemporaryIdCorAtributo; 

        /// Lista todas as entidades com suas propriedades, incluindo as entidades filhas. 
        /// Isso deve ser utilizado para poder verificar as alterações de uma propriedade e que ela pertence a uma entidade filha
        public virtual List<object> GetFlatEntities()
        {
            // The list holds only this instance because this class declares no child entities; a
            // derived class with children would override this to append them.
            List<object> lstEntities = new List<object> { this };
            return lstEntities;
        }

        /// Reseta os detalhes
        public virtual void ResetDetails()
        {
        }

        #region [ Properties ]
        
        /// Id Cor Atributo
        /// Tipo do campo: int
        /// Obrigatório: True
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"IdCorAtributo")]
        [XmlAttribute]
        [Editable(allowEdit: true, AllowInitialValue=true)]
        [Display(Name = @"Id Cor Atributo", Description = @"", GroupName = @"", Order = 1, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_COR_BASICA.ID_COR_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_COR_BASICA.ID_COR_ATRIBUTO", IsSuggestion = false, LookUpInfo = @"")]
        [Key]
        public Int32 IdCorAtributo
        {
            get
            {
                return _IdCorAtributo;
            }
            set
            {
                // Equal values exit early, so assigning the current id fires neither validation
                // nor change events. For a new value ValidateProperty runs first, so if it throws,
                // the field keeps its old value and no event is raised.
                if (_IdCorAtributo != value)
                {
                    ValidateProperty(@"IdCorAtributo", value);
                    RaiseDataMemberChanging(@"IdCorAtributo");
                    // The assignment sits between the two notifications, so handlers of the
                    // changing event still read the old id and handlers of the changed event read
                    // the new one.
                    _IdCorAtributo = value;
                    RaiseDataMemberChanged(@"IdCorAtributo");
                }
            }
        }
        
        /// Ordem
        /// Tipo do campo: short
        /// Obrigatório: True
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"Ordem")]
        [XmlAttribute]
        [Editable(allowEdit: true, AllowInitialValue=true)]
        [Display(Name = @"Ordem", Description = @"", GroupName = @"", Order = 3, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_COR_BASICA.ORDEM];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_COR_BASICA.ORDEM", IsSuggestion = false, LookUpInfo = @"")]
        public Int16 Ordem
        {
            get
            {
                return _Ordem;
            }
            set
            {
                // Same pattern as IdCorAtributo: setting Ordem from 3 to 3 does nothing, while 3
                // to 4 validates, notifies, stores and notifies again.
                if (_Ordem != value)
                {
                    ValidateProperty(@"Ordem", value);
                    RaiseDataMemberChanging(@"Ordem");
                    _Ordem = value;
                    RaiseDataMemberChanged(@"Ordem");
                }
            }
        }
        
        /// Rgb
        /// Tipo do campo: int:?
        /// Obrigatório: False
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = @"Rgb")]
        [XmlAttribute]
        [Editable(allowEdit: true, AllowInitialValue=true)]
        [Display(Name = @"Rgb", Description = @"", GroupName = @"", Order = 4, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_COR_BASICA.RGB];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"PRD_COR_BASICA.RGB", IsSuggestion = false, LookUpInfo = @"")]
        public Nullable<Int32> Rgb
        {
            get
            {
                return _Rgb;
            }
            set
            {
                // Both parts are compared because GetValueOrDefault alone turns null into 0. Going
                // from null to 0 gives 0 == 0 but HasValue false against true, so it still counts
                // as a change; null to null and 5 to 5 are skipped.
                if (_Rgb.GetValueOrDefault() != value.GetValueOrDefault() || _Rgb.HasValue != value.HasValue)
                {
                    // The nullable value is passed as is, so validation sees null when Rgb is
                    // being cleared.
                    ValidateProperty(@"Rgb", value);
                    RaiseDataMemberChanging(@"Rgb");
                    _Rgb = value;
                    RaiseDataMemberChanged(@"Rgb");
                }
            }
        }
 
        /// Chave temporária de IdCorAtributo
        /// Obrigatório: False
        [DataMember(Name = @"TemporaryIdCorAtributo")]
        [XmlAttribute]
        [Editable(allowEdit: true, AllowInitialValue=true)]
        [Display(Name = @"Id Cor Atributo (Tmp)", Description = @"Temporary Key", GroupName = @"", Order = 1, ResourceType = null, AutoGenerateField = false)]
        public Int32 TemporaryIdCorAtributo
        {
            get
            {
				// When IsNullOrEmpty holds for the temporary key, the real key is copied in and
				// kept. With IdCorAtributo 42, the first such read stores and returns 42, and a
				// later change of IdCorAtributo shows here only if the check holds again.
				if (_TemporaryIdCorAtributo.IsNullOrEmpty())
					_TemporaryIdCorAtributo = _IdCorAtributo;
                return _TemporaryIdCorAtributo;
            }
            set
            {
                // Unlike the mapped properties, this setter stores the value with no
                // ValidateProperty call and no change events.
                if (_TemporaryIdCorAtributo != value)
                {
                    _TemporaryIdCorAtributo = value;
                }
            }
        }
 
        #endregion

        /// Este método é implementado pelo wizard e não deve sofrer alterações manuais
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so any maps it supplies are kept; this method only
            // adds to it.
            List<EdmEntityMetaData> entities = base.CreateMetaDataMaps();
            // Looks up the entry for the BeltaroOperacional.PRD_COR_BASICA set. If the base list
            // has none, a new one typed to PRD_COR_BASICA with CheckExistence false is created and
            // added, so baseEntity is never null below.
            EdmEntityMetaData baseEntity = entities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_COR_BASICA").FirstOrDefault();
            if (baseEntity == null)
            {
                baseEntity = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(PRD_COR_BASICA),
                    QualifiedEntitySetName = @"BeltaroOperacional.PRD_COR_BASICA"
                };
                entities.Add(baseEntity);
            }
            // Each map ties a property (Source) to a column (Target), matching the EdmKey on that
            // property's BeltaroPublicationField attribute; renaming either side means changing
            // both places.
            baseEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_COR_BASICA.RGB", Source = "Rgb", Target = "RGB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_COR_BASICA", RelationPropertyName = "PRD_COR_BASICA" });
            baseEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_COR_BASICA.ORDEM", Source = "Ordem", Target = "ORDEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_COR_BASICA", RelationPropertyName = "PRD_COR_BASICA" });
            // Only the IdCorAtributo map is marked IsKey, in line with the [Key] attribute and the
            // class-level PrimaryKeys; none of the three maps is marked NoUpdatable or IsFK.
            baseEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_COR_BASICA.ID_COR_ATRIBUTO", Source = "IdCorAtributo", Target = "ID_COR_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_COR_BASICA", RelationPropertyName = "PRD_COR_BASICA" });
            // Returns the same list the base call produced, now holding this table's entry and its
            // three maps.
            return entities;
        }
     }
     #endregion
}
