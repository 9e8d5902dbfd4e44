/*
 * Groups the response contracts around NotaFiscalEntrada: single and list wrappers over a payload
 * inherited from LNF_NOTA_FISCAL_ENTRADA, plus small result payloads for the VinculoPedido,
 * RemoveVinculoPedido, Consulta and VinculoNfPedidoEntrada operations. Each wrapper only binds a
 * payload type to SingleResponse or ListResponse and adds no members of its own. The envelope
 * shape therefore comes from those generic bases, and the content comes from the payload type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region NotaFiscalEntradaResponse

    /// <summary>
    /// The wire name set here, not the class name, is what clients see, so changing it breaks
    /// existing consumers.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalEntradaResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalEntradaResponse : SingleResponse<NotaFiscalEntradaResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalEntradaListResponse

    /// <summary>
    /// List counterpart of NotaFiscalEntradaResponse over the same payload type.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalEntradaListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalEntradaListResponse : ListResponse<NotaFiscalEntradaResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalEntradaVinculoPedidoResponse

    /// <summary>
    /// Its payload holds a single flag, so callers read EhNotaVinculadaComPedido from the wrapped
    /// data.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalEntradaVinculoPedidoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalEntradaVinculoPedidoResponse : SingleResponse<NotaFiscalEntradaVinculoPedidoResponseData>
    {
        #region Construtores
        #endregion
    }

    #endregion

    #region NotaFiscalEntradaRemoveVinculoPedidoResponse

    /// <summary>
    /// The payload reports the two removals as separate flags, so one can be true while the other
    /// is false and callers check both. Both flags keep their lower-case property names on the
    /// wire.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalEntradaRemoveVinculoPedidoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalEntradaRemoveVinculoPedidoResponse : SingleResponse<NotaFiscalEntradaRemoveVinculoPedidoResponseData>
    {
        #region Construtores
        #endregion
    }

    #endregion

    #region ConsultaNotaFiscalEntradaResponse

    /// <summary>
    /// The payload's MensagensRetorno list has no initializer, so it is null until the producer
    /// assigns it, and readers must handle null as well as an empty list.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ConsultaNotaFiscalEntradaResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ConsultaNotaFiscalEntradaResponse : SingleResponse<ConsultaNotaFiscalEntradaResponseData>
    {
        #region Construtores
        #endregion
    }

    #endregion

    #region VinculoNfPedidoEntradaResponse

    /// <summary>
    /// Wraps VinculoPedidoComNotaResponseData rather than a type named after this wrapper; that
    /// payload returns one message string.
    /// </summary>
    [Serializable]
    [DataContract(Name = "VinculoNfPedidoEntradaResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class VinculoNfPedidoEntradaResponse : SingleResponse<VinculoPedidoComNotaResponseData>
    {
        #region Construtores
        #endregion
    }

    #endregion

    #region NotaFiscalEntradaResponseData

    /// <summary>
    /// Classe NotaFiscalEntradaResponseData
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalEntradaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalEntradaResponseData : LNF_NOTA_FISCAL_ENTRADA
    {
        #region Construtores
        #endregion
    }

    #endregion

    #region NotaFiscalEntradaVinculoPedidoResponseData

    /// <summary>
    /// Classe NotaFiscalEntradaVinculoPedidoResponseData
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalEntradaVinculoPedidoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalEntradaVinculoPedidoResponseData
    {
        /// <summary>Resultado do processamento - Nota vinculada com pedido</summary>
        [DataMember]
        public bool EhNotaVinculadaComPedido { get; set; }
    }

    #endregion

    #region NotaFiscalEntradaRemoveVinculoPedidoResponseData

    /// <summary>
    /// Classe NotaFiscalEntradaRemoveVinculoPedidoResponseData
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalEntradaRemoveVinculoPedidoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalEntradaRemoveVinculoPedidoResponseData
    {
        /// <summary>Retorna true se o processamento ocorreu com sucesso, do contrário retorna false</summary>
        [DataMember]
        public bool vinculoItemEntradaRemovido { get; set; }

        /// <summary>Retorna true se o processamento ocorreu com sucesso, do contrário retorna false - LP-19628</summary>
        [DataMember]
        public bool vinculoItemEntradaRomaneioRemovido { get; set; }
    }

    #endregion


    #region ConsultaNotaFiscalEntradaResponseData

    /// <summary>
    /// DataContractSerializer leaves out members without DataMember, so any new property must be
    /// marked before it reaches clients.
    /// </summary>
    [DataContract(Name = "ConsultaNotaFiscalEntradaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ConsultaNotaFiscalEntradaResponseData
    {
        /// <summary>Mensagens de retorno</summary>
        [DataMember]
        public List<string> MensagensRetorno { get; set; }
    }

    #endregion

    #region VinculoPedidoComNotaResponseData

    /// <summary>
    /// MensagemRetorno is a single string that stays null when not assigned, unlike the list
    /// returned by the query payload above.
    /// </summary>
    [DataContract(Name = "VinculoPedidoComNotaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class VinculoPedidoComNotaResponseData
    {
        /// <summary>Mensagem de retorno</summary>
        [DataMember]
        public string MensagemRetorno { get; set; }
    }

    #endregion
}
