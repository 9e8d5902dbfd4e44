using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.View.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;


namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
	#region Entidades

	public partial class DocumentoDetalhe : Entity
	{

		#region Operações de query

		#endregion

		#region Operações de insert
		#endregion

		#region Operações de update
		#endregion

		#region Operações de delete
		#endregion

		#region Operações de method
		#endregion

	}
	#endregion
}
