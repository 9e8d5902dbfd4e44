/*
 * Holds one row of the LJV_CARGA_ZENRATIX_SYNC_LOG set as a serializable entity deriving from the
 * Entity base class. Its fields cover the log's own columns (id, type, status, message, timestamp,
 * tenant) and values reached through the LJV_CARGA_ZENRATIX_MERCADOLOGICO relation
 * (TBC_BANDEIRA_REDE, TBC_GRUPO_ECONOMICO, five TCS_ATRIBUTO_DEFINICAO slots). Every property
 * setter acts only on a real change and then runs ValidateProperty, the changing notice, the write
 * and the changed notice, in that order. EntityUniqueKey is created lazily on first read and keys
 * the entity for publication. CreateMetaDataMaps tells the data layer which properties map to
 * which columns and which column is the storage key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;

using Beltaro.Data;
using Beltaro.Tools;
using System.Diagnostics.CodeAnalysis;

namespace Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix
{
    /// <summary>
    /// Log entry for a category and store load into the loyalty platform. It is published read-only
    /// (IsUpdatable false) and is keyed by EntityUniqueKey, not by IdCargaZenratixSyncLog.
    /// </summary>
    [DataContract(IsReference = false, Name = "LjvCargaZenratixSyncLog")]
    [Serializable]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog")]
    [BeltaroPublicationView(PrimaryKeys = "LjvCargaZenratixSyncLog.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint( @"ClassDescription[ ];DisplayName[Logs];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCargaZenratixSyncLog];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_CARGA_ZENRATIX_SYNC_LOG];EntityRelations[LJV_CARGA_ZENRATIX_MERCADOLOGICO(LJV_CARGA_ZENRATIX_MERCADOLOGICO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#TCS_ATRIBUTO_DEFINICAO1(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_DEFINICAO2(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_DEFINICAO3(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_DEFINICAO4(TCS_ATRIBUTO_DEFINICAO)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvCargaZenratixSyncLog : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Leaves every field at its default. Strings and nullable values start as null, IdTenant
        /// and IdCargaZenratixSyncLog start at 0, and the unique key stays unset until
        /// EntityUniqueKey is first read.
        /// </summary>
        public LjvCargaZenratixSyncLog()
        {
        }
        
        /// <summary>
        /// Gets a list containing the entity itself and all entities
        /// that references it directly through it's properties.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // Only this instance goes into the list, because the class declares no navigation
            // properties and has no referenced entities to flatten. A subclass that adds
            // references would override this method to append them.
            System.Collections.Generic.List<object> Result = new System.Collections.Generic.List<object>()
			{
				this
			};
			// A new list is built on each call, so a caller can add to it or clear it without
			// affecting the next caller.
			return Result;
        }
        
        /// <summary>
        /// The body is empty because the entity holds no detail collections to clear. The method is
        /// virtual, so a derived class can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
				{
				}
        
        #region Primitive Properties
        #region CargaDataHora
        /// <summary>
        /// Backing field for CargaDataHora. It stays null until a value is set, which is also how
        /// an empty CARGA_DATA_HORA column (IsNull[true]) is represented.
        /// </summary>
        private System.Nullable<DateTime> _CargaDataHora;
        
        /// <summary>
        /// Maps to column CARGA_DATA_HORA of the log itself. The display format dd/MM/yyyy HH:mm
        /// has no seconds, so two entries written within the same minute show identical text; order
        /// by the value, not the formatted string. EmitDefaultValue=true means
        /// DataContractSerializer still writes the member when it is null, so receivers see it
        /// present with no value rather than absent.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_DATA_HORA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_DATA_HORA")]
        [DataMember(Name = "CargaDataHora", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data e Hora", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<DateTime> CargaDataHora
        {
            // Returns the stored value as is. There is no computed default, so null simply means
            // nothing was assigned.
            get
            {
                return this._CargaDataHora;
            }
            // Every setter in this class follows the steps below. Only a value that differs from
            // the stored one triggers validation and notifications.
            set
            {
                // This is a lifted comparison on Nullable<DateTime>: null against null is equal,
                // and null against any value is different. DateTime equality compares ticks only,
                // so assigning the same instant with a different Kind counts as no change and
                // keeps the stored Kind.
                if ((this._CargaDataHora != value))
                {
                    // Validation runs before anything else. If it throws, none of the following
                    // lines run, so the field keeps its old value and neither notice is raised.
                    this.ValidateProperty("CargaDataHora", value);
                    // The changing notice fires while the old value is still stored, so a listener
                    // reading the property at this moment sees the previous value.
                    this.RaiseDataMemberChanging("CargaDataHora");
                    // The write sits between the two notices, so each changing/changed pair
                    // brackets exactly one assignment.
                    this._CargaDataHora = value;
                    // Fires after the write, so handlers that read the property here get the new
                    // value.
                    this.RaiseDataMemberChanged("CargaDataHora");
                }
            }
        }
        #endregion
        #region CargaId
        /// <summary>
        /// Backing field for CargaId. It holds null or a string within the declared 20-character
        /// limit.
        /// </summary>
        private string _CargaId;
        
        /// <summary>
        /// Maps to column CARGA_ID of the log. Both Precision[20:0] and the string-length attribute
        /// declare 20 characters. It is one of the eight properties that CreateMetaDataMaps maps to
        /// a column.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_ID];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_ID")]
        [DataMember(Name = "CargaId", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(20)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "ID da Carga", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public string CargaId
        {
            get
            {
                return this._CargaId;
            }
            set
            {
                // String != compares content ordinally. Assigning an equal string from another
                // instance is no change. Switching between null and an empty string is a change
                // and raises both notices.
                if ((this._CargaId != value))
                {
                    this.ValidateProperty("CargaId", value);
                    this.RaiseDataMemberChanging("CargaId");
                    this._CargaId = value;
                    this.RaiseDataMemberChanged("CargaId");
                }
            }
        }
        #endregion
        #region CargaMessage
        /// <summary>
        /// Backing field for CargaMessage. It has no string-length attribute, and Precision[0:0]
        /// declares no width either.
        /// </summary>
        private string _CargaMessage;
        
        /// <summary>
        /// Maps to column CARGA_MESSAGE. It is the only property in this class whose object class
        /// is EditBox rather than TextBox or LookUpTextBox.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_MESSAGE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_MESSAGE")]
        [DataMember(Name = "CargaMessage", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Mensagem", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public string CargaMessage
        {
            get
            {
                return this._CargaMessage;
            }
            set
            {
                if ((this._CargaMessage != value))
                {
                    this.ValidateProperty("CargaMessage", value);
                    this.RaiseDataMemberChanging("CargaMessage");
                    this._CargaMessage = value;
                    this.RaiseDataMemberChanged("CargaMessage");
                }
            }
        }
        #endregion
        #region CargaStatus
        /// <summary>
        /// Backing field for CargaStatus. It is a nullable int, so an unset status is null rather
        /// than 0.
        /// </summary>
        private System.Nullable<Int32> _CargaStatus;
        
        /// <summary>
        /// Maps to column CARGA_STATUS. The numeric status lives here. CargaStatusName is a
        /// separate property with no column, and nothing in this class derives either one from the
        /// other.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_STATUS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_STATUS")]
        [DataMember(Name = "CargaStatus", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Status", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<Int32> CargaStatus
        {
            get
            {
                return this._CargaStatus;
            }
            set
            {
                // On a fresh instance, assigning 0 is a change (null to 0) and raises both
                // notices. Assigning null afterwards is again a change.
                if ((this._CargaStatus != value))
                {
                    this.ValidateProperty("CargaStatus", value);
                    this.RaiseDataMemberChanging("CargaStatus");
                    this._CargaStatus = value;
                    this.RaiseDataMemberChanged("CargaStatus");
                }
            }
        }
        #endregion
        #region CargaStatusName
        /// <summary>
        /// Backing field for CargaStatusName. No column is mapped to it, so it stays null unless
        /// code outside this class or deserialized input sets it.
        /// </summary>
        private string _CargaStatusName;
        
        /// <summary>
        /// Its EdmKey and FilterDataKey are empty, ExcludedAsFilter is true, and CreateMetaDataMaps
        /// adds no map for it, so it is neither column-bound nor offered as a filter. DataMember
        /// IsRequired=true makes DataContractSerializer reject input that lacks this member,
        /// although a present member may still carry null.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"")]
        [DataMember(IsRequired=true, Name = "CargaStatusName", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string CargaStatusName
        {
            get
            {
                return this._CargaStatusName;
            }
            set
            {
                if ((this._CargaStatusName != value))
                {
                    this.ValidateProperty("CargaStatusName", value);
                    this.RaiseDataMemberChanging("CargaStatusName");
                    this._CargaStatusName = value;
                    this.RaiseDataMemberChanged("CargaStatusName");
                }
            }
        }
        #endregion
        #region CargaType
        /// <summary>
        /// Backing field for CargaType. It holds null or a string of up to 30 characters.
        /// </summary>
        private string _CargaType;
        
        /// <summary>
        /// Maps to column CARGA_TYPE. Precision[30:0] and the string-length attribute agree on the
        /// 30-character limit.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[30:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_TYPE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_TYPE")]
        [DataMember(Name = "CargaType", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(30)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public string CargaType
        {
            get
            {
                return this._CargaType;
            }
            set
            {
                if ((this._CargaType != value))
                {
                    this.ValidateProperty("CargaType", value);
                    this.RaiseDataMemberChanging("CargaType");
                    this._CargaType = value;
                    this.RaiseDataMemberChanged("CargaType");
                }
            }
        }
        #endregion
        #region CodBandeiraRede
        /// <summary>
        /// Backing field for CodBandeiraRede. Its value comes from the related TBC_BANDEIRA_REDE
        /// row, not from a column of the log row.
        /// </summary>
        private string _CodBandeiraRede;
        
        /// <summary>
        /// EdmKey and FilterDataKey both follow the path through LJV_CARGA_ZENRATIX_MERCADOLOGICO
        /// to TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE, two relations away from the log.
        /// CreateMetaDataMaps adds no map for it. The limit is 25 characters.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        [DataMember(Name = "CodBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(25)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public string CodBandeiraRede
        {
            get
            {
                return this._CodBandeiraRede;
            }
            set
            {
                if ((this._CodBandeiraRede != value))
                {
                    this.ValidateProperty("CodBandeiraRede", value);
                    this.RaiseDataMemberChanging("CodBandeiraRede");
                    this._CodBandeiraRede = value;
                    this.RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
        #endregion
        #region DescAtributoDefinicao1
        /// <summary>
        /// Backing field for DescAtributoDefinicao1, the first of five attribute-definition
        /// description slots.
        /// </summary>
        private string _DescAtributoDefinicao1;
        
        /// <summary>
        /// Slot numbers are shifted by one against the relation aliases. Slot 1 reads
        /// TCS_ATRIBUTO_DEFINICAO, slot 2 reads TCS_ATRIBUTO_DEFINICAO1, and slot 5 reads
        /// TCS_ATRIBUTO_DEFINICAO4. The same shift holds for DescResumidaAtributoN and
        /// IdAtributoDefinicaoN. When adding or editing slot N, use the alias whose suffix is N
        /// minus 1, with no suffix for slot 1.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "DescAtributoDefinicao1", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Atributo Definicao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public string DescAtributoDefinicao1
        {
            get
            {
                return this._DescAtributoDefinicao1;
            }
            set
            {
                if ((this._DescAtributoDefinicao1 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao1", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao1");
                    this._DescAtributoDefinicao1 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao1");
                }
            }
        }
        #endregion
        #region DescAtributoDefinicao2
        /// <summary>
        /// Backing field for slot 2 of the attribute-definition descriptions. The slot-to-alias
        /// rule is described at DescAtributoDefinicao1.
        /// </summary>
        private string _DescAtributoDefinicao2;
        
        /// <summary>
        /// Reads DESC_ATRIBUTO_DEFINICAO through alias TCS_ATRIBUTO_DEFINICAO1. All five
        /// description slots share Display Order 3, so the order value alone does not separate
        /// them.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO1.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO1.DESC_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "DescAtributoDefinicao2", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Atributo Definicao1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public string DescAtributoDefinicao2
        {
            get
            {
                return this._DescAtributoDefinicao2;
            }
            set
            {
                if ((this._DescAtributoDefinicao2 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao2", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao2");
                    this._DescAtributoDefinicao2 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao2");
                }
            }
        }
        #endregion
        #region DescAtributoDefinicao3
        /// <summary>
        /// Backing field for slot 3, read through alias TCS_ATRIBUTO_DEFINICAO2, with the same
        /// 60-character limit as the other slots.
        /// </summary>
        private string _DescAtributoDefinicao3;
        
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO2.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO2.DESC_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "DescAtributoDefinicao3", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Atributo Definicao1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public string DescAtributoDefinicao3
        {
            get
            {
                return this._DescAtributoDefinicao3;
            }
            set
            {
                if ((this._DescAtributoDefinicao3 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao3", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao3");
                    this._DescAtributoDefinicao3 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao3");
                }
            }
        }
        #endregion
        #region DescAtributoDefinicao4
        /// <summary>
        /// Backing field for slot 4, read through alias TCS_ATRIBUTO_DEFINICAO3.
        /// </summary>
        private string _DescAtributoDefinicao4;
        
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO3.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO3.DESC_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "DescAtributoDefinicao4", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Atributo Definicao1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public string DescAtributoDefinicao4
        {
            get
            {
                return this._DescAtributoDefinicao4;
            }
            set
            {
                if ((this._DescAtributoDefinicao4 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao4", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao4");
                    this._DescAtributoDefinicao4 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao4");
                }
            }
        }
        #endregion
        #region DescAtributoDefinicao5
        /// <summary>
        /// Backing field for slot 5, read through alias TCS_ATRIBUTO_DEFINICAO4, the last alias
        /// listed in the class's EntityRelations.
        /// </summary>
        private string _DescAtributoDefinicao5;
        
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO4.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO4.DESC_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "DescAtributoDefinicao5", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Atributo Definicao1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public string DescAtributoDefinicao5
        {
            get
            {
                return this._DescAtributoDefinicao5;
            }
            set
            {
                if ((this._DescAtributoDefinicao5 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicao5", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicao5");
                    this._DescAtributoDefinicao5 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicao5");
                }
            }
        }
        #endregion
        #region DescBandeiraRede
        /// <summary>
        /// Backing field for DescBandeiraRede. It is read through the same TBC_BANDEIRA_REDE alias
        /// as CodBandeiraRede and IdBandeiraRede, so the three values describe one related row.
        /// </summary>
        private string _DescBandeiraRede;
        
        /// <summary>
        /// The limit is 60 characters, the same width declared by the DescAtributoDefinicao and
        /// DescResumidaAtributo fields. Like the other related values, it has no map in
        /// CreateMetaDataMaps.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        [DataMember(Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Bandeira Rede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        public string DescBandeiraRede
        {
            get
            {
                return this._DescBandeiraRede;
            }
            set
            {
                if ((this._DescBandeiraRede != value))
                {
                    this.ValidateProperty("DescBandeiraRede", value);
                    this.RaiseDataMemberChanging("DescBandeiraRede");
                    this._DescBandeiraRede = value;
                    this.RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }
        #endregion
        #region DescResumidaAtributo1
        /// <summary>
        /// Backing field for DescResumidaAtributo1, displayed as Categoria 1.
        /// </summary>
        private string _DescResumidaAtributo1;
        
        /// <summary>
        /// Shares LookUpName, LookUpQuery and LookUpFinalize with IdAtributoDefinicao1, so one
        /// lookup, LookUpTcsAtributoDefinicao1, serves both fields. Its display columns label this
        /// value Categoria and the id Código. LookUpInfo names TCS_ATRIBUTO_DEFINICAO as both alias
        /// and entity, while slots 2 to 5 pair a suffixed alias with that same entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao1];LookUpTitle[Seleção de (Categoria 1)];LookUpQuery[executeLookUpTcsAtributoDefinicao1];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao1];LookUpDisplayColumns[{""DescResumidaAtributo1"" : ""Categoria"", ""IdAtributoDefinicao1"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo1"" : true, ""IdAtributoDefinicao1"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescResumidaAtributo1#false##60:0##Categoria#0#true##::LookUpTcsAtributoDefinicao1##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
        [DataMember(Name = "DescResumidaAtributo1", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Categoria 1", Description = "Categoria 1 do produto para o Zenratix", Order = 4, AutoGenerateField = true, GroupName = "")]
        public string DescResumidaAtributo1
        {
            get
            {
                return this._DescResumidaAtributo1;
            }
            set
            {
                if ((this._DescResumidaAtributo1 != value))
                {
                    this.ValidateProperty("DescResumidaAtributo1", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo1");
                    this._DescResumidaAtributo1 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo1");
                }
            }
        }
        #endregion
        #region DescResumidaAtributo2
        /// <summary>
        /// Backing field for DescResumidaAtributo2, displayed as Categoria 2.
        /// </summary>
        private string _DescResumidaAtributo2;
        
        /// <summary>
        /// Bound to lookup LookUpTcsAtributoDefinicao2 together with IdAtributoDefinicao2. It reads
        /// DESC_RESUMIDA_ATRIBUTO through alias TCS_ATRIBUTO_DEFINICAO1. LookUpInfo still names
        /// TCS_ATRIBUTO_DEFINICAO as the looked-up entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao2];LookUpTitle[Seleção de (Categoria 2)];LookUpQuery[executeLookUpTcsAtributoDefinicao2];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao2];LookUpDisplayColumns[{""DescResumidaAtributo2"" : ""Categoria"", ""IdAtributoDefinicao2"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo2"" : true, ""IdAtributoDefinicao2"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO1.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescResumidaAtributo2#false##60:0##Categoria#0#true##::LookUpTcsAtributoDefinicao2##false#false#TCS_ATRIBUTO_DEFINICAO1#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO1.DESC_RESUMIDA_ATRIBUTO")]
        [DataMember(Name = "DescResumidaAtributo2", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Categoria 2", Description = "Categoria 2 do produto para o Zenratix", Order = 4, AutoGenerateField = true, GroupName = "")]
        public string DescResumidaAtributo2
        {
            get
            {
                return this._DescResumidaAtributo2;
            }
            set
            {
                if ((this._DescResumidaAtributo2 != value))
                {
                    this.ValidateProperty("DescResumidaAtributo2", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo2");
                    this._DescResumidaAtributo2 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo2");
                }
            }
        }
        #endregion
        #region DescResumidaAtributo3
        /// <summary>
        /// Backing field for DescResumidaAtributo3, displayed as Categoria 3.
        /// </summary>
        private string _DescResumidaAtributo3;
        
        /// <summary>
        /// Bound to lookup LookUpTcsAtributoDefinicao3 together with IdAtributoDefinicao3, and read
        /// through alias TCS_ATRIBUTO_DEFINICAO2.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao3];LookUpTitle[Seleção de (Categoria 3)];LookUpQuery[executeLookUpTcsAtributoDefinicao3];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao3];LookUpDisplayColumns[{""DescResumidaAtributo3"" : ""Categoria"", ""IdAtributoDefinicao3"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo3"" : true, ""IdAtributoDefinicao3"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO2.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescResumidaAtributo3#false##60:0##Categoria#0#true##::LookUpTcsAtributoDefinicao3##false#false#TCS_ATRIBUTO_DEFINICAO2#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO2.DESC_RESUMIDA_ATRIBUTO")]
        [DataMember(Name = "DescResumidaAtributo3", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Categoria 3", Description = "Categoria 3 do produto para o Zenratix", Order = 4, AutoGenerateField = true, GroupName = "")]
        public string DescResumidaAtributo3
        {
            get
            {
                return this._DescResumidaAtributo3;
            }
            set
            {
                if ((this._DescResumidaAtributo3 != value))
                {
                    this.ValidateProperty("DescResumidaAtributo3", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo3");
                    this._DescResumidaAtributo3 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo3");
                }
            }
        }
        #endregion
        #region DescResumidaAtributo4
        /// <summary>
        /// Backing field for DescResumidaAtributo4, displayed as Categoria 4.
        /// </summary>
        private string _DescResumidaAtributo4;
        
        /// <summary>
        /// Bound to lookup LookUpTcsAtributoDefinicao4 together with IdAtributoDefinicao4, and read
        /// through alias TCS_ATRIBUTO_DEFINICAO3.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao4];LookUpTitle[Seleção de (Categoria 4)];LookUpQuery[executeLookUpTcsAtributoDefinicao4];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao4];LookUpDisplayColumns[{""DescResumidaAtributo4"" : ""Categoria"", ""IdAtributoDefinicao4"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo4"" : true, ""IdAtributoDefinicao4"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO3.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescResumidaAtributo4#false##60:0##Categoria#0#true##::LookUpTcsAtributoDefinicao4##false#false#TCS_ATRIBUTO_DEFINICAO3#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO3.DESC_RESUMIDA_ATRIBUTO")]
        [DataMember(Name = "DescResumidaAtributo4", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Categoria 4", Description = "Categoria 4 do produto para o Zenratix", Order = 4, AutoGenerateField = true, GroupName = "")]
        public string DescResumidaAtributo4
        {
            get
            {
                return this._DescResumidaAtributo4;
            }
            set
            {
                if ((this._DescResumidaAtributo4 != value))
                {
                    this.ValidateProperty("DescResumidaAtributo4", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo4");
                    this._DescResumidaAtributo4 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo4");
                }
            }
        }
        #endregion
        #region DescResumidaAtributo5
        /// <summary>
        /// Backing field for DescResumidaAtributo5, displayed as Categoria 5.
        /// </summary>
        private string _DescResumidaAtributo5;
        
        /// <summary>
        /// Bound to lookup LookUpTcsAtributoDefinicao5 together with IdAtributoDefinicao5, and read
        /// through alias TCS_ATRIBUTO_DEFINICAO4. Each of the five lookups has a matching static
        /// OnLookingUp hook further down.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao5];LookUpTitle[Seleção de (Categoria 5)];LookUpQuery[executeLookUpTcsAtributoDefinicao5];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao5];LookUpDisplayColumns[{""DescResumidaAtributo5"" : ""Categoria"", ""IdAtributoDefinicao5"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo5"" : true, ""IdAtributoDefinicao5"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO4.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescResumidaAtributo5#false##60:0##Categoria#0#true##::LookUpTcsAtributoDefinicao5##false#false#TCS_ATRIBUTO_DEFINICAO4#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO4.DESC_RESUMIDA_ATRIBUTO")]
        [DataMember(Name = "DescResumidaAtributo5", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Categoria 5", Description = "Categoria 5 do produto para o Zenratix", Order = 4, AutoGenerateField = true, GroupName = "")]
        public string DescResumidaAtributo5
        {
            get
            {
                return this._DescResumidaAtributo5;
            }
            set
            {
                if ((this._DescResumidaAtributo5 != value))
                {
                    this.ValidateProperty("DescResumidaAtributo5", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo5");
                    this._DescResumidaAtributo5 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo5");
                }
            }
        }
        #endregion
        #region DescTenant
        /// <summary>
        /// Backing field for DescTenant. Unlike DescTenantLkp, this value maps to a column of the
        /// log.
        /// </summary>
        private string _DescTenant;
        
        /// <summary>
        /// Maps to column DESC_TENANT and is mapped in CreateMetaDataMaps. Precision[0] and the
        /// absence of a string-length attribute leave its width undeclared in this class.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.DESC_TENANT];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.DESC_TENANT")]
        [DataMember(Name = "DescTenant", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tenant", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        public string DescTenant
        {
            get
            {
                return this._DescTenant;
            }
            set
            {
                if ((this._DescTenant != value))
                {
                    this.ValidateProperty("DescTenant", value);
                    this.RaiseDataMemberChanging("DescTenant");
                    this._DescTenant = value;
                    this.RaiseDataMemberChanged("DescTenant");
                }
            }
        }
        #endregion
        #region DescTenantLkp
        /// <summary>
        /// Backing field for DescTenantLkp. It has no column, so it stays null unless set from
        /// outside this class or by deserialization.
        /// </summary>
        private string _DescTenantLkp;
        
        /// <summary>
        /// Bound to lookup LookUpLjvZenratixTenantMain, whose display columns are IdTenant and
        /// DescTenant. Nothing in this class copies a value between DescTenantLkp and DescTenant;
        /// they are stored separately. ExcludedAsFilter is true and IsNull is false.
        /// IsRequired=true makes the member mandatory in DataContractSerializer input.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvZenratixTenantMain];LookUpTitle[Seleção de (Tenant)];LookUpQuery[executeLookUpLjvZenratixTenantMain];LookUpFinalize[finalizeLookUpLjvZenratixTenantMain];LookUpDisplayColumns[{""IdTenant"" : ""ID Tenant"", ""DescTenant"" : ""Tenant""}];LookUpColumns[{""IdTenant"" : true, ""DescTenant"" : true}];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTenant#false##1500##Tenant#2#true##::LookUpLjvZenratixTenantMain##false#false##LJV_ZENRATIX_TENANT_MAIN#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"""""")]
        [DataMember(IsRequired=true, Name = "DescTenantLkp", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tenant", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string DescTenantLkp
        {
            get
            {
                return this._DescTenantLkp;
            }
            set
            {
                if ((this._DescTenantLkp != value))
                {
                    this.ValidateProperty("DescTenantLkp", value);
                    this.RaiseDataMemberChanging("DescTenantLkp");
                    this._DescTenantLkp = value;
                    this.RaiseDataMemberChanged("DescTenantLkp");
                }
            }
        }
        #endregion
        #region IdAtributoDefinicao1
        /// <summary>
        /// Backing field for IdAtributoDefinicao1. It is a nullable int, so an absent slot-1
        /// definition is null rather than 0.
        /// </summary>
        private System.Nullable<Int32> _IdAtributoDefinicao1;
        
        /// <summary>
        /// Reads ID_ATRIBUTO_DEFINICAO through alias TCS_ATRIBUTO_DEFINICAO and uses the same
        /// lookup as DescResumidaAtributo1. LookUpInfo types this entry int, while the
        /// description's entry is typed string.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao1];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributoDefinicao1];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao1];LookUpDisplayColumns[{""DescResumidaAtributo1"" : ""Categoria"", ""IdAtributoDefinicao1"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo1"" : true, ""IdAtributoDefinicao1"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdAtributoDefinicao1#true##10:0##Código#1#true##::LookUpTcsAtributoDefinicao1##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "IdAtributoDefinicao1", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<Int32> IdAtributoDefinicao1
        {
            get
            {
                return this._IdAtributoDefinicao1;
            }
            set
            {
                // This is a lifted comparison on Nullable<Int32>: null to 5 is a change, and 5 to
                // 5 or null to null is not.
                if ((this._IdAtributoDefinicao1 != value))
                {
                    this.ValidateProperty("IdAtributoDefinicao1", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao1");
                    this._IdAtributoDefinicao1 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao1");
                }
            }
        }
        #endregion
        #region IdAtributoDefinicao2
        /// <summary>
        /// Backing field for IdAtributoDefinicao2, read through alias TCS_ATRIBUTO_DEFINICAO1 and
        /// paired with DescResumidaAtributo2 in lookup LookUpTcsAtributoDefinicao2.
        /// </summary>
        private System.Nullable<Int32> _IdAtributoDefinicao2;
        
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao2];LookUpTitle[Seleção de (Id Atributo Definicao1)];LookUpQuery[executeLookUpTcsAtributoDefinicao2];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao2];LookUpDisplayColumns[{""DescResumidaAtributo2"" : ""Categoria"", ""IdAtributoDefinicao2"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo2"" : true, ""IdAtributoDefinicao2"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO1.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdAtributoDefinicao2#true##10:0##Código#1#true##::LookUpTcsAtributoDefinicao2##false#false#TCS_ATRIBUTO_DEFINICAO1#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO1.ID_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "IdAtributoDefinicao2", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Atributo Definicao1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<Int32> IdAtributoDefinicao2
        {
            get
            {
                return this._IdAtributoDefinicao2;
            }
            set
            {
                if ((this._IdAtributoDefinicao2 != value))
                {
                    this.ValidateProperty("IdAtributoDefinicao2", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao2");
                    this._IdAtributoDefinicao2 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao2");
                }
            }
        }
        #endregion
        #region IdAtributoDefinicao3
        /// <summary>
        /// Backing field for IdAtributoDefinicao3, read through alias TCS_ATRIBUTO_DEFINICAO2 and
        /// paired with DescResumidaAtributo3.
        /// </summary>
        private System.Nullable<Int32> _IdAtributoDefinicao3;
        
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao3];LookUpTitle[Seleção de (Id Atributo Definicao1)];LookUpQuery[executeLookUpTcsAtributoDefinicao3];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao3];LookUpDisplayColumns[{""DescResumidaAtributo3"" : ""Categoria"", ""IdAtributoDefinicao3"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo3"" : true, ""IdAtributoDefinicao3"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO2.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdAtributoDefinicao3#true##10:0##Código#1#true##::LookUpTcsAtributoDefinicao3##false#false#TCS_ATRIBUTO_DEFINICAO2#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO2.ID_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "IdAtributoDefinicao3", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Atributo Definicao1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<Int32> IdAtributoDefinicao3
        {
            get
            {
                return this._IdAtributoDefinicao3;
            }
            set
            {
                if ((this._IdAtributoDefinicao3 != value))
                {
                    this.ValidateProperty("IdAtributoDefinicao3", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao3");
                    this._IdAtributoDefinicao3 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao3");
                }
            }
        }
        #endregion
        #region IdAtributoDefinicao4
        /// <summary>
        /// Backing field for IdAtributoDefinicao4, read through alias TCS_ATRIBUTO_DEFINICAO3 and
        /// paired with DescResumidaAtributo4.
        /// </summary>
        private System.Nullable<Int32> _IdAtributoDefinicao4;
        
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao4];LookUpTitle[Seleção de (Id Atributo Definicao1)];LookUpQuery[executeLookUpTcsAtributoDefinicao4];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao4];LookUpDisplayColumns[{""DescResumidaAtributo4"" : ""Categoria"", ""IdAtributoDefinicao4"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo4"" : true, ""IdAtributoDefinicao4"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO3.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdAtributoDefinicao4#true##10:0##Código#1#true##::LookUpTcsAtributoDefinicao4##false#false#TCS_ATRIBUTO_DEFINICAO3#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO3.ID_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "IdAtributoDefinicao4", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Atributo Definicao1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<Int32> IdAtributoDefinicao4
        {
            get
            {
                return this._IdAtributoDefinicao4;
            }
            set
            {
                if ((this._IdAtributoDefinicao4 != value))
                {
                    this.ValidateProperty("IdAtributoDefinicao4", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao4");
                    this._IdAtributoDefinicao4 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao4");
                }
            }
        }
        #endregion
        #region IdAtributoDefinicao5
        /// <summary>
        /// Backing field for IdAtributoDefinicao5, read through alias TCS_ATRIBUTO_DEFINICAO4 and
        /// paired with DescResumidaAtributo5.
        /// </summary>
        private System.Nullable<Int32> _IdAtributoDefinicao5;
        
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao5];LookUpTitle[Seleção de (Id Atributo Definicao1)];LookUpQuery[executeLookUpTcsAtributoDefinicao5];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao5];LookUpDisplayColumns[{""DescResumidaAtributo5"" : ""Categoria"", ""IdAtributoDefinicao5"" : ""Código""}];LookUpColumns[{""DescResumidaAtributo5"" : true, ""IdAtributoDefinicao5"" : true}];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO4.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdAtributoDefinicao5#true##10:0##Código#1#true##::LookUpTcsAtributoDefinicao5##false#false#TCS_ATRIBUTO_DEFINICAO4#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TCS_ATRIBUTO_DEFINICAO4.ID_ATRIBUTO_DEFINICAO")]
        [DataMember(Name = "IdAtributoDefinicao5", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Atributo Definicao1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<Int32> IdAtributoDefinicao5
        {
            get
            {
                return this._IdAtributoDefinicao5;
            }
            set
            {
                if ((this._IdAtributoDefinicao5 != value))
                {
                    this.ValidateProperty("IdAtributoDefinicao5", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao5");
                    this._IdAtributoDefinicao5 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao5");
                }
            }
        }
        #endregion
        #region IdBandeiraRede
        /// <summary>
        /// Backing field for IdBandeiraRede, taken from the TBC_BANDEIRA_REDE alias. It is
        /// nullable, so an absent value is null.
        /// </summary>
        private System.Nullable<Int32> _IdBandeiraRede;
        
        /// <summary>
        /// The EdmKey path runs through LJV_CARGA_ZENRATIX_MERCADOLOGICO, like CodBandeiraRede and
        /// DescBandeiraRede. CreateMetaDataMaps adds no map for it.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<Int32> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                if ((this._IdBandeiraRede != value))
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        #endregion
        #region IdCargaZenratixMercadologico
        /// <summary>
        /// Backing field for IdCargaZenratixMercadologico, a nullable 64-bit id that links the log
        /// to a row of LJV_CARGA_ZENRATIX_MERCADOLOGICO.
        /// </summary>
        private System.Nullable<Int64> _IdCargaZenratixMercadologico;
        
        /// <summary>
        /// FunctionalPoint marks it IsEditable[true]. Only one other property is marked that way:
        /// IdCargaZenratixSyncLog. CreateMetaDataMaps records it as the foreign key (IsFK true)
        /// toward the LJV_CARGA_ZENRATIX_MERCADOLOGICO set.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.ID_CARGA_ZENRATIX_MERCADOLOGICO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.ID_CARGA_ZENRATIX_MERCADOLOGICO")]
        [DataMember(Name = "IdCargaZenratixMercadologico", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Carga Zenratix Mercadologico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<Int64> IdCargaZenratixMercadologico
        {
            get
            {
                return this._IdCargaZenratixMercadologico;
            }
            set
            {
                if ((this._IdCargaZenratixMercadologico != value))
                {
                    this.ValidateProperty("IdCargaZenratixMercadologico", value);
                    this.RaiseDataMemberChanging("IdCargaZenratixMercadologico");
                    this._IdCargaZenratixMercadologico = value;
                    this.RaiseDataMemberChanged("IdCargaZenratixMercadologico");
                }
            }
        }
        #endregion
        #region IdCargaZenratixSyncLog
        /// <summary>
        /// Backing field for IdCargaZenratixSyncLog. It is a non-nullable Int64, so a new instance
        /// holds 0 until a value is assigned.
        /// </summary>
        private Int64 _IdCargaZenratixSyncLog;
        
        /// <summary>
        /// Maps to column ID_CARGA_ZENRATIX_SYNC_LOG, which CreateMetaDataMaps flags as the storage
        /// key (IsKey true). The [Key] attribute and the publication view key instances by
        /// EntityUniqueKey instead, so this id and the entity key are independent values.
        /// IsRequired=true makes the member mandatory in serialized input.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.ID_CARGA_ZENRATIX_SYNC_LOG];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.ID_CARGA_ZENRATIX_SYNC_LOG")]
        [DataMember(IsRequired=true, Name = "IdCargaZenratixSyncLog", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Carga Zenratix Sync Log", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        public Int64 IdCargaZenratixSyncLog
        {
            get
            {
                return this._IdCargaZenratixSyncLog;
            }
            set
            {
                // Because the type is not nullable, assigning 0 to a new instance is no change and
                // raises no notices.
                if ((this._IdCargaZenratixSyncLog != value))
                {
                    this.ValidateProperty("IdCargaZenratixSyncLog", value);
                    this.RaiseDataMemberChanging("IdCargaZenratixSyncLog");
                    this._IdCargaZenratixSyncLog = value;
                    this.RaiseDataMemberChanged("IdCargaZenratixSyncLog");
                }
            }
        }
        #endregion
        #region IdGpecon
        /// <summary>
        /// Backing field for IdGpecon, read from TBC_GRUPO_ECONOMICO through
        /// LJV_CARGA_ZENRATIX_MERCADOLOGICO. It is nullable, so an absent value is null rather than
        /// 0.
        /// </summary>
        private System.Nullable<Int32> _IdGpecon;
        
        /// <summary>
        /// CreateMetaDataMaps adds no map for this path, like the other values reached through the
        /// relation.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public System.Nullable<Int32> IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        #endregion
        #region IdTenant
        /// <summary>
        /// Backing field for IdTenant. It is a plain int, so it reads 0 until set and can never be
        /// null.
        /// </summary>
        private int _IdTenant;
        
        /// <summary>
        /// Bound to lookup LookUpLjvZenratixTenantMain along with DescTenantLkp. Its FilterDataKey
        /// and EdmKey are the literal 0, ExcludedAsFilter is true, and CreateMetaDataMaps adds no
        /// map for it, so it is not tied to a column of the log. IsRequired=true makes the member
        /// mandatory for DataContractSerializer.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvZenratixTenantMain];LookUpTitle[Seleção de (ID Tenant)];LookUpQuery[executeLookUpLjvZenratixTenantMain];LookUpFinalize[finalizeLookUpLjvZenratixTenantMain];LookUpDisplayColumns[{""IdTenant"" : ""ID Tenant"", ""DescTenant"" : ""Tenant""}];LookUpColumns[{""IdTenant"" : true, ""DescTenant"" : true}];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdTenant#true##10:0##ID Tenant#1#true##::LookUpLjvZenratixTenantMain##false#false##LJV_ZENRATIX_TENANT_MAIN#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#IQueryable###true#false", EdmKey = @"0")]
        [DataMember(IsRequired=true, Name = "IdTenant", EmitDefaultValue = true)]
        [XmlAttribute]
        
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "ID Tenant", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public int IdTenant
        {
            get
            {
                return this._IdTenant;
            }
            set
            {
                if ((this._IdTenant != value))
                {
                    this.ValidateProperty("IdTenant", value);
                    this.RaiseDataMemberChanging("IdTenant");
                    this._IdTenant = value;
                    this.RaiseDataMemberChanged("IdTenant");
                }
            }
        }
        #endregion
        #endregion
        #region Complex Properties
        #endregion
        #region Navigation Properties
        #endregion
        /// <summary>
        /// Hook for lookup LookUpTcsAtributoDefinicao1, which DescResumidaAtributo1 and
        /// IdAtributoDefinicao1 name. searchDefinition is passed by ref, so a body here could
        /// narrow or replace the query. With the body empty, the caller gets its query back
        /// unchanged, and propertyName and entitySearch are not read.
        /// </summary>
        public static void OnLookingUpLookUpTcsAtributoDefinicao1(ref IQueryable<LookUpTcsAtributoDefinicao1> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
        
        /// <summary>
        /// Hook for lookup LookUpTcsAtributoDefinicao2, used by slot 2. The empty body leaves
        /// searchDefinition unchanged.
        /// </summary>
        public static void OnLookingUpLookUpTcsAtributoDefinicao2(ref IQueryable<LookUpTcsAtributoDefinicao2> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
        
        /// <summary>
        /// Hook for lookup LookUpTcsAtributoDefinicao3, used by slot 3. The empty body leaves
        /// searchDefinition unchanged.
        /// </summary>
        public static void OnLookingUpLookUpTcsAtributoDefinicao3(ref IQueryable<LookUpTcsAtributoDefinicao3> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
        
        /// <summary>
        /// Hook for lookup LookUpTcsAtributoDefinicao4, used by slot 4. The empty body leaves
        /// searchDefinition unchanged.
        /// </summary>
        public static void OnLookingUpLookUpTcsAtributoDefinicao4(ref IQueryable<LookUpTcsAtributoDefinicao4> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
        
        /// <summary>
        /// Hook for lookup LookUpTcsAtributoDefinicao5, used by slot 5. The empty body leaves
        /// searchDefinition unchanged. No matching hook for LookUpLjvZenratixTenantMain is declared
        /// in this class.
        /// </summary>
        public static void OnLookingUpLookUpTcsAtributoDefinicao5(ref IQueryable<LookUpTcsAtributoDefinicao5> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
        #region EntityUniqueKey
        /// <summary>
        /// Backing field for EntityUniqueKey. It starts unset and is filled on the first read of
        /// the property, not in the constructor.
        /// </summary>
        private Guid _entityUniqueKey;

		/// <summary>
        /// Key that uniquelly identifies each Entity instance.
        /// </summary>
        /// <remarks>
        /// This property is used by the publication process.
        /// </remarks>
        [Key]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public Guid EntityUniqueKey 
        {
            get
            {
				// The IsNullOrEmpty extension decides whether a key exists. When it reports none,
				// a new Guid is written straight into the field, skipping ValidateProperty and
				// both notices, so listeners never hear of this first assignment. Later reads
				// return that same Guid, so the instance's identity stays fixed once observed.
				if(this._entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // Assigning the current key is no change. A different Guid goes through the same
                // validate, notify, write, notify steps as the other setters, so a caller or
                // deserializer can restore an existing key in place of a generated one.
                if (this._entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        #endregion EntityUniqueKey
        #region Implementation

        #region CreateMetaDataMaps
		/// <summary>
        /// Returns the Data Maps Information for this Entity
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Starts from the base class's list so any maps it already supplies are kept. This
			// method only adds to that list.
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

			// Looks for an entry already registered for the log set. FirstOrDefault yields null
			// when none matches; if several matched, only the first would receive the maps below.
			EdmEntityMetaData ledmEntityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CARGA_ZENRATIX_SYNC_LOG").FirstOrDefault();
			
			// A new entry is created only when the base list has none for the set, so an inherited
			// entry keeps its own settings such as CheckExistence and EdmEntityType.
			if(ledmEntityMetaData == null)
			{
				// The new entry ties the set name to the LJV_CARGA_ZENRATIX_SYNC_LOG type in the
				// operational model namespace, with CheckExistence set to false.
				ledmEntityMetaData = new EdmEntityMetaData 
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG),
				    QualifiedEntitySetName = "BeltaroOperacional.LJV_CARGA_ZENRATIX_SYNC_LOG"
				}; 
				// The entry is now in the list. The maps below are attached to the same object by
				// reference, so they appear in the returned list.
				metaDataMaps.Add(ledmEntityMetaData);
			}

			// Each map pairs a property (Source) with a column (Target) under the same EdmKey its
			// attribute declares. The adds are unconditional, so every call appends them again to
			// the entry it found. Only eight properties get a map: CargaId, CargaType, DescTenant,
			// CargaStatus, CargaMessage, CargaDataHora, IdCargaZenratixSyncLog and
			// IdCargaZenratixMercadologico. None is added for related descriptions and ids,
			// CargaStatusName, DescTenantLkp or IdTenant.
			ledmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_ID",
				Source = "CargaId",
				Target = "CARGA_ID",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CARGA_ZENRATIX_SYNC_LOG",
				RelationPropertyName = "LJV_CARGA_ZENRATIX_SYNC_LOG"
			});
			
			// Maps CargaType to CARGA_TYPE as a plain column, neither key nor foreign key.
			ledmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_TYPE",
				Source = "CargaType",
				Target = "CARGA_TYPE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CARGA_ZENRATIX_SYNC_LOG",
				RelationPropertyName = "LJV_CARGA_ZENRATIX_SYNC_LOG"
			});
			
			// Maps DescTenant to DESC_TENANT. DescTenantLkp, which carries the tenant lookup, gets
			// no map.
			ledmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CARGA_ZENRATIX_SYNC_LOG.DESC_TENANT",
				Source = "DescTenant",
				Target = "DESC_TENANT",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CARGA_ZENRATIX_SYNC_LOG",
				RelationPropertyName = "LJV_CARGA_ZENRATIX_SYNC_LOG"
			});
			
			// Maps CargaStatus to CARGA_STATUS. No map is added for CargaStatusName.
			ledmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_STATUS",
				Source = "CargaStatus",
				Target = "CARGA_STATUS",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CARGA_ZENRATIX_SYNC_LOG",
				RelationPropertyName = "LJV_CARGA_ZENRATIX_SYNC_LOG"
			});
			
			// Maps CargaMessage to CARGA_MESSAGE, with NoUpdatable false like every map here.
			ledmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_MESSAGE",
				Source = "CargaMessage",
				Target = "CARGA_MESSAGE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CARGA_ZENRATIX_SYNC_LOG",
				RelationPropertyName = "LJV_CARGA_ZENRATIX_SYNC_LOG"
			});
			
			// Maps CargaDataHora to CARGA_DATA_HORA.
			ledmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_DATA_HORA",
				Source = "CargaDataHora",
				Target = "CARGA_DATA_HORA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CARGA_ZENRATIX_SYNC_LOG",
				RelationPropertyName = "LJV_CARGA_ZENRATIX_SYNC_LOG"
			});
			
			// This is the only map with IsKey true. ID_CARGA_ZENRATIX_SYNC_LOG is the storage row
			// key, separate from EntityUniqueKey, which keys the entity for publication. It is
			// also one of two maps that set TargetKeyName.
			ledmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CARGA_ZENRATIX_SYNC_LOG.ID_CARGA_ZENRATIX_SYNC_LOG",
				Source = "IdCargaZenratixSyncLog",
				Target = "ID_CARGA_ZENRATIX_SYNC_LOG",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CARGA_ZENRATIX_SYNC_LOG",
				RelationPropertyName = "LJV_CARGA_ZENRATIX_SYNC_LOG"
			});
			
			// This is the only map with IsFK true, and the only one whose QualifiedEntitySetName
			// and RelationPropertyName name LJV_CARGA_ZENRATIX_MERCADOLOGICO rather than the log
			// set. It is still added to the log entry's PropertiesMap, linking the log row to its
			// related row through ID_CARGA_ZENRATIX_MERCADOLOGICO.
			ledmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CARGA_ZENRATIX_SYNC_LOG.LJV_CARGA_ZENRATIX_MERCADOLOGICO.ID_CARGA_ZENRATIX_MERCADOLOGICO",
				Source = "IdCargaZenratixMercadologico",
				Target = "ID_CARGA_ZENRATIX_MERCADOLOGICO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CARGA_ZENRATIX_MERCADOLOGICO",
				RelationPropertyName = "LJV_CARGA_ZENRATIX_MERCADOLOGICO"
			});
			
			// Returns the same list object the base method produced, now holding the log entry
			// with the eight property maps added above.
			return metaDataMaps;
		}
        #endregion CreateMetaDataMaps

        #endregion Implementation
    }
}
