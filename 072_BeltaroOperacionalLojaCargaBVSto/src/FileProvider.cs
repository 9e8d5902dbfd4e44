/*
 * Minimal service provider holding one execution context: asking for IFileExecutionContext returns
 * the instance passed to the constructor, and any other type yields null.
 */
using System;

namespace Beltaro.Operacional.Loja.Carga.BV.Storage
{
    public class FileProvider : IServiceProvider
    {
        IFileExecutionContext _FileExecutionContext = null;

        public FileProvider(IFileExecutionContext executionContext)
        {
            this._FileExecutionContext = executionContext;
        }

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IFileExecutionContext)) 
            { 
                return _FileExecutionContext; 
            }
            return null;
        }
    }
}
