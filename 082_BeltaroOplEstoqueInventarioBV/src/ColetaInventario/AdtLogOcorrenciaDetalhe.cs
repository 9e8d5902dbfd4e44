/*
 * Holds one detail row of a log occurrence, linked by a nullable foreign key to its parent
 * AdtLogOcorrencia, and passes it through the Beltaro data layer. Most of the scalar setters share
 * one pattern: they compare, validate, then assign between the base Entity's changing and changed
 * notifications. LoadParent builds a serialized search filter from the foreign key and asks the
 * domain service for the parent. CreateMetaDataMaps extends the base metadata so each property
 * maps to its column in ADT_LOG_OCORRENCIA_DETALHE, with the foreign key tied to
 * ADT_LOG_OCORRENCIA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;
using System.Transactions;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    /// <summary>
    /// The view attribute names ID_LOG_OCORRENCIA_DETALHE as the primary key and marks the view not
    /// updatable. The FunctionalPoint string records the entity, its parent entity and related
    /// tables as bracketed key/value pairs.
    /// </summary>
    [Serializable()]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE", IsUpdatable = false, EdmName= "Beltaro.Operacional.BM.BeltaroOperacional" )]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLogOcorrenciaDetalhe];ReadOnly[false];Entities[ADT_LOG_OCORRENCIA_DETALHE:IdLogOcorrenciaDetalhe];SubQueryInfo[Select 1 From #ParentAlias#.ADT_LOG_OCORRENCIA_DETALHE_LISTA as #Alias#];EdmEntityName[ADT_LOG_OCORRENCIA_DETALHE];EntityRelations[ADT_LOG_OCORRENCIA(ADT_LOG_OCORRENCIA)#TCS_USUARIO(TCS_USUARIO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)];EdmParentEntityName[ADT_LOG_OCORRENCIA];IsIQueryable[true]")]
    [DataContract(IsReference=false,Name="AdtLogOcorrenciaDetalhe")]
    public class AdtLogOcorrenciaDetalhe : Beltaro.Data.Entity
    {
        #region private members
        
        /// <summary>
        /// Nullable foreign key to the parent occurrence. A null here is still sent as the filter
        /// value by LoadParent.
        /// </summary>
        private Nullable<int> _IdLogOcorrencia;
        /// <summary>
        /// Primary key backing field. Its FunctionalPoint marks it as automatically sequenced and
        /// not null.
        /// </summary>
        private int _IdLogOcorrenciaDetalhe;
        private string _LogDescricao;
        private string _LogDetalhe;
        /// <summary>
        /// Backing field for the temporary key. The getter seeds it from the real key when the
        /// IsNullOrEmpty check holds.
        /// </summary>
        private int _TemporaryIdLogOcorrenciaDetalhe;
        /// <summary>
        /// Cached parent reference. It is filled by LoadParent or by whoever assigns the
        /// AdtLogOcorrencia property; the class never sets it by itself.
        /// </summary>
        private AdtLogOcorrencia _AdtLogOcorrencia;
        #endregion

        #region Explicit Loaders
        /// <summary>
        /// Replaces AdtLogOcorrencia with the parent whose IdLogOcorrencia equals this row's
        /// IdLogOcorrencia. Any existing value is overwritten, even with null when nothing matches.
        /// </summary>
        public void LoadParent(ColetaInventarioDomainService context)
        {
            List<EntitySearch> filters = new List<EntitySearch>();
            // A single EntitySearch aimed at the AdtLogOcorrencia entity; the list holds exactly
            // this one condition.
            EntitySearch entity = new EntitySearch("AdtLogOcorrencia");            
            // The three expressions form one comparison: property name, operator, value. For
            // IdLogOcorrencia 42 the filter reads IdLogOcorrencia == 42.
            entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLogOcorrencia"));
            entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLogOcorrencia));
            filters.Add(entity);
            // The domain service method takes the filter as a string, so the list is serialized
            // with SerializationManager before the call.
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(filters);
            // FirstOrDefault takes the first returned parent, or null if the query yields none.
            // The second argument is passed as an empty string.
            this.AdtLogOcorrencia = context.GetAdtLogOcorrenciaByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }
        
        #endregion

        /// <summary>
        /// Flattens the entity graph into a list. With no child collections here, the result always
        /// holds exactly this instance; the method is virtual so derived types can add more.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> returnValue = new List<object>();
            returnValue.Add(this);
       
            return returnValue;
        }

        /// <summary>
        /// Has no body, since this class keeps no detail collections to reset; derived types may
        /// override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region Entity Properties



        /// <summary>
        /// The value of the IdLogOcorrencia property
        /// </summary>
                [DataMember(Name="IdLogOcorrencia", EmitDefaultValue = true)]
        [XmlAttribute]
                [Editable(true)]
        [Display(Name = "Id Log Ocorrencia", Description = "", Order = 4, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA];IsMeasure[false]")]
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA")]
        public Nullable<int> IdLogOcorrencia
        {
            get
            {
                return _IdLogOcorrencia;
            }
            set
            {
                // Nullable comparison is lifted, so assigning null over null, or the same number,
                // skips validation and raises no events.
                if (_IdLogOcorrencia != value)
                {
                    // Validation runs before the changing notification. The field is written only
                    // after both calls return, so the changed event sees the new value.
                    ValidateProperty("IdLogOcorrencia", value);
                    RaiseDataMemberChanging("IdLogOcorrencia");                   
                    _IdLogOcorrencia = value;
                    this.RaiseDataMemberChanged("IdLogOcorrencia");
                }
            }
        }


        /// <summary>
        /// The value of the IdLogOcorrenciaDetalhe property
        /// </summary>
                [DataMember(IsRequired = true, Name="IdLogOcorrenciaDetalhe", EmitDefaultValue = true)]
        [XmlAttribute]
                [Editable(true)]
        [Display(Name = "Id Log Ocorrencia Detalhe", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [Key()]
                [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE];IsMeasure[false]")]
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE")]
        public  int IdLogOcorrenciaDetalhe
        {
            get
            {
                return _IdLogOcorrenciaDetalhe;
            }
            set
            {
                // Non-nullable key: the guard compares plain integers, so re-assigning the current
                // key is a no-op.
                if (_IdLogOcorrenciaDetalhe != value)
                {
                    ValidateProperty("IdLogOcorrenciaDetalhe", value);
                    RaiseDataMemberChanging("IdLogOcorrenciaDetalhe");                   
                    _IdLogOcorrenciaDetalhe = value;
                    this.RaiseDataMemberChanged("IdLogOcorrenciaDetalhe");
                }
            }
        }


        /// <summary>
        /// The value of the LogDescricao property
        /// </summary>
                [DataMember(Name="LogDescricao", EmitDefaultValue = true)]
        [XmlAttribute]
                [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO];IsMeasure[false]")]
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO")]
        public  string LogDescricao
        {
            get
            {
                return _LogDescricao;
            }
            set
            {
                // String != compares contents, not references. Assigning an equal string from
                // another instance raises no notifications.
                if (_LogDescricao != value)
                {
                    ValidateProperty("LogDescricao", value);
                    RaiseDataMemberChanging("LogDescricao");                   
                    _LogDescricao = value;
                    this.RaiseDataMemberChanged("LogDescricao");
                }
            }
        }


        /// <summary>
        /// The value of the LogDetalhe property
        /// </summary>
                [DataMember(Name="LogDetalhe", EmitDefaultValue = true)]
        [XmlAttribute]
                [Editable(true)]
        [Display(Name = "Detalhe", Description = "", Order = 3, AutoGenerateField=true, GroupName="", ResourceType=null)]
                [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.LOG_DETALHE];IsMeasure[false]")]
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DETALHE")]
        public  string LogDetalhe
        {
            get
            {
                return _LogDetalhe;
            }
            set
            {
                // Same compare, validate, notify sequence as LogDescricao, applied to the detail
                // text.
                if (_LogDetalhe != value)
                {
                    ValidateProperty("LogDetalhe", value);
                    RaiseDataMemberChanging("LogDetalhe");                   
                    _LogDetalhe = value;
                    this.RaiseDataMemberChanged("LogDetalhe");
                }
            }
        }


        /// <summary>
        /// The value of the TemporaryIdLogOcorrenciaDetalhe property
        /// </summary>
                [DataMember(Name="TemporaryIdLogOcorrenciaDetalhe", EmitDefaultValue = true)]
        [XmlAttribute]
                [Editable(true)]
        [Display(Name = "Id Log Ocorrencia Detalhe (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public  int TemporaryIdLogOcorrenciaDetalhe
        {
            get
            {
                // Lazy fallback: the first read after the check holds copies the real key. Later
                // reads return that copy even if IdLogOcorrenciaDetalhe changes, unless the check
                // holds again.
                if (_TemporaryIdLogOcorrenciaDetalhe.IsNullOrEmpty())
                    _TemporaryIdLogOcorrenciaDetalhe = _IdLogOcorrenciaDetalhe;
                return _TemporaryIdLogOcorrenciaDetalhe;
            }
            set
            {
                // Unlike the other setters, this one skips ValidateProperty and raises no change
                // notifications.
                if (_TemporaryIdLogOcorrenciaDetalhe != value)
                    _TemporaryIdLogOcorrenciaDetalhe = value;
            }
        }

        #endregion
        #region Extended Properties



        /// <summary>
        /// The value of the AdtLogOcorrencia property
        /// </summary>
                [DataMember(Name="AdtLogOcorrencia", EmitDefaultValue = true)]
        [XmlAttribute]
                [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
                [Association("FK_AdtLogOcorrencia_AdtLogOcorrenciaDetalhe", "IdLogOcorrencia", "IdLogOcorrencia", IsForeignKey=true)]
        public AdtLogOcorrencia AdtLogOcorrencia
        {
            get
            {
                return _AdtLogOcorrencia;
            }
            set
            {
                // Uses RaisePropertyChanged rather than the DataMember changing/changed pair.
                // Setting the parent does not update IdLogOcorrencia, so the two can differ until
                // one is set to match the other.
                if (_AdtLogOcorrencia != value)
                {                    
                    _AdtLogOcorrencia = value;
                    RaisePropertyChanged("AdtLogOcorrencia");
                }
            }
        }
        #endregion
     
        /// <summary>
        /// Starts from the base class maps, finds or creates the entry for this entity set, then
        /// appends four property maps. Each call appends again to whatever PropertiesMap the found
        /// entry already holds.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> eT = base.CreateMetaDataMaps();

            // Looks up an existing entry by its qualified set name. A new one is created only when
            // the base list has none.
            EdmEntityMetaData eB = eT.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE").FirstOrDefault();
            if (eB == null)
            {
                eB = new EdmEntityMetaData();
                // CheckExistence is set false on the newly created entry only; an entry found in
                // the base list keeps its own setting.
                eB.CheckExistence = false;
                eB.EdmEntityType = typeof(Beltaro.Operacional.BM.ADT_LOG_OCORRENCIA_DETALHE);
                eB.QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE";
                eT.Add(eB);

            }
            // Plain data column: LogDetalhe maps to LOG_DETALHE and is neither key nor foreign
            // key.
            eB.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DETALHE",
                Source = "LogDetalhe",
                Target = "LOG_DETALHE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE",
                RelationPropertyName = "ADT_LOG_OCORRENCIA_DETALHE"

            });

            // LogDescricao maps to LOG_DESCRICAO with the same flags as the detail column.
            eB.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO",
                Source = "LogDescricao",
                Target = "LOG_DESCRICAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE",
                RelationPropertyName = "ADT_LOG_OCORRENCIA_DETALHE"

            });

            // The only map with IsKey true, tying IdLogOcorrenciaDetalhe to
            // ID_LOG_OCORRENCIA_DETALHE. This matches the Key attribute on that property.
            eB.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE",
                Source = "IdLogOcorrenciaDetalhe",
                Target = "ID_LOG_OCORRENCIA_DETALHE",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE",
                RelationPropertyName = "ADT_LOG_OCORRENCIA_DETALHE"

            });

            // The foreign-key map sits in this entity's entry but names the parent set
            // ADT_LOG_OCORRENCIA and its relation. IdLogOcorrencia is thereby resolved against the
            // parent's ID_LOG_OCORRENCIA column.
            eB.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA",
                Source = "IdLogOcorrencia",
                Target = "ID_LOG_OCORRENCIA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA",
                RelationPropertyName = "ADT_LOG_OCORRENCIA"

            });
            // Returns the base list itself, now holding the extended or newly added entry for this
            // entity set.
            return eT;
        }
    }
}
