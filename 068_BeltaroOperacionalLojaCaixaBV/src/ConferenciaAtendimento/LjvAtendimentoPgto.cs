// The view of the ConferenciaAtendimento screen (payment lines of the store's sales), missing from the first commit:
// the service, its authorizations and the controllers name it; its columns are the ones the service's excluded filters
// list (LJV_ATENDIMENTO_PGTO), keyed by ID_ATENDIMENTO_PGTO.
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento
{
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvAtendimentoPgto")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Conferência de Atendimento];CompositionHierarchy[];TemporaryKeyName[IdAtendimentoPgto];ReadOnly[false];Entities[LJV_ATENDIMENTO_PGTO:IdAtendimentoPgto];EdmEntityName[LJV_ATENDIMENTO_PGTO];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvAtendimentoPgto : Entity
    {
        /// <summary>The service's pre-save hook for this view: the screen keeps no defaults or derived keys of its own, so the row is saved as edited.</summary>
        public void OnSavingChanges(ConferenciaAtendimentoDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Each property's EdmKey and FilterDataKey name the same LJV_ATENDIMENTO_PGTO column, so a
        /// filter on the property becomes a filter on that column.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.AGENCIA"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.AGENCIA]")]
        public string Agencia { get; set; }

        /// <summary>
        /// Banco is held as a string, so filters on it compare text.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.BANCO"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.BANCO]")]
        public string Banco { get; set; }

        /// <summary>
        /// Read from CHEQUE_CARTAO with no conversion in the service's projection.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO]")]
        public string ChequeCartao { get; set; }

        /// <summary>
        /// Kept apart from ChequeCartao and mapped to its own CHEQUE_DIGITO column.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO]")]
        public string ChequeDigito { get; set; }

        /// <summary>
        /// Editable like every column of this view, since IsUpdatable is set on the class.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE]")]
        public string ContaCorrente { get; set; }

        /// <summary>
        /// The only Key, matching the class's PrimaryKeys and TemporaryKeyName. The projection
        /// casts ID_ATENDIMENTO_PGTO to long. Like the other columns it is marked IsEditable[true].
        /// </summary>
        [Key, DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO]")]
        public long IdAtendimentoPgto { get; set; }

        /// <summary>
        /// Stored as a string even though the name starts with Id, so filters on it compare text.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF]")]
        public string IdBandeiraTef { get; set; }

        /// <summary>
        /// A string as well, read straight from ID_REDE_CONTROLADORA.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA]")]
        public string IdRedeControladora { get; set; }

        /// <summary>
        /// Text; the projection copies NSU_TEF with no conversion.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.NSU_TEF"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.NSU_TEF]")]
        public string NsuTef { get; set; }

        /// <summary>
        /// Read straight from NUMERO_TITULO.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.NUMERO_TITULO"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.NUMERO_TITULO]")]
        public string NumeroTitulo { get; set; }

        /// <summary>
        /// A non-nullable short; the projection casts PARCELAS_CARTAO to short.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO]")]
        public short ParcelasCartao { get; set; }

        /// <summary>
        /// The only numeric column here that may be null, so a row can have no amount. The
        /// projection casts VALOR to decimal?.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALOR]")]
        public decimal? Valor { get; set; }

        /// <summary>
        /// A non-nullable DateTime filled by a cast of VENCIMENTO in the service's projection.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.VENCIMENTO"), FunctionalPoint("IsEditable[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.VENCIMENTO]")]
        public System.DateTime Vencimento { get; set; }

    }
}
