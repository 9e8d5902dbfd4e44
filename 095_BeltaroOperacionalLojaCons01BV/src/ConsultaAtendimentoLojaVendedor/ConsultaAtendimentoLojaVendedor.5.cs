using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
	/// <summary>
	/// Classe View para a consulta 'ConsultaAtendimentoLojaVendedor'
	/// </summary>
	public partial class ConsultaAtendimentoLojaVendedor : Entity
	{
	}
}
