/*
 * Declares data access for EstoqueKardex rows, filtered by optional idBeltaro, idGpecon, idSku,
 * idDeposito and codLoja with an optional page number and size. It also covers a stored
 * last-request date per idBeltaro and two ControleDeAlteracoes operations that take the same five
 * filters.
 */
namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
	using System;
	using Beltaro.Operacional.Estoque.BV;
	using Beltaro.Operacional.Estoque.BV.DomainApp;
	
	public interface IEstoqueKardexRepository
	{
		System.Collections.Generic.List<Beltaro.Operacional.Estoque.BV.DomainApp.EstoqueKardex> ObterEstoqueKardex(Nullable<System.Int32> idBeltaro = null, Nullable<System.Int32> idGpecon = null, Nullable<System.Int32> idSku = null, Nullable<System.Int32> idDeposito = null, string codLoja = null, Nullable<System.Int32> pageNumber = null, Nullable<System.Int32> pageSize = null);
		System.DateTime ObterDataUltimaRequisicao(Nullable<System.Int32> idBeltaro = null);
		/// <summary>
		/// idBeltaro is required here, while ObterDataUltimaRequisicao accepts it as optional; data
		/// defaults to null.
		/// </summary>
		void AtualizarDataUltimaRequisicao(int idBeltaro, Nullable<System.DateTime> data = null);
		/// <summary>
		/// Takes the same five optional filters as ObterEstoqueKardex but no paging, as does
		/// LimparControleDeAlteracoes.
		/// </summary>
		void CargaForcadaNoControleDeAlteracoes(Nullable<System.Int32> idBeltaro = null, Nullable<System.Int32> idGpecon = null, Nullable<System.Int32> idSku = null, Nullable<System.Int32> idDeposito = null, string codLoja = null);
		void LimparControleDeAlteracoes(Nullable<System.Int32> idBeltaro = null, Nullable<System.Int32> idGpecon = null, Nullable<System.Int32> idSku = null, Nullable<System.Int32> idDeposito = null, string codLoja = null);
	}
}
