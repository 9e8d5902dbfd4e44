/*
 * Defines one part of a store entity: a set of schema-mapped properties for payment condition,
 * branch code, store code, commercial region, price table, address complement and three dates.
 * Each property keeps its value in a private backing field. Its getter returns that field
 * directly. Its setter acts only when the new value differs, and then runs a fixed sequence:
 * validate the incoming value, raise a changing notification, assign the field, raise a changed
 * notification. All four steps use the property's name as a string. The attributes add
 * serialization names, display labels and ordering, and lookup and filter metadata that tie each
 * property to a database column key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    public partial class LjvLoja : Entity
    {
        #region Properties

        /// <summary>
        /// This property was imported from the schema.
        /// </summary>
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Codigo Condição Pagto Compra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            // Reading returns the stored field with no computation, so a get never triggers
            // validation or notifications; a null result means no payment condition is set, which
            // the metadata allows through IsNull[true].
            get
            {
                return this._CodigoCondPagto;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive, so reassigning "10" over
                // "10" does nothing, while "a1" over "A1", or an empty string over null, counts as
                // a change and runs the whole sequence below.
                if (this._CodigoCondPagto != value)
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one, so any check it makes sees the state before the change. The name string
                    // must match the property exactly, so renaming the property means updating all
                    // four strings in this setter.
                    this.ValidateProperty("CodigoCondPagto", value);
                    // Raised before assignment so that listeners reading the property at this
                    // point still get the old value.
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    // Raised only after the field is written, so handlers reading CodigoCondPagto
                    // here see the value just assigned.
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        /// <summary>
        /// This property was imported from the schema.
        /// </summary>
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Código da Filial Atual", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial Atual)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodigoPfj#false##180##Código da Filial#1#true##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey="LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ")]
        [BeltaroStringLength(18)]
        public string CodigoPfj
        {
            get
            {
                // The code is kept as a string, so leading zeros and any non-digit characters
                // survive exactly as entered, rather than being normalized as they would be if
                // parsed into a number.
                return this._CodigoPfj;
            }
            set
            {
                // CodigoPfj is the key field of the branch lookup, and the same lookup metadata
                // appears on Complemento. An equal value stops here without events, so reassigning
                // the same branch code does not re-notify anything tied to this property.
                if (this._CodigoPfj != value)
                {
                    // The raw assigned value, including one longer than the 18 characters declared
                    // by BeltaroStringLength, reaches validation before anything is stored. The
                    // validate, changing, assign, changed order is the same in every setter in
                    // this file.
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    // Fired after the assignment, mirroring the changing event raised before it,
                    // so a listener sees each change as a bracketed pair.
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }
        /// <summary>
        /// This property was imported from the schema.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Código da Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_LOJA.COD_LOJA")]
        [BeltaroStringLength(20)]
        public string CodLoja
        {
            get
            {
                // Null is possible here when nothing has been assigned, even though the DataMember
                // marks this member as required for serialization.
                return this._CodLoja;
            }
            set
            {
                // CodLoja is the only string property here with IsRequired set on its DataMember,
                // so DataContractSerializer rejects incoming data that lacks it. Through this
                // setter, however, a null value is gated only by this inequality test and by
                // whatever ValidateProperty does.
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    // The assignment sits between the two notifications. Moving it before the
                    // changing event would let handlers observe the new value too early, and
                    // moving it after the changed event would show them the stale one.
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        /// <summary>
        /// This property was imported from the schema.
        /// </summary>
        [DataMember(Name = "CodRegiaoComercial", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Código Região Comercial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Código Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\", \"IdRegiaoComercial\" : \"Id\"}];LookUpColumns[{\"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true, \"IdRegiaoComercial\" : false}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="string#CodRegiaoComercial#false##6:0##Código da Região Comercial#0#true##::LookUpTbcRegiaoComercial##false#true#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey="LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL")]
        [BeltaroStringLength(6)]
        public string CodRegiaoComercial
        {
            get
            {
                // With EmitDefaultValue set to true, a null region code is still written out
                // during serialization rather than omitted, so consumers see an explicit empty
                // member.
                return this._CodRegiaoComercial;
            }
            set
            {
                // A region code whose value already matches is ignored, which keeps lookup
                // finalization or other change listeners from running twice when the same
                // selection is applied again.
                if (this._CodRegiaoComercial != value)
                {
                    // Six characters is the declared length for this code; validation is the only
                    // step before storage that sees the incoming value.
                    this.ValidateProperty("CodRegiaoComercial", value);
                    this.RaiseDataMemberChanging("CodRegiaoComercial");
                    this._CodRegiaoComercial = value;
                    // Change notification goes out under the exact string "CodRegiaoComercial"; a
                    // mismatched name would notify listeners about a property that did not change.
                    this.RaiseDataMemberChanged("CodRegiaoComercial");
                }
            }
        }
        /// <summary>
        /// This property was imported from the schema.
        /// </summary>
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Código Tabela Preço de Compra", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Código Tabela Preço de Compra)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço de Compra\", \"IdTabPreco\" : \"Id\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false}];FilterDataKey[LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodTabelaPreco#false##150##Código da Tabela de Preço#0#true##::LookUpPrdTabelaPreco##false#false##PRD_TABELA_PRECO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey="LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        [BeltaroStringLength(15)]
        public string CodTabelaPreco
        {
            get
            {
                // Returns the stored price-table code unchanged; the lookup metadata for this
                // property names IdBandeiraRede among its parameters, but the getter itself does
                // no filtering.
                return this._CodTabelaPreco;
            }
            set
            {
                // Same guard as the other string setters: ordinal comparison, so a code differing
                // only in letter case or trailing spaces is treated as a new value and raises both
                // events.
                if (this._CodTabelaPreco != value)
                {
                    // Validation precedes the changing event, so whatever ValidateProperty does
                    // with the value happens before any listener is told a change is coming.
                    this.ValidateProperty("CodTabelaPreco", value);
                    this.RaiseDataMemberChanging("CodTabelaPreco");
                    this._CodTabelaPreco = value;
                    this.RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }
        /// <summary>
        /// This property was imported from the schema.
        /// </summary>
        [DataMember(Name = "Complemento", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Complemento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Complemento)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#Complemento#false##600##Complemento#10#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey="LJV_LOJA.COMPLEMENTO")]
        [BeltaroStringLength(100)]
        public string Complemento
        {
            get
            {
                // The complement is stored as a plain string up to the 100 characters declared for
                // it; nothing here trims or normalizes it on read.
                return this._Complemento;
            }
            set
            {
                // The field may be written directly by this setter or through the branch lookup
                // metadata it shares with CodigoPfj. In either case, assigning through this
                // property only notifies when the text actually differs.
                if (this._Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    // Listeners receive the name "Complemento" after the new text is in place, so
                    // they can read the updated address complement immediately.
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        /// <summary>
        /// This property was imported from the schema.
        /// </summary>
        [DataMember(Name = "DataAbertura", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Abertura", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_ABERTURA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_LOJA.DATA_ABERTURA")]
        public Nullable<DateTime> DataAbertura
        {
            get
            {
                // Returns a nullable value, where null means no opening date; callers must check
                // HasValue before reading Value.
                return this._DataAbertura;
            }
            set
            {
                // The lifted inequality treats null against null as equal, so no events fire. Null
                // against a date, or a date against null, counts as a change. Two dates are
                // compared by tick count only, so the same instant tagged with a different
                // DateTimeKind is treated as unchanged and dropped.
                if (this._DataAbertura != value)
                {
                    // The nullable value, possibly null, is what validation receives, so clearing
                    // the opening date still passes through this check.
                    this.ValidateProperty("DataAbertura", value);
                    this.RaiseDataMemberChanging("DataAbertura");
                    this._DataAbertura = value;
                    // After this event, readers see the new opening date or null. Display
                    // formatting ("d" in the metadata) affects only presentation, not the stored
                    // time of day.
                    this.RaiseDataMemberChanged("DataAbertura");
                }
            }
        }
        /// <summary>
        /// This property was imported from the schema.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataAtualizacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Atualização", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_LOJA.DATA_ATUALIZACAO")]
        public DateTime DataAtualizacao
        {
            get
            {
                // As a non-nullable DateTime this property cannot represent absence, which matches
                // the IsRequired flag on its DataMember.
                return this._DataAtualizacao;
            }
            set
            {
                // DateTime equality compares ticks, so a one-tick difference counts as a change
                // even when the short-date display would look identical. Setting the same date
                // with a different time of day raises both events.
                if (this._DataAtualizacao != value)
                {
                    // Validation sees the full DateTime, time component included, not just the
                    // date shown by the "d" display format.
                    this.ValidateProperty("DataAtualizacao", value);
                    this.RaiseDataMemberChanging("DataAtualizacao");
                    this._DataAtualizacao = value;
                    // Raised after assignment, so a handler reacting to the update timestamp reads
                    // the value just stored.
                    this.RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }
        /// <summary>
        /// This property was imported from the schema.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataCadastro", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Cadastro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_CADASTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_LOJA.DATA_CADASTRO")]
        public DateTime DataCadastro
        {
            get
            {
                // Returns the registration date as stored; being a value type, the caller gets a
                // copy that cannot alter the field.
                return this._DataCadastro;
            }
            set
            {
                // Follows the same tick-based comparison as DataAtualizacao. Reassigning an
                // identical DateTime is ignored, while any difference in ticks runs validation and
                // both notifications.
                if (this._DataCadastro != value)
                {
                    // Validation runs before the registration date is overwritten; the field keeps
                    // its previous value until the assignment below.
                    this.ValidateProperty("DataCadastro", value);
                    this.RaiseDataMemberChanging("DataCadastro");
                    // Storing the value only between the changing and changed events keeps the
                    // pattern used by every other property here, so listeners can rely on
                    // old-then-new ordering for DataCadastro as well.
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }
        #endregion
    }	
}
