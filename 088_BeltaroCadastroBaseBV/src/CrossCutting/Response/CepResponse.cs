/*
 * Declares two data-contract response types that carry postal-code data through
 * SingleResponse<CepResponseData>. Neither adds members, so they differ only in their contract
 * name.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.CadastroBase.BV.CrossCutting.Base;

namespace Beltaro.CadastroBase.BV.CrossCutting.Response
{
	[Serializable]
	[DataContract(Name = "CepResponse", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
	public class CepResponse : SingleResponse<CepResponseData>
	{
	}

	[Serializable]
	[DataContract(Name = "CepListResponse", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
	public class CepListResponse : SingleResponse<CepResponseData>
	{
	}
}
