/*
 * Defines the store record that is linked to a branch: address, contact, classification ids, flags
 * and dates, bound to LJV_LOJA for serialization, UI metadata and RIA-style domain services. Each
 * data property setter runs the same sequence: compare, validate, raise changing, assign, raise
 * changed. LoadParent builds a serialized EntitySearch filter on IdFilialPfj and stores the first
 * TbcFilial the domain service returns in the TbcFilial association. ChangeState is a plain string
 * that starts at and resets to "N", TemporaryIdLoja seeds itself from IdLoja, and
 * TipoLogradouroName is derived on each read from TipoLogradouro through a domain dictionary. The
 * static OnSearching hook replaces the search query with an empty one unless the current
 * application id is null or 3.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    
    /// <summary>
    /// DataContract pins the contract name to "LjvLoja", so renaming the class does not change the
    /// wire name. IsReference=false turns off reference tracking, so an instance reached twice in a
    /// graph is written twice. BeltaroPublicationView names LJV_LOJA.ID_LOJA as the primary key and
    /// sets IsUpdatable=false. The FunctionalPoint metadata gives TemporaryKeyName as IdLoja, which
    /// matches TemporaryIdLoja below, and gives EdmParentEntityName as TBC_PFJ.
    /// </summary>
    [DataContract(IsReference = false, Name="LjvLoja")]
    [BeltaroPublicationView(PrimaryKeys="LJV_LOJA.ID_LOJA", IsUpdatable=false, EdmName="Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Lojas Vinculadas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[LJV_LOJA:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_LOJA];EntityRelations[ ];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
    [Serializable]
    public class LjvLoja : Entity
    {
        /// <summary>
        /// Starts as "N" on every new instance, whichever constructor runs. ResetChangeState puts
        /// it back to "N". No validation runs on it and no change event is raised, so any string is
        /// accepted.
        /// </summary>
        private string _changeState = "N";

        #region Atributos
        /// <summary>
        /// Backing field for Bairro. It is null until it is set, because no constructor path
        /// assigns it.
        /// </summary>
        private String _Bairro;

        private String _Cep;

        private String _Cidade;

        private String _CodLoja;

        private String _Complemento;

        /// <summary>
        /// Stamped with DateTime.Now by the constructor when setDefaults is true. Otherwise it
        /// stays at DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _DataAtualizacao;

        /// <summary>
        /// Same defaulting rule as _DataAtualizacao, but set by its own DateTime.Now call, so the
        /// two can differ by a few ticks.
        /// </summary>
        private DateTime _DataCadastro;

        private String _Ddd;

        private String _DescBandeiraRede;

        private String _DescLoja;

        private String _DescPais;

        private String _DescUf;

        /// <summary>
        /// Nullable so that "no value" can be told apart from 0. The property setter's lifted
        /// comparison treats null and 0 as different values.
        /// </summary>
        private Nullable<Int32> _IdBandeiraRedeLoja;

        private Nullable<Int32> _IdCep;

        /// <summary>
        /// Non-nullable branch id. LoadParent uses it as the search value and the TbcFilial
        /// association uses it as the join key. An unset instance holds 0.
        /// </summary>
        private Int32 _IdFilialPfj;

        private Int32 _IdGpecon;

        private Int32 _IdLjvCanalVenda;

        /// <summary>
        /// Key of the record. TemporaryIdLoja copies this value when it is first read while still
        /// empty.
        /// </summary>
        private Int32 _IdLoja;

        private Nullable<Int32> _IdRegiaoComercial;

        private Nullable<Int32> _IdStkDeposito;

        /// <summary>
        /// The four Boolean flags start false and are never defaulted by the constructor.
        /// </summary>
        private Boolean _InativoLoja;

        private Boolean _IndicaEcommerce;

        private Boolean _IndicaFranquia;

        private Boolean _IndicaSomenteCrm;

        private String _Logradouro;

        private String _Numero;

        private String _Telefone;

        private String _TipoLogradouro;

        /// <summary>
        /// Holds the temporary key. It is filled lazily from _IdLoja by the TemporaryIdLoja getter,
        /// not by the IdLoja setter.
        /// </summary>
        private Int32 _TemporaryIdLoja;

        /// <summary>
        /// Stays null until LoadParent runs or the TbcFilial property is assigned. Changing
        /// IdFilialPfj later does not clear or reload it.
        /// </summary>
        private TbcFilial _TbcFilial;
        #endregion

        #region Construtores  
        /// <summary>
        /// Chains to the overload with true, so a default-constructed instance gets both dates
        /// stamped with the current time.
        /// </summary>
        public LjvLoja() : 
            this(true)
        {
        }

        /// <summary>
        /// Passing false skips all defaults, which leaves both dates at DateTime.MinValue and every
        /// other field at its type default.
        /// </summary>
        public LjvLoja(bool setDefaults)
        {
            // Only the two date properties are defaulted here. ChangeState is already "N" from its
            // field initializer.
            if (setDefaults)
            {
                // Goes through the property setter rather than the field, so ValidateProperty and
                // the changing/changed events run during construction. DateTime.Now always differs
                // from the MinValue held at that point, so the events do fire.
                this.DataAtualizacao = DateTime.Now;
                // A separate DateTime.Now read, so DataCadastro can be a few ticks later than
                // DataAtualizacao. Code that compares the two for equality right after
                // construction should not assume they match.
                this.DataCadastro = DateTime.Now;
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Relaciona a entidade com o pai
        /// </summary>
        public void LoadParent(CadastroPfjDomainService context)
        {
   
            // The search list holds one entry, for TbcFilial. It is serialized as a whole, so
            // extra entries added here would travel in the same string to the service.
            List<EntitySearch> stSearchPars = new List<EntitySearch>();
            // Montando os critérios de pesquisa
            EntitySearch entityTbcFilial = new EntitySearch(typeof(TbcFilial).Name);
            // The three expressions are added in the order property, operator, value, forming the
            // filter IdFilialPfj == value. Changing the order changes the meaning of the
            // serialized triple.
            entityTbcFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdFilialPfj"));
            entityTbcFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // Passes the current branch id. For IdFilialPfj 42 the filter is IdFilialPfj == 42. On
            // an instance whose IdFilialPfj was never set, the filter searches for 0.
            entityTbcFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdFilialPfj));
            
            // The search object is added only after all three expressions are present, so the list
            // is complete before serialization.
            stSearchPars.Add(entityTbcFilial);
            // Turns the list into one string with the shared SerializationManager, because the
            // domain service method takes its criteria as a string rather than as objects.
            string stSearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(stSearchPars);
        
            // Queries the branch without associations, passing an empty string as the second
            // argument. Select(c => c) keeps each item as is. FirstOrDefault yields null when
            // nothing matches, and that null is assigned through the TbcFilial setter, so a
            // previously loaded branch is cleared and PropertyChanged is raised if the value
            // differs.
            this.TbcFilial = context.GetTbcFilialByEntitySearchNoAssociations(stSearch, "")
                .Select(c => c)
                .FirstOrDefault();
        }

        /// <summary>
        /// Retorna as entidades do código flatten            
        /// </summary>
   
        public virtual List<object> GetFlatEntities()
        {
            // Returns a new list on each call, holding only this instance, because the entity has
            // no flattened children. Overrides can append more entities.
            List<object> entities = new List<object>(){this};

            return entities;
        }
        
        
        /// <summary>
        /// Zera os registros de detalhe          
        /// </summary>
        public virtual void ResetDetails()
        {
        }


        
        /// <summary>
        /// Seta o Estado da propriedade ChangeState para “N”
        /// </summary>
   
        public virtual void ResetChangeState()
        {
            // Goes through the ChangeState property, which only assigns, so no change notification
            // accompanies the reset.
            this.ChangeState = "N";
        }
        #endregion

        #region Bairro
  
        /// <summary>
        /// Text up to 60 characters per BeltaroStringLength, nullable per IsNull[true], shown as a
        /// TextBox. The LookUpTbcFilial lookup fills it through its mapping Bairro=Bairro when a
        /// branch is picked.
        /// </summary>
        [DataMember(Name = "Bairro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Bairro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Bairro)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Bairro#false##600##Bairro#11#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.BAIRRO")]
        public String Bairro
        {
            // Returns the backing field directly. Nothing is computed or loaded on read.
            get
            {
                return this._Bairro;
            }
            set
            {
                // String != compares by value, so assigning the same text is a no-op: no
                // validation and no events. Going from null to "" counts as a change.
                if ((this._Bairro != value))
                {
                    // Validation runs before any event and before the field changes. If it throws,
                    // the old value stays and no changing event has fired.
                    this.ValidateProperty("Bairro", value);

                    // Raised while the field still holds the old value, so handlers can still read
                    // the prior state.
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    // Raised after the assignment, so listeners reading Bairro see the new value.
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
        #endregion
        #region Cep
  
        /// <summary>
        /// Up to 10 characters, with the Standard mask #####-###. For example, 8 digits plus the
        /// hyphen gives 9 characters, within the limit. It is a LookUpTextBox on LookUpTbcFilial,
        /// and the mapping Cep=Cep copies the branch value in.
        /// </summary>
        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "CEP", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[#####-###];MaskType[Standard];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (CEP)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Cep#false##100##CEP#6#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.CEP")]
        public String Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                // Same no-op rule as the other string setters. Reformatting the same digits into a
                // different string, for example with or without the hyphen, counts as a change and
                // is validated again.
                if ((this._Cep != value))
                {
                    this.ValidateProperty("Cep", value);

                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }
        #endregion
        #region Cidade
  
        /// <summary>
        /// Up to 100 characters. FunctionalPoint marks it IsEditable[false]. Its value comes from
        /// the branch lookup through the mapping Municipio=Cidade, so the source column has a
        /// different name from this property.
        /// </summary>
        [DataMember(Name = "Cidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Cidade", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Cidade)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.CIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Municipio#false##600##Município#12#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.CIDADE")]
        public String Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                // Equal text is ignored, so filling the field again from the same lookup result
                // raises no events.
                if ((this._Cidade != value))
                {
                    this.ValidateProperty("Cidade", value);

                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }
        #endregion
        #region CodLoja
  
        /// <summary>
        /// IsRequired on DataMember makes the data contract serializer reject a payload that lacks
        /// CodLoja. Up to 20 characters, IsNull[false], and marked not editable in FunctionalPoint.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Código da Loja", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.COD_LOJA")]
        public String CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // The required flag governs serialization only. This setter still accepts null,
                // subject to whatever ValidateProperty enforces.
                if ((this._CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);

                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        #endregion
        #region Complemento
  
        /// <summary>
        /// Up to 60 characters and nullable. Filled by LookUpTbcFilial through the mapping
        /// Complemento=Complemento.
        /// </summary>
        [DataMember(Name = "Complemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Complemento", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Complemento)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Complemento#false##600##Complemento#10#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.COMPLEMENTO")]
        public String Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                if ((this._Complemento != value))
                {
                    this.ValidateProperty("Complemento", value);

                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        #endregion
        #region DataAtualizacao
  
        /// <summary>
        /// Required in the data contract. FunctionalPoint gives DefaultValue[System.DateTime.Now],
        /// which the constructor matches, and DataFormatString d, the short date pattern, so the
        /// time part is not shown.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataAtualizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Atualização", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DATA_ATUALIZACAO")]
        public DateTime DataAtualizacao
        {
            get
            {
                return this._DataAtualizacao;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. A value with the same ticks
                // but a different Kind is therefore treated as unchanged and raises nothing.
                if ((this._DataAtualizacao != value))
                {
                    this.ValidateProperty("DataAtualizacao", value);

                    this.RaiseDataMemberChanging("DataAtualizacao");
                    this._DataAtualizacao = value;
                    this.RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }
        #endregion
        #region DataCadastro
  
        /// <summary>
        /// Required, formatted dd/MM/yyyy, and marked IsEditable[false]. The constructor stamps it
        /// once, and nothing in this class updates it afterwards.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataCadastro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Data Cadastro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_CADASTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DATA_CADASTRO")]
        public DateTime DataCadastro
        {
            get
            {
                return this._DataCadastro;
            }
            set
            {
                // Because ticks are compared, setting a value that differs only in its time of day
                // still counts as a change, even though the dd/MM/yyyy display looks the same.
                if ((this._DataCadastro != value))
                {
                    this.ValidateProperty("DataCadastro", value);

                    this.RaiseDataMemberChanging("DataCadastro");
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }
        #endregion
        #region Ddd
  
        /// <summary>
        /// Up to 5 characters with the Numeric mask 99999, so the mask's maximum of five digits
        /// exactly fills the length limit.
        /// </summary>
        [DataMember(Name = "Ddd", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "DDD", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[99999];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DDD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DDD")]
        public String Ddd
        {
            get
            {
                return this._Ddd;
            }
            set
            {
                if ((this._Ddd != value))
                {
                    this.ValidateProperty("Ddd", value);

                    this.RaiseDataMemberChanging("Ddd");
                    this._Ddd = value;
                    this.RaiseDataMemberChanged("Ddd");
                }
            }
        }
        #endregion
        #region DescBandeiraRede
  
        /// <summary>
        /// Up to 60 characters, chosen through LookUpTbcBandeiraRede. Its FilterDataKey goes
        /// through TBC_BANDEIRA_REDE, so filtering reaches into the related table rather than an
        /// LJV_LOJA column. The same lookup also supplies IdBandeiraRedeLoja.
        /// </summary>
        [DataMember(Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Bandeira / Rede", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodBandeiraRede];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira / Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"DescBandeiraRede\" : \"Bandeira / Rede\", \"IdBandeiraRede\" : \"Id\"}];LookUpColumns[{\"DescBandeiraRede\" : true, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescBandeiraRede#false##60:0##Bandeira / Rede#1#true##::LookUpTbcBandeiraRede##false#true#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public String DescBandeiraRede
        {
            get
            {
                return this._DescBandeiraRede;
            }
            set
            {
                // Changing this text does not touch IdBandeiraRedeLoja. The lookup is what keeps
                // the two in step, not this setter.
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
        #region DescLoja
  
        /// <summary>
        /// Required in the data contract and IsNull[false] in the metadata, up to 60 characters,
        /// and marked not editable in FunctionalPoint.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Loja", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DESC_LOJA")]
        public String DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this.ValidateProperty("DescLoja", value);

                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        #endregion
        #region DescPais
  
        /// <summary>
        /// Up to 40 characters, filled by LookUpTbcFilial through DescPais=DescPais, and marked not
        /// editable in FunctionalPoint.
        /// </summary>
        [DataMember(Name = "DescPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "País", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPais#false##600##País#15#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.DESC_PAIS")]
        public String DescPais
        {
            get
            {
                return this._DescPais;
            }
            set
            {
                if ((this._DescPais != value))
                {
                    this.ValidateProperty("DescPais", value);

                    this.RaiseDataMemberChanging("DescPais");
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }
        #endregion
        #region DescUf
  
        /// <summary>
        /// Limited to 2 characters. The lookup column Uf is mapped into it (Uf=DescUf), so a longer
        /// value from the source would exceed the limit.
        /// </summary>
        [DataMember(Name = "DescUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "UF", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (UF)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Uf#false##40##UF#13#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.DESC_UF")]
        public String DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {
                if ((this._DescUf != value))
                {
                    this.ValidateProperty("DescUf", value);

                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }
        #endregion
        #region IdBandeiraRedeLoja
  
        /// <summary>
        /// Nullable id taken from the lookup column IdBandeiraRede of LookUpTbcBandeiraRede. Its
        /// filter key goes through TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE.
        /// </summary>
        [DataMember(Name = "IdBandeiraRedeLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id. Bandeira Rede", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id. Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"DescBandeiraRede\" : \"Bandeira / Rede\", \"IdBandeiraRede\" : \"Id\"}];LookUpColumns[{\"DescBandeiraRede\" : true, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id#2#false##::LookUpTbcBandeiraRede##false#true#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Nullable<Int32> IdBandeiraRedeLoja
        {
            get
            {
                return this._IdBandeiraRedeLoja;
            }
            set
            {
                // Nullable != is lifted: null against 5 is a change, null against null is not, and
                // 5 against 5 is not.
                if ((this._IdBandeiraRedeLoja != value))
                {
                    this.ValidateProperty("IdBandeiraRedeLoja", value);

                    this.RaiseDataMemberChanging("IdBandeiraRedeLoja");
                    this._IdBandeiraRedeLoja = value;
                    this.RaiseDataMemberChanged("IdBandeiraRedeLoja");
                }
            }
        }
        #endregion
        #region IdCep
  
        /// <summary>
        /// Nullable id whose filter key goes through GEO_CEP. The branch lookup copies it with
        /// IdCep=IdCep, alongside the address text fields.
        /// </summary>
        [DataMember(Name = "IdCep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id. CEP", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id. CEP)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.GEO_CEP.ID_CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdCep#true##12:0##Id Cep#5#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.GEO_CEP.ID_CEP")]
        public Nullable<Int32> IdCep
        {
            get
            {
                return this._IdCep;
            }
            set
            {
                // Clearing it to null counts as a change when a value was present. Cep and the
                // other address text are left as they are.
                if ((this._IdCep != value))
                {
                    this.ValidateProperty("IdCep", value);

                    this.RaiseDataMemberChanging("IdCep");
                    this._IdCep = value;
                    this.RaiseDataMemberChanged("IdCep");
                }
            }
        }
        #endregion
        #region IdFilialPfj
  
        /// <summary>
        /// Required, non-nullable branch id. It is both the search value in LoadParent and the key
        /// of the FK_TbcFilial_LjvLoja association below.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Filial", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdFilialPfj#true##12:0##ID#0#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public Int32 IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Changing the id does not reload or clear TbcFilial. The associated object stays
                // stale until LoadParent is called again.
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);

                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        #endregion
        #region IdGpecon
  
        /// <summary>
        /// Required and marked not editable in FunctionalPoint, with its lookup on
        /// LookUpTbcGrupoEconomico. Being Int32, it defaults to 0 rather than null.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Código Grupo Econômico", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true}];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#true#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Plain integer comparison. Setting 0 on a fresh instance is a no-op.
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
        #region IdLjvCanalVenda
  
        /// <summary>
        /// Required sales channel id looked up through LookUpLjvCanalVenda. Like every Int32 here,
        /// it holds 0 until it is set.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id. Loja Canal Venda", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Id. Loja Canal Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"IdLjvCanalVenda\" : \"Id\"}];LookUpColumns[{\"IdLjvCanalVenda\" : false}];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLjvCanalVenda#true##12:0##Id#2#false##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        public Int32 IdLjvCanalVenda
        {
            get
            {
                return this._IdLjvCanalVenda;
            }
            set
            {
                if ((this._IdLjvCanalVenda != value))
                {
                    this.ValidateProperty("IdLjvCanalVenda", value);

                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }
        #endregion
        #region IdLoja
  
        /// <summary>
        /// Marked [Key] and IsAutomaticSequency[true] in the metadata. TemporaryIdLoja reads it
        /// when TemporaryIdLoja is still empty.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id. Loja", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_LOJA")]
        public Int32 IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Setting the same id is a no-op, so no validation or events run.
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);

                    // Only IdLoja's own events are raised. TemporaryIdLoja is not updated here
                    // once it has been seeded.
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        #endregion
        #region IdRegiaoComercial
  
        /// <summary>
        /// Optional region id, chosen through LookUpTbcRegiaoComercial. Its filter key goes through
        /// TBC_REGIAO_COMERCIAL.
        /// </summary>
        [DataMember(Name = "IdRegiaoComercial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id. Região Comercial", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Id. Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"IdRegiaoComercial\" : \"Id\"}];LookUpColumns[{\"IdRegiaoComercial\" : false}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdRegiaoComercial#true##12:0##Id#2#false##::LookUpTbcRegiaoComercial##false#true#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL")]
        public Nullable<Int32> IdRegiaoComercial
        {
            get
            {
                return this._IdRegiaoComercial;
            }
            set
            {
                if ((this._IdRegiaoComercial != value))
                {
                    this.ValidateProperty("IdRegiaoComercial", value);

                    this.RaiseDataMemberChanging("IdRegiaoComercial");
                    this._IdRegiaoComercial = value;
                    this.RaiseDataMemberChanged("IdRegiaoComercial");
                }
            }
        }
        #endregion
        #region IdStkDeposito
  
        /// <summary>
        /// Optional deposit id, chosen through LookUpStkDeposito. Its LookUpInfo ties the lookup
        /// columns to IdFilialPfjDeposito.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdStkDeposito\" : \"Id\"}];LookUpColumns[{\"IdStkDeposito\" : false}];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDeposito#true##12:0##Id#0#false##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdFilialPfjDeposito[IdFilialPfjDeposito]#IdStkDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];CodDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];DescDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito]#true#false", EdmKey = "LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public Nullable<Int32> IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                if ((this._IdStkDeposito != value))
                {
                    this.ValidateProperty("IdStkDeposito", value);

                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        #endregion
        #region InativoLoja
  
        /// <summary>
        /// Required flag shown as a CheckBox and marked not editable. Its filter key is
        /// LJV_LOJA.INATIVO, a column name that differs from the property name.
        /// </summary>
        [DataMember(IsRequired = true, Name = "InativoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Inativo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.INATIVO")]
        public Boolean InativoLoja
        {
            get
            {
                return this._InativoLoja;
            }
            set
            {
                // Boolean compare. Assigning false to a new instance does nothing, because false
                // is already the default.
                if ((this._InativoLoja != value))
                {
                    this.ValidateProperty("InativoLoja", value);

                    this.RaiseDataMemberChanging("InativoLoja");
                    this._InativoLoja = value;
                    this.RaiseDataMemberChanged("InativoLoja");
                }
            }
        }
        #endregion
        #region IndicaEcommerce
  
        /// <summary>
        /// Required editable flag shown as a CheckBox and stored in INDICA_ECOMMERCE. It starts
        /// false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaEcommerce", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "E-Commerce", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INDICA_ECOMMERCE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.INDICA_ECOMMERCE")]
        public Boolean IndicaEcommerce
        {
            get
            {
                return this._IndicaEcommerce;
            }
            set
            {
                if ((this._IndicaEcommerce != value))
                {
                    this.ValidateProperty("IndicaEcommerce", value);

                    this.RaiseDataMemberChanging("IndicaEcommerce");
                    this._IndicaEcommerce = value;
                    this.RaiseDataMemberChanged("IndicaEcommerce");
                }
            }
        }
        #endregion
        #region IndicaFranquia
  
        /// <summary>
        /// Required editable flag stored in INDICA_FRANQUIA. It starts false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaFranquia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Franquia", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INDICA_FRANQUIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.INDICA_FRANQUIA")]
        public Boolean IndicaFranquia
        {
            get
            {
                return this._IndicaFranquia;
            }
            set
            {
                if ((this._IndicaFranquia != value))
                {
                    this.ValidateProperty("IndicaFranquia", value);

                    this.RaiseDataMemberChanging("IndicaFranquia");
                    this._IndicaFranquia = value;
                    this.RaiseDataMemberChanged("IndicaFranquia");
                }
            }
        }
        #endregion
        #region IndicaSomenteCrm
  
        /// <summary>
        /// Required editable flag stored in INDICA_SOMENTE_CRM. It starts false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaSomenteCrm", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Somente CRM", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INDICA_SOMENTE_CRM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.INDICA_SOMENTE_CRM")]
        public Boolean IndicaSomenteCrm
        {
            get
            {
                return this._IndicaSomenteCrm;
            }
            set
            {
                if ((this._IndicaSomenteCrm != value))
                {
                    this.ValidateProperty("IndicaSomenteCrm", value);

                    this.RaiseDataMemberChanging("IndicaSomenteCrm");
                    this._IndicaSomenteCrm = value;
                    this.RaiseDataMemberChanged("IndicaSomenteCrm");
                }
            }
        }
        #endregion
        #region Logradouro
  
        /// <summary>
        /// Up to 60 characters and nullable. Filled by the branch lookup through
        /// Logradouro=Logradouro.
        /// </summary>
        [DataMember(Name = "Logradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Logradouro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Logradouro)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Logradouro#false##600##Logradouro#8#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.LOGRADOURO")]
        public String Logradouro
        {
            get
            {
                return this._Logradouro;
            }
            set
            {
                if ((this._Logradouro != value))
                {
                    this.ValidateProperty("Logradouro", value);

                    this.RaiseDataMemberChanging("Logradouro");
                    this._Logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        #endregion
        #region Numero
  
        /// <summary>
        /// Up to 60 characters, declared with ConnectedField[Logradouro] in the metadata, and
        /// filled by the branch lookup through Numero=Numero.
        /// </summary>
        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Número", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Logradouro];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Número)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Numero#false##600##Número#9#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.NUMERO")]
        public String Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                if ((this._Numero != value))
                {
                    this.ValidateProperty("Numero", value);

                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }
        #endregion
        #region Telefone
  
        /// <summary>
        /// Up to 20 characters with a Numeric mask of 20 nines, so a full mask fills the limit
        /// exactly.
        /// </summary>
        [DataMember(Name = "Telefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Telefone", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[99999999999999999999];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.TELEFONE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.TELEFONE")]
        public String Telefone
        {
            get
            {
                return this._Telefone;
            }
            set
            {
                if ((this._Telefone != value))
                {
                    this.ValidateProperty("Telefone", value);

                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }
        #endregion
        #region TipoLogradouro
  
        /// <summary>
        /// Stored as a string of up to 10 characters, though LookUpInfo types the source column
        /// LxTipoLogradouro as Nullable&lt;Byte&gt; and maps it in through
        /// LxTipoLogradouro=TipoLogradouro. It is shown as a ComboBox over the LxTipoLogradouro
        /// domain, and TipoLogradouroName derives its label from this value.
        /// </summary>
        [DataMember(Name = "TipoLogradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Tipo de Logradouro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LxTipoLogradouro];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Tipo de Logradouro)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"DescPais\" : false}];FilterDataKey[LJV_LOJA.TIPO_LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Byte>#LxTipoLogradouro#false##30#LxTipoLogradouro#Tipo de Logradouro#7#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,DescPais=DescPais];CodigoPfj[IdCep=IdCep];NomeFantasiaApelido[IdCep=IdCep];IdGpeconFilial[IdCep=IdCep];DescGrupoEconomicoFilial[IdCep=IdCep];Cep[IdCep=IdCep];TipoLogradouro[IdCep=IdCep];Logradouro[IdCep=IdCep];Numero[IdCep=IdCep];Complemento[IdCep=IdCep];Bairro[IdCep=IdCep];Cidade[IdCep=IdCep];DescUf[IdCep=IdCep];DescPais[IdCep=IdCep]#true#false", EdmKey = "LJV_LOJA.TIPO_LOGRADOURO")]
        public String TipoLogradouro
        {
            get
            {
                return this._TipoLogradouro;
            }
            set
            {
                // A change here does not set TipoLogradouroName directly. The new label appears on
                // the next read of that property.
                if ((this._TipoLogradouro != value))
                {
                    this.ValidateProperty("TipoLogradouro", value);

                    this.RaiseDataMemberChanging("TipoLogradouro");
                    this._TipoLogradouro = value;
                    this.RaiseDataMemberChanged("TipoLogradouro");
                }
            }
        }
        #endregion
        #region TemporaryKey
  
        /// <summary>
        /// Hidden from generated UI through AutoGenerateField=false. Its data member name matches
        /// the TemporaryKeyName in the class metadata.
        /// </summary>
        [DataMember(Name = "TemporaryIdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id. Loja (Tmp)", Description = "Temporary Key", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Int32 TemporaryIdLoja
        {
            get
            {
                // While ObjectExtension reports the field as null or empty, each read copies
                // _IdLoja into it. Once it holds a value, later changes to IdLoja no longer reach
                // it.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdLoja)) _TemporaryIdLoja = this._IdLoja;

                return this._TemporaryIdLoja;
            }
            set
            {
                // Assigns with no validation and no change events. The comparison only skips
                // redundant writes.
                if ((this._TemporaryIdLoja != value)) _TemporaryIdLoja = value;
            }
        }
        #endregion
        #region TbcFilial
  
        /// <summary>
        /// Include makes the associated branch travel with query results. XmlIgnore and SoapIgnore
        /// keep it out of XML and SOAP serialization, while DataMember keeps it in the data
        /// contract. The association joins IdFilialPfj to IdFilialPfj, and IsForeignKey marks this
        /// side as holding the key.
        /// </summary>
        [DataMember(Name = "TbcFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_TbcFilial_LjvLoja", "IdFilialPfj", "IdFilialPfj", IsForeignKey=true)]
        public TbcFilial TbcFilial
        {
            get
            {
                return this._TbcFilial;
            }
            set
            {
                // Assigning the value already held raises nothing. Assigning null after a load
                // clears the association and raises PropertyChanged.
                if ((this._TbcFilial != value))
                {
                    this._TbcFilial = value;
                    // The value bypasses validation and the data-member change events.
                    this.RaisePropertyChanged("TbcFilial");
                }
            }
        }
        #endregion

        #region ChangeState
        /// <summary>
        /// Serialized under its own name. The default "N" comes from the field initializer.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get 
            { 
                return _changeState; 
            }
            set 
            { 
                // Stores any string as given, with no validation and no event.
                _changeState = value; 
            }
        }
        #endregion

        #region Domains

        /// <summary>
        /// Delegates to the LxTipoLogradouro domain class. TipoLogradouroName calls it on every
        /// read, so the dictionary is requested each time.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetTipoLogradouroValues()
        {
            return global::Beltaro.CadastroBase.BV.Domains.LxTipoLogradouro.GetValues(); 
        }

        #endregion

        #region TipoLogradouroName

        /// <summary>
        /// Cache of the last computed label. Each read of TipoLogradouroName overwrites it.
        /// </summary>
        private string _tipoLogradouroName;
        /// <summary>
        /// Not required in the data contract and marked Editable(false). EdmKey is empty, so it
        /// maps to no column, and ExcludedAsFilter[true] keeps it out of filters.
        /// </summary>
        [DataMember(IsRequired = false, Name = "TipoLogradouroName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Logradouro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string TipoLogradouroName
        {
            get
            {
                // Uses the IsNull extension. When that reports TipoLogradouro as null, the label
                // is cleared to an empty string.
                if (TipoLogradouro.IsNull())
                {
                    this._tipoLogradouroName = string.Empty;
                }
                else
                {
                    // The stored string is itself the lookup key. ToString on a string returns the
                    // same text.
                    var key = TipoLogradouro.ToString();
                    var dict = this.GetTipoLogradouroValues();
                    // A key missing from the domain dictionary yields an empty string rather than
                    // throwing. For example, if the dictionary holds key "1", TipoLogradouro "1"
                    // returns that entry's label, while "9" returns string.Empty when "9" is not a
                    // key.
                    var value = (dict.ContainsKey(key)) ? dict[key] : string.Empty;
                    // The comparison only avoids rewriting an equal value. The returned label is
                    // the same either way.
                    if (value != this._tipoLogradouroName)
                        this._tipoLogradouroName = value;
                }
                // Always returns the value just computed from TipoLogradouro, never a stale one.
                return this._tipoLogradouroName;
            }
            set
            {
                // Any value stored here is replaced on the next read, either by the dictionary
                // label or by string.Empty when TipoLogradouro is null. A set value therefore
                // never survives a get.
                this._tipoLogradouroName = value;
            }
        }

        #endregion

        /// <summary>
        /// Static hook that receives the query by ref, so assigning to searchDefinition replaces
        /// the caller's query. It only narrows the query and never widens it.
        /// </summary>
        public static void OnSearching(ref IQueryable<LjvLoja> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the current application id as a nullable int from the user service helper.
            int? idOrigem = Beltaro.Business.Tools.UserServiceHelper.GetCurrentApplicativeId();

            // The query is emptied only when an id is present and is not 3. Null leaves the query
            // unchanged, 3 leaves it unchanged, and any other value, such as 5, makes every search
            // return no rows.
            if (idOrigem != null && idOrigem != 3)
                searchDefinition = Enumerable.Empty<LjvLoja>().AsQueryable();
        }
    }
}
