using System;
using System.Collections.Generic;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public partial class ImportacaoGenerica
    {
        /// <summary>
        /// The generic imports only include rows: nothing is changed.
        /// </summary>
        public List<object> GetRegistrosAlteracao()
        {
            return new List<object>();
        }

        /// <summary>
        /// The generic imports only include rows: nothing is deleted.
        /// </summary>
        public List<object> GetRegistrosExclusao()
        {
            return new List<object>();
        }

        /// <summary>
        /// The caller runs the returned text as it is, so the rows' values would have to be written into the SQL:
        /// neither generic import (SetoresInventario, CustoInicial) writes to the server through it.
        /// </summary>
        public string GetComandoInclusao(List<object> dados)
        {
            throw new NotSupportedException("A importação genérica não grava dados no servidor.");
        }

        public string GetComandoAlteracao(List<object> dados)
        {
            return "";
        }

        public string GetComandoExclusao(List<object> dados)
        {
            return "";
        }
    }
}
