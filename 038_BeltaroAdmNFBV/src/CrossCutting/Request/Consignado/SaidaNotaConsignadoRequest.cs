/*
 * Single-item request wrapper whose payload, SaidaNotaConsignadoRequestData, holds the note rows;
 * the SingleRequest base supplies all members.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request.Consignado
{
    [DataContract(Name = "SaidaNotaConsignadoRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado")]
    [Serializable]
    public class SaidaNotaConsignadoRequest : SingleRequest<SaidaNotaConsignadoRequestData>
    {
    }
}
