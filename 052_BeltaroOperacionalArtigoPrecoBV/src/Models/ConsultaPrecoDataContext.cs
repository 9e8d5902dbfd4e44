/*
 * Provides price-lookup code with a BeltaroOperacional context and records in _contexto_antigo
 * which context to use. That is the BeltaroOperacional passed to the constructor, or else this new
 * instance, whose base is built from headers, a connection string or name, or a provider name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.ArtigoPreco.BV.Models
{
    /// <summary>
    /// Contexto para a consulta de preço.
    /// </summary>
    public class ConsultaPrecoDataContext : BeltaroOperacional
    {
        public BeltaroOperacional   _contexto_antigo; 
        /// <summary>
        /// No base initializer is written, so the base's parameterless constructor builds this
        /// instance, while the argument, even null, is only stored.
        /// </summary>
        public ConsultaPrecoDataContext(BeltaroOperacional contexto)
        {
            _contexto_antigo = contexto;
        }

        public ConsultaPrecoDataContext()
        {
            _contexto_antigo = this;
        }

        public ConsultaPrecoDataContext(Dictionary<String, String> headers)
            : base(headers)
        {
            _contexto_antigo = this; 
        }

        public ConsultaPrecoDataContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            _contexto_antigo = this;
        }

        public ConsultaPrecoDataContext(string connectionString, Dictionary<String, String> headers)
            : base(connectionString, headers)
        {
            _contexto_antigo = this;
        }

        public ConsultaPrecoDataContext(string connectionString, string providerName)
            : base(connectionString, providerName)
        {
            _contexto_antigo = this;
        }
    }
}
