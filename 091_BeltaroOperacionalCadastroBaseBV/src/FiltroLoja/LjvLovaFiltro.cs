/*
 * Holds one LJV_LOJA store row as a flat, serializable record. Alongside the store's own columns,
 * it carries values reached through related tables: sales channel, warehouse, branch, commercial
 * region, economic group and two kinds of store grouping. Each property setter except
 * TemporaryIdLoja's runs the same sequence: skip an unchanged value, call ValidateProperty, raise
 * RaiseDataMemberChanging, store the field, then raise RaiseDataMemberChanged. TemporaryIdLoja
 * instead copies _IdLoja lazily when read and is assigned without validation or notifications.
 * GetFlatEntities reports this object as the only entity behind the view, and the two static
 * OnLookingUp methods narrow the grouping lookups to rows whose Inativo equals false.
 */
namespace Beltaro.Operacional.CadastroBase.BV.FiltroLoja
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Business View que agrupa os dados da entidade <c>LJV_LOJA</c><para />
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys="LJV_LOJA.ID_LOJA", IsUpdatable=false, EdmName="")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLovaFiltro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="LjvLovaFiltro")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro")]
    [Serializable]
    public class LjvLovaFiltro : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the properties below. Within this class each one is read and written
        /// only through its own property, except that TemporaryIdLoja's getter also reads _IdLoja.
        /// Nullable fields start as null, plain Int32 fields as 0, Boolean fields as false and
        /// string fields as null. A freshly created instance therefore reports IdLoja 0,
        /// InativoLoja false and CodLoja null until something assigns them.
        /// </summary>
        private Nullable<Int32> _IdFilialPfjDeposito;
        /// <summary>
        /// IdGpecon, IdFilialPfj, IdLjvCanalVenda and IdLoja are plain Int32 and cannot hold null,
        /// so a value of 0 here cannot be told apart from "not yet assigned" by looking at the
        /// field alone.
        /// </summary>
        private Int32 _IdGpecon;
        private Int32 _IdFilialPfj;
        private Int32 _IdLjvCanalVenda;
        private Int32 _IdLoja;
        private Nullable<Int32> _IdLojaAgrupamento;
        private Nullable<Int32> _IdLojaAgrupamentoSortimento;
        private Nullable<Int32> _IdRegiaoComercial;
        private Nullable<Int32> _IdStkDeposito;
        /// <summary>
        /// The six factor fields are Nullable&lt;Byte&gt;: each holds either null or a whole number
        /// from 0 to 255. Null means nothing was loaded or set, which is distinct from a stored 0.
        /// </summary>
        private Nullable<Byte> _FatorE;
        private Nullable<Byte> _FatorF;
        private Nullable<Byte> _FatorP;
        private Nullable<Byte> _FatorQ;
        private Nullable<Byte> _FatorS;
        private Nullable<Byte> _FatorW;
        /// <summary>
        /// The two date fields hold a full DateTime, time of day included, even though the metadata
        /// formats them as day, month and year only.
        /// </summary>
        private Nullable<DateTime> _DataAbertura;
        private Nullable<DateTime> _DataFechamento;
        private Nullable<Int32> _IdBandeiraRede;
        /// <summary>
        /// The string fields carry column text with declared maximum lengths from two characters
        /// (DescUf) up to one hundred (Cidade). None has a default, so each reads null until
        /// assigned.
        /// </summary>
        private string _Cidade;
        private string _CodCanalVenda;
        private string _CodDeposito;
        private string _CodigoPfj;
        private string _CodLoja;
        private string _CodRegiaoComercial;
        private string _DescCanalVenda;
        private string _DescDeposito;
        private string _DescGrupoEconomico;
        private string _DescGrupoEconomicoFilial;
        private string _DescLoja;
        private string _DescLojaAgrupamento;
        private string _DescLojaAgrupamentoSortimento;
        private string _DescPais;
        private string _DescRegiaoComercial;
        private string _DescUf;
        /// <summary>
        /// The four Boolean flags cannot be null. A new instance starts with all of them false, and
        /// each setter only validates and notifies when its flag actually flips.
        /// </summary>
        private Boolean _InativoLoja;
        private Boolean _IndicaEcommerce;
        private Boolean _IndicaFranquia;
        private Boolean _IndicaSomenteCrm;
        private string _NomeFantasiaApelido;
        /// <summary>
        /// _TemporaryIdLoja is filled from _IdLoja by the TemporaryIdLoja getter, not by the IdLoja
        /// setter. The two can therefore diverge after IdLoja changes.
        /// </summary>
        private Int32 _TemporaryIdLoja;


        /// <summary>
        /// Obtém ou define o campo "Cidade"<para />
        /// <para>Tamanho máximo do campo: 100</para><para />
        /// </summary>
        [DataMember(Name="Cidade", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.CIDADE", IsSuggestion=false, LookUpInfo="System.String#Municipio#false##600##Município#12#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false")]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Cidade)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"DescGrupoEconomico\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.CIDADE];IsMeasure[false]")]
		[Display(Name="Cidade", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string Cidade
        {
            // Returns the stored field directly, with no lookup or conversion. The publication
            // attributes tie this property to LJV_LOJA.CIDADE and name LookUpTbcFilial as its
            // lookup, and that lookup's mapping pairs the branch's Municipio column with Cidade.
            // The functional-point metadata marks the field as not editable, while
            // EditableAttribute says true.
            get
            {
                return this._Cidade;
            }

            // The != test uses string value comparison, which is ordinal and case sensitive.
            // Assigning "abc" over "abc" does nothing, while "ABC" over "abc", or "" over null,
            // counts as a change and runs the full sequence. Skipping equal values keeps repeated
            // assignments from re-running validation or raising change notifications.
            set
            {
                if (this._Cidade != value)
                {
                    // ValidateProperty runs before any notification or assignment. If it throws,
                    // listeners never hear of the change and the old value stays in the field.
                    // Moving it after the assignment would leave an unvalidated value stored.
                    this.ValidateProperty("Cidade", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so a handler that reads Cidade at this point sees the previous text.
                    // The changed notification after the store lets handlers read the new one,
                    // which is why both calls must stay on either side of the assignment.
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    // The name string passed here must match the one in the changing call and the
                    // property's own name. Renaming the property without updating both strings
                    // would leave the notifications carrying the old name.
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "COD_CANAL_VENDA"<para />
        /// <para>Tamanho máximo do campo: 6</para><para />
        /// </summary>
        [DataMember(IsRequired=true, Name="CodCanalVenda", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA", IsSuggestion=false, LookUpInfo="System.String#CodCanalVenda#false##6:0##Código do Canal de Venda#0#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Código Canal Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código do Canal de Venda\", \"DescCanalVenda\" : \"Canal de Venda\", \"IdLjvCanalVenda\" : \"Id\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
		[Display(Name="Código Canal Venda", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string CodCanalVenda
        {
            // IsRequired on the DataMember means DataContractSerializer rejects serialized input
            // that lacks this member, and the metadata states IsNull false. The getter itself
            // applies no default and returns null if nothing was assigned.
            get
            {
                return this._CodCanalVenda;
            }

            // Code, description and id of the sales channel all come through the LJV_CANAL_VENDA
            // path and share the LookUpLjvCanalVenda lookup, yet this setter changes only its own
            // field. Writing a new code leaves DescCanalVenda and IdLjvCanalVenda as they were.
            set
            {
                if (this._CodCanalVenda != value)
                {
                    this.ValidateProperty("CodCanalVenda", value);
                    this.RaiseDataMemberChanging("CodCanalVenda");
                    this._CodCanalVenda = value;
                    this.RaiseDataMemberChanged("CodCanalVenda");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "COD_DEPOSITO"<para />
        /// <para>Tamanho máximo do campo: 6</para><para />
        /// </summary>
        [DataMember(Name="CodDeposito", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO", IsSuggestion=false, LookUpInfo="System.String#CodDeposito#false##60##Código do Depósito#2#true##::LookUpStkDeposito##false#false##STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdFilialPfjDeposito\" : \"Id Filial Pfj\", \"IdStkDeposito\" : \"Id\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\"}];LookUpColumns[{\"IdFilialPfjDeposito\" : false, \"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true}];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[Display(Name="Código do Depósito", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string CodDeposito
        {
            // Read through LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO and null when no warehouse value is
            // present. Its lookup, LookUpStkDeposito, lists IdFilialPfjDeposito, IdStkDeposito,
            // CodDeposito and DescDeposito, showing only the code and description.
            get
            {
                return this._CodDeposito;
            }

            // BeltaroStringLength declares six characters, but this setter neither trims nor
            // rejects longer text on its own. The value goes unchanged to ValidateProperty, so any
            // length rule depends on what that call does with it.
            set
            {
                if (this._CodDeposito != value)
                {
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "CODIGO_PFJ"<para />
        /// <para>Tamanho máximo do campo: 18</para><para />
        /// </summary>
        [DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ", IsSuggestion=false, LookUpInfo="System.String#CodigoPfj#false##180##Código da Filial#1#true##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false")]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial Atual)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"DescGrupoEconomico\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
		[Display(Name="Código da Filial Atual", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string CodigoPfj
        {
            // The EdmKey walks from LJV_LOJA to TBC_FILIAL to TBC_PFJ, so this is the branch's own
            // code rather than a column of the store table. The display name labels it as the
            // current branch code.
            get
            {
                return this._CodigoPfj;
            }

            // Shares LookUpTbcFilial with IdFilialPfj, NomeFantasiaApelido, Cidade, DescUf,
            // DescPais and DescGrupoEconomicoFilial, and the lookup mapping pairs CodigoPfj with
            // CodigoPfj. Assigning here does not touch IdFilialPfj, so changing the code alone
            // leaves the branch id as it was.
            set
            {
                if (this._CodigoPfj != value)
                {
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "COD_LOJA"<para />
        /// <para>Tamanho máximo do campo: 20</para><para />
        /// </summary>
        [DataMember(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.COD_LOJA", IsSuggestion=false, LookUpInfo="System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[Display(Name="Código da Loja", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string CodLoja
        {
            // Store code from LJV_LOJA.COD_LOJA, up to twenty characters and required in
            // serialized form. Its lookup, LookUpLjvLoja, shows CodLoja and DescLoja and keeps
            // IdLoja hidden.
            get
            {
                return this._CodLoja;
            }

            // Changing the code does not change IdLoja or TemporaryIdLoja. Identity for the view
            // comes from IdLoja alone, as the class-level PrimaryKeys and the KeyAttribute on
            // IdLoja declare, so two instances may carry the same code.
            set
            {
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "COD_REGIAO_COMERCIAL"<para />
        /// <para>Tamanho máximo do campo: 6</para><para />
        /// </summary>
        [DataMember(Name="CodRegiaoComercial", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL", IsSuggestion=false, LookUpInfo="System.String#CodRegiaoComercial#false##60##Código da Região Comercial#1#true##::LookUpTbcRegiaoComercial##false#false##TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Código Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"IdRegiaoComercial\" : \"Id Regiao Comercial\", \"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\"}];LookUpColumns[{\"IdRegiaoComercial\" : false, \"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL];IsMeasure[false]")]
		[Display(Name="Código Região Comercial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string CodRegiaoComercial
        {
            // Reached through LJV_LOJA.TBC_REGIAO_COMERCIAL and null for rows without a region.
            // LookUpTbcRegiaoComercial lists IdRegiaoComercial, this code and DescRegiaoComercial.
            get
            {
                return this._CodRegiaoComercial;
            }

            // The three region fields are set independently. Writing a new code leaves
            // IdRegiaoComercial and DescRegiaoComercial untouched, and each raises its own
            // changing and changed pair only when its own value moves.
            set
            {
                if (this._CodRegiaoComercial != value)
                {
                    this.ValidateProperty("CodRegiaoComercial", value);
                    this.RaiseDataMemberChanging("CodRegiaoComercial");
                    this._CodRegiaoComercial = value;
                    this.RaiseDataMemberChanged("CodRegiaoComercial");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DATA_ABERTURA"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="DataAbertura", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.DATA_ABERTURA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_ABERTURA];IsMeasure[false]")]
		[Display(Name="Data de Abertura", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<DateTime> DataAbertura
        {
            // Opening date from LJV_LOJA.DATA_ABERTURA, shown with a date text box in
            // day/month/year format according to the metadata. The stored value keeps whatever
            // time of day it was given.
            get
            {
                return this._DataAbertura;
            }

            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and null against
                // any date as different. Two non-null values are compared by tick count, so the
                // same calendar day with different times still triggers validation and both
                // notifications.
                if (this._DataAbertura != value)
                {
                    this.ValidateProperty("DataAbertura", value);
                    this.RaiseDataMemberChanging("DataAbertura");
                    this._DataAbertura = value;
                    this.RaiseDataMemberChanged("DataAbertura");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DATA_FECHAMENTO"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="DataFechamento", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.DATA_FECHAMENTO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_FECHAMENTO];IsMeasure[false]")]
		[Display(Name="Data de Fechamento", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<DateTime> DataFechamento
        {
            // Closing date from LJV_LOJA.DATA_FECHAMENTO, null while no closing is recorded.
            get
            {
                return this._DataFechamento;
            }

            // This setter does not compare the value with DataAbertura. A closing date earlier
            // than the opening date is not refused here, so any ordering rule would have to come
            // from ValidateProperty or from other code.
            set
            {
                if (this._DataFechamento != value)
                {
                    this.ValidateProperty("DataFechamento", value);
                    this.RaiseDataMemberChanging("DataFechamento");
                    this._DataFechamento = value;
                    this.RaiseDataMemberChanged("DataFechamento");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_CANAL_VENDA"<para />
        /// <para>Tamanho máximo do campo: 60</para><para />
        /// </summary>
        [DataMember(IsRequired=true, Name="DescCanalVenda", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA", IsSuggestion=false, LookUpInfo="System.String#DescCanalVenda#false##60:0##Canal de Venda#1#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Canal de Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código do Canal de Venda\", \"DescCanalVenda\" : \"Canal de Venda\", \"IdLjvCanalVenda\" : \"Id\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
		[Display(Name="Canal de Venda", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescCanalVenda
        {
            // Channel description from LJV_CANAL_VENDA, required in serialized form and up to
            // sixty characters. The metadata renders it as a combo box bound to
            // LookUpLjvCanalVenda, the same lookup as CodCanalVenda.
            get
            {
                return this._DescCanalVenda;
            }

            // Because the comparison is exact, trailing spaces or different casing count as a new
            // value and raise notifications. Normalizing text before assignment avoids change
            // events for values that only differ in form.
            set
            {
                if (this._DescCanalVenda != value)
                {
                    this.ValidateProperty("DescCanalVenda", value);
                    this.RaiseDataMemberChanging("DescCanalVenda");
                    this._DescCanalVenda = value;
                    this.RaiseDataMemberChanged("DescCanalVenda");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_DEPOSITO"<para />
        /// <para>Tamanho máximo do campo: 60</para><para />
        /// </summary>
        [DataMember(Name="DescDeposito", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO", IsSuggestion=false, LookUpInfo="System.String#DescDeposito#false##600##Depósito#3#true##::LookUpStkDeposito##false#false##STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdFilialPfjDeposito\" : \"Id Filial Pfj\", \"IdStkDeposito\" : \"Id\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\"}];LookUpColumns[{\"IdFilialPfjDeposito\" : false, \"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true}];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[Display(Name="Deposito", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescDeposito
        {
            // Warehouse description from STK_DEPOSITO, nullable, and shown through
            // LookUpStkDeposito with CodDeposito as its companion visible column.
            get
            {
                return this._DescDeposito;
            }

            // Assigning null over an existing description is a change: the != test sees null and a
            // string as different. ValidateProperty therefore receives null, and both
            // notifications fire.
            set
            {
                if (this._DescDeposito != value)
                {
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_GRUPO_ECONOMICO"<para />
        /// <para>Tamanho máximo do campo: 60</para><para />
        /// </summary>
        [DataMember(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomico#false##600##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Económico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[Display(Name="Grupo Económico", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescGrupoEconomico
        {
            // Economic group name reached directly through LJV_LOJA.TBC_GRUPO_ECONOMICO. The
            // metadata marks it required and not editable, and its lookup,
            // LookUpTbcGrupoEconomico, shows IdGpecon alongside this description.
            get
            {
                return this._DescGrupoEconomico;
            }

            // DescGrupoEconomicoFilial reads the same column through the branch instead of the
            // store. The two fields are independent, so they may hold different text, and neither
            // setter updates the other.
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_GRUPO_ECONOMICO"<para />
        /// </summary>
        [DataMember(Name="DescGrupoEconomicoFilial", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomico#false##600##Grupo Econômico#4#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Nome do Grupo Econômico)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"DescGrupoEconomico\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[Display(Name="Nome do Grupo Econômico", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescGrupoEconomicoFilial
        {
            // Group name reached through LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO, that is, the
            // branch's group. Display sets AutoGenerateField to false, so generated screens that
            // honor that attribute leave this property out.
            get
            {
                return this._DescGrupoEconomicoFilial;
            }

            // No BeltaroStringLength is declared here, unlike on the store-level description. The
            // branch lookup mapping pairs that lookup's DescGrupoEconomico column with this
            // property.
            set
            {
                if (this._DescGrupoEconomicoFilial != value)
                {
                    this.ValidateProperty("DescGrupoEconomicoFilial", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomicoFilial");
                    this._DescGrupoEconomicoFilial = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomicoFilial");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_LOJA"<para />
        /// <para>Tamanho máximo do campo: 60</para><para />
        /// </summary>
        [DataMember(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.DESC_LOJA", IsSuggestion=false, LookUpInfo="System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[Display(Name="Loja", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescLoja
        {
            // Store name from LJV_LOJA.DESC_LOJA, required in serialized form and shown through
            // LookUpLjvLoja together with CodLoja.
            get
            {
                return this._DescLoja;
            }

            // The setter stores whatever reference it receives, and the getter returns that same
            // string later with no trimming or reformatting.
            set
            {
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_LOJA_AGRUPAMENTO"<para />
        /// <para>Tamanho máximo do campo: 60</para><para />
        /// </summary>
        [DataMember(Name="DescLojaAgrupamento", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO", IsSuggestion=false, LookUpInfo="System.String#DescLojaAgrupamento#false##600##Agrupamento Comercial#1#true##::LookUpLjvLojaAgrupamento##false#false##LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaAgrupamento];LookUpTitle[Seleção de (Agrupamento Comercial)];LookUpQuery[executeLookUpLjvLojaAgrupamento];LookUpFinalize[finalizeLookUpLjvLojaAgrupamento];LookUpDisplayColumns[{\"IdLojaAgrupamento\" : \"Código do Agrupamento Comercial\", \"DescLojaAgrupamento\" : \"Agrupamento Comercial\"}];LookUpColumns[{\"IdLojaAgrupamento\" : true, \"DescLojaAgrupamento\" : true}];FilterDataKey[LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO];IsMeasure[false]")]
		[Display(Name="Agrupamento Comercial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescLojaAgrupamento
        {
            // Commercial grouping description, reached through the AGRUPAMENTO_COMERCIAL relation.
            // Its lookup type, LookUpLjvLojaAgrupamento, is the one whose queries the static
            // OnLookingUpLookUpLjvLojaAgrupamento method narrows to rows with Inativo equal to
            // false.
            get
            {
                return this._DescLojaAgrupamento;
            }

            // Pairs with IdLojaAgrupamento, but assigning one leaves the other as it was. An id
            // and a description from different groupings can therefore coexist in memory until
            // both are set.
            set
            {
                if (this._DescLojaAgrupamento != value)
                {
                    this.ValidateProperty("DescLojaAgrupamento", value);
                    this.RaiseDataMemberChanging("DescLojaAgrupamento");
                    this._DescLojaAgrupamento = value;
                    this.RaiseDataMemberChanged("DescLojaAgrupamento");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_LOJA_AGRUPAMENTO"<para />
        /// <para>Tamanho máximo do campo: 60</para><para />
        /// </summary>
        [DataMember(Name="DescLojaAgrupamentoSortimento", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO", IsSuggestion=false, LookUpInfo="System.String#DescLojaAgrupamentoSortimento#false##600##Agrupamento Sortimento#1#true##::LookUpLjvLojaAgrupamentoSortimento##false#false##LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaAgrupamentoSortimento];LookUpTitle[Seleção de (Agrupamento Sortimento)];LookUpQuery[executeLookUpLjvLojaAgrupamentoSortimento];LookUpFinalize[finalizeLookUpLjvLojaAgrupamentoSortimento];LookUpDisplayColumns[{\"IdLojaAgrupamentoSortimento\" : \"Código do Agrupamento Sortimento\", \"DescLojaAgrupamentoSortimento\" : \"Agrupamento Sortimento\"}];LookUpColumns[{\"IdLojaAgrupamentoSortimento\" : true, \"DescLojaAgrupamentoSortimento\" : true}];FilterDataKey[LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO];IsMeasure[false]")]
		[Display(Name="Agrupamento Sortimento", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescLojaAgrupamentoSortimento
        {
            // Assortment grouping description. The EdmKey uses the same DESC_LOJA_AGRUPAMENTO
            // column as DescLojaAgrupamento, but through the AGRUPAMENTO_SORTIMENTO relation, and
            // both lookups name the LJV_LOJA_AGRUPAMENTO table. The two properties thus read one
            // table under two different links from the store.
            get
            {
                return this._DescLojaAgrupamentoSortimento;
            }

            // Its lookup type, LookUpLjvLojaAgrupamentoSortimento, is the one filtered by
            // OnLookingUpLookUpLjvLojaAgrupamentoSortimento, which keeps only rows whose Inativo
            // equals false.
            set
            {
                if (this._DescLojaAgrupamentoSortimento != value)
                {
                    this.ValidateProperty("DescLojaAgrupamentoSortimento", value);
                    this.RaiseDataMemberChanging("DescLojaAgrupamentoSortimento");
                    this._DescLojaAgrupamentoSortimento = value;
                    this.RaiseDataMemberChanged("DescLojaAgrupamentoSortimento");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_PAIS"<para />
        /// <para>Tamanho máximo do campo: 40</para><para />
        /// </summary>
        [DataMember(Name="DescPais", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.DESC_PAIS", IsSuggestion=false, LookUpInfo="System.String#DescPais#false##600##País#15#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false")]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"DescGrupoEconomico\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.DESC_PAIS];IsMeasure[false]")]
		[Display(Name="País", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescPais
        {
            // Country description stored on LJV_LOJA itself, up to forty characters and marked not
            // editable in the metadata. The branch lookup mapping pairs its DescPais column with
            // this property.
            get
            {
                return this._DescPais;
            }

            // A change from "" to null, or back, raises notifications, since the inequality test
            // treats an empty string and null as different values.
            set
            {
                if (this._DescPais != value)
                {
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_REGIAO_COMERCIAL"<para />
        /// <para>Tamanho máximo do campo: 60</para><para />
        /// </summary>
        [DataMember(Name="DescRegiaoComercial", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL", IsSuggestion=false, LookUpInfo="System.String#DescRegiaoComercial#false##600##Região Comercial#2#true##::LookUpTbcRegiaoComercial##false#false##TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"IdRegiaoComercial\" : \"Id Regiao Comercial\", \"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\"}];LookUpColumns[{\"IdRegiaoComercial\" : false, \"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL];IsMeasure[false]")]
		[Display(Name="Região Comercial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescRegiaoComercial
        {
            get
            {
                return this._DescRegiaoComercial;
            }

            set
            {
                if (this._DescRegiaoComercial != value)
                {
                    this.ValidateProperty("DescRegiaoComercial", value);
                    this.RaiseDataMemberChanging("DescRegiaoComercial");
                    this._DescRegiaoComercial = value;
                    this.RaiseDataMemberChanged("DescRegiaoComercial");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "DESC_UF"<para />
        /// <para>Tamanho máximo do campo: 2</para><para />
        /// </summary>
        [DataMember(Name="DescUf", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.DESC_UF", IsSuggestion=false, LookUpInfo="System.String#Uf#false##40##UF#13#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false")]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (UF)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"DescGrupoEconomico\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.DESC_UF];IsMeasure[false]")]
		[Display(Name="UF", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string DescUf
        {
            // State abbreviation on LJV_LOJA, limited to two characters by BeltaroStringLength.
            // The branch lookup mapping pairs its Uf column with DescUf, and the metadata marks
            // the field as not editable.
            get
            {
                return this._DescUf;
            }

            // A longer value reaches ValidateProperty as given. The setter does no trimming, so
            // whether such a value is refused depends on that call.
            set
            {
                if (this._DescUf != value)
                {
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "FATOR_E"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="FatorE", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.FATOR_E", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_E];IsMeasure[false]")]
		[Display(Name="Fator Potencial Econômico", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Byte> FatorE
        {
            // First of six nullable byte factors stored directly on LJV_LOJA. The declared
            // precision of three digits covers the Byte range of 0 to 255, and null stands for an
            // unset factor rather than zero.
            get
            {
                return this._FatorE;
            }

            set
            {
                // The lifted comparison on Nullable<Byte> means setting 0 over null is a change
                // that fires notifications, while setting null over null is skipped.
                if (this._FatorE != value)
                {
                    this.ValidateProperty("FatorE", value);
                    this.RaiseDataMemberChanging("FatorE");
                    this._FatorE = value;
                    this.RaiseDataMemberChanged("FatorE");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "FATOR_F"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="FatorF", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.FATOR_F", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_F];IsMeasure[false]")]
		[Display(Name="Fator Fashion", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Byte> FatorF
        {
            // Same shape as FatorE, read from LJV_LOJA.FATOR_F. This class enforces no relation
            // between the factors, so each can be set on its own.
            get
            {
                return this._FatorF;
            }

            set
            {
                // Because the type is Byte, the setter only ever sees values from 0 to 255. Any
                // range handling for wider numbers happens wherever the caller converts them.
                if (this._FatorF != value)
                {
                    this.ValidateProperty("FatorF", value);
                    this.RaiseDataMemberChanging("FatorF");
                    this._FatorF = value;
                    this.RaiseDataMemberChanged("FatorF");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "FATOR_P"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="FatorP", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.FATOR_P", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_P];IsMeasure[false]")]
		[Display(Name="Fator Price", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Byte> FatorP
        {
            // Read from LJV_LOJA.FATOR_P and edited through a plain text box according to the
            // metadata. No lookup is declared, so the value is typed rather than picked from a
            // list.
            get
            {
                return this._FatorP;
            }

            set
            {
                // Equal bytes skip the whole sequence. Moving from 5 to 5 does nothing, while 5 to
                // 6 validates, notifies changing, stores 6 and notifies changed.
                if (this._FatorP != value)
                {
                    this.ValidateProperty("FatorP", value);
                    this.RaiseDataMemberChanging("FatorP");
                    this._FatorP = value;
                    this.RaiseDataMemberChanged("FatorP");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "FATOR_Q"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="FatorQ", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.FATOR_Q", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_Q];IsMeasure[false]")]
		[Display(Name="Fator Quality", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Byte> FatorQ
        {
            // Read from LJV_LOJA.FATOR_Q, null until loaded or set.
            get
            {
                return this._FatorQ;
            }

            set
            {
                // As with the other factors, clearing the value by assigning null over a number
                // counts as a change and goes through validation.
                if (this._FatorQ != value)
                {
                    this.ValidateProperty("FatorQ", value);
                    this.RaiseDataMemberChanging("FatorQ");
                    this._FatorQ = value;
                    this.RaiseDataMemberChanged("FatorQ");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "FATOR_S"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="FatorS", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.FATOR_S", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_S];IsMeasure[false]")]
		[Display(Name="Fator S", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Byte> FatorS
        {
            // Read from LJV_LOJA.FATOR_S. Its display name is just the letter, and no other
            // metadata describes its meaning.
            get
            {
                return this._FatorS;
            }

            set
            {
                if (this._FatorS != value)
                {
                    this.ValidateProperty("FatorS", value);
                    this.RaiseDataMemberChanging("FatorS");
                    this._FatorS = value;
                    this.RaiseDataMemberChanged("FatorS");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "FATOR_W"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="FatorW", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.FATOR_W", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_W];IsMeasure[false]")]
		[Display(Name="Fator W", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Byte> FatorW
        {
            // Read from LJV_LOJA.FATOR_W and handled exactly like the other five factors.
            get
            {
                return this._FatorW;
            }

            set
            {
                if (this._FatorW != value)
                {
                    this.ValidateProperty("FatorW", value);
                    this.RaiseDataMemberChanging("FatorW");
                    this._FatorW = value;
                    this.RaiseDataMemberChanged("FatorW");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_BANDEIRA_REDE"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id#2#false##::LookUpTbcBandeiraRede##false#true#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id. Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id\"}];LookUpColumns[{\"IdBandeiraRede\" : false}];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Display(Name="Id. Bandeira Rede", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Int32> IdBandeiraRede
        {
            // Nullable id reached through TBC_BANDEIRA_REDE. Its lookup lists only the id column
            // itself, so a pick through LookUpTbcBandeiraRede yields just the number.
            get
            {
                return this._IdBandeiraRede;
            }

            set
            {
                // Null and a real id differ under the lifted inequality, so clearing the value by
                // assigning null fires notifications like any other change.
                if (this._IdBandeiraRede != value)
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_FILIAL_PFJ"<para />
        /// </summary>
        [DataMember(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdFilialPfj#true##12:0##ID#0#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"DescGrupoEconomico\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[Display(Name="Filial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Int32 IdFilialPfj
        {
            // Non-nullable branch id from LJV_LOJA.TBC_FILIAL, so an instance that was never
            // assigned reports 0 rather than no branch. It is the key of LookUpTbcFilial, whose
            // LookUpInfo mapping pairs branch columns with CodigoPfj, NomeFantasiaApelido,
            // DescGrupoEconomicoFilial, Cidade, DescUf and DescPais.
            get
            {
                return this._IdFilialPfj;
            }

            // Only _IdFilialPfj changes here. The related branch fields keep their values until
            // each one is assigned, so a new id can sit next to old branch text between
            // assignments.
            set
            {
                if (this._IdFilialPfj != value)
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_FILIAL_PFJ"<para />
        /// </summary>
        [DataMember(Name="IdFilialPfjDeposito", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo="Int32#IdFilialPfjDeposito#true##12:0##Id Filial Pfj#0#false##::LookUpStkDeposito##false#false##STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Filial Pfj Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdFilialPfjDeposito\" : \"Id Filial Pfj\", \"IdStkDeposito\" : \"Id\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\"}];LookUpColumns[{\"IdFilialPfjDeposito\" : false, \"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true}];FilterDataKey[LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[Display(Name="Id Filial Pfj Deposito", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Int32> IdFilialPfjDeposito
        {
            // Branch id of the warehouse, reached through STK_DEPOSITO.TBC_FILIAL. This is a
            // different path from IdFilialPfj and may hold a different branch. The property is
            // hidden from generated fields and marked not editable in the metadata.
            get
            {
                return this._IdFilialPfjDeposito;
            }

            // The LookUpInfo on IdStkDeposito pairs IdFilialPfjDeposito with itself for each
            // warehouse column. That links this value to the warehouse fields rather than to
            // IdFilialPfj.
            set
            {
                if (this._IdFilialPfjDeposito != value)
                {
                    this.ValidateProperty("IdFilialPfjDeposito", value);
                    this.RaiseDataMemberChanging("IdFilialPfjDeposito");
                    this._IdFilialPfjDeposito = value;
                    this.RaiseDataMemberChanged("IdFilialPfjDeposito");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_GPECON"<para />
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion=false, LookUpInfo="Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[Display(Name="Código Grupo Econômico", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Int32 IdGpecon
        {
            // Economic group id reached straight from LJV_LOJA.TBC_GRUPO_ECONOMICO. It is
            // non-nullable and required, so an unassigned instance reports 0, and its lookup shows
            // it as the group code beside DescGrupoEconomico.
            get
            {
                return this._IdGpecon;
            }

            // Changing the id does not update DescGrupoEconomico. The pair only stays in step when
            // both are assigned.
            set
            {
                if (this._IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_LJV_CANAL_VENDA"<para />
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLjvCanalVenda", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsSuggestion=false, LookUpInfo="Int32#IdLjvCanalVenda#true##12:0##Id#2#false##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Id. Loja Canal Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código do Canal de Venda\", \"DescCanalVenda\" : \"Canal de Venda\", \"IdLjvCanalVenda\" : \"Id\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[Display(Name="Id. Loja Canal Venda", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Int32 IdLjvCanalVenda
        {
            // Non-nullable sales channel id, required in serialized form. LookUpLjvCanalVenda
            // keeps it hidden and shows CodCanalVenda and DescCanalVenda instead.
            get
            {
                return this._IdLjvCanalVenda;
            }

            // Because Int32 has no null, 0 is the value a new instance carries here until a
            // channel id is assigned, and assigning 0 to a fresh instance raises nothing.
            set
            {
                if (this._IdLjvCanalVenda != value)
                {
                    this.ValidateProperty("IdLjvCanalVenda", value);
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_LOJA"<para />
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.ID_LOJA", IsSuggestion=false, LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id. Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[Display(Name="Id. Loja", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Int32 IdLoja
        {
            // The view's identity: the class attribute names LJV_LOJA.ID_LOJA as the primary key,
            // KeyAttribute marks this property, and the metadata flags it as automatically
            // sequenced. TemporaryIdLoja reads this property's backing field.
            get
            {
                return this._IdLoja;
            }

            // Setting IdLoja does not refresh _TemporaryIdLoja. Suppose IdLoja is 10,
            // TemporaryIdLoja is read once and filled with 10, and then IdLoja is set to 11.
            // TemporaryIdLoja still returns 10, as long as the helper it calls does not treat 10
            // as empty.
            set
            {
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_LOJA_AGRUPAMENTO"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="IdLojaAgrupamento", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO", IsSuggestion=false, LookUpInfo="Int32#IdLojaAgrupamento#true##12:0##Código do Agrupamento Comercial#0#true##::LookUpLjvLojaAgrupamento##false#false##LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaAgrupamento];LookUpTitle[Seleção de (Código Agrupamento)];LookUpQuery[executeLookUpLjvLojaAgrupamento];LookUpFinalize[finalizeLookUpLjvLojaAgrupamento];LookUpDisplayColumns[{\"IdLojaAgrupamento\" : \"Código do Agrupamento Comercial\", \"DescLojaAgrupamento\" : \"Agrupamento Comercial\"}];LookUpColumns[{\"IdLojaAgrupamento\" : true, \"DescLojaAgrupamento\" : true}];FilterDataKey[LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
		[Display(Name="Código Agrupamento", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Int32> IdLojaAgrupamento
        {
            // Nullable commercial grouping id. Its lookup shows the id as the grouping code next
            // to DescLojaAgrupamento, and that lookup type is the one the inactive filter below
            // narrows.
            get
            {
                return this._IdLojaAgrupamento;
            }

            set
            {
                // Clearing the grouping by assigning null over an id is a change and passes
                // through validation and both notifications.
                if (this._IdLojaAgrupamento != value)
                {
                    this.ValidateProperty("IdLojaAgrupamento", value);
                    this.RaiseDataMemberChanging("IdLojaAgrupamento");
                    this._IdLojaAgrupamento = value;
                    this.RaiseDataMemberChanged("IdLojaAgrupamento");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_LOJA_AGRUPAMENTO_SORTIMENTO"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="IdLojaAgrupamentoSortimento", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO", IsSuggestion=false, LookUpInfo="Int32#IdLojaAgrupamentoSortimento#true##12:0##Código do Agrupamento Sortimento#0#true##::LookUpLjvLojaAgrupamentoSortimento##false#false##LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaAgrupamentoSortimento];LookUpTitle[Seleção de (Código Agrupamento)];LookUpQuery[executeLookUpLjvLojaAgrupamentoSortimento];LookUpFinalize[finalizeLookUpLjvLojaAgrupamentoSortimento];LookUpDisplayColumns[{\"IdLojaAgrupamentoSortimento\" : \"Código do Agrupamento Sortimento\", \"DescLojaAgrupamentoSortimento\" : \"Agrupamento Sortimento\"}];LookUpColumns[{\"IdLojaAgrupamentoSortimento\" : true, \"DescLojaAgrupamentoSortimento\" : true}];FilterDataKey[LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
		[Display(Name="Código Agrupamento", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Int32> IdLojaAgrupamentoSortimento
        {
            // Assortment grouping id. The EdmKey reuses ID_LOJA_AGRUPAMENTO through the
            // AGRUPAMENTO_SORTIMENTO relation, so this property and IdLojaAgrupamento are both
            // grouping ids taken from different relations of the same store row.
            get
            {
                return this._IdLojaAgrupamentoSortimento;
            }

            set
            {
                // Independent of IdLojaAgrupamento: the two may hold the same number or different
                // ones, and assigning either leaves the other unchanged.
                if (this._IdLojaAgrupamentoSortimento != value)
                {
                    this.ValidateProperty("IdLojaAgrupamentoSortimento", value);
                    this.RaiseDataMemberChanging("IdLojaAgrupamentoSortimento");
                    this._IdLojaAgrupamentoSortimento = value;
                    this.RaiseDataMemberChanged("IdLojaAgrupamentoSortimento");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_REGIAO_COMERCIAL"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="IdRegiaoComercial", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL", IsSuggestion=false, LookUpInfo="Int32#IdRegiaoComercial#true##12:0##Id Regiao Comercial#0#false##::LookUpTbcRegiaoComercial##false#false##TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Id. Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"IdRegiaoComercial\" : \"Id Regiao Comercial\", \"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\"}];LookUpColumns[{\"IdRegiaoComercial\" : false, \"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
		[Display(Name="Id. Região Comercial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Int32> IdRegiaoComercial
        {
            // Nullable region id reached through TBC_REGIAO_COMERCIAL. The region lookup keeps it
            // hidden and shows the code and description.
            get
            {
                return this._IdRegiaoComercial;
            }

            set
            {
                // A region id can be set to null while CodRegiaoComercial and DescRegiaoComercial
                // still hold text, since no setter here clears its companions.
                if (this._IdRegiaoComercial != value)
                {
                    this.ValidateProperty("IdRegiaoComercial", value);
                    this.RaiseDataMemberChanging("IdRegiaoComercial");
                    this._IdRegiaoComercial = value;
                    this.RaiseDataMemberChanged("IdRegiaoComercial");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_STK_DEPOSITO"<para />
        /// <para>Pode receber valor nulo.</para>
        /// </summary>
        [DataMember(Name="IdStkDeposito", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO", IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdStkDeposito#true##12:0##Id#0#false##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdFilialPfjDeposito[IdFilialPfjDeposito]#IdStkDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];CodDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];DescDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito]#true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdFilialPfjDeposito\" : \"Id Filial Pfj\", \"IdStkDeposito\" : \"Id\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\"}];LookUpColumns[{\"IdFilialPfjDeposito\" : false, \"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true}];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[Display(Name="Id Stk Deposito", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Nullable<Int32> IdStkDeposito
        {
            // Nullable warehouse id from STK_DEPOSITO. Its LookUpInfo lists IdFilialPfjDeposito as
            // an extra column of the warehouse lookup.
            get
            {
                return this._IdStkDeposito;
            }

            set
            {
                // Assigning a warehouse id does not change IdFilialPfjDeposito, CodDeposito or
                // DescDeposito; each keeps its current value until set.
                if (this._IdStkDeposito != value)
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "INATIVO"<para />
        /// </summary>
        [DataMember(IsRequired=true, Name="InativoLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.INATIVO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INATIVO];IsMeasure[false]")]
		[Display(Name="Inativo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Boolean InativoLoja
        {
            // Maps to LJV_LOJA.INATIVO and is shown as a check box. The property carries a Loja
            // suffix that the column lacks, and it is not the Inativo member tested by the
            // grouping lookup filters below, which belongs to the grouping rows.
            get
            {
                return this._InativoLoja;
            }

            set
            {
                // Only a real flip between false and true runs validation and notifications.
                // Assigning the current value is silently ignored.
                if (this._InativoLoja != value)
                {
                    this.ValidateProperty("InativoLoja", value);
                    this.RaiseDataMemberChanging("InativoLoja");
                    this._InativoLoja = value;
                    this.RaiseDataMemberChanged("InativoLoja");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "INDICA_ECOMMERCE"<para />
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaEcommerce", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.INDICA_ECOMMERCE", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INDICA_ECOMMERCE];IsMeasure[false]")]
		[Display(Name="E-commerce", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Boolean IndicaEcommerce
        {
            // E-commerce flag from LJV_LOJA.INDICA_ECOMMERCE, required in serialized form and
            // false on a new instance.
            get
            {
                return this._IndicaEcommerce;
            }

            set
            {
                if (this._IndicaEcommerce != value)
                {
                    this.ValidateProperty("IndicaEcommerce", value);
                    this.RaiseDataMemberChanging("IndicaEcommerce");
                    this._IndicaEcommerce = value;
                    this.RaiseDataMemberChanged("IndicaEcommerce");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "INDICA_FRANQUIA"<para />
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaFranquia", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.INDICA_FRANQUIA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INDICA_FRANQUIA];IsMeasure[false]")]
		[Display(Name="Franquia", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Boolean IndicaFranquia
        {
            // Franchise flag from LJV_LOJA.INDICA_FRANQUIA. This class does not relate it to the
            // other flags, so any combination of the four flags can be stored.
            get
            {
                return this._IndicaFranquia;
            }

            set
            {
                if (this._IndicaFranquia != value)
                {
                    this.ValidateProperty("IndicaFranquia", value);
                    this.RaiseDataMemberChanging("IndicaFranquia");
                    this._IndicaFranquia = value;
                    this.RaiseDataMemberChanged("IndicaFranquia");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "INDICA_SOMENTE_CRM"<para />
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaSomenteCrm", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.INDICA_SOMENTE_CRM", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INDICA_SOMENTE_CRM];IsMeasure[false]")]
		[Display(Name="Somente CRM", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public Boolean IndicaSomenteCrm
        {
            // Flag from LJV_LOJA.INDICA_SOMENTE_CRM, required in serialized form. It follows the
            // same flip-only notification rule as the other Boolean properties.
            get
            {
                return this._IndicaSomenteCrm;
            }

            set
            {
                if (this._IndicaSomenteCrm != value)
                {
                    this.ValidateProperty("IndicaSomenteCrm", value);
                    this.RaiseDataMemberChanging("IndicaSomenteCrm");
                    this._IndicaSomenteCrm = value;
                    this.RaiseDataMemberChanged("IndicaSomenteCrm");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "NOME_FANTASIA_APELIDO"<para />
        /// <para>Tamanho máximo do campo: 60</para><para />
        /// </summary>
        [DataMember(Name="NomeFantasiaApelido", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO", IsSuggestion=false, LookUpInfo="System.String#NomeFantasiaApelido#false##600##Filial#2#true##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Nome Fantasia / Apelido)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"DescGrupoEconomico\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
		[Display(Name="Nome Fantasia / Apelido", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
        public string NomeFantasiaApelido
        {
            // Branch trade name reached through TBC_FILIAL.TBC_PFJ, up to sixty characters. It is
            // a visible column of LookUpTbcFilial, whose mapping pairs NomeFantasiaApelido with
            // this property.
            get
            {
                return this._NomeFantasiaApelido;
            }

            set
            {
                // Like CodigoPfj, it is assigned without touching IdFilialPfj, so branch name and
                // branch id are kept consistent only by assigning both.
                if (this._NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }


        /// <summary>
        /// Obtém ou define o campo "ID_LOJA"<para />
        /// </summary>
        [DataMember(Name="TemporaryIdLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [Display(Name="Id. Loja (Tmp)", Description="Temporary Key", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public Int32 TemporaryIdLoja
        {
            // Seeds the temporary key lazily from _IdLoja. When ObjectExtension.IsNullOrEmpty
            // reports the stored value as empty, the getter writes _IdLoja into the field before
            // returning, so merely reading this property can change object state. The class
            // metadata names IdLoja as TemporaryKeyName, which this property mirrors.
            get
            {
                // The copy reads the field, not the IdLoja property, and raises no notifications.
                // Once the helper accepts the stored value as non-empty it sticks, and later
                // IdLoja changes are not reflected.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdLoja))
                    this._TemporaryIdLoja = this._IdLoja;
                // After a value the helper accepts has been stored, every read returns it directly
                // without looking at _IdLoja again.
                return this._TemporaryIdLoja;
            }
            // Unlike every other setter in the class, this one skips ValidateProperty and both
            // notifications, so listeners on the base entity are not told when the temporary key
            // changes.
            set
            {
                // An explicitly assigned value takes precedence over the copy from _IdLoja for as
                // long as the helper treats it as non-empty.
                if (this._TemporaryIdLoja != value)
                    this._TemporaryIdLoja = value;
            }
        }


		/// <summary>
		/// Retorna todas as entidades relacionadas a esta visão
		/// <remarks>A entidade principal é sempre a primeira da lista</remarks>
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			// Builds a fresh list holding only this instance, matching the single LJV_LOJA entry
			// in the class metadata. The main entity is therefore at index 0 and the list has
			// exactly one element. Because each call creates a new list, callers may add to or
			// remove from it without affecting later calls.
			System.Collections.Generic.List<object> relatedEntities = new System.Collections.Generic.List<object>() {this};
			// The element type is object, so callers must cast the entry back to LjvLovaFiltro
			// before reading its properties.
			return relatedEntities;
		}


		/// <summary>
		/// Redefine as propriedades que não pertencem a entidade principal
		/// </summary>
		public virtual void ResetDetails()
		{
		}


        /// <summary>
        /// Método invocado para atualizar um método previamente definido na definição da visão.
        /// </summary>
        /// <param name="searchDefinition">Obtém ou define uma expressão de filtro a ser aplicada à lista de registros</param>
        /// <param name="propertyName">Nome da propriedade que originou a requisição</param>
        /// <param name="entitySearch">Fonte do lookup</param>
        public static void OnLookingUpLookUpLjvLojaAgrupamento(ref IQueryable<LookUpLjvLojaAgrupamento> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Replaces the caller's query with one limited to groupings whose Inativo equals
            // false; the ref parameter is what makes the narrower query visible to the caller.
            // Where only composes the predicate onto the IQueryable, so nothing runs until the
            // caller enumerates the result. For example, a source with three groupings, one of
            // them inactive, yields two rows in the lookup.
            searchDefinition = searchDefinition.Where(x => x.Inativo == false);
        }


        /// <summary>
        /// Método invocado para atualizar um método previamente definido na definição da visão.
        /// </summary>
        /// <param name="searchDefinition">Obtém ou define uma expressão de filtro a ser aplicada à lista de registros</param>
        /// <param name="propertyName">Nome da propriedade que originou a requisição</param>
        /// <param name="entitySearch">Fonte do lookup</param>
        public static void OnLookingUpLookUpLjvLojaAgrupamentoSortimento(ref IQueryable<LookUpLjvLojaAgrupamentoSortimento> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Applies the same inactive filter to assortment groupings. Storing the result back
            // matters: LINQ operators return a new query rather than modifying their source, so
            // calling Where without the assignment would leave the caller's query unfiltered.
            searchDefinition = searchDefinition.Where(x => x.Inativo == false);
        }
    }
}
