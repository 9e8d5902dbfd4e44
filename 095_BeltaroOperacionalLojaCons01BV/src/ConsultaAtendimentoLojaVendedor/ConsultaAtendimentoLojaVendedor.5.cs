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
	[Serializable]
	[FunctionalPoint(DisplayName = "Atendimentos", EdmEntityName = "V_RESUMO_VENDAS", EdmParentEntityName = "V_RESUMO_VENDAS")]
	[BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "V_RESUMO_VENDAS.ID_ATENDIMENTO", IsUpdatable = false)]
	[DataContract(IsReference = false, Name = "ConsultaAtendimentoLojaVendedor")]
	public partial class ConsultaAtendimentoLojaVendedor : Entity
	{
	}
}
