/*
 * Single response carrying one SaidaNotaConsignadoResponseData, which is filled from a
 * RetornoNota; the SingleResponse base supplies all members.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.Models;
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado
{
    [DataContract(Name = "SaidaNotaConsignadoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado")]
    [Serializable]
    public class SaidaNotaConsignadoResponse : SingleResponse<SaidaNotaConsignadoResponseData>
    {
    }
}
