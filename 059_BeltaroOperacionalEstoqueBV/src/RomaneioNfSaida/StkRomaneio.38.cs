/*
 * Declares one part of the partial StkRomaneio entity, with six id properties: five nullable ones
 * (two int?, three long?) and the non-nullable long IdStkRomaneio, which carries the Key
 * attribute. Every setter runs the same guarded sequence against its own backing field: skip if
 * unchanged, validate the incoming value, announce the change, write the field, then announce that
 * it changed. The attributes carry serialization, display, lookup and publication metadata for
 * code outside this file. The setters share no state with each other, so properties can be
 * assigned in any order, but within a setter the four base calls must keep their order.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Estoque.BV;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    #region StkRomaneio
    
    /// <summary>
    /// Romaneio
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// Gets or sets the IdStkDepositoDestino value.
        /// </summary>
        [DataMember(Name = "IdStkDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order=9, AutoGenerateField=false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja Destino\", \"DescLojaDestino\" : \"Loja Destino\", \"IdLojaDestino\" : \"Id Loja\", \"CodDepositoDestino\" : \"Código do Deposito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false, \"CodDepositoDestino\" : false, \"DescDepositoDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.ID_STK_DEPOSITO", LookUpInfo="System.Nullable<Int32>#IdStkDepositoDestino#true##12:0##Id Stk Deposito#10#false##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];Destinatario_IdCep[Destinatario_IdCep]#CodLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];DescLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];IdLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino]#true#false")]
        public System.Nullable<int> IdStkDepositoDestino
        {
            // Returns the backing field as it is, with no lookup or loading, so reading the
            // property never validates or raises change events.
            get { return _IdStkDepositoDestino; }
            // The setter is the only path in this part of the class that writes
            // _IdStkDepositoDestino and fires its notifications.
            set
            {
                // Uses lifted nullable comparison: null to 5 counts as a change, null to null does
                // not, and 5 to 5 does not. Assigning the current value again therefore skips
                // validation and raises no events at all.
                if (_IdStkDepositoDestino != value)
                {
                    // Runs while the field still holds the old value. If this call throws, the
                    // remaining steps never execute, so the field keeps its previous value and no
                    // changing or changed notification is sent.
                    base.ValidateProperty("IdStkDepositoDestino", value);
                    // Raised before the write so that anything reacting to the changing
                    // notification can still read the old value through the getter.
                    base.RaiseDataMemberChanging("IdStkDepositoDestino");
                    _IdStkDepositoDestino = value;
                    // Raised after the write, so listeners that read the property see the new
                    // value. The string passed to all three base calls must match the property
                    // name exactly; renaming the property without updating these literals would
                    // report the change under a name that no longer exists.
                    base.RaiseDataMemberChanged("IdStkDepositoDestino");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdStkRomaneio value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order=3, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="STK_ROMANEIO.ID_STK_ROMANEIO", LookUpInfo="")]
        public long IdStkRomaneio
        {
            // The key property is a plain long, so before any assignment it reads as 0 rather than
            // null. It is the only id in this file whose DataMember is marked IsRequired.
            get { return _IdStkRomaneio; }
            set
            {
                // A plain numeric comparison, because this property has no null case. For example,
                // with the field at 0, assigning 42 runs the full sequence below, while assigning
                // 0 does nothing.
                if (_IdStkRomaneio != value)
                {
                    // Validation sees the proposed key value before it is stored. A throw here
                    // leaves the old key in place.
                    base.ValidateProperty("IdStkRomaneio", value);
                    // The changing notification for the key fires only after validation has
                    // accepted the value.
                    base.RaiseDataMemberChanging("IdStkRomaneio");
                    _IdStkRomaneio = value;
                    // After this call the getter returns the new key. The changing/changed pair
                    // brackets exactly one field write.
                    base.RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdStkRomaneioEntrada value.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Ex Id Nota Fiscal Entrada", Description = "", Order=2, AutoGenerateField=false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpStkRomaneioEntrada];LookUpTitle[Seleção de (Ex Id Nota Fiscal Entrada)];LookUpQuery[executeLookUpStkRomaneioEntrada];LookUpFinalize[finalizeLookUpStkRomaneioEntrada];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"Id Stk Romaneio\"}];LookUpColumns[{\"IdStkRomaneio\" : true}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="0", LookUpInfo="Int64#IdStkRomaneio#true##24:0##Id Stk Romaneio#7#true##::LookUpStkRomaneioEntrada#Beltaro.Operacional.Estoque.BV.SPA/LookupStkRomaneioEntrada#false#false##STK_ROMANEIO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#ExIdNotaFiscalEntrada,LxTipoEmissao,NfDanfeChave,NfNumero,NfSerie[ExIdNotaFiscalEntrada,LxTipoEmissao,NfDanfeChave,NfNumero,NfSerie,DataRomaneio,DataStkMov,IdStkRomaneio,LxStatusRomaneio,NumeroRomaneio]##true#false")]
        public System.Nullable<long> IdStkRomaneioEntrada
        {
            // Returns the nullable long directly. The value is null until it is assigned.
            get { return _IdStkRomaneioEntrada; }
            set
            {
                // Clearing the value is a real change: going from 7 to null passes this check and
                // runs validation and both notifications. Going from null to null stops here.
                if (_IdStkRomaneioEntrada != value)
                {
                    // Null is handed to validation like any other value, so whether an empty id is
                    // accepted depends on the validation, not on this setter.
                    base.ValidateProperty("IdStkRomaneioEntrada", value);
                    base.RaiseDataMemberChanging("IdStkRomaneioEntrada");
                    _IdStkRomaneioEntrada = value;
                    // Notifications use the literal "IdStkRomaneioEntrada", the same name given to
                    // the DataMember attribute above.
                    base.RaiseDataMemberChanged("IdStkRomaneioEntrada");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdStkRomaneioNF value.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order=3, AutoGenerateField=false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO", LookUpInfo="")]
        public System.Nullable<long> IdStkRomaneioNF
        {
            // The getter has no side effects. Here the FunctionalPoint metadata says IsNull[true],
            // which matches the nullable type.
            get { return _IdStkRomaneioNF; }
            set
            {
                // Same lifted comparison as the other nullable setters. The sequence runs only
                // when the value or its null state actually differs.
                if (_IdStkRomaneioNF != value)
                {
                    // Validating before the changing notification means a rejected value never
                    // produces a changing notification without a matching changed one.
                    base.ValidateProperty("IdStkRomaneioNF", value);
                    base.RaiseDataMemberChanging("IdStkRomaneioNF");
                    _IdStkRomaneioNF = value;
                    // Fires only after the field holds the new value, closing the pair opened by
                    // the changing call two lines earlier.
                    base.RaiseDataMemberChanged("IdStkRomaneioNF");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdStkRomaneioOrigem value.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order=3, AutoGenerateField=false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneio1];LookUpTitle[Seleção de (Id Stk Romaneio)];LookUpQuery[executeLookUpStkRomaneio1];LookUpFinalize[finalizeLookUpStkRomaneio1];LookUpDisplayColumns[{\"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\"}];LookUpColumns[{\"IdStkRomaneioOrigem\" : true}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO", LookUpInfo="System.Nullable<long>#IdStkRomaneioOrigem#true##0:0##Id Stk Romaneio#0#true##::LookUpStkRomaneio1##false#false#STK_ROMANEIO1#STK_ROMANEIO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false")]
        public System.Nullable<long> IdStkRomaneioOrigem
        {
            // Reads _IdStkRomaneioOrigem as stored. The getter does not resolve the referenced
            // romaneio.
            get { return _IdStkRomaneioOrigem; }
            set
            {
                // For example, going from null to 15 triggers the sequence, and assigning 15 a
                // second time does not.
                if (_IdStkRomaneioOrigem != value)
                {
                    // A throw here aborts the assignment before any notification has been raised
                    // for this property.
                    base.ValidateProperty("IdStkRomaneioOrigem", value);
                    base.RaiseDataMemberChanging("IdStkRomaneioOrigem");
                    _IdStkRomaneioOrigem = value;
                    // Listeners learn about the new value only here, after the write on the
                    // previous line has completed.
                    base.RaiseDataMemberChanged("IdStkRomaneioOrigem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdTabPreco value.
        /// </summary>
        [DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Tab Preco", Description = "", Order=7, AutoGenerateField=false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\", \"LxTipoPreco\" : \"Tipo de Preço\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false, \"LxTipoPreco\" : true}];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", LookUpInfo="Int32#IdTabPreco#true##12:0##Id Tab Preco#2#false##::LookUpPrdTabelaPreco##false#true#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false")]
        public System.Nullable<int> IdTabPreco
        {
            // Typed int? rather than long?, like IdStkDepositoDestino. Values moved between these
            // properties and the long-based ids need an explicit conversion.
            get { return _IdTabPreco; }
            set
            {
                // Lifted int? comparison: 3 to null, null to 3 and 3 to 4 all count as changes,
                // and only identical values, including two nulls, skip the sequence.
                if (_IdTabPreco != value)
                {
                    // The proposed price table id is validated while _IdTabPreco still holds the
                    // previous value.
                    base.ValidateProperty("IdTabPreco", value);
                    base.RaiseDataMemberChanging("IdTabPreco");
                    _IdTabPreco = value;
                    // Raised last, as in every setter here. A caller that sees this notification
                    // can rely on the getter already returning the new price table id.
                    base.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
    } // StkRomaneio
    #endregion
}
