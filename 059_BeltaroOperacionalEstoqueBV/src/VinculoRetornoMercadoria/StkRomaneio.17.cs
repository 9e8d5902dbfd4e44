/*
 * Adds four data members to the StkRomaneio entity: two nullable note identifiers, a nullable
 * series identifier and a branch phone string. Each property keeps its value in a matching
 * underscore-prefixed field. Each setter follows the same sequence: an inequality check,
 * ValidateProperty, RaiseDataMemberChanging, the assignment, then RaiseDataMemberChanged. The
 * attributes hold what other layers read. DataMember and XmlAttribute drive serialization,
 * DisplayAttribute sets labels and order, and FunctionalPoint and BeltaroPublicationField carry
 * precision, lookups and the EdmKey column path. Per the EdmKeys, three members map under
 * STK_ROMANEIO_NF_LISTA, and FoneFixo is reached through TBC_FILIAL and TBC_PFJ.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Identificação do Documento
    /// </summary>
    public partial class StkRomaneio : Beltaro.Data.Entity
    {
        /// <summary>
        /// Nullable series identifier, chosen through the MvdDocumentoSerieFilial lookup, which
        /// uses executeMvdDocumentoSerieFilial to query and finalizeMvdDocumentoSerieFilial to
        /// finish. LookUpColumns shows CodSerie and hides IdMvdDocumentoSerieFilial, so users pick
        /// by series code while the identifier is what gets stored here. AutoGenerateField = false
        /// keeps generated forms from adding this field on their own, unlike the two note fields
        /// below. EmitDefaultValue = true means a null value is still written out when the entity
        /// is serialized.
        /// </summary>
        [DataMember(Name = @"ExIdMvdDocumentoSerieFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Ex Id Mvd Documento Serie Filial", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[MvdDocumentoSerieFilial];LookUpTitle[Seleção de (Ex Id Mvd Documento Serie Filial)];LookUpQuery[executeMvdDocumentoSerieFilial];LookUpFinalize[finalizeMvdDocumentoSerieFilial];LookUpDisplayColumns[{""CodSerie"" : ""Série"", ""IdMvdDocumentoSerieFilial"" : ""IdMvdDocumentoSerieFilial""}];LookUpColumns[{""CodSerie"" : true, ""IdMvdDocumentoSerieFilial"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdMvdDocumentoSerieFilial#true##12:0##IdMvdDocumentoSerieFilial#2#false##::MvdDocumentoSerieFilial##false#false##TBC_FILIAL#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj[IdFilialPfj,CodSerie,IdMvdDocumentoSerieFilial,CodModeloFiscal,DescSerie]##true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL")]
        public Nullable<int> ExIdMvdDocumentoSerieFilial
        {
            // Returns the stored field as is, so an unset series reads back as null.
            get
            {
                return this._ExIdMvdDocumentoSerieFilial;
            }
            // The body runs only when the value actually changes, so validation and both
            // notifications happen at most once per distinct assignment.
            set
            {
                // This is a lifted comparison on int?: null against null counts as equal, so
                // clearing an already empty value does nothing. Null against 5 counts as
                // different, so that assignment goes through the full sequence.
                if ((this._ExIdMvdDocumentoSerieFilial != value))
                {
                    // Validation sees the incoming value while the old one is still stored, and it
                    // runs before any listener is told that a change is coming.
                    this.ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
                    // The name passed here and below must match the property exactly, because this
                    // string is what ties the notification to this member. A renamed property with
                    // a stale string would notify under the old name.
                    this.RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
                    // The field changes only between the two notifications, so Changing handlers
                    // observe the old value and Changed handlers observe the new one.
                    this._ExIdMvdDocumentoSerieFilial = value;
                    // This is raised last, after the field holds the new value. If
                    // ValidateProperty or a Changing handler throws, neither the assignment nor
                    // this event happens.
                    this.RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
                }
            }
        }
        
        /// <summary>
        /// Nullable identifier mapped to EX_ID_NOTA_FISCAL_ENTRADA. FunctionalPoint gives it a
        /// NumericTextBox with Precision[24:0] and IsNull[true]. BeltaroPublicationField has an
        /// empty LookUpInfo and FunctionalPoint names no LookUpName, so no selection dialog is
        /// attached and the value is entered directly. Unlike the series field, AutoGenerateField =
        /// true lets generated forms show it.
        /// </summary>
        [DataMember(Name = @"ExIdNotaFiscalEntrada", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Ex Id Nota Fiscal Entrada", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
        public Nullable<long> ExIdNotaFiscalEntrada
        {
            // Plain read of the backing field; no lookup or calculation happens in the getter.
            get
            {
                return this._ExIdNotaFiscalEntrada;
            }
            // Same write sequence as the other setters; keep the four steps in this order when
            // editing any of them.
            set
            {
                // Same lifted comparison as the series setter but on long?, so assigning the same
                // note identifier again raises nothing.
                if ((this._ExIdNotaFiscalEntrada != value))
                {
                    // Validation comes first for the same reason as in the other setters: it must
                    // see the proposed identifier before listeners are notified or the field is
                    // overwritten.
                    this.ValidateProperty("ExIdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
                    this._ExIdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
                }
            }
        }
        
        /// <summary>
        /// Nullable identifier mapped to EX_ID_NOTA_FISCAL_SAIDA in the same list table as the
        /// field above. Its metadata matches ExIdNotaFiscalEntrada except for the EdmKey, the
        /// FilterDataKey and Display Order 3, which places it after that field when ordered
        /// displays are built.
        /// </summary>
        [DataMember(Name = @"ExIdNotaFiscalSaida", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Ex Id Nota Fiscal Saida", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
        public Nullable<long> ExIdNotaFiscalSaida
        {
            get
            {
                return this._ExIdNotaFiscalSaida;
            }
            set
            {
                // The two note identifiers are tracked independently: setting one never touches
                // the other, and each raises notifications only under its own name.
                if ((this._ExIdNotaFiscalSaida != value))
                {
                    this.ValidateProperty("ExIdNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("ExIdNotaFiscalSaida");
                    // By the time the Changed event is raised the new identifier is already
                    // stored, so a Changed handler reading ExIdNotaFiscalSaida gets the value just
                    // assigned.
                    this._ExIdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("ExIdNotaFiscalSaida");
                }
            }
        }
        
        /// <summary>
        /// Branch phone number, read through TBC_FILIAL to TBC_PFJ.FONE_FIXO according to the
        /// EdmKey. BeltaroStringLength caps it at 20 characters. ConnectedField links it to
        /// DddFixo, so the area code and the number travel together. The LookUpLjvLoja lookup
        /// searches stores by code, name, group, branch, depot and CNPJ/CPF. The mapping lists in
        /// LookUpInfo show which fields a chosen store fills in. For example, picking by CodLoja
        /// copies the store, branch, depot and address fields, FoneFixo and DddFixo among them.
        /// Picking by CnpjCpf or by an address field copies only the municipality, country and
        /// state fields.
        /// </summary>
        [DataMember(Name = @"FoneFixo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(20)]
        [DisplayAttribute(Name = @"Telefone", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[DddFixo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Telefone)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""DescGrupoEconomico"" : ""Descrição do Grupo Econômico"", ""IdGpecon"" : ""Código do Grupo Econômico"", ""CodigoFilial"" : ""Código da Filial"", ""NomeFilial"" : ""Nome da Filial"", ""IdGpeconFilial"" : ""Código do Grupo Econômico da Filial"", ""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Nome do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""CnpjCpf"" : ""Cnpj Cpf"", ""DescMunicipio"" : ""Desc Municipio"", ""IdMunicipio"" : ""Id Municipio"", ""DescPais"" : ""Desc Pais"", ""IdPais"" : ""Id Pais"", ""DescUf"" : ""Desc Uf"", ""IdUf"" : ""Id Uf"", ""Bairro"" : ""Bairro"", ""Cep"" : ""Cep"", ""Complemento"" : ""Complemento"", ""DddFixo"" : ""Ddd Fixo"", ""FoneFixo"" : ""Fone Fixo"", ""Logradouro"" : ""Logradouro"", ""Numero"" : ""Numero""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""DescGrupoEconomico"" : true, ""IdGpecon"" : true, ""CodigoFilial"" : true, ""NomeFilial"" : true, ""IdGpeconFilial"" : false, ""CodDeposito"" : true, ""DescDeposito"" : true, ""IdStkDeposito"" : false, ""CnpjCpf"" : true, ""DescMunicipio"" : false, ""IdMunicipio"" : false, ""DescPais"" : false, ""IdPais"" : false, ""DescUf"" : false, ""IdUf"" : false, ""Bairro"" : false, ""Cep"" : false, ""Complemento"" : false, ""DddFixo"" : false, ""FoneFixo"" : false, ""Logradouro"" : false, ""Numero"" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#FoneFixo#false##200##Fone Fixo#27#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
        public string FoneFixo
        {
            // Returns the stored text, which can be null; the getter applies no trimming,
            // formatting or length check.
            get
            {
                return this._FoneFixo;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string built elsewhere raises no events. Null and the empty string count as
                // different, so switching between them does go through validation and both
                // notifications.
                if ((this._FoneFixo != value))
                {
                    // Runs before the store, so a value longer than the declared 20 characters is
                    // presented to validation while the previous number is still in place.
                    this.ValidateProperty("FoneFixo", value);
                    this.RaiseDataMemberChanging("FoneFixo");
                    // Only FoneFixo is written here; this setter leaves DddFixo unchanged even
                    // though ConnectedField links the two.
                    this._FoneFixo = value;
                    // Listeners receive the FoneFixo name only. Anything that must react to the
                    // area code as well has to follow DddFixo's own notification.
                    this.RaiseDataMemberChanged("FoneFixo");
                }
            }
        }
    }
}
