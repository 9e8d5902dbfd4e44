/*
 * Holds one row of the LJV_ADM_CARTAO_TARIFA view as a serializable entity that raises change
 * notifications. Its properties mix the row's own columns with columns reached through the
 * LJV_ADM_CARTAO relation, the TEF network and flag tables, FIN_CREDENCIADORA_CARTAO, LJV_LOJA and
 * TBC_GRUPO_ECONOMICO. Each column property's setter runs the same sequence: return if the value
 * is unchanged, validate, raise a changing notification, store, then raise a changed notification.
 * CreateMetaDataMaps adds to the base metadata an entry for the LJV_ADM_CARTAO_TARIFA entity set
 * and maps eight properties to columns, three of them as foreign keys. LxTipoCartaoName turns the
 * numeric LxTipoCartao into display text through the LX_TIPO_CARTAO domain dictionary.
 * GetFlatEntities returns this instance on its own.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.AdmCartao
{
    /// <summary>
    /// The View base class
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ADM_CARTAO_TARIFA.ID_TARIFA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvAdmCartaoTarifa];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ADM_CARTAO_TARIFA];EntityRelations[LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#FIN_CREDENCIADORA_CARTAO(FIN_CREDENCIADORA_CARTAO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvAdmCartaoTarifa")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa")]
    public class LjvAdmCartaoTarifa:Entity
    {
        #region Properties
        // Backing field for the code read through the LJV_ADM_CARTAO relation. It is required in
        // serialization and limited to 10 characters by BeltaroStringLength. CreateMetaDataMaps
        // does not map it to a column.
        private string _CodAdmCartao;
        /// <summary>
        /// CodAdmCartao
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Cod Adm Cartao",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.COD_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.COD_ADM_CARTAO")]
        public string CodAdmCartao
        {
            get
            {
                return _CodAdmCartao;
            }
            set
            {
                // String != compares content ordinally. Assigning a different instance with the
                // same text, or null over null, returns without validating or raising any
                // notification. Only a real change goes through the steps below.
                if( (_CodAdmCartao!=value))
                {
                     // Validation runs first. If ValidateProperty throws, the exception propagates
                     // before the assignment, so the stored value stays as it was and neither
                     // notification fires.
                     ValidateProperty("CodAdmCartao", value);
                    // Changing is raised before the assignment, so a handler that reads
                    // CodAdmCartao at this point still gets the old value.
                    RaiseDataMemberChanging("CodAdmCartao");
                     _CodAdmCartao = value;
                    // Changed follows the assignment, so handlers now read the new value. Each
                    // column property below repeats this same four-step order.
                    RaiseDataMemberChanged("CodAdmCartao");
                }
            }
        }
        // Nullable CNPJ code of up to 18 characters. Its EdmKey reaches it through LJV_ADM_CARTAO,
        // FIN_TEF_REDE_BANDEIRA and FIN_TEF_BANDEIRA. Unlike CodAdmCartao, its DataMember is not
        // marked IsRequired, so the member may be absent when deserializing.
        private string _CodCnpj;
        /// <summary>
        /// CodCnpj
        /// </summary>
        [DataMember(Name = "CodCnpj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Cod Cnpj",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.COD_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.COD_CNPJ")]
        public string CodCnpj
        {
            get
            {
                return _CodCnpj;
            }
            set
            {
                // The setter itself does not check the 18-character limit. Only ValidateProperty,
                // called next, sees the value before it is stored.
                if( (_CodCnpj!=value))
                {
                     ValidateProperty("CodCnpj", value);
                    RaiseDataMemberChanging("CodCnpj");
                     _CodCnpj = value;
                    RaiseDataMemberChanged("CodCnpj");
                }
            }
        }
        // Required description of up to 60 characters read from the LJV_ADM_CARTAO row. Several
        // properties in this class share Order values 2, 3 and 5, so Order alone does not fix
        // where they appear relative to each other.
        private string _DescAdmCartao;
        /// <summary>
        /// DescAdmCartao
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Desc Adm Cartao",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.DESC_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
        public string DescAdmCartao
        {
            get
            {
                return _DescAdmCartao;
            }
            set
            {
                if( (_DescAdmCartao!=value))
                {
                     ValidateProperty("DescAdmCartao", value);
                    RaiseDataMemberChanging("DescAdmCartao");
                     _DescAdmCartao = value;
                    RaiseDataMemberChanged("DescAdmCartao");
                }
            }
        }
        // Nullable int whose publication EdmKey is the literal string "null" and whose
        // FilterDataKey is null. It is excluded as a filter, and CreateMetaDataMaps adds no
        // property map for it.
        private int? _DiasPrimeiraParcela;
        /// <summary>
        /// DiasPrimeiraParcela
        /// </summary>
        [DataMember(Name = "DiasPrimeiraParcela", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Dias Primeira Parcela",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public int? DiasPrimeiraParcela
        {
            get
            {
                return _DiasPrimeiraParcela;
            }
            set
            {
                // With int?, != treats null and null as equal but null and 0 as different. So
                // clearing a value of 0 to null raises both notifications, while setting null
                // again does not.
                if( (_DiasPrimeiraParcela!=value))
                {
                     ValidateProperty("DiasPrimeiraParcela", value);
                    RaiseDataMemberChanging("DiasPrimeiraParcela");
                     _DiasPrimeiraParcela = value;
                    RaiseDataMemberChanged("DiasPrimeiraParcela");
                }
            }
        }
        // Foreign key to LJV_ADM_CARTAO, held as a short with precision 5, so values above 32767
        // cannot be stored. CreateMetaDataMaps maps it to ID_ADM_CARTAO with IsFK set.
        private short _IdAdmCartao;
        /// <summary>
        /// IdAdmCartao
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Adm Cartao",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
        public short IdAdmCartao
        {
            get
            {
                return _IdAdmCartao;
            }
            set
            {
                // Value-type comparison. A new instance starts at 0, so assigning 0 before any
                // other value raises nothing and skips validation.
                if( (_IdAdmCartao!=value))
                {
                     ValidateProperty("IdAdmCartao", value);
                    RaiseDataMemberChanging("IdAdmCartao");
                     _IdAdmCartao = value;
                    RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }
        // Required string of up to 5 characters read through FIN_TEF_REDE_BANDEIRA and
        // FIN_TEF_BANDEIRA. Its UI metadata marks it as a lookup field, but CreateMetaDataMaps
        // does not map it.
        private string _IdCodTefBandeira;
        /// <summary>
        /// IdCodTefBandeira
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdCodTefBandeira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Cod Tef Bandeira",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA")]
        public string IdCodTefBandeira
        {
            get
            {
                return _IdCodTefBandeira;
            }
            set
            {
                // The comparison is case-sensitive, so a change in letter case alone counts as a
                // change and is validated and announced.
                if( (_IdCodTefBandeira!=value))
                {
                     ValidateProperty("IdCodTefBandeira", value);
                    RaiseDataMemberChanging("IdCodTefBandeira");
                     _IdCodTefBandeira = value;
                    RaiseDataMemberChanged("IdCodTefBandeira");
                }
            }
        }
        // Nullable int read through LJV_ADM_CARTAO and FIN_CREDENCIADORA_CARTAO. It is not among
        // the properties CreateMetaDataMaps maps to a column.
        private int? _IdCredenciadoraCartao;
        /// <summary>
        /// IdCredenciadoraCartao
        /// </summary>
        [DataMember(Name = "IdCredenciadoraCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Credenciadora Cartao",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO")]
        public int? IdCredenciadoraCartao
        {
            get
            {
                return _IdCredenciadoraCartao;
            }
            set
            {
                // Nullable comparison: 5 over null, or null over 5, is a change; null over null is
                // not.
                if( (_IdCredenciadoraCartao!=value))
                {
                     ValidateProperty("IdCredenciadoraCartao", value);
                    RaiseDataMemberChanging("IdCredenciadoraCartao");
                     _IdCredenciadoraCartao = value;
                    RaiseDataMemberChanged("IdCredenciadoraCartao");
                }
            }
        }
        // Required int foreign key to TBC_GRUPO_ECONOMICO. Like IdLoja, its EdmKey goes directly
        // from the tariff row instead of through LJV_ADM_CARTAO. Being non-nullable, it reads 0
        // until assigned.
        private int _IdGpecon;
        /// <summary>
        /// IdGpecon
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Gpecon",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if( (_IdGpecon!=value))
                {
                     ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                     _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        // Nullable foreign key to LJV_LOJA. Its Order of 24 is the highest in the class, so
        // generated displays place it after every other property. Its map in CreateMetaDataMaps
        // points at the LJV_LOJA entity set.
        private int? _IdLoja;
        /// <summary>
        /// IdLoja
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Loja",Description="",Order=24,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_LOJA.ID_LOJA")]
        public int? IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // An LJV_LOJA id and null compare unequal, so switching between the two in either
                // direction is validated and raises both notifications.
                if( (_IdLoja!=value))
                {
                     ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                     _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        // Primary key of the view. It is the single column in the class attribute's PrimaryKeys,
        // carries [Key], and is the one property map with IsKey true. Its FunctionalPoint marks it
        // as automatically sequenced.
        private int _IdTarifa;
        /// <summary>
        /// IdTarifa
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdTarifa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Tarifa",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [Key]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.ID_TARIFA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.ID_TARIFA")]
        public int IdTarifa
        {
            get
            {
                return _IdTarifa;
            }
            set
            {
                if( (_IdTarifa!=value))
                {
                     ValidateProperty("IdTarifa", value);
                    RaiseDataMemberChanging("IdTarifa");
                     _IdTarifa = value;
                    RaiseDataMemberChanged("IdTarifa");
                }
            }
        }
        // Flag from the LJV_ADM_CARTAO row, as its EdmKey shows, not the tariff's own flag, which
        // is InativoTarifa. Both display as "Inativo", so only the property name tells them apart.
        private bool _Inativo;
        /// <summary>
        /// Inativo
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Bool comparison. Setting false on a new instance, whose field already defaults
                // to false, raises nothing.
                if( (_Inativo!=value))
                {
                     ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                     _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        // The tariff row's own INATIVO column. CreateMetaDataMaps maps this property, not Inativo,
        // to INATIVO, and it is excluded as a filter.
        private bool _InativoTarifa;
        /// <summary>
        /// InativoTarifa
        /// </summary>
        [DataMember(IsRequired = true, Name = "InativoTarifa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ADM_CARTAO_TARIFA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.INATIVO")]
        public bool InativoTarifa
        {
            get
            {
                return _InativoTarifa;
            }
            set
            {
                // InativoTarifa and Inativo are separate fields, so setting one never changes or
                // notifies for the other.
                if( (_InativoTarifa!=value))
                {
                     ValidateProperty("InativoTarifa", value);
                    RaiseDataMemberChanging("InativoTarifa");
                     _InativoTarifa = value;
                    RaiseDataMemberChanged("InativoTarifa");
                }
            }
        }
        // Required bool read from the LJV_ADM_CARTAO row through INDICA_CARTEIRA_DIGITAL.
        // CreateMetaDataMaps does not map it.
        private bool _IndicaCarteiraDigital;
        /// <summary>
        /// IndicaCarteiraDigital
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaCarteiraDigital", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Indica Carteira Digital",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL")]
        public bool IndicaCarteiraDigital
        {
            get
            {
                return _IndicaCarteiraDigital;
            }
            set
            {
                if( (_IndicaCarteiraDigital!=value))
                {
                     ValidateProperty("IndicaCarteiraDigital", value);
                    RaiseDataMemberChanging("IndicaCarteiraDigital");
                     _IndicaCarteiraDigital = value;
                    RaiseDataMemberChanged("IndicaCarteiraDigital");
                }
            }
        }
        // Required string of up to 5 characters from the LJV_TEF_REDE row, joined through
        // FIN_TEF_REDE_BANDEIRA. It sits alongside IdCodTefBandeira, which comes from
        // FIN_TEF_BANDEIRA on the same path.
        private string _LxCodTefRede;
        /// <summary>
        /// LxCodTefRede
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxCodTefRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Lx Cod Tef Rede",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE")]
        public string LxCodTefRede
        {
            get
            {
                return _LxCodTefRede;
            }
            set
            {
                if( (_LxCodTefRede!=value))
                {
                     ValidateProperty("LxCodTefRede", value);
                    RaiseDataMemberChanging("LxCodTefRede");
                     _LxCodTefRede = value;
                    RaiseDataMemberChanged("LxCodTefRede");
                }
            }
        }
        // Card type stored as a byte (0 to 255) and tied to the LX_TIPO_CARTAO domain.
        // LxTipoCartaoName translates it to text, so a change here shows up in the name on its
        // next read.
        private byte _LxTipoCartao;
        /// <summary>
        /// LxTipoCartao
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Lx Tipo Cartao",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.LX_TIPO_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.LX_TIPO_CARTAO")]
        public byte LxTipoCartao
        {
            get
            {
                return _LxTipoCartao;
            }
            set
            {
                // Only "LxTipoCartao" is announced here. Because LxTipoCartaoName recomputes on
                // read, it gets no notification of its own when this value changes.
                if( (_LxTipoCartao!=value))
                {
                     ValidateProperty("LxTipoCartao", value);
                    RaiseDataMemberChanging("LxTipoCartao");
                     _LxTipoCartao = value;
                    RaiseDataMemberChanged("LxTipoCartao");
                }
            }
        }
        // Nullable short mapped to PARCELAS_JUROS_ADM_CARTAO, so it cannot exceed 32767. The
        // setter's nullable comparison keeps null distinct from 0.
        private short? _ParcelasJurosAdmCartao;
        /// <summary>
        /// ParcelasJurosAdmCartao
        /// </summary>
        [DataMember(Name = "ParcelasJurosAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Parcelas Juros Adm Cartao",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO")]
        public short? ParcelasJurosAdmCartao
        {
            get
            {
                return _ParcelasJurosAdmCartao;
            }
            set
            {
                if( (_ParcelasJurosAdmCartao!=value))
                {
                     ValidateProperty("ParcelasJurosAdmCartao", value);
                    RaiseDataMemberChanging("ParcelasJurosAdmCartao");
                     _ParcelasJurosAdmCartao = value;
                    RaiseDataMemberChanged("ParcelasJurosAdmCartao");
                }
            }
        }
        // Nullable short mapped to PARCELAS_JUROS_LOJA on the tariff row, next to
        // ParcelasJurosAdmCartao. Both are marked editable in their UI metadata.
        private short? _ParcelasJurosLoja;
        /// <summary>
        /// ParcelasJurosLoja
        /// </summary>
        [DataMember(Name = "ParcelasJurosLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Parcelas Juros Loja",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA")]
        public short? ParcelasJurosLoja
        {
            get
            {
                return _ParcelasJurosLoja;
            }
            set
            {
                if( (_ParcelasJurosLoja!=value))
                {
                     ValidateProperty("ParcelasJurosLoja", value);
                    RaiseDataMemberChanging("ParcelasJurosLoja");
                     _ParcelasJurosLoja = value;
                    RaiseDataMemberChanged("ParcelasJurosLoja");
                }
            }
        }
        // Nullable decimal with precision 8 and scale 3, allowing at most five digits before the
        // decimal point. The N3 format shows three decimals, so 2.5 displays as 2.500 under a
        // culture that uses a dot separator.
        private decimal? _TaxaJurosParcelamento;
        /// <summary>
        /// TaxaJurosParcelamento
        /// </summary>
        [DataMember(Name = "TaxaJurosParcelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Taxa Juros Parcelamento",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[8:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO")]
        public decimal? TaxaJurosParcelamento
        {
            get
            {
                return _TaxaJurosParcelamento;
            }
            set
            {
                // Decimal equality ignores scale. Assigning 2.50m over 2.5m is not a change and
                // raises nothing, even though the two values print differently.
                if( (_TaxaJurosParcelamento!=value))
                {
                     ValidateProperty("TaxaJurosParcelamento", value);
                    RaiseDataMemberChanging("TaxaJurosParcelamento");
                     _TaxaJurosParcelamento = value;
                    RaiseDataMemberChanged("TaxaJurosParcelamento");
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates the metadata maps of the entity LJV_ADM_CARTAO_TARIFA
        /// </summary>
        /// <returns>The metadata maps</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list, so entries it produces are kept and this method
            // only adds to them.
            List<EdmEntityMetaData> metaDatas = base.CreateMetaDataMaps();
            // Finds an existing entry for this entity set by qualified name. FirstOrDefault gives
            // null when there is none, and the branch below handles that case.
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA").FirstOrDefault();
            if (metaData == null)
            {
                // Creates the entry with CheckExistence off and the LJV_ADM_CARTAO_TARIFA type
                // from Beltaro.Operacional.BM as its EDM type.
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ADM_CARTAO_TARIFA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA",
                };
                 // Adds the new entry to the list so the returned collection includes it. The maps
                 // below attach to whichever entry was found or created.
                 metaDatas.Add(metaData);
            }
            // Maps InativoTarifa, not Inativo, to the tariff's INATIVO column. In each map, Source
            // is the property name on this class and Target is the column name.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ADM_CARTAO_TARIFA.INATIVO",
                Source = "InativoTarifa",
                Target = "INATIVO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA",
                RelationPropertyName = "LJV_ADM_CARTAO_TARIFA"
            });
            // The only map with IsKey true, matching the [Key] attribute and the PrimaryKeys value
            // ID_TARIFA on the class.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ADM_CARTAO_TARIFA.ID_TARIFA",
                Source = "IdTarifa",
                Target = "ID_TARIFA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA",
                RelationPropertyName = "LJV_ADM_CARTAO_TARIFA"
            });
            // Foreign-key maps like this one name the related entity set and relation (here
            // LJV_LOJA). The plain column maps use LJV_ADM_CARTAO_TARIFA for both instead.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_LOJA.ID_LOJA",
                Source = "IdLoja",
                Target = "ID_LOJA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
                RelationPropertyName = "LJV_LOJA"
            });
            // Plain tariff column, with no key or foreign-key flag, qualified by the tariff's own
            // entity set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA",
                Source = "ParcelasJurosLoja",
                Target = "PARCELAS_JUROS_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA",
                RelationPropertyName = "LJV_ADM_CARTAO_TARIFA"
            });
            // Maps the decimal rate to TAXA_JUROS_PARCELAMENTO. Its precision and display format
            // come from the property's attributes, not from this map.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO",
                Source = "TaxaJurosParcelamento",
                Target = "TAXA_JUROS_PARCELAMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA",
                RelationPropertyName = "LJV_ADM_CARTAO_TARIFA"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO",
                Source = "ParcelasJurosAdmCartao",
                Target = "PARCELAS_JUROS_ADM_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA",
                RelationPropertyName = "LJV_ADM_CARTAO_TARIFA"
            });
            // Maps IdAdmCartao as a foreign key to the LJV_ADM_CARTAO set. That is the relation
            // named in the EdmKeys of CodAdmCartao, DescAdmCartao, Inativo and the other columns
            // read through it.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.ID_ADM_CARTAO",
                Source = "IdAdmCartao",
                Target = "ID_ADM_CARTAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO",
                RelationPropertyName = "LJV_ADM_CARTAO"
            });
            // Third and last foreign key, to TBC_GRUPO_ECONOMICO. Unlike IdLoja, the property
            // behind it is non-nullable.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.ID_GPECON",
                Source = "IdGpecon",
                Target = "ID_GPECON",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = "TBC_GRUPO_ECONOMICO"
            });
            // Returns the base entries together with this one. Properties that received no map
            // above do not appear in it.
            return metaDatas;
        }
        /// <summary>
        /// Gets the LxTipoCartao Values 
        /// </summary>
        /// <returns>Returns all  LxTipoCartao  values</returns>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoCartaoValues()
        {
            // Delegates to the LX_TIPO_CARTAO domain class. Its keys are strings, which is why
            // LxTipoCartaoName converts the byte with ToString before looking it up.
            return Beltaro.Operacional.Loja.Carga.BV.Domains.LX_TIPO_CARTAO.GetValues();
        }
        // Backing field for the derived name. The getter overwrites it on every read, so it only
        // holds the last computed result.
        private string _lxTipoCartaoName;
        /// <summary>
        /// LxTipoCartaoName
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoCartaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name="Lx Tipo Cartao",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoCartaoName
        {
            get
            {
                // When IsNull reports true for LxTipoCartao, the name is reset to an empty string
                // without consulting the domain values.
                if(LxTipoCartao.IsNull())
                {
                    _lxTipoCartaoName = string.Empty;
                }
                else
                {
                    // byte.ToString gives plain decimal digits, for example 3 becomes "3", so
                    // dictionary keys must use that form to match.
                    string value = LxTipoCartao.ToString();
                    // Fetches the dictionary on each read; nothing in this class keeps it between
                    // calls.
                    var values = GetLxTipoCartaoValues();
                    // A card type missing from the dictionary gives an empty name instead of a
                    // KeyNotFoundException. For example, with keys "1" and "2", a LxTipoCartao of
                    // 7 yields an empty name.
                    string text = values.ContainsKey(value) ? values[value] : string.Empty;
                    // The comparison only skips a redundant assignment; either way the field ends
                    // up equal to text.
                    if (text != _lxTipoCartaoName) _lxTipoCartaoName = text;
                }
                return _lxTipoCartaoName;
            }
            set 
            {
                // A value set here lasts only until the next get, which recomputes the name from
                // LxTipoCartao and replaces it.
                _lxTipoCartaoName = value;
                
            }
        }
        // Leaves every field at its default: strings and nullables null, numbers 0, flags false.
        // No validation or notification runs, because the setters are not called.
        public LjvAdmCartaoTarifa()
        {
        }
        /// <summary>
        /// Set all details to null
        /// </summary>
        public virtual void ResetDetails()
        {}
        /// <summary>
        /// Gets the entities in a flat list (this entity and its details)
        /// </summary>
        /// <returns>Returns this entity and its details in a flat list</returns>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // Builds a new list on each call, so callers can modify it without affecting this
            // entity.
            List<object> entities = new List<object>();
            // This class declares no detail members, so the list holds this instance alone.
            // Overrides can call base and then append their details.
            entities.Add(this);
            return entities;
        }
        #endregion
    }

}
