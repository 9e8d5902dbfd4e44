/*
 * Holds one row of the STK_LOCALIZACAO stock-location table as a publishable domain entity,
 * together with values joined in from its warehouse (STK_DEPOSITO) and its parent location
 * (LOCALIZACAO_SUPERIOR). Each data property keeps its value in a private field, and an assignment
 * runs the same steps inherited from Entity: skip if unchanged, validate, raise a changing
 * notification, store, then raise a changed notification. CreateMetaDataMaps extends the base
 * metadata list so the framework knows which properties map to which STK_LOCALIZACAO columns,
 * which one is the key and which two are foreign keys. The joined code and description properties
 * get no column map. The attributes on the class and on each member carry serializer names, length
 * limits, display order and lookup settings. TemporaryIdStkLocalizacao is the one property outside
 * this pattern: it takes the key as its value the first time it is read while empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao
{
    /// <summary>
    /// The 'StkLocalizacao' domain class.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "STK_LOCALIZACAO.ID_STK_LOCALIZACAO", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkLocalizacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkLocalizacao];ReadOnly[false];Entities[STK_LOCALIZACAO:IdStkLocalizacao|STK_DEPOSITO:IdStkDeposito|STK_LOCALIZACAO:IdStkLocalizacaoSuperior];SubQueryInfo[];EdmEntityName[STK_LOCALIZACAO];EntityRelations[LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_DEPOSITO(STK_DEPOSITO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkLocalizacao")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao")]
    public class StkLocalizacao : Entity
    {
        /// <summary>
        /// <para>Display Name: </para>
        /// <seealso cref="Beltaro.Data.EntityListExtension.GetFlatEntities()"/>.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // Returns a new list whose only element is this instance. The class owns no child
            // entity collections, so flattening stops at one element. Callers get a fresh list on
            // each call and can change it without touching the entity.
            var result = new List<object> { this };
            return result;
        }

        /// <summary>
        /// <para>Display Name: </para>
        /// <seealso cref="Beltaro.Data.EntityListExtension.ResetDetails()"/>.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field for CodDeposito, the warehouse code shown next to the location. Its EdmKey
        /// path runs through STK_DEPOSITO, and it has no entry in the map that CreateMetaDataMaps
        /// builds. It is limited to 6 characters by BeltaroStringLength and is null until assigned
        /// or deserialized.
        /// </summary>
        private string _CodDeposito;

        /// <summary>
        /// <para>Display Name: Código do Depósito
        /// Info:
        /// Precision:6
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:LookUpTextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.LookUp.LookUpName"/>:LookUpStkDeposito
        /// <see cref="Beltaro.Entity.LookUp.LookUpTitle"/>:Seleção de (Código do Depósito)
        /// <see cref="Beltaro.Entity.LookUp.LookUpQuery"/>:executeLookUpStkDeposito
        /// <see cref="Beltaro.Entity.LookUp.LookUpFinalize"/>:finalizeLookUpStkDeposito
        /// <see cref="Beltaro.Entity.LookUp.LookUpDisplayColumns"/>:{"CodDeposito" : "Código do Depósito", "DescDeposito" : "Depósito", "IdStkDeposito" : "Id Stk Deposito"}
        /// <see cref="Beltaro.Entity.LookUp.LookUpColumns"/>:{"CodDeposito" : true, "DescDeposito" : true, "IdStkDeposito" : false}
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.STK_DEPOSITO.COD_DEPOSITO
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(6)]
        [Editable(true), Display(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código do Depósito#0#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao#IQueryable###true#false", EdmKey = "STK_LOCALIZACAO.STK_DEPOSITO.COD_DEPOSITO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_LOCALIZACAO.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        public string CodDeposito
        {
            // Nothing is fetched from STK_DEPOSITO here. The value is whatever was last assigned
            // or deserialized.
            get
            {
                return this._CodDeposito;
            }

            // Assignments go through the change sequence shared by the data properties in this
            // class. The comparison below is its only guard, so the remaining steps run once per
            // actual change.
            set
            {
                // String inequality in C# compares contents ordinally and treats null as a value.
                // Assigning an equal string, or null over null, therefore does nothing: no
                // validation and no notifications. A case-only change such as "d01" to "D01"
                // counts as a change and runs every step.
                if ((this._CodDeposito != value))
                {
                    // Validation receives the incoming value while the old one is still stored, so
                    // it runs before any listener hears of the change. The property name is passed
                    // as a literal string, so renaming the property means editing this literal and
                    // the two below as well.
                    this.ValidateProperty("CodDeposito", value);
                    // The changing notification is raised before the write, so a handler reading
                    // CodDeposito through the getter still sees the old value.
                    this.RaiseDataMemberChanging("CodDeposito");
                    // This is the only write to the backing field, and it sits between the two
                    // notifications.
                    this._CodDeposito = value;
                    // The changed notification is raised after the store, so handlers read the new
                    // value.
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }

        /// <summary>
        /// Backing field for CoordenadaA, the first of four coordinate strings, mapped to
        /// STK_LOCALIZACAO.COORDENADA_A. It allows 12 characters, while B, C and D allow 5 each.
        /// The values are text, so "007" and "7" are different values to the setter's equality
        /// check and to any string comparison.
        /// </summary>
        private string _CoordenadaA;

        /// <summary>
        /// <para>Display Name: Coordenada A
        /// Info:
        /// Precision:12
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:TextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.COORDENADA_A
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "CoordenadaA", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(12)]
        [Editable(true), Display(Name = "Coordenada A", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOCALIZACAO.COORDENADA_A")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOCALIZACAO.COORDENADA_A];IsMeasure[false]")]
        public string CoordenadaA
        {
            // Returns null for a new instance until a coordinate is assigned.
            get
            {
                return this._CoordenadaA;
            }

            set
            {
                // Same ordinal string comparison as the other text setters, so reassigning the
                // current coordinate raises nothing.
                if ((this._CoordenadaA != value))
                {
                    // The literal "CoordenadaA" also appears as the DataMember name and as the map
                    // Source in CreateMetaDataMaps. All of these are plain strings, so a rename
                    // must update each one.
                    this.ValidateProperty("CoordenadaA", value);
                    this.RaiseDataMemberChanging("CoordenadaA");
                    this._CoordenadaA = value;
                    this.RaiseDataMemberChanged("CoordenadaA");
                }
            }
        }

        /// <summary>
        /// Backing field for CoordenadaB, mapped to STK_LOCALIZACAO.COORDENADA_B with a 5-character
        /// limit. Its Display order of 2 places it after CoordenadaA, which shares order 1 with
        /// CodDeposito.
        /// </summary>
        private string _CoordenadaB;

        /// <summary>
        /// <para>Display Name: Coordenada B
        /// Info:
        /// Precision:5
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:TextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.COORDENADA_B
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "CoordenadaB", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(5)]
        [Editable(true), Display(Name = "Coordenada B", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOCALIZACAO.COORDENADA_B")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOCALIZACAO.COORDENADA_B];IsMeasure[false]")]
        public string CoordenadaB
        {
            // Returns the stored text unchanged, or null before any assignment.
            get
            {
                return this._CoordenadaB;
            }

            set
            {
                // The value is replaced only when it differs ordinally from the current one, so
                // events fire once per real change.
                if ((this._CoordenadaB != value))
                {
                    // Validation sees the new value before the changing notification and before
                    // the field is written.
                    this.ValidateProperty("CoordenadaB", value);
                    this.RaiseDataMemberChanging("CoordenadaB");
                    this._CoordenadaB = value;
                    this.RaiseDataMemberChanged("CoordenadaB");
                }
            }
        }

        /// <summary>
        /// Backing field for CoordenadaC, mapped to STK_LOCALIZACAO.COORDENADA_C. It has the same
        /// 5-character limit as B and D, and Display order 3.
        /// </summary>
        private string _CoordenadaC;

        /// <summary>
        /// <para>Display Name: Coordenada C
        /// Info:
        /// Precision:5
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:TextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.COORDENADA_C
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "CoordenadaC", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(5)]
        [Editable(true), Display(Name = "Coordenada C", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOCALIZACAO.COORDENADA_C")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOCALIZACAO.COORDENADA_C];IsMeasure[false]")]
        public string CoordenadaC
        {
            // Plain read of the backing field.
            get
            {
                return this._CoordenadaC;
            }

            set
            {
                // An empty string and null are different values here, so replacing null with ""
                // runs validation and both notifications.
                if ((this._CoordenadaC != value))
                {
                    this.ValidateProperty("CoordenadaC", value);
                    this.RaiseDataMemberChanging("CoordenadaC");
                    this._CoordenadaC = value;
                    // Listeners are told after the store, so a handler that reads the coordinate
                    // gets the new text.
                    this.RaiseDataMemberChanged("CoordenadaC");
                }
            }
        }

        /// <summary>
        /// Backing field for CoordenadaD, the last of the four coordinates, mapped to
        /// STK_LOCALIZACAO.COORDENADA_D. It allows 5 characters and has Display order 4.
        /// </summary>
        private string _CoordenadaD;

        /// <summary>
        /// <para>Display Name: Coordenada D
        /// Info:
        /// Precision:5
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:TextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.COORDENADA_D
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "CoordenadaD", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(5)]
        [Editable(true), Display(Name = "Coordenada D", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOCALIZACAO.COORDENADA_D")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOCALIZACAO.COORDENADA_D];IsMeasure[false]")]
        public string CoordenadaD
        {
            // Plain read of the backing field.
            get
            {
                return this._CoordenadaD;
            }

            set
            {
                // Guard shared with the other coordinates: equal text leaves the entity untouched
                // and silent.
                if ((this._CoordenadaD != value))
                {
                    // The changing notification below is raised only after this call returns, with
                    // the old value still in place.
                    this.ValidateProperty("CoordenadaD", value);
                    this.RaiseDataMemberChanging("CoordenadaD");
                    this._CoordenadaD = value;
                    this.RaiseDataMemberChanged("CoordenadaD");
                }
            }
        }

        /// <summary>
        /// Backing field for DescDeposito, the warehouse description read through the STK_DEPOSITO
        /// relation (EdmKey STK_LOCALIZACAO.STK_DEPOSITO.DESC_DEPOSITO). Like CodDeposito it has no
        /// column map in CreateMetaDataMaps. It carries the same LookUpStkDeposito lookup settings
        /// as CodDeposito and IdStkDeposito, and allows up to 60 characters.
        /// </summary>
        private string _DescDeposito;

        /// <summary>
        /// <para>Display Name: Depósito
        /// Info:
        /// Precision:60
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:False
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:LookUpTextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.LookUp.LookUpName"/>:LookUpStkDeposito
        /// <see cref="Beltaro.Entity.LookUp.LookUpTitle"/>:Seleção de (Depósito)
        /// <see cref="Beltaro.Entity.LookUp.LookUpQuery"/>:executeLookUpStkDeposito
        /// <see cref="Beltaro.Entity.LookUp.LookUpFinalize"/>:finalizeLookUpStkDeposito
        /// <see cref="Beltaro.Entity.LookUp.LookUpDisplayColumns"/>:{"CodDeposito" : "Código do Depósito", "DescDeposito" : "Depósito", "IdStkDeposito" : "Id Stk Deposito"}
        /// <see cref="Beltaro.Entity.LookUp.LookUpColumns"/>:{"CodDeposito" : true, "DescDeposito" : true, "IdStkDeposito" : false}
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.STK_DEPOSITO.DESC_DEPOSITO
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true), Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Depósito#1#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao#IQueryable###true#false", EdmKey = "STK_LOCALIZACAO.STK_DEPOSITO.DESC_DEPOSITO")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_LOCALIZACAO.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        public string DescDeposito
        {
            // Returns the description as last set. It is not refreshed when IdStkDeposito or
            // CodDeposito changes.
            get
            {
                return this._DescDeposito;
            }

            set
            {
                // Ordinal text comparison: a changed description runs the full sequence, and an
                // identical one is ignored.
                if ((this._DescDeposito != value))
                {
                    // The new text is validated while the previous description is still stored.
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        /// <summary>
        /// Backing field for DescLocalizacao, the location's own description in
        /// STK_LOCALIZACAO.DESC_LOCALIZACAO, up to 60 characters. Unlike DescDeposito and
        /// DescLocalizacaoSuperior, it is mapped to a column of this table by CreateMetaDataMaps.
        /// </summary>
        private string _DescLocalizacao;

        /// <summary>
        /// <para>Display Name: Localização
        /// Info:
        /// Precision:60
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:TextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.DESC_LOCALIZACAO
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "DescLocalizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true), Display(Name = "Localização", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOCALIZACAO.DESC_LOCALIZACAO")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOCALIZACAO.DESC_LOCALIZACAO];IsMeasure[false]")]
        public string DescLocalizacao
        {
            // Returns the description, or null for a new instance.
            get
            {
                return this._DescLocalizacao;
            }

            set
            {
                // Reassigning the same description is a no-op. Any other text, including a change
                // in case or whitespace only, is a change.
                if ((this._DescLocalizacao != value))
                {
                    this.ValidateProperty("DescLocalizacao", value);
                    this.RaiseDataMemberChanging("DescLocalizacao");
                    this._DescLocalizacao = value;
                    // Raised after the write, so bound views reading DescLocalizacao see the new
                    // text.
                    this.RaiseDataMemberChanged("DescLocalizacao");
                }
            }
        }

        /// <summary>
        /// Backing field for DescLocalizacaoSuperior, the description of the parent location,
        /// reached through the LOCALIZACAO_SUPERIOR self-relation of STK_LOCALIZACAO. It pairs with
        /// IdStkLocalizacaoSuperior in the LookUpLocalizacaoSuperior lookup. Only the id has a map
        /// entry in CreateMetaDataMaps, so this text has no column of its own.
        /// </summary>
        private string _DescLocalizacaoSuperior;

        /// <summary>
        /// <para>Display Name: Localização Superior
        /// Info:
        /// Precision:60
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:LookUpTextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.LookUp.LookUpName"/>:LookUpLocalizacaoSuperior
        /// <see cref="Beltaro.Entity.LookUp.LookUpTitle"/>:Seleção de (Localização Superior)
        /// <see cref="Beltaro.Entity.LookUp.LookUpQuery"/>:executeLookUpLocalizacaoSuperior
        /// <see cref="Beltaro.Entity.LookUp.LookUpFinalize"/>:finalizeLookUpLocalizacaoSuperior
        /// <see cref="Beltaro.Entity.LookUp.LookUpDisplayColumns"/>:{"IdStkLocalizacaoSuperior" : "Código da Localização Superior", "DescLocalizacaoSuperior" : "Localização Superior"}
        /// <see cref="Beltaro.Entity.LookUp.LookUpColumns"/>:{"IdStkLocalizacaoSuperior" : true, "DescLocalizacaoSuperior" : true}
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.LOCALIZACAO_SUPERIOR.DESC_LOCALIZACAO
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "DescLocalizacaoSuperior", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true), Display(Name = "Localização Superior", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLocalizacaoSuperior#false##60:0##Localização Superior#1#true##::LookUpLocalizacaoSuperior##false#false#LOCALIZACAO_SUPERIOR#STK_LOCALIZACAO#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao#IQueryable###true#false", EdmKey = "STK_LOCALIZACAO.LOCALIZACAO_SUPERIOR.DESC_LOCALIZACAO")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLocalizacaoSuperior];LookUpTitle[Seleção de (Localização Superior)];LookUpQuery[executeLookUpLocalizacaoSuperior];LookUpFinalize[finalizeLookUpLocalizacaoSuperior];LookUpDisplayColumns[{\"IdStkLocalizacaoSuperior\" : \"Código da Localização Superior\", \"DescLocalizacaoSuperior\" : \"Localização Superior\"}];LookUpColumns[{\"IdStkLocalizacaoSuperior\" : true, \"DescLocalizacaoSuperior\" : true}];FilterDataKey[STK_LOCALIZACAO.LOCALIZACAO_SUPERIOR.DESC_LOCALIZACAO];IsMeasure[false]")]
        public string DescLocalizacaoSuperior
        {
            // Returns the stored parent description. It is not derived here from
            // IdStkLocalizacaoSuperior.
            get
            {
                return this._DescLocalizacaoSuperior;
            }

            set
            {
                // Equal text skips everything below, so setting the parent description to what it
                // already is raises nothing.
                if ((this._DescLocalizacaoSuperior != value))
                {
                    this.ValidateProperty("DescLocalizacaoSuperior", value);
                    // Because the changing notification precedes the write, a handler can still
                    // compare the old parent description with the incoming one.
                    this.RaiseDataMemberChanging("DescLocalizacaoSuperior");
                    this._DescLocalizacaoSuperior = value;
                    // The changed notification follows the write. From here the getter returns the
                    // new parent description.
                    this.RaiseDataMemberChanged("DescLocalizacaoSuperior");
                }
            }
        }

        /// <summary>
        /// Nullable warehouse id, where null means no warehouse is set. CreateMetaDataMaps maps it
        /// as a foreign key to ID_STK_DEPOSITO in the STK_DEPOSITO set. AutoGenerateField is false,
        /// so generated forms omit it, while CodDeposito and DescDeposito stay visible. It has
        /// Display order 10, the highest in the class.
        /// </summary>
        private System.Nullable<int> _IdStkDeposito;

        /// <summary>
        /// <para>Display Name: Id Stk Deposito
        /// Info:
        /// Precision:12
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:LookUpTextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.LookUp.LookUpName"/>:LookUpStkDeposito
        /// <see cref="Beltaro.Entity.LookUp.LookUpTitle"/>:Seleção de (Id Stk Deposito)
        /// <see cref="Beltaro.Entity.LookUp.LookUpQuery"/>:executeLookUpStkDeposito
        /// <see cref="Beltaro.Entity.LookUp.LookUpFinalize"/>:finalizeLookUpStkDeposito
        /// <see cref="Beltaro.Entity.LookUp.LookUpDisplayColumns"/>:{"CodDeposito" : "Código do Depósito", "DescDeposito" : "Depósito", "IdStkDeposito" : "Id Stk Deposito"}
        /// <see cref="Beltaro.Entity.LookUp.LookUpColumns"/>:{"CodDeposito" : true, "DescDeposito" : true, "IdStkDeposito" : false}
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.STK_DEPOSITO.ID_STK_DEPOSITO
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = "Id Stk Deposito", Description = "", Order = 10, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#2#false##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao#IQueryable###true#false", EdmKey = "STK_LOCALIZACAO.STK_DEPOSITO.ID_STK_DEPOSITO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_LOCALIZACAO.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        public System.Nullable<int> IdStkDeposito
        {
            // Returns the id as stored, including null.
            get
            {
                return this._IdStkDeposito;
            }

            set
            {
                // Lifted comparison on int?: null against null counts as equal and skips the body,
                // but null against 0 counts as a change. Moving from 0 to null, or from null to 0,
                // therefore runs validation and both notifications.
                if ((this._IdStkDeposito != value))
                {
                    // The nullable value is passed to validation as an object, so a null id
                    // reaches ValidateProperty as null.
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    // Listeners learn of the new warehouse id only after it is stored. CodDeposito
                    // and DescDeposito are not updated by this setter.
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        /// <summary>
        /// Primary key, marked with KeyAttribute and mapped with IsKey in CreateMetaDataMaps. As a
        /// plain int it starts at 0 on a new instance until a value is assigned. The metadata flags
        /// it as automatically sequenced and not nullable. IsRequired on the DataMember makes the
        /// data-contract serializer reject input that lacks the member.
        /// </summary>
        private int _IdStkLocalizacao;

        /// <summary>
        /// <para>Display Name: Id Stk Localizacao
        /// Info:
        /// Precision:12
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:False
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:True
        /// <see cref="Beltaro.Entity.IsNull"/>:False
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:NumericTextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.ID_STK_LOCALIZACAO
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkLocalizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = "Id Stk Localizacao", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOCALIZACAO.ID_STK_LOCALIZACAO")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOCALIZACAO.ID_STK_LOCALIZACAO];IsMeasure[false]")]
        public int IdStkLocalizacao
        {
            // Returns the key, which is 0 before any assignment.
            get
            {
                return this._IdStkLocalizacao;
            }

            set
            {
                // Int comparison: reassigning the same key does nothing. Once
                // TemporaryIdStkLocalizacao holds a value its helper does not report as empty,
                // later key changes made here do not reach it.
                if ((this._IdStkLocalizacao != value))
                {
                    // The key is validated like any other member, before notification and before
                    // the store.
                    this.ValidateProperty("IdStkLocalizacao", value);
                    this.RaiseDataMemberChanging("IdStkLocalizacao");
                    this._IdStkLocalizacao = value;
                    this.RaiseDataMemberChanged("IdStkLocalizacao");
                }
            }
        }

        /// <summary>
        /// Nullable id of the parent location in the same table, where null marks a location
        /// without a parent. CreateMetaDataMaps maps it as a foreign key through the
        /// LOCALIZACAO_SUPERIOR relation, targeting the ID_STK_LOCALIZACAO column of
        /// STK_LOCALIZACAO. Its Display name matches the key's, "Id Stk Localizacao", although the
        /// two hold different ids.
        /// </summary>
        private System.Nullable<int> _IdStkLocalizacaoSuperior;

        /// <summary>
        /// <para>Display Name: Id Stk Localizacao
        /// Info:
        /// Precision:12
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:True
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:LookUpTextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.LookUp.LookUpName"/>:LookUpLocalizacaoSuperior
        /// <see cref="Beltaro.Entity.LookUp.LookUpTitle"/>:Seleção de (Id Stk Localizacao)
        /// <see cref="Beltaro.Entity.LookUp.LookUpQuery"/>:executeLookUpLocalizacaoSuperior
        /// <see cref="Beltaro.Entity.LookUp.LookUpFinalize"/>:finalizeLookUpLocalizacaoSuperior
        /// <see cref="Beltaro.Entity.LookUp.LookUpDisplayColumns"/>:{"IdStkLocalizacaoSuperior" : "Código da Localização Superior", "DescLocalizacaoSuperior" : "Localização Superior"}
        /// <see cref="Beltaro.Entity.LookUp.LookUpColumns"/>:{"IdStkLocalizacaoSuperior" : true, "DescLocalizacaoSuperior" : true}
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.LOCALIZACAO_SUPERIOR.ID_STK_LOCALIZACAO
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(Name = "IdStkLocalizacaoSuperior", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = "Id Stk Localizacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkLocalizacaoSuperior#true##12:0##Código da Localização Superior#0#true##::LookUpLocalizacaoSuperior##false#false#LOCALIZACAO_SUPERIOR#STK_LOCALIZACAO#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao#IQueryable###true#false", EdmKey = "STK_LOCALIZACAO.LOCALIZACAO_SUPERIOR.ID_STK_LOCALIZACAO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLocalizacaoSuperior];LookUpTitle[Seleção de (Id Stk Localizacao)];LookUpQuery[executeLookUpLocalizacaoSuperior];LookUpFinalize[finalizeLookUpLocalizacaoSuperior];LookUpDisplayColumns[{\"IdStkLocalizacaoSuperior\" : \"Código da Localização Superior\", \"DescLocalizacaoSuperior\" : \"Localização Superior\"}];LookUpColumns[{\"IdStkLocalizacaoSuperior\" : true, \"DescLocalizacaoSuperior\" : true}];FilterDataKey[STK_LOCALIZACAO.LOCALIZACAO_SUPERIOR.ID_STK_LOCALIZACAO];IsMeasure[false]")]
        public System.Nullable<int> IdStkLocalizacaoSuperior
        {
            // Returns the parent id, or null when none is set.
            get
            {
                return this._IdStkLocalizacaoSuperior;
            }

            set
            {
                // Same lifted int? comparison as IdStkDeposito: clearing the parent (from a value
                // to null) counts as a change and raises both notifications.
                if ((this._IdStkLocalizacaoSuperior != value))
                {
                    this.ValidateProperty("IdStkLocalizacaoSuperior", value);
                    this.RaiseDataMemberChanging("IdStkLocalizacaoSuperior");
                    this._IdStkLocalizacaoSuperior = value;
                    // Raised after the write. DescLocalizacaoSuperior is left as it was and has to
                    // be set separately.
                    this.RaiseDataMemberChanged("IdStkLocalizacaoSuperior");
                }
            }
        }

        /// <summary>
        /// Backing field for LocalizacaoMovel, a required flag shown as a checkbox and stored in
        /// STK_LOCALIZACAO.LOCALIZACAO_MOVEL. A new instance starts as false. Because
        /// EmitDefaultValue is true, that false is still written when the entity is serialized.
        /// </summary>
        private bool _LocalizacaoMovel;

        /// <summary>
        /// <para>Display Name: Localização Móvel
        /// Info:
        /// Precision:0
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:False
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:CheckBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.LOCALIZACAO_MOVEL
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(IsRequired = true, Name = "LocalizacaoMovel", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = "Localização Móvel", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOCALIZACAO.LOCALIZACAO_MOVEL")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOCALIZACAO.LOCALIZACAO_MOVEL];IsMeasure[false]")]
        public bool LocalizacaoMovel
        {
            // Returns the flag, which is false by default.
            get
            {
                return this._LocalizacaoMovel;
            }

            set
            {
                // Setting false on a new instance is not a change, so no validation or
                // notification happens until the flag actually flips.
                if ((this._LocalizacaoMovel != value))
                {
                    this.ValidateProperty("LocalizacaoMovel", value);
                    this.RaiseDataMemberChanging("LocalizacaoMovel");
                    this._LocalizacaoMovel = value;
                    // Handlers run after the flag is stored and see its new state.
                    this.RaiseDataMemberChanged("LocalizacaoMovel");
                }
            }
        }

        /// <summary>
        /// Backing field for SequenciaDeSeparacao, stored as text of up to 12 characters in
        /// STK_LOCALIZACAO.SEQUENCIA_DE_SEPARACAO. The DataMember declares it required and the
        /// metadata marks it not nullable, while the field starts null. Being text, values compare
        /// as strings: "10" orders before "9" when sorted that way.
        /// </summary>
        private string _SequenciaDeSeparacao;

        /// <summary>
        /// <para>Display Name: Sequência De Separação
        /// Info:
        /// Precision:12
        /// Scale:0
        /// Purpose:
        /// <see cref="Beltaro.Entity.IsEditable"/>:True
        /// <see cref="Beltaro.Entity.CustomMediaTable"/>:
        /// <see cref="Beltaro.Entity.IsAutomaticSequency"/>:False
        /// <see cref="Beltaro.Entity.IsNull"/>:False
        /// <see cref="Beltaro.Entity.DomainName"/>:
        /// <see cref="Beltaro.Entity.KpiName"/>:
        /// <see cref="Beltaro.Entity.KpiRelatedAttribute"/>:
        /// <see cref="Beltaro.Entity.DefaultValue"/>:
        /// <see cref="Beltaro.Entity.DataFormatString"/>:
        /// <see cref="Beltaro.Entity.OrderByOrientation"/>:Ascending
        /// <see cref="Beltaro.Entity.OrderBySequence"/>:-1
        /// <see cref="Beltaro.Entity.AggregationFunction"/>:None
        /// <see cref="Beltaro.Entity.ObjectClass"/>:TextBox
        /// <see cref="Beltaro.Entity.ConnectedField"/>:
        /// <see cref="Beltaro.Entity.Mask"/>:
        /// <see cref="Beltaro.Entity.MaskType"/>:
        /// <see cref="Beltaro.Entity.ExcludedAsFilter"/>:False
        /// <see cref="Beltaro.Entity.FilterDataKey"/>:STK_LOCALIZACAO.SEQUENCIA_DE_SEPARACAO
        /// <see cref="Beltaro.Entity.IsMeasure"/>:False</para>
        /// </summary>
        [DataMember(IsRequired = true, Name = "SequenciaDeSeparacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(12)]
        [Editable(true), Display(Name = "Sequência De Separação", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOCALIZACAO.SEQUENCIA_DE_SEPARACAO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOCALIZACAO.SEQUENCIA_DE_SEPARACAO];IsMeasure[false]")]
        public string SequenciaDeSeparacao
        {
            // Returns the stored sequence text unchanged, with no numeric conversion.
            get
            {
                return this._SequenciaDeSeparacao;
            }

            set
            {
                // Ordinal string comparison, so "01" and "1" are different values and switching
                // between them runs the full sequence.
                if ((this._SequenciaDeSeparacao != value))
                {
                    this.ValidateProperty("SequenciaDeSeparacao", value);
                    this.RaiseDataMemberChanging("SequenciaDeSeparacao");
                    this._SequenciaDeSeparacao = value;
                    // Raised last, once the new sequence text is in place.
                    this.RaiseDataMemberChanged("SequenciaDeSeparacao");
                }
            }
        }

        /// <summary>
        /// Backing field for TemporaryIdStkLocalizacao, the key that the class-level metadata names
        /// as TemporaryKeyName. It has no entry in the column map built by CreateMetaDataMaps, and
        /// it is set apart from the data properties by how its accessors behave.
        /// </summary>
        private int _TemporaryIdStkLocalizacao;

        /// <summary>
        /// <para>Display Name: Id Stk Localizacao (Tmp)
        /// </para>
        /// <para>Info:Temporary Key</para>
        /// </summary>
        [DataMember(Name = "TemporaryIdStkLocalizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = "Id Stk Localizacao (Tmp)", Description = "Temporary Key", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdStkLocalizacao
        {
            get
            {
                // Reading this property can write the field. When the Beltaro.Tools helper reports
                // the stored value as empty, the current IdStkLocalizacao is copied in and kept.
                // For example, with the field never assigned and IdStkLocalizacao at 42, a read
                // stores and returns 42, provided the helper treats that unassigned value as
                // empty.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdStkLocalizacao))
                    this._TemporaryIdStkLocalizacao = this._IdStkLocalizacao;
                // Returns the field, which after the copy above may hold the primary key rather
                // than a separately assigned value.
                return this._TemporaryIdStkLocalizacao;
            }

            // Unlike the data properties, this setter skips ValidateProperty and both change
            // notifications, so assigning a temporary key raises nothing.
            set
            {
                // The inequality test only avoids a redundant write. Since no events follow,
                // assigning an equal value has the same effect as skipping it.
                if ((this._TemporaryIdStkLocalizacao != value))
                    this._TemporaryIdStkLocalizacao = value;
            }
        }

        /// <summary>
        /// Builds the metadata that ties this view to the STK_LOCALIZACAO entity type. The base
        /// list is taken first, the STK_LOCALIZACAO entry in it is found or created, and then ten
        /// property maps are appended to that entry. Eight cover this table's own columns, one of
        /// them the key, and two are foreign keys. CodDeposito, DescDeposito,
        /// DescLocalizacaoSuperior and TemporaryIdStkLocalizacao get no map.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData _STK_LOCALIZACAO;
            // The base class supplies the starting list. Entries it already holds are kept, and
            // this override only adds to them.
            var _result = base.CreateMetaDataMaps();
            // Finds the entry by its qualified set name. FirstOrDefault yields null when the base
            // list has no such entry and the first match when it has several.
            _STK_LOCALIZACAO = _result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOCALIZACAO").FirstOrDefault();
            // The entry is created only when absent, so a second STK_LOCALIZACAO entry is not
            // added when the base already provided one.
            if (_STK_LOCALIZACAO == null)
            {
                // A new entry is typed to the BM STK_LOCALIZACAO entity with CheckExistence set to
                // false, and carries the same qualified name the lookup above searched for.
                _STK_LOCALIZACAO = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_LOCALIZACAO),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO"
                };
                // Adding the entry before filling it is enough, because the maps below are added
                // to this same object, which stays in the returned list.
                _result.Add(_STK_LOCALIZACAO);
            }
            // Each map pairs a Source property of this class with a Target column. Its EdmKey
            // repeats the path in that property's BeltaroPublicationField attribute, so renaming
            // either one means updating both. This first map covers CoordenadaA as an ordinary
            // updatable column.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.COORDENADA_A",
                Source = "CoordenadaA",
                Target = "COORDENADA_A",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "STK_LOCALIZACAO"
            });
            // Ordinary column map for CoordenadaB: no key, no foreign key, and updatable.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.COORDENADA_B",
                Source = "CoordenadaB",
                Target = "COORDENADA_B",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "STK_LOCALIZACAO"
            });
            // Ordinary column map for CoordenadaC, built the same way as the other coordinates.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.COORDENADA_C",
                Source = "CoordenadaC",
                Target = "COORDENADA_C",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "STK_LOCALIZACAO"
            });
            // Ordinary column map for CoordenadaD, the last of the four coordinate columns.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.COORDENADA_D",
                Source = "CoordenadaD",
                Target = "COORDENADA_D",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "STK_LOCALIZACAO"
            });
            // DescLocalizacao is mapped here because it is a column of STK_LOCALIZACAO itself,
            // unlike the joined descriptions, which get no map.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.DESC_LOCALIZACAO",
                Source = "DescLocalizacao",
                Target = "DESC_LOCALIZACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "STK_LOCALIZACAO"
            });
            // Maps the bool LocalizacaoMovel to LOCALIZACAO_MOVEL as an ordinary column.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.LOCALIZACAO_MOVEL",
                Source = "LocalizacaoMovel",
                Target = "LOCALIZACAO_MOVEL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "STK_LOCALIZACAO"
            });
            // This is the only map with IsKey true. TargetKeyName is set to an empty string here
            // and in the two foreign-key maps, and left unset in the others.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.ID_STK_LOCALIZACAO",
                Source = "IdStkLocalizacao",
                Target = "ID_STK_LOCALIZACAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "STK_LOCALIZACAO"
            });
            // Maps the text property SequenciaDeSeparacao to SEQUENCIA_DE_SEPARACAO.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.SEQUENCIA_DE_SEPARACAO",
                Source = "SequenciaDeSeparacao",
                Target = "SEQUENCIA_DE_SEPARACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "STK_LOCALIZACAO"
            });
            // Foreign-key map with IsFK true. Its QualifiedEntitySetName and RelationPropertyName
            // point at STK_DEPOSITO rather than STK_LOCALIZACAO, even though it is stored in the
            // STK_LOCALIZACAO entry's list.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.STK_DEPOSITO.ID_STK_DEPOSITO",
                Source = "IdStkDeposito",
                Target = "ID_STK_DEPOSITO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
                RelationPropertyName = "STK_DEPOSITO"
            });
            // Second foreign key, a self-reference. Its Target is ID_STK_LOCALIZACAO, the same
            // column name as in the key map. The two are told apart by IsKey versus IsFK and by
            // RelationPropertyName LOCALIZACAO_SUPERIOR versus STK_LOCALIZACAO.
            _STK_LOCALIZACAO.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "STK_LOCALIZACAO.LOCALIZACAO_SUPERIOR.ID_STK_LOCALIZACAO",
                Source = "IdStkLocalizacaoSuperior",
                Target = "ID_STK_LOCALIZACAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "LOCALIZACAO_SUPERIOR"
            });
            // Returns the base list, with the STK_LOCALIZACAO entry found or added and its
            // property maps extended by the ten entries above.
            return _result;
        }
    }
}
