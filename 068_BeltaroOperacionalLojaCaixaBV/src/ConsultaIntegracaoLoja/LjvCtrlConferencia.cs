/*
 * Represents one LJV_CTRL_CONFERENCIA row as a read-only published view entity, carrying the
 * conference id, a movement date, a payment type and status codes taken from the parent LJV_CTRL
 * row. Property setters send each real change through the base Entity's validate, changing and
 * changed hooks. LoadParent uses the current IdControle to fetch the matching LjvCtrl through
 * ConsultaIntegracaoLojaDomainService, so IdControle must be set before it runs.
 * CreateMetaDataMaps tells the data layer which properties map to which EDM columns. The two *Name
 * properties turn byte status codes into display text through the LX_STATUS_OPERACAO and
 * LX_STATUS_REGISTRO domain dictionaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja
{
    // The class metadata declares ID_CTRL_CONFERENCIA as the primary key and marks the view as not
    // updatable. TemporaryKeyName points at IdCtrlConferencia, which TemporaryIdCtrlConferencia
    // falls back to. EdmParentEntityName LJV_CTRL matches the LjvCtrl association below.
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjvCtrlConferencia")]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[LjvCtrlTipoPgto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCtrlConferencia];ReadOnly[false];Entities[LJV_CTRL_CONFERENCIA:IdCtrlConferencia];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_CTRL_CONFERENCIA];EntityRelations[LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#LJV_TERMINAL(LJV_TERMINAL)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_VENDEDOR1(LJV_VENDEDOR)];EdmParentEntityName[LJV_CTRL];IsIQueryable[true]")]
    public class LjvCtrlConferencia : Beltaro.Data.Entity
    {
        #region [ Internal Fields ]
        private System.DateTime _DataMov;
        private string _DescTipoPgto;
        private global::System.Int64 _IdControle;
        private int _IdCtrlConferencia;
        // Nullable, so a conference row can have no payment type; null and any byte value count as
        // different in the setter.
        private System.Nullable<global::System.Byte> _LxIdTipoPgto;
        private byte _LxStatusOperacao;
        private byte _LxStatusRegistro;
        // Holds a client-side key; its getter falls back to _IdCtrlConferencia while this value
        // reads as empty.
        private int _TemporaryIdCtrlConferencia;
        // The parent control row, filled by LoadParent or by whoever sets LjvCtrl; it stays null
        // until then.
        private global::Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl _LjvCtrl;
        // Caches the last looked-up status text. The getter recomputes it on every read, so a
        // value set directly does not survive the next read.
        private string _lxStatusOperacaoName;
        private string _lxStatusRegistroName;
        
        
        #endregion

        #region [ Transition Methods]
        #region [ LoadParent ]
        // Fetches the parent LjvCtrl whose IdControle equals this entity's IdControle and stores
        // it in LjvCtrl. For example, with IdControle = 42 the search asks for LjvCtrl rows where
        // IdControle == 42. If nothing matches, LjvCtrl becomes null. Because LjvCtrl's setter
        // raises a change whenever the reference differs, that clears any parent loaded earlier.
        public void LoadParent(ConsultaIntegracaoLojaDomainService context)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            
            // Each search holds three expressions in this order: the field name, the operator,
            // then the value. The value is read from IdControle at call time, so set the key
            // before calling.
            EntitySearch entitySearch0 = new EntitySearch("LjvCtrl");
            entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdControle"));
            entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdControle));
            entitySearchList.Add(entitySearch0);


            // The domain service takes the search as a serialized string rather than as objects,
            // so the list is turned into text here.
            string entitySearchExpression = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // The second argument is passed as an empty string. FirstOrDefault keeps only the
            // first returned row and gives null when the query returns none.
            this.LjvCtrl = context.GetLjvCtrlByEntitySearchNoAssociations(entitySearchExpression, string.Empty).Select(r => r).FirstOrDefault();
        }
        #endregion

        #region [ ResetDetails ]
        // Empty virtual hook: this entity has no child collections to clear. Subclasses may
        // override it.
        public virtual void ResetDetails()
        {
        }
        #endregion

        #region [ GetFlatEntities ]
        // Returns a one-item list holding only this entity; the LjvCtrl parent is not included.
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>() { this };
            
            return entities;
        }
        #endregion
        #endregion


        #region [ Properties ]
        
        // Required movement date shown as "Data Integração" with the short date format "d". It
        // maps to DATA_MOV in CreateMetaDataMaps.
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.DATA_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.DATA_MOV")]
        [DataMember(IsRequired=true ,Name = "DataMov", EmitDefaultValue = true)]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [DisplayAttribute(GroupName = @"", Name = @"Data Integração", Order = 1, Description = @"", AutoGenerateField = true)]
        public System.DateTime DataMov
        {
            get { return _DataMov; }
            set
            {
                // Setting an equal value does nothing: no validation and no notifications.
                // Otherwise validation runs first, so if ValidateProperty throws, the field keeps
                // its old value and no change events fire. The same order is used by every scalar
                // setter in this class.
                if (_DataMov != value)
                {
                    ValidateProperty("DataMov", value);
                    
                    RaiseDataMemberChanging("DataMov");
                    _DataMov = value;
                    RaiseDataMemberChanged("DataMov");
                }
            }
        }
        
        // Payment type description, up to 60 characters via BeltaroStringLength. It shares the
        // LookUpLjvTipoPgto lookup with LxIdTipoPgto, where this column is the visible one. Its
        // EDM key goes through LJV_TIPO_PGTO, and it has no entry in CreateMetaDataMaps.
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Tipo de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{""DescTipoPgto"" : ""Tipo de Pagamento"", ""LxIdTipoPgto"" : ""Lx Id Tipo Pgto""}];LookUpColumns[{""DescTipoPgto"" : true, ""LxIdTipoPgto"" : false}];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescTipoPgto#false##60:0##Tipo de Pagamento#0#true##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
        [DataMember(Name = "DescTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [DisplayAttribute(GroupName = @"", Name = @"Tipo de Pagamento", Order = 1, Description = @"", AutoGenerateField = true)]
        public string DescTipoPgto
        {
            get { return _DescTipoPgto; }
            set
            {
                if (_DescTipoPgto != value)
                {
                    ValidateProperty("DescTipoPgto", value);
                    
                    RaiseDataMemberChanging("DescTipoPgto");
                    _DescTipoPgto = value;
                    RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE")]
        [DataMember(IsRequired=true ,Name = "IdControle", EmitDefaultValue = true)]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [DisplayAttribute(GroupName = @"", Name = @"Id Controle", Order = 2, Description = @"", AutoGenerateField = false)]
        public global::System.Int64 IdControle
        {
            get { return _IdControle; }
            set
            {
                if (_IdControle != value)
                {
                    ValidateProperty("IdControle", value);
                    
                    RaiseDataMemberChanging("IdControle");
                    _IdControle = value;
                    RaiseDataMemberChanged("IdControle");
                }
            }
        }
        
        // Primary key of the view, marked by KeyAttribute and flagged as automatically sequenced
        // in the functional metadata. It maps to ID_CTRL_CONFERENCIA with IsKey true.
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA")]
        [DataMember(IsRequired=true ,Name = "IdCtrlConferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DisplayAttribute(GroupName = @"", Name = @"Id Ctrl Conferencia", Order = 2, Description = @"", AutoGenerateField = true)]
        public int IdCtrlConferencia
        {
            get { return _IdCtrlConferencia; }
            set
            {
                if (_IdCtrlConferencia != value)
                {
                    ValidateProperty("IdCtrlConferencia", value);
                    
                    RaiseDataMemberChanging("IdCtrlConferencia");
                    _IdCtrlConferencia = value;
                    RaiseDataMemberChanged("IdCtrlConferencia");
                }
            }
        }
        
        // Payment type code, which can be null. It is picked through the same lookup as
        // DescTipoPgto, where this column is hidden. It maps as a foreign key into LJV_TIPO_PGTO.
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Lx Id Tipo Pgto)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{""DescTipoPgto"" : ""Tipo de Pagamento"", ""LxIdTipoPgto"" : ""Lx Id Tipo Pgto""}];LookUpColumns[{""DescTipoPgto"" : true, ""LxIdTipoPgto"" : false}];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Byte>#LxIdTipoPgto#true##3:0##Lx Id Tipo Pgto#1#false##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        [DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [DisplayAttribute(GroupName = @"", Name = @"Lx Id Tipo Pgto", Order = 3, Description = @"", AutoGenerateField = true)]
        public System.Nullable<global::System.Byte> LxIdTipoPgto
        {
            get { return _LxIdTipoPgto; }
            set
            {
                // A lifted comparison on the nullable value. Going from null to 3, or from 3 to
                // null, counts as a change; null to null does not.
                if (_LxIdTipoPgto != value)
                {
                    ValidateProperty("LxIdTipoPgto", value);
                    
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value;
                    RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }
        
        // Operation status code from the parent LJV_CTRL, constrained by the LX_STATUS_OPERACAO
        // domain. Its display text comes from LxStatusOperacaoName.
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.LX_STATUS_OPERACAO")]
        [DataMember(IsRequired=true ,Name = "LxStatusOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [DisplayAttribute(GroupName = @"", Name = @"Status da Operação", Order = 3, Description = @"", AutoGenerateField = true)]
        public byte LxStatusOperacao
        {
            get { return _LxStatusOperacao; }
            set
            {
                if (_LxStatusOperacao != value)
                {
                    ValidateProperty("LxStatusOperacao", value);
                    
                    RaiseDataMemberChanging("LxStatusOperacao");
                    _LxStatusOperacao = value;
                    RaiseDataMemberChanged("LxStatusOperacao");
                }
            }
        }
        
        // Record status code from the parent LJV_CTRL, constrained by the LX_STATUS_REGISTRO
        // domain. Its display text comes from LxStatusRegistroName.
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_REGISTRO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.LX_STATUS_REGISTRO")]
        [DataMember(IsRequired=true ,Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [DisplayAttribute(GroupName = @"", Name = @"Status do Registro", Order = 4, Description = @"", AutoGenerateField = true)]
        public byte LxStatusRegistro
        {
            get { return _LxStatusRegistro; }
            set
            {
                if (_LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        
        // Serialized but hidden key used in place of IdCtrlConferencia. Unlike the mapped
        // properties, its setter runs no validation and raises no notifications.
        [DataMember(Name = "TemporaryIdCtrlConferencia", EmitDefaultValue = true)]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [DisplayAttribute(GroupName = @"", Name = @"Id Ctrl Conferencia (Tmp)", Order = 2, Description = @"Temporary Key", AutoGenerateField = false)]
        public int TemporaryIdCtrlConferencia
        {
            get {
                // While ObjectExtension.IsNullOrEmpty reports the stored value as empty, the
                // getter copies the real key into it. After that first copy, later changes to
                // IdCtrlConferencia no longer show here.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdCtrlConferencia)) _TemporaryIdCtrlConferencia = _IdCtrlConferencia;
                return _TemporaryIdCtrlConferencia; }
            set
            {
                if (_TemporaryIdCtrlConferencia != value)
                    _TemporaryIdCtrlConferencia = value;
            }
        }
        
        // Association on IdControle to the parent row. Include lets the domain service send the
        // parent along with this entity, while XmlIgnore and SoapIgnore keep it out of XML and
        // SOAP serialization.
        [DataMember(Name = "LjvCtrl", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        [DisplayAttribute(AutoGenerateField = false)]
        [Association("FK_LjvCtrl_LjvCtrlConferencia", "IdControle", "IdControle", IsForeignKey = true)]
        public global::Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl LjvCtrl
        {
            get { return _LjvCtrl; }
            set
            {
                // Assigning the same reference does nothing. A new value raises a property change
                // under the name LjvCtrl.
                if (_LjvCtrl != value)
                {
                    _LjvCtrl = value;
                    // Uses RaisePropertyChanged alone, with no ValidateProperty and no
                    // Changing/Changed pair, unlike the scalar properties.
                    RaisePropertyChanged("LjvCtrl");
                }
            }
        }
        
        
        #region [ CreateMetaDataMaps ]
        
        // Takes the base class's metadata list, finds or creates the entry for the
        // BeltaroOperacional.LJV_CTRL_CONFERENCIA entity set, and adds four property maps to that
        // entry each time it runs. Only DataMov, IdCtrlConferencia, IdControle and LxIdTipoPgto
        // are mapped.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData EdmEntityMetaData;
            
            var metaDataMapList = base.CreateMetaDataMaps();

            // The entry is matched by its qualified entity set name, so the string here must equal
            // QualifiedEntitySetName in the creation block below.
            EdmEntityMetaData = metaDataMapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CTRL_CONFERENCIA").FirstOrDefault();
            if(EdmEntityMetaData == null)
            {
                // A newly created entry has CheckExistence false and the EDM type
                // LJV_CTRL_CONFERENCIA.
                EdmEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence =  false
                    ,EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA)
                    ,QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA"
                };
                metaDataMapList.Add(EdmEntityMetaData);
            }
            // A plain updatable column of this entity's own table: neither key nor foreign key.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CTRL_CONFERENCIA.DATA_MOV", Source = "DataMov", Target = "DATA_MOV", NoUpdatable =  false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA", RelationPropertyName = "LJV_CTRL_CONFERENCIA" }) ;
            // The only map with IsKey true, matching PrimaryKeys in the class attribute.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA", Source = "IdCtrlConferencia", Target = "ID_CTRL_CONFERENCIA", TargetKeyName =  "", NoUpdatable =  false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA", RelationPropertyName = "LJV_CTRL_CONFERENCIA" }) ;
            // IsFK is true, and its entity set is BeltaroOperacional.LJV_CTRL rather than this
            // table, pointing the data layer at the parent relation.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE", Source = "IdControle", Target = "ID_CONTROLE", TargetKeyName =  "", NoUpdatable =  false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL", RelationPropertyName = "LJV_CTRL" }) ;
            // A foreign key into BeltaroOperacional.LJV_TIPO_PGTO through the LJV_TIPO_PGTO
            // relation.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName =  "", NoUpdatable =  false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = "LJV_TIPO_PGTO" }) ;
            return metaDataMapList;
        }
        #endregion
        
        #region [ LX_STATUS_OPERACAO ]
        // Returns the LX_STATUS_OPERACAO domain values as a dictionary keyed by the code's string
        // form, which LxStatusOperacaoName uses for its lookup.
        public Dictionary<string, string> GetLxStatusOperacaoValues()
        {
            return LX_STATUS_OPERACAO.GetValues();
        }

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DataMember(IsRequired=false, Name = "LxStatusOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(GroupName = @"", Name = @"Status da Operação", Order = 0, Description = @"", AutoGenerateField = true)]
        [EditableAttribute(false)]
        public string LxStatusOperacaoName
        {
            // The status byte is turned into its decimal string and looked up in the domain
            // dictionary. For example, LxStatusOperacao = 2 gives the key "2" and returns
            // dictionary["2"], or an empty string if that key is missing. Each read rebuilds the
            // dictionary by calling GetLxStatusOperacaoValues.
            get {
                if (this.LxStatusOperacao.IsNull())
                    this._lxStatusOperacaoName = string.Empty;
                else
                {
                    string valueKey = this.LxStatusOperacao.ToString();
                    var dictionary = GetLxStatusOperacaoValues();
                    var newLxStatusOperacaoName = dictionary.ContainsKey(valueKey) ? dictionary[valueKey] : string.Empty;
                    
                    if (newLxStatusOperacaoName != this._lxStatusOperacaoName)
                        this._lxStatusOperacaoName = newLxStatusOperacaoName;
                }
                
                return _lxStatusOperacaoName;
            }
            // A value assigned here is replaced on the next read, because the getter always writes
            // either the looked-up text or an empty string.
            set
            {
                this._lxStatusOperacaoName = value;
            }
        }
        #endregion
        #region [ LX_STATUS_REGISTRO ]
        // Returns the LX_STATUS_REGISTRO domain values keyed by the code's string form, used by
        // LxStatusRegistroName.
        public Dictionary<string, string> GetLxStatusRegistroValues()
        {
            return LX_STATUS_REGISTRO.GetValues();
        }

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DataMember(IsRequired=false, Name = "LxStatusRegistroName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(GroupName = @"", Name = @"Status do Registro", Order = 0, Description = @"", AutoGenerateField = true)]
        [EditableAttribute(false)]
        public string LxStatusRegistroName
        {
            // Same lookup as LxStatusOperacaoName, but using LxStatusRegistro and its domain. A
            // code with no entry reads as an empty string.
            get {
                if (this.LxStatusRegistro.IsNull())
                    this._lxStatusRegistroName = string.Empty;
                else
                {
                    string valueKey = this.LxStatusRegistro.ToString();
                    var dictionary = GetLxStatusRegistroValues();
                    var newLxStatusRegistroName = dictionary.ContainsKey(valueKey) ? dictionary[valueKey] : string.Empty;
                    
                    if (newLxStatusRegistroName != this._lxStatusRegistroName)
                        this._lxStatusRegistroName = newLxStatusRegistroName;
                }
                
                return _lxStatusRegistroName;
            }
            // Like LxStatusOperacaoName, a value assigned here is overwritten the next time the
            // getter runs.
            set
            {
                this._lxStatusRegistroName = value;
            }
        }
        #endregion
        #endregion

        #region [ Constructors ]
        // A public parameterless constructor, as XmlSerializer requires. Every field starts at its
        // default: DataMov is DateTime.MinValue, the ids and codes are zero, LxIdTipoPgto and
        // LjvCtrl are null.
        public LjvCtrlConferencia() { }
        #endregion
    }
}
