/*
 * Holds one StkRomaneioAjuste record as a data-contract entity, with seven scalar properties for
 * the header values and three collection properties for the dependent StkInventarioSetor,
 * StkRomaneioAjusteItem and StkRomaneioItem rows. Every scalar setter runs the same sequence: skip
 * if the value is unchanged, call ValidateProperty, raise the changing notice, store the backing
 * field, then raise the changed notice. Listeners therefore hear only about real changes, and only
 * after validation has returned. The collection properties work differently. They create an empty
 * List on first read and raise RaisePropertyChanged when a different instance is assigned, with no
 * validation step.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Implementação da classe de negócio StkRomaneioAjuste
    /// </summary>
    public partial class StkRomaneioAjuste : Beltaro.Data.Entity
    {
        // Propriedades ordenadas pelo critério do modelo
        #region DataContract Properties
        /// <summary>
        /// Número do Inventário
        /// </summary>
        [DataMember(IsRequired=true, Name="NumeroRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#NumeroRomaneio#false##12:0##Número do Inventário#0#true##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO")]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Nº do Inventário", Order=5, ResourceType=null)]
        [Editable(true)]
        [FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Nº do Inventário)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        public int NumeroRomaneio
        {
            // The getter does no conversion or validation; all checks sit in the setter, so
            // reading NumeroRomaneio never raises a notice.
            get
            {
                return _NumeroRomaneio;
            }
            // Assigning the number the property already holds does nothing: no validation runs and
            // neither notice is raised.
            set
            {
                // Plain int comparison by value. For example, with 12 stored, assigning 12 is
                // skipped, while assigning 13 goes through validation and both notices.
                if ((_NumeroRomaneio != value))
                {
                    // Validation comes before anything is raised or stored. If ValidateProperty
                    // throws, _NumeroRomaneio keeps its old value and neither notice is sent.
                    ValidateProperty("NumeroRomaneio", value);
                    // The changing notice goes out while the field still holds the old number, so
                    // a handler here can still read the previous value.
                    RaiseDataMemberChanging("NumeroRomaneio");
                    _NumeroRomaneio = value;
                    // Raised only after the store, so a handler reading NumeroRomaneio at this
                    // point sees the new number.
                    RaiseDataMemberChanged("NumeroRomaneio");
                }
            }
        }
        
        /// <summary>
        /// Observações
        /// </summary>
        [DataMember(Name="ObsInventario", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#ObsInventario#false##0##Obs Inventario#9#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey="STK_ROMANEIO_AJUSTE.OBS_INVENTARIO")]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Observações", Order=9, ResourceType=null)]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Observações)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.OBS_INVENTARIO];IsMeasure[false]")]
        public string ObsInventario
        {
            // Returns the stored text unchanged, including null when nothing has been assigned or
            // null was set.
            get
            {
                return _ObsInventario;
            }
            set
            {
                // For strings, != compares contents, not references, so assigning an equal copy of
                // the same note is skipped. A null and a non-null string always differ, so
                // clearing the note to null runs the full sequence.
                if ((_ObsInventario != value))
                {
                    // Same order as NumeroRomaneio: validate, raise changing, store, raise
                    // changed. A throw from validation leaves _ObsInventario and its listeners
                    // untouched.
                    ValidateProperty("ObsInventario", value);
                    RaiseDataMemberChanging("ObsInventario");
                    _ObsInventario = value;
                    RaiseDataMemberChanged("ObsInventario");
                }
            }
        }
        
        /// <summary>
        /// Quantidade de setores
        /// </summary>
        [DataMember(IsRequired=true, Name="QuantidadeSetores", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Qtde. de Setores", Order=0, ResourceType=null)]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int QuantidadeSetores
        {
            // Reads the stored count directly; nothing here checks the count against
            // StkInventarioSetorList.
            get
            {
                return _QuantidadeSetores;
            }
            set
            {
                // Same guarded pattern. For example, changing from 4 to 5 validates 5, raises the
                // changing notice while 4 is still readable, stores 5, then raises the changed
                // notice.
                if ((_QuantidadeSetores != value))
                {
                    // Because this runs before the store, a rejected count such as a negative
                    // number never reaches _QuantidadeSetores if ValidateProperty throws for it.
                    ValidateProperty("QuantidadeSetores", value);
                    RaiseDataMemberChanging("QuantidadeSetores");
                    _QuantidadeSetores = value;
                    RaiseDataMemberChanged("QuantidadeSetores");
                }
            }
        }
        
        /// <summary>
        /// Nome do Responsável Ajuste
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="ResponsavelAjuste", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_AJUSTE.RESPONSAVEL_AJUSTE")]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Nome Responsável Ajuste", Order=10, ResourceType=null)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.RESPONSAVEL_AJUSTE];IsMeasure[false]")]
        public string ResponsavelAjuste
        {
            // Returns _ResponsavelAjuste as stored, with no trimming.
            get
            {
                return _ResponsavelAjuste;
            }
            set
            {
                // The setter does not trim or shorten the text. A 61-character name is passed
                // unchanged to ValidateProperty and, if that call returns, stored as is.
                if ((_ResponsavelAjuste != value))
                {
                    // Any rule declared in the attributes above, such as the length limit, can
                    // take effect in this setter only through this call.
                    ValidateProperty("ResponsavelAjuste", value);
                    RaiseDataMemberChanging("ResponsavelAjuste");
                    _ResponsavelAjuste = value;
                    RaiseDataMemberChanged("ResponsavelAjuste");
                }
            }
        }
        
        /// <summary>
        /// Sigla documento tipo (relacionamento com tabela documento tipo)
        /// </summary>
        [BeltaroStringLength(10)]
        [DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#SiglaDocumentoTipo#false##100##Sigla do Tipo de Documento#2#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable###true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Sigla do Tipo de Documento", Order=9, ResourceType=null)]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"RAI\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Sigla do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Tipo de Documento\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        public string SiglaDocumentoTipo
        {
            // Returns _SiglaDocumentoTipo as stored; the default value named in the attribute text
            // is not applied here.
            get
            {
                return _SiglaDocumentoTipo;
            }
            set
            {
                // The field changes only through an explicit assignment that differs by content
                // from the current text. The setter never fills in a default.
                if ((_SiglaDocumentoTipo != value))
                {
                    // Validation runs while the old sigla is still stored, so a failed check
                    // leaves the previous value in place.
                    ValidateProperty("SiglaDocumentoTipo", value);
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    _SiglaDocumentoTipo = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Id Romaneio de Entrada (Transferir de)
        /// </summary>
        [DataMember(Name="IdStkRomaneioEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO_ENTRADA.ID_STK_ROMANEIO")]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Id Romaneio Entrada", Order=3, ResourceType=null)]
        [Editable(true)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO_ENTRADA.ID_STK_ROMANEIO];IsMeasure[false]")]
        public Nullable<long> IdStkRomaneioEntrada
        {
            // Returns the nullable id; null means no value has been set or null was assigned.
            get
            {
                return _IdStkRomaneioEntrada;
            }
            set
            {
                // != on Nullable<long> is lifted. Null versus null counts as equal and is skipped,
                // null versus 10 counts as a change, and 10 versus 10 is skipped.
                if ((_IdStkRomaneioEntrada != value))
                {
                    // Null is passed to ValidateProperty like any other value; the setter itself
                    // does not reject it.
                    ValidateProperty("IdStkRomaneioEntrada", value);
                    RaiseDataMemberChanging("IdStkRomaneioEntrada");
                    _IdStkRomaneioEntrada = value;
                    RaiseDataMemberChanged("IdStkRomaneioEntrada");
                }
            }
        }
        
        /// <summary>
        /// Id Romaneio de Saida (Transferir de)
        /// </summary>
        [DataMember(Name="IdStkRomaneioSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO_SAIDA.ID_STK_ROMANEIO")]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Id Romaneio Saida", Order=3, ResourceType=null)]
        [Editable(true)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO_SAIDA.ID_STK_ROMANEIO];IsMeasure[false]")]
        public Nullable<long> IdStkRomaneioSaida
        {
            // Returns the nullable id without any lookup of the related record.
            get
            {
                return _IdStkRomaneioSaida;
            }
            set
            {
                // Same lifted comparison as IdStkRomaneioEntrada. Moving from 7 back to null is a
                // change and raises both notices.
                if ((_IdStkRomaneioSaida != value))
                {
                    // Validation precedes both notices, so listeners never see a value that failed
                    // validation.
                    ValidateProperty("IdStkRomaneioSaida", value);
                    RaiseDataMemberChanging("IdStkRomaneioSaida");
                    _IdStkRomaneioSaida = value;
                    RaiseDataMemberChanged("IdStkRomaneioSaida");
                }
            }
        }
        #endregion
        // Propriedades especiais e relacionamentos
        #region Data Relationship Actions
        /// <summary>
        /// Listagem de entidade dependente "StkInventarioSetor" relacionada (FK_StkRomaneioAjuste_StkInventarioSetor)
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [System.ComponentModel.DataAnnotations.Association("FK_StkRomaneioAjuste_StkInventarioSetor", "IdStkRomaneioAjuste", "IdStkRomaneioAjuste", IsForeignKey=false)]
        [DataMember(Name="StkInventarioSetorList", EmitDefaultValue=true)]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor> StkInventarioSetorList
        {
            // Never returns null. When the field is null, because it was never set or null was
            // assigned, a new empty List is created, cached and returned. Creating it raises no
            // notice.
            get
            {
                // This null check is the only place the list is created. Setting the property to
                // null is accepted, and the next read replaces it with a fresh empty List.
                if ((this._StkInventarioSetorList == null))
                {
                    // The new List is stored in the field before it is returned, so repeated reads
                    // give the same instance rather than a new empty one each time.
                    this._StkInventarioSetorList = new System.Collections.Generic.List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor>();
                }
                return this._StkInventarioSetorList;
            }
            // Unlike the scalar setters, this setter makes no ValidateProperty call and raises no
            // changing notice; only RaisePropertyChanged follows the store.
            set
            {
                // The property type is an interface, so != compares references. Assigning the same
                // list instance is ignored, while a different list with identical rows still
                // raises the notice.
                if ((this._StkInventarioSetorList != value))
                {
                    this._StkInventarioSetorList = value;
                    // Raised after the store, so a handler reading StkInventarioSetorList sees the
                    // new instance.
                    this.RaisePropertyChanged("StkInventarioSetorList");
                }
            }
        }
        
        /// <summary>
        /// Listagem de entidade dependente "StkRomaneioAjusteItem" relacionada (FK_StkRomaneioAjuste_StkRomaneioAjusteItem)
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [System.ComponentModel.DataAnnotations.Association("FK_StkRomaneioAjuste_StkRomaneioAjusteItem", "IdStkRomaneioAjuste", "IdStkRomaneio", IsForeignKey=false)]
        [DataMember(Name="StkRomaneioAjusteItemList", EmitDefaultValue=true)]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem> StkRomaneioAjusteItemList
        {
            // The Association above pairs this entity's IdStkRomaneioAjuste with each child's
            // IdStkRomaneio. StkInventarioSetorList, by contrast, pairs IdStkRomaneioAjuste on
            // both sides.
            get
            {
                if ((this._StkRomaneioAjusteItemList == null))
                {
                    // The returned object is this cached List. A caller that casts the result to
                    // List and adds rows is changing the collection held in
                    // _StkRomaneioAjusteItemList.
                    this._StkRomaneioAjusteItemList = new System.Collections.Generic.List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem>();
                }
                return this._StkRomaneioAjusteItemList;
            }
            set
            {
                // Reference comparison, as with StkInventarioSetorList. Only a different instance,
                // or null, counts as a change.
                if ((this._StkRomaneioAjusteItemList != value))
                {
                    this._StkRomaneioAjusteItemList = value;
                    // RaisePropertyChanged, not RaiseDataMemberChanged, is used for the
                    // collections, so list replacement goes through a different notice than the
                    // scalar properties.
                    this.RaisePropertyChanged("StkRomaneioAjusteItemList");
                }
            }
        }
        
        /// <summary>
        /// Listagem de entidade dependente "StkRomaneioItem" relacionada (FK_StkRomaneioAjuste_StkRomaneioItem)
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [System.ComponentModel.DataAnnotations.Association("FK_StkRomaneioAjuste_StkRomaneioItem", "IdStkRomaneioAjuste", "IdStkRomaneio", IsForeignKey=false)]
        [DataMember(Name="StkRomaneioItemList", EmitDefaultValue=true)]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioItem> StkRomaneioItemList
        {
            // Uses the same key pairing as StkRomaneioAjusteItemList: IdStkRomaneioAjuste here,
            // IdStkRomaneio on each StkRomaneioItem.
            get
            {
                if ((this._StkRomaneioItemList == null))
                {
                    // Lazily created on first read when the field is null. An entity whose list
                    // was never assigned enumerates as zero items, not null.
                    this._StkRomaneioItemList = new System.Collections.Generic.List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioItem>();
                }
                return this._StkRomaneioItemList;
            }
            set
            {
                // Replacing the list with a new instance raises the notice, but adding rows to the
                // existing list through a cast does not pass through this setter.
                if ((this._StkRomaneioItemList != value))
                {
                    this._StkRomaneioItemList = value;
                    // Raised after _StkRomaneioItemList holds the new value, matching the order
                    // used by the other two collection setters.
                    this.RaisePropertyChanged("StkRomaneioItemList");
                }
            }
        }
        #endregion
    }
}
