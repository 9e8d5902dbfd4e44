using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Transactions;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque 
{
    /// <summary>
    /// CLASS LjvLoteBancoLoja
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable, DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja")]
    public  class LjvLoteBancoLoja : Beltaro.Data.Entity
    {	
	    #region Methods

        #if !SILVERLIGHT
        /// <summary>
        /// Method GetFlatEntities
        /// </summary>
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            System.Collections.Generic.List<Object> result = new System.Collections.Generic.List<Object>() { this };
            return result;
        }
        #endif

        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Private members

        private System.DateTime _DataHoraRegistro;
        private System.Nullable<System.Guid> _FiltroChaveGuid1;
        private System.Nullable<System.Guid> _FiltroChaveGuid2;
        private System.Nullable<System.Guid> _FiltroChaveGuid3;
        private System.Nullable<Int64> _FiltroChaveInt1;
        private System.Nullable<Int64> _FiltroChaveInt2;
        private System.Nullable<Int64> _FiltroChaveInt3;
        private Int64 _IdLoteBancoLoja;
        private byte _LxTipoOperacao;
        private int _NumeroLote;
        private string _Tabela;

        #endregion

        #region Public members

        /// <summary>
        /// Property DataHoraRegistro
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Data Hora Registro", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public System.DateTime DataHoraRegistro
        {
		    get 
		    {
			    return _DataHoraRegistro;
		    }
		    set 
		    {
                if ((_DataHoraRegistro != value))
                {
                    ValidateProperty("DataHoraRegistro", value);
					RaiseDataMemberChanging("DataHoraRegistro");
                    _DataHoraRegistro = value;
					RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        /// <summary>
        /// Property FiltroChaveGuid1
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Filtro Chave Guid1", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public System.Nullable<System.Guid> FiltroChaveGuid1
        {
		    get 
		    {
			    return _FiltroChaveGuid1;
		    }
		    set 
		    {
                if ((_FiltroChaveGuid1 != value))
                {
                    ValidateProperty("FiltroChaveGuid1", value);
					RaiseDataMemberChanging("FiltroChaveGuid1");
                    _FiltroChaveGuid1 = value;
					RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        /// <summary>
        /// Property FiltroChaveGuid2
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Filtro Chave Guid2", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public System.Nullable<System.Guid> FiltroChaveGuid2
        {
		    get 
		    {
			    return _FiltroChaveGuid2;
		    }
		    set 
		    {
                if ((_FiltroChaveGuid2 != value))
                {
                    ValidateProperty("FiltroChaveGuid2", value);
					RaiseDataMemberChanging("FiltroChaveGuid2");
                    _FiltroChaveGuid2 = value;
					RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        /// <summary>
        /// Property FiltroChaveGuid3
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Filtro Chave Guid3", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public System.Nullable<System.Guid> FiltroChaveGuid3
        {
		    get 
		    {
			    return _FiltroChaveGuid3;
		    }
		    set 
		    {
                if ((_FiltroChaveGuid3 != value))
                {
                    ValidateProperty("FiltroChaveGuid3", value);
					RaiseDataMemberChanging("FiltroChaveGuid3");
                    _FiltroChaveGuid3 = value;
					RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        /// <summary>
        /// Property FiltroChaveInt1
        /// </summary>
        [DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Filtro Chave Int1", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public System.Nullable<Int64> FiltroChaveInt1
        {
		    get 
		    {
			    return _FiltroChaveInt1;
		    }
		    set 
		    {
                if ((_FiltroChaveInt1 != value))
                {
                    ValidateProperty("FiltroChaveInt1", value);
					RaiseDataMemberChanging("FiltroChaveInt1");
                    _FiltroChaveInt1 = value;
					RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        /// <summary>
        /// Property FiltroChaveInt2
        /// </summary>
        [DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Filtro Chave Int2", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public System.Nullable<Int64> FiltroChaveInt2
        {
		    get 
		    {
			    return _FiltroChaveInt2;
		    }
		    set 
		    {
                if ((_FiltroChaveInt2 != value))
                {
                    ValidateProperty("FiltroChaveInt2", value);
					RaiseDataMemberChanging("FiltroChaveInt2");
                    _FiltroChaveInt2 = value;
					RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        /// <summary>
        /// Property FiltroChaveInt3
        /// </summary>
        [DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Filtro Chave Int3", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public System.Nullable<Int64> FiltroChaveInt3
        {
		    get 
		    {
			    return _FiltroChaveInt3;
		    }
		    set 
		    {
                if ((_FiltroChaveInt3 != value))
                {
                    ValidateProperty("FiltroChaveInt3", value);
					RaiseDataMemberChanging("FiltroChaveInt3");
                    _FiltroChaveInt3 = value;
					RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        /// <summary>
        /// Property IdLoteBancoLoja
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Id Lote Banco Loja", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Key()]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        public Int64 IdLoteBancoLoja
        {
		    get 
		    {
			    return _IdLoteBancoLoja;
		    }
		    set 
		    {
                if ((_IdLoteBancoLoja != value))
                {
                    ValidateProperty("IdLoteBancoLoja", value);
					RaiseDataMemberChanging("IdLoteBancoLoja");
                    _IdLoteBancoLoja = value;
					RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        /// <summary>
        /// Property LxTipoOperacao
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Lx Tipo Operacao", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
		    get 
		    {
			    return _LxTipoOperacao;
		    }
		    set 
		    {
                if ((_LxTipoOperacao != value))
                {
                    ValidateProperty("LxTipoOperacao", value);
					RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
					RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        /// <summary>
        /// Property NumeroLote
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Numero Lote", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote
        {
		    get 
		    {
			    return _NumeroLote;
		    }
		    set 
		    {
                if ((_NumeroLote != value))
                {
                    ValidateProperty("NumeroLote", value);
					RaiseDataMemberChanging("NumeroLote");
                    _NumeroLote = value;
					RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        /// <summary>
        /// Property Tabela
        /// </summary>
        [DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Tabela", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_LOTE_BANCO_LOJA.TABELA")]
        public string Tabela
        {
		    get 
		    {
			    return _Tabela;
		    }
		    set 
		    {
                if ((_Tabela != value))
                {
                    ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
                    _Tabela = value;
					RaiseDataMemberChanged("Tabela");
                }
            }
        }

        /// <summary>
        /// Property TemporaryIdLoteBancoLoja
        /// </summary>
        [DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Id Lote Banco Loja (Tmp)", Description = @"Temporary Key", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        public Int64 TemporaryIdLoteBancoLoja
        {
		    get
		    {
			    if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdLoteBancoLoja)) _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
			    return _TemporaryIdLoteBancoLoja;
		    }
		    set
		    {
                if (_TemporaryIdLoteBancoLoja != value) _TemporaryIdLoteBancoLoja = value;
            }
        }
        #endregion

        #region Data members

        private Int64 _TemporaryIdLoteBancoLoja;
        #endregion

        #region Custom members

        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
	        System.Collections.Generic.List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
	        EdmEntityMetaData metaData = list.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
	        if (metaData == null)
            {
                metaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" };
		        list.Add(metaData);
	        }

            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            metaData.PropertiesMap.Add(	new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName="LJV_LOTE_BANCO_LOJA" });
            return list;
	    }
        #endregion
    }
}
