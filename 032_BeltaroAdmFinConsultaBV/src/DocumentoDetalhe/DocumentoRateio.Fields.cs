/*
 * Declares the private storage that DocumentoRateio's properties read and write: one field per
 * allocation column, plus a temporary id and the owning document.
 */
using System;
using Beltaro.Data;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    /// <summary>The backing fields of the allocation view's properties, which its piece reads and no piece declared.</summary>
    public partial class DocumentoRateio
    {
        private int _IdDocumentoRateio;
        private int _IdDocumento;
        private int _IdOperacaoFinalidade;
        private int _IdFilialPfj;
        private string _CodigoFilial;
        private string _NomeFilial;
        private int _IdContaFinanceira;
        private string _ContaFinanceira;
        private string _DescContaFinanceira;
        private int _IdCentroResultado;
        private string _CodCentroResultado;
        private string _DescCentroResultado;
        /// <summary>
        /// Nullable, matching the nullable reference date that the replacement query copies into
        /// DataReferencia.
        /// </summary>
        private global::System.Nullable<DateTime> _DataReferencia;
        private decimal _Valor;
        private decimal _Percentual;
        private int _TemporaryIdDocumentoRateio;
        private DocumentoDetalhe _DocumentoDetalhe;
    }
}
